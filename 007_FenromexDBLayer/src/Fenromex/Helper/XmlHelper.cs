/*
 * Serializes an object to indented XML text with XmlSerializer.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Fenromex.Helper
{
    public static class XmlHelper
    {
        /// <summary>
        /// The object written by XmlSerializer, as UTF-8 XML text.
        /// </summary>
        public static string ToXml(object value)
        {
            // Uses the runtime type of value, which must not be null.
            var serializer = new XmlSerializer(value.GetType());
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    serializer.Serialize(writer, value);
                }
                // The writer is disposed first so everything is flushed before ToArray. No BOM is
                // written, so the text begins with the XML declaration.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
