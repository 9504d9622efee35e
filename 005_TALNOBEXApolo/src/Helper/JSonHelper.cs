using System;
using System.IO;
using System.Xml;
using System.Runtime.Serialization;

namespace TALNOBEX.Apolo.Helper
{
    public class JSonHelper
    {
        public JSonHelper()
        {
        }

        public static class Serializer
        {
            /// <summary>
            /// Deep copy by round-tripping through DataContractSerializer XML; T must be
            /// serializable by that serializer.
            /// </summary>
            public static T Clone<T>(T source)
            {
                if (source is string) return source;
                return Deserialize<T>(Serialize(source));
            }
            /// <summary>
            /// Serialize an object into an XML string
            /// </summary>
            public static string Serialize(object value)
            {
                // Strings are returned as they are, not as XML, so Deserialize cannot read
                // them back; null value throws here.
                if (value.GetType() == typeof(String))
                {
                    return value.ToString();                
                }
                var stringWriter = new StringWriter();

                using (var writer = XmlWriter.Create(stringWriter))
                {
                    new DataContractSerializer(value.GetType()).WriteObject(writer, value);
                }

                return stringWriter.ToString();
            }

            /// <summary>
            /// Deserialize an XML string into an object
            /// </summary>
            public static T Deserialize<T>(string serializedValue)
            {
                // Deserializes as T, so the XML root must match T's data contract.
                var serializer = typeof(T);

                using (StringReader sr = new StringReader(serializedValue))
                {
                    using (var reader = XmlReader.Create(sr))
                    {
                        return (T)(new DataContractSerializer(serializer).ReadObject(reader));
                    }
                }
            }
        }
    }
}
