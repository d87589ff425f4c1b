using System;
using System.IO;

namespace Fenromex.Helper
{
    /// <summary>
    /// Basit Xml Okuyucu
    /// </summary>
    public class XmlParser
    {
        private string _xml;

        /// <summary>
        /// Xml Parser constructor
        /// </summary>
        /// <param name="Xmlstring">xml Dosya path'i yada Xml String</param>
        public XmlParser(string Xmlstring)
        {
            // A null or empty input is refused here, so _xml is never null later.
            if (String.IsNullOrEmpty(Xmlstring))
            {
                throw new Exception("Xml Değerini Gönderiniz");
            }

            //Eğer XML gönderilen bir dosyaysa dosyayı oku
            if (Xmlstring.EndsWith(".xml") || Xmlstring.EndsWith(".XML"))
            {
                // Any input ending in .xml or .XML is treated as a file path and read whole; a
                // mixed-case extension is taken as XML text.
                using (StreamReader objStreamReader = new StreamReader(Xmlstring))
                {
                    _xml = objStreamReader.ReadToEnd();
                }
            }
            else //stringi dolduruyoruz
                _xml = Xmlstring;
        }

        /// <summary>
        /// Bir tagın değerlerini geri başlı tüm Tag değerlerini içeren stringi ile geri döner.
        /// </summary>
        /// <param name="Tag"></param>
        /// <returns></returns>
        public string GetTagValue(string Tag)
        {
            string xmlstring = _xml;

            // Finds only the first matching opening tag; a tag whose name starts with Tag, such as
            // "Names" for "Name", also matches.
            int length = xmlstring.IndexOf("<" + Tag);
            if (length<0) //Böyle bir tag yok
                return "";
            // Skips the "<" and the tag name so the next ">" found closes the opening tag,
            // attributes included.
            xmlstring = xmlstring.Substring(length + Tag.Length + 1);

            length = xmlstring.IndexOf(">");
            if (length < 0) //Tag sonlanmamış
                return "";
            // For "<a x='1'>v</a>" with Tag "a", this leaves "v</a>".
            xmlstring = xmlstring.Substring(length + 1);

            // The first closing tag wins, so nested tags with the same name return a cut-short
            // value.
            length = xmlstring.IndexOf("</" + Tag + ">");
            if (length < 0) //Tag sonlanmamış
                return "";
            xmlstring = xmlstring.Substring(0, length);

            // Returns the raw inner text, child markup included, with no entity decoding.
            return xmlstring;
        }

    }
}
