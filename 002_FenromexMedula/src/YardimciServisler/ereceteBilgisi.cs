/*
 * Holds a full e-prescription, with its header, its patient and its lists of drugs, diagnoses and
 * explanations, and writes it out as the XML text that EReceteEImza signs and sends to Medula.
 * GetXml drives a private WriteXml that emits the elements in a fixed order: header fields, then
 * the patient, then each drug, then each diagnosis, then each explanation.
 */
using System.Collections.Generic;
using System.Xml;
using Fenromex.Helper;

namespace Fenromex.Medula.YardimciServisler
{
    /// <summary>
    /// GetERecetBilgisi fills this class from the database. The lists start out empty, so sections
    /// with no rows add no elements.
    /// </summary>
    public class ereceteBilgisi
    {
        
        public ereceteBilgisi()
        {
            
        }
        public string tesisKodu { get; set; }
        public string tcKimlikNo { get; set; }
        public string protokolNo { get; set; }
        public int provizyonTipi { get; set; }
        public int receteAltTuru { get; set; }
        public string receteTarihi { get; set; }
        public int receteTuru { get; set; }
        public string seriNo { get; set; }
        public string takipNo { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string doktorAdi { get; set; }
        public string doktorSoyadi { get; set; }
        public int doktorBransKodu { get; set; }
        public int doktorSertifikaKodu { get; set; }
        /// <summary>
        /// This must be set before GetXml, because WriteXml calls it without a null check.
        /// </summary>
        public kisiBilgisi kisiBilgisi;
        public List<ereceteIlacBilgisi> ereceteIlacBilgisiList=new List<ereceteIlacBilgisi>();
        public List<ereceteTaniBilgisi> ereceteTaniBilgisiList=new List<ereceteTaniBilgisi>();    
        public List<ereceteAciklamaBilgisi> ereceteAciklamaBilgisiList=new List<ereceteAciklamaBilgisi>();
              
        /// <summary>
        /// The fields are written in declaration order, and the integers are written with ToString.
        /// The child objects write their own elements inside the single ereceteBilgisi root
        /// element.
        /// </summary>
        private void WriteXml(System.Xml.XmlTextWriter xml)
        {
            xml.WriteStartElement("ereceteBilgisi");
            xml.WriteElementString("tesisKodu", tesisKodu);
            xml.WriteElementString("tcKimlikNo", tcKimlikNo);
            xml.WriteElementString("protokolNo", protokolNo);
            xml.WriteElementString("provizyonTipi", provizyonTipi.ToString());
            xml.WriteElementString("receteAltTuru", receteAltTuru.ToString());
            xml.WriteElementString("receteTarihi", receteTarihi.ToString());
            xml.WriteElementString("receteTuru", receteTuru.ToString());
            xml.WriteElementString("seriNo", seriNo);
            xml.WriteElementString("takipNo", takipNo);
            xml.WriteElementString("doktorTcKimlikNo", doktorTcKimlikNo);
            xml.WriteElementString("doktorAdi", doktorAdi);
            xml.WriteElementString("doktorSoyadi", doktorSoyadi);
            xml.WriteElementString("doktorBransKodu", doktorBransKodu.ToString());
            xml.WriteElementString("doktorSertifikaKodu", doktorSertifikaKodu.ToString());
            kisiBilgisi.WriteXml(xml);
            foreach (ereceteIlacBilgisi item in ereceteIlacBilgisiList)
            {
                item.WriteXml(xml);
            }
            foreach (ereceteTaniBilgisi item in ereceteTaniBilgisiList)
            {
                item.WriteXml(xml);
            }
            foreach (ereceteAciklamaBilgisi item in ereceteAciklamaBilgisiList)
            {
                item.WriteXml(xml);
            }
            xml.WriteEndElement();
        }

        /// <summary>
        /// Writes to an in-memory StringWriter and returns the text. No XML declaration is written,
        /// because WriteStartDocument is never called.
        /// </summary>
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xml = new System.Xml.XmlTextWriter(sw);
            WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }
}
