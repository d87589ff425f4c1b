/*
 * Exports accommodation records as an iso-8859-9 XML file. Aktar takes the Akbs rows linked to
 * this record's Dosya, copies each patient's first and last name into a Konaklama, and builds the
 * XML twice. The first build has no hash and is only used to compute an MD5 digest. The second
 * inserts the digest as a hash processing instruction after the declaration. The result overwrites
 * the file named by the AkbsDosyasi setting.
 */
using System;
using System.Linq;
using System.Text;
using Core.Model;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false)]
    public class AkbsAktarim : Core.Model.Entity
    {
        [FieldSetting(true, true)]
        public string Dosya
        {
            get { return dosya; }
            set { Setting().NotifyPropertyChanged("Dosya", value); }
        }
        public string dosya;

        /// <summary>
        /// Loaded on first access through the Dosya link to this record; later accesses return the
        /// same list without reading again.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<Akbs> Aktarilacaklar
        {
            get
            {
                if (aktarilacaklar == null)
                {
                    aktarilacaklar = new EntityList<Akbs>("Dosya", this);
                    aktarilacaklar.Oku(false);
                }
                return aktarilacaklar;
            }
        }
        public EntityList<Akbs> aktarilacaklar;

        [FieldSetting(true, false)]
        public string TesisKodu
        {
            get { return tesisKodu; }
            set { Setting().NotifyPropertyChanged("TesisKodu", value); }
        }
        public string tesisKodu;

        [FieldSetting(true, false)]
        public string GonProg
        {
            get { return gonProg; }
            set { Setting().NotifyPropertyChanged("GonProg", value); }
        }
        public string gonProg;

        [FieldSetting(true, false)]
        public string GonProgVer
        {
            get { return gonProgVer; }
            set { Setting().NotifyPropertyChanged("GonProgVer", value); }
        }
        public string gonProgVer;

        public void Aktar()
        {
            // Built in memory only and passed to createXml; these Konaklama entities are not saved
            // here.
            EntityList<Konaklama> konaklamalar = new EntityList<Konaklama>();

            foreach (Akbs akbs in this.Aktarilacaklar)
            {
                Konaklama konaklama = Service.CreateEntity<Konaklama>(false);
                konaklama.Adi = akbs.Hasta.Adi;
                konaklama.Soyadi = akbs.Hasta.Soyadi;
                konaklamalar.Add(konaklama);
            }
            // The digest covers the document built without the hash instruction, so anyone
            // checking it must strip that instruction before hashing.
            string md = this.getMd5Hash(this.createXml("", konaklamalar));
            string aktarilacakIcerik = this.createXml("<?hash " + md + " ?>", konaklamalar);
            // FileMode.Create replaces any existing file at that path.
            FileStream fs = new FileStream(global::NordeZa.Properties.Settings.Default.AkbsDosyasi, FileMode.Create);
            // Same encoding as the XML declaration and as getMd5Hash, so the hashed bytes and the
            // written text use the same encoding.
            byte[] info = System.Text.Encoding.GetEncoding("iso-8859-9").GetBytes(aktarilacakIcerik);
            fs.Write(info, 0, info.Length);
            fs.Close();
        }

        private string TarifFormatla(DateTime tarih, bool saatli)
        {
            string result = tarih.ToString("YYYY-mm");
            return result;
        }

        public string createXml(string md, EntityList<Konaklama> konaklamalar)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();

            System.Xml.XmlDeclaration xmldecl = document.CreateXmlDeclaration("1.0", "iso-8859-9", null);
            document.AppendChild(xmldecl);
            try
            {
                // Reassigning InnerXml reparses the whole text; an empty md adds nothing. If the
                // text does not parse, the exception is swallowed and the document keeps only the
                // declaration.
                document.InnerXml += md;
            }
            catch
            {

            }
            // Root element Konaklama carries the facility code, date, sending program and its
            // version as attributes, with one Kisi child per stay.
            System.Xml.XmlElement root = document.CreateElement("Konaklama");
            System.Xml.XmlAttribute tesiskodu = document.CreateAttribute("TesisKodu");
            tesiskodu.Value = this.TesisKodu;
            System.Xml.XmlAttribute tarih = document.CreateAttribute("Tarih");
            tarih.Value = "";
            System.Xml.XmlAttribute GonProg = document.CreateAttribute("GonderenProgram");
            GonProg.Value = this.GonProg;
            System.Xml.XmlAttribute GonProgVer = document.CreateAttribute("GonderenProgramVersiyon");
            GonProgVer.Value = this.GonProgVer;
            root.Attributes.Append(tesiskodu);
            root.Attributes.Append(tarih);
            root.Attributes.Append(GonProg);
            root.Attributes.Append(GonProgVer);
            foreach (Konaklama kon in konaklamalar)
            {
                System.Xml.XmlElement kisi = document.CreateElement("Kisi");
                kisi.SetAttribute("Adi", kon.Adi);
                kisi.SetAttribute("Soyadi", kon.Soyadi);
                root.AppendChild(kisi);
            }
            document.AppendChild(root);
            // InnerXml gives the markup without indentation, including the declaration.
            return document.InnerXml;
        }

        /// <summary>
        /// Returns the MD5 digest of the iso-8859-9 bytes of input as lowercase hex.
        /// </summary>
        public string getMd5Hash(string input)
        {
            // Create a new instance of the MD5 object.
            MD5 md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.GetEncoding("iso-8859-9").GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // Two hex digits per byte, so the 16-byte MD5 digest gives a 32-character string.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
    }
}
