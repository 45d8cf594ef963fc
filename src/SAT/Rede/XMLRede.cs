/*
 * Keeps network settings in configRede.xml. GerarXMLRede serializes a config to that file and
 * returns its text. getLastConfig reads the same file back, so it returns whatever the latest
 * GerarXMLRede call wrote, including any values encrypted beforehand.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace Ativação_SAT.SAT.Rede
{
    class XMLRede
    {
        public String GerarXMLRede(config cfg)
        {
           
            try {
                SerializerClassXML serializer = new SerializerClassXML();

                // The returned text is read back from the file rather than built in memory, so it
                // matches what was written exactly.
                serializer.SerializeToXmlFile<config>(cfg, "configRede.xml");
                return FileIO.LerArqTxt("configRede.xml");
            }
            catch(Exception e) {throw new Exception(e.Message); }
        }

        
        public config getLastConfig() {
            config config = new config();
            SerializerClassXML serializer = new SerializerClassXML();

            try
            {

                if (!File.Exists("configRede.xml"))
                {
                    throw new Exception("O arquivo de configuração não existe, o arquivo foi excluído ou você ainda não fez nenhuma configuração.\nEssa função só irá funcionar depois da primeira configuração.");
                }

                config = serializer.DesserializeXML<config>(config, "configRede.xml");
                return config;

            }

            catch (Exception e) { throw new Exception(e.Message); }
        }

    }
}
