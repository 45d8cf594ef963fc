using System;
using System.IO;
using System.Xml.Serialization;

namespace Ativação_SAT
{
    /// <summary>
    /// Writes an object to an XML file and reads it back with XmlSerializer.
    /// </summary>
    class SerializerClassXML
    {
        public void SerializeToXmlFile<T>(T obj, String arquivo)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(arquivo))
            {
                serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// obj only names the type; the object returned is the one read from the file.
        /// </summary>
        public T DesserializeXML<T>(T obj, String arquivo)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(arquivo))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
