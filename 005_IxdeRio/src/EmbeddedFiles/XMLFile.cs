using System.IO;

namespace EmbeddedFiles
{
    /// <summary>
    /// The XML files shipped inside this assembly (the .xml files beside this one, embedded under
    /// their own names).
    /// </summary>
    public static class XMLFile
    {
        /// <summary>
        /// The text of the embedded XML file of that name, or null when no file has that name.
        /// </summary>
        public static string GetXMLString(string fileName)
        {
            Stream stream = typeof(XMLFile).Assembly.GetManifestResourceStream("EmbeddedFiles." + fileName);
            if (stream == null)
                return null;
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
