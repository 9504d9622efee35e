/*
 * Round-trips objects through XML text with XmlSerializer. Deserialize needs XML whose root
 * matches the target type T.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class ObjectSerializer
    {
        public static String Serialize(Object objeto)
        {
            // The serializer is built for the runtime type, so members of a derived class are
            // written too; a null objeto throws here.
            XmlSerializer tmpSerializer = new XmlSerializer(objeto.GetType());
            StringWriter textWriter = new StringWriter(new StringBuilder());

            try
            {
                // Empty namespaces drop the xsi and xsd declarations from the root; serialization
                // errors are passed on to the caller.
                tmpSerializer.Serialize(textWriter, objeto, new XmlSerializerNamespaces());
            }
            catch (Exception)
            {
                throw;
            }

            return textWriter.ToString();
        }

        /// <summary>
        /// The reader and serializer are built for each call, with nothing cached between calls.
        /// </summary>
        public static T Deserialize<T>(string xml)
        {
            XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml));
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(reader);
        }
    }
}
