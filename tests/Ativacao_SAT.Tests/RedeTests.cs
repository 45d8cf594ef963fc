/*
 * Tests of the SAT network settings, through the main window and directly through the
 * configuration classes. The window test configures a fixed IP on an activated SAT, reads it back
 * through the status button, and then restores it in a fresh window from the last saved
 * configuration. Config_Rede.getXMLConfig returns the XML and also writes configRede.xml, which
 * XMLRede.getLastConfig reads back. encryptXML chooses which fields to encrypt from the interface
 * type and the proxy option. ValidarIP is checked on accepted and rejected addresses.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ativação_SAT;
using Ativação_SAT.SAT.Rede;
using Xunit;

namespace Ativacao_SAT.Tests
{
    public class RedeTests : Diretorio
    {
        [Fact]
        public void ConfigurarIPFixoChegaAoStatusEVoltaNaUltimaConfiguracao()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                // The enum value is used as the combo index, so the combo entries must follow the
                // order of configTipoLan.
                Telas.Controle<ComboBox>(tela, "cmbTipoLan").SelectedIndex = (int)configTipoLan.IPFIX;
                Telas.Escrever(tela, "txtIP", "192.0.2.10");
                Telas.Escrever(tela, "txtMascara", "255.255.255.0");
                Telas.Escrever(tela, "txtGateway", "192.0.2.1");
                Telas.Escrever(tela, "txtSenha", "senha123");
                // The output after configuring must contain 12000.
                Assert.Contains("12000", Telas.Executar(tela, "btnConfigurar"));
                // The typed password must not be stored as plain text in the saved configuration.
                Assert.DoesNotContain("senha123", File.ReadAllText("configRede.xml"));

                string status = Telas.Executar(tela, "btnStatus");
                // Each expected line is the label run through Utils.spaceWhiteEnd followed by the
                // value, the way the status output lays out its lines.
                Assert.Contains(Utils.spaceWhiteEnd("TIPO_LAN") + "IPFIX", status);
                Assert.Contains(Utils.spaceWhiteEnd("IP SAT") + "192.0.2.10", status);
                Assert.Contains(Utils.spaceWhiteEnd("Sub-Rede") + "255.255.255.0", status);
                Assert.Contains(Utils.spaceWhiteEnd("Gateway") + "192.0.2.1", status);
            }
            // A new window that has not been activated: btnUltimaConfig fills the fields from the
            // configRede.xml saved by the first window.
            using (Form1 tela = Telas.Abrir())
            {
                Telas.Clicar(tela, "btnUltimaConfig");
                Assert.Equal((int)configTipoLan.IPFIX, Telas.Controle<ComboBox>(tela, "cmbTipoLan").SelectedIndex);
                Assert.Equal("192.0.2.10", Telas.Controle<TextBox>(tela, "txtIP").Text);
            }
        }

        [Fact]
        public void ValidarIP()
        {
            // Surrounding spaces are trimmed and the address comes back unchanged otherwise.
            Assert.Equal("192.168.0.1", SAT_Utils.ValidarIP(" 192.168.0.1 "));
            Assert.Equal("255.255.255.0", SAT_Utils.ValidarIP("255.255.255.0"));
            // Rejection throws a plain Exception whose message is "IP inválido= " followed by the
            // input.
            Assert.Equal("IP inválido= 256.1.1.1", Assert.Throws<Exception>(() => SAT_Utils.ValidarIP("256.1.1.1")).Message);
            Assert.Throws<Exception>(() => SAT_Utils.ValidarIP("10.0.0"));
            // A leading zero in a part, as in "01", is refused even though its value is in range.
            Assert.Throws<Exception>(() => SAT_Utils.ValidarIP("10.0.0.01"));
            Assert.Throws<Exception>(() => SAT_Utils.ValidarIP(""));
        }

        [Fact]
        public void ConfiguracaoGravadaVoltaPeloUltimoArquivo()
        {
            config cfg = new config { tipoInter = configTipoInter.ETHE, tipoLan = configTipoLan.IPFIX, lanIP = "192.0.2.10", lanMask = "255.255.255.0", lanGW = "192.0.2.1", proxy = configProxy.Item2, proxy_porta = "3128" };

            string xml = new Config_Rede().getXMLConfig(cfg);

            Assert.Contains("<lanIP>192.0.2.10</lanIP>", xml);
            // The returned XML and the file contents must be identical.
            Assert.Equal(xml, File.ReadAllText("configRede.xml"));
            config lida = new XMLRede().getLastConfig();
            Assert.Equal(configTipoLan.IPFIX, lida.tipoLan);
            Assert.Equal("255.255.255.0", lida.lanMask);
            Assert.Equal("192.0.2.1", lida.lanGW);
            Assert.Equal(configProxy.Item2, lida.proxy);
            Assert.Equal("3128", lida.proxy_porta);
        }

        [Fact]
        public void EncryptXMLCriptografaSoOQueAsRegrasPedem()
        {
            config ethe = new config { tipoInter = configTipoInter.ETHE, codigo = "wifi1234", proxy = configProxy.Item0, proxy_senha = "proxy123", senha = "senha123" };
            // encryptXML changes the config object in place; with ETHE and proxy Item0, only senha
            // is replaced.
            new Config_Rede().encryptXML(ethe);
            Assert.Equal("wifi1234", ethe.codigo);
            Assert.Equal("proxy123", ethe.proxy_senha);
            Assert.NotEqual("senha123", ethe.senha);
            // The encrypted password is Base64 text decoding to 16 bytes for the 8-character
            // "senha123".
            Assert.Equal(16, Convert.FromBase64String(ethe.senha).Length);

            config wifi = new config { tipoInter = configTipoInter.WIFI, codigo = "wifi1234", proxy = configProxy.Item1, proxy_senha = "proxy123" };
            // With WIFI and proxy Item1, codigo and proxy_senha are encrypted, while the unset
            // senha stays null.
            string xml = new Config_Rede().encryptXML(wifi);
            Assert.NotEqual("wifi1234", wifi.codigo);
            Assert.NotEqual("proxy123", wifi.proxy_senha);
            Assert.Null(wifi.senha);
            // The returned XML carries the encrypted value, not the plain one.
            Assert.Contains("<codigo>" + wifi.codigo + "</codigo>", xml);
            Assert.DoesNotContain("proxy123", File.ReadAllText("configRede.xml"));
        }
    }
}
