using System;
using System.Xml.Serialization;

namespace  Ativação_SAT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class config
    {
        private configTipoInter tipoInterField;
        private string SSIDField;
        private string segField;
        private string codigoField;
        private configTipoLan tipoLanField;
        private string lanIPField;
        private string lanMaskField;
        private string lanGWField;
        private string lanDNS1Field;
        private string lanDNS2Field;
        private string usuarioField;
        private string senhaField;
        private configProxy proxyField;
        private string proxy_ipField;
        private string proxy_portaField;
        private string proxy_userField;
        private string proxy_senhaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public configTipoInter tipoInter
        {
            get
            {
                return this.tipoInterField;
            }
            set
            {
                this.tipoInterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string SSID
        {
            get
            {
                return this.SSIDField;
            }
            set
            {
                this.SSIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string seg
        {
            get
            {
                return this.segField;
            }
            set
            {
                this.segField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public configTipoLan tipoLan
        {
            get
            {
                return this.tipoLanField;
            }
            set
            {
                this.tipoLanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string lanIP
        {
            get
            {
                return this.lanIPField;
            }
            set
            {
                this.lanIPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string lanMask
        {
            get
            {
                return this.lanMaskField;
            }
            set
            {
                this.lanMaskField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string lanGW
        {
            get
            {
                return this.lanGWField;
            }
            set
            {
                this.lanGWField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string lanDNS1
        {
            get
            {
                return this.lanDNS1Field;
            }
            set
            {
                this.lanDNS1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string lanDNS2
        {
            get
            {
                return this.lanDNS2Field;
            }
            set
            {
                this.lanDNS2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string usuario
        {
            get
            {
                return this.usuarioField;
            }
            set
            {
                this.usuarioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string senha
        {
            get
            {
                return this.senhaField;
            }
            set
            {
                this.senhaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public configProxy proxy
        {
            get
            {
                return this.proxyField;
            }
            set
            {
                this.proxyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string proxy_ip
        {
            get
            {
                return this.proxy_ipField;
            }
            set
            {
                this.proxy_ipField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string proxy_porta
        {
            get
            {
                return this.proxy_portaField;
            }
            set
            {
                this.proxy_portaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string proxy_user
        {
            get
            {
                return this.proxy_userField;
            }
            set
            {
                this.proxy_userField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string proxy_senha
        {
            get
            {
                return this.proxy_senhaField;
            }
            set
            {
                this.proxy_senhaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum configTipoLan
    {

        DHCP,

        IPFIX,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum configTipoInter
    {

        ETHE,

        WIFI,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum configProxy
    {

        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
