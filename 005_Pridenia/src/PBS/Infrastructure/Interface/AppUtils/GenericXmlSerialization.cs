#region --- Standard Name Spaces ---

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;

#endregion
namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    /// <summary>
    /// Used to create an Xml representation of any object.
    /// Use when either XmlSerializerSection does not work or undesired.
    /// </summary>
    public class GenericXmlSerialization
    {
        #region Methods

        /// <summary>
        /// Serializes a given object to an Xml document.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="obj">Object to serialize.</param>
        /// <returns>Xml representation of this object.</returns>
        public static XmlDocument Serialize<T>(T obj)
        {
            XmlDocument doc = new XmlDocument();
            using (MemoryStream memStream = new MemoryStream())
            {
                // XmlSerializer is built from typeof(T), not obj.GetType(). A derived instance
                // passed as its base type needs XmlInclude on the base, or Serialize throws.
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                serializer.Serialize(memStream, obj);
                // Rewind first, because the serializer leaves the position at the end and Load
                // would read nothing.
                memStream.Seek(0, SeekOrigin.Begin);

                doc.Load(memStream);
            }

            return doc;
        }

        /// <summary>
        /// Deserializes the assigned Xml document to an object.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="document">Xml document to de-serialize</param>
        /// <param name="obj"></param>
        /// <returns>Deserialized object.</returns>
        public static T Deserialize<T>(XmlDocument document, T obj)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // Save data to memory stream
                document.Save(memStream);
                memStream.Flush();
                memStream.Seek(0, SeekOrigin.Begin);

                // Create serializer
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // XmlResolver is set to null so DTDs and external entities are not fetched while
                // the root is probed.
                XmlTextReader reader = new XmlTextReader(memStream);
                reader.XmlResolver = null;
                // CanDeserialize checks only whether the root element fits T. When it does not,
                // obj is returned unchanged, so the argument acts as the fallback value.
                if (serializer.CanDeserialize(reader))
                {
                    // The probe moved the stream, so rewind again before the real read.
                    memStream.Seek(0, SeekOrigin.Begin);
                    obj = (T)serializer.Deserialize(memStream);
                }
            }
            return obj;
        }

        /// <summary>
        /// SoapFormatter needs obj's type and everything it references to be [Serializable],
        /// otherwise SerializationException is thrown.
        /// </summary>
        public static XmlDocument SoapSerialize<T>(T obj)
        {
            XmlDocument doc = new XmlDocument();
            using (MemoryStream memStream = new MemoryStream())
            {
                SoapFormatter serializer = new SoapFormatter();

                serializer.Serialize(memStream, obj);
                memStream.Seek(0, SeekOrigin.Begin);

                doc.Load(memStream);
            }

            return doc;
        }

        public static T SoapDeserialize<T>(XmlDocument document, T obj)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // Save data to memory stream
                document.Save(memStream);
                memStream.Flush();
                memStream.Seek(0, SeekOrigin.Begin);

                SoapFormatter serializer = new SoapFormatter();
                // Unlike Deserialize, there is no root check here, and content that does not match
                // throws.
                return (T)serializer.Deserialize(memStream);
            }            
        }

        /// <summary>
        /// Serializes a given object using a binary formatter to an Xml document.
        /// Useful when there are circular references that XmlSerializerSection cannot handle.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="obj">Object to serialize.</param>
        /// <returns>Xml representation of this object.</returns>
        public static XmlDocument BinarySerialize<T>(T obj)
        {
            XmlDocument doc = new XmlDocument();
            using (MemoryStream memStream = new MemoryStream())
            {
                BinaryFormatter serializer = new BinaryFormatter();

                serializer.Serialize(memStream, obj);
                memStream.Seek(0, SeekOrigin.Begin);
                
                // Raw bytes are not valid XML content, so the formatter output is stored as base64
                // text in a single BinaryRoot element. Every 3 bytes become 4 characters.
                XmlNode node = doc.CreateElement("BinaryRoot");
                // ToArray returns all written bytes no matter where the stream position is.
                byte[] bytes = memStream.ToArray();
                node.InnerText = Convert.ToBase64String(bytes);
                doc.AppendChild(node);
            }

            return doc;
        }

        /// <summary>
        /// Deserializes the assigned Xml document to an object using a binary formatter. 
        /// Useful when there are circular references that XmlSerializerSection cannot handle.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="document">Xml document to deserialize.</param>
        /// <param name="obj">Object being deserialized.</param>
        /// <returns>Deserialized object.</returns>
        public static T BinaryDeserialize<T>(XmlDocument document, T obj)
        {
            // InnerText joins all text in the document, so this expects a document produced by
            // BinarySerialize.
            using (MemoryStream memStream = new MemoryStream(Convert.FromBase64String(document.InnerText)))
            {
                memStream.Flush();
                memStream.Seek(0, SeekOrigin.Begin);

                BinaryFormatter serializer = new BinaryFormatter();
                return (T)serializer.Deserialize(memStream);
            }            
        }
        #endregion

    }
}
