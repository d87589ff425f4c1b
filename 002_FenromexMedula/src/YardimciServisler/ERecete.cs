/*
 * Builds XML request bodies from plain property classes and signs a text payload through the
 * signing library. Each imzali... class writes its scalar fields, then any child items from its
 * list, as one root element through a private WriteXml, and its public GetXml returns that element
 * as a string. The item classes expose WriteXml publicly so a parent can write them inside its own
 * element. kisiBilgisi has WriteXml but no GetXml. XmlImzala takes a string, wraps its UTF-8 bytes
 * as a single XML data file, maps a card type name to a library file name, and returns the signed
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Fenromex.Helper;

namespace Fenromex.Medula.YardimciServisler
{
    public class XmlImzalama
    {
        /// <summary>
        /// Signs data as one XML file and returns the signing library's signed output. sifre is
        /// handed to Sign unchanged, and eImzaCartType is translated first.
        /// </summary>
        public byte[] XmlImzala(string data, string sifre, string eImzaCartType)
        {
            // The text is encoded as UTF-8, so the signature covers the UTF-8 bytes of the text
            // rather than the in-memory UTF-16 string.
            byte[] rawData = Encoding.UTF8.GetBytes(data);
            EBG.EdocLib.Signature sgn = new EBG.EdocLib.Signature("Test", "Test", 2);
            EBG.EdocLib.Model.SignaturePrepRequest req = new EBG.EdocLib.Model.SignaturePrepRequest();
            // Only one data file is sent, and its signature gets the fixed id "S0".
            req.SignatureId = "S0";
            // MimeType and FileName are fixed, so every call signs its input as the same-named XML
            // file whatever it contains.
            List<EBG.EdocLib.Model.DataFile> dataFiles = new List<EBG.EdocLib.Model.DataFile> {
                new EBG.EdocLib.Model.DataFile() {
                    Data = rawData,
                    MimeType = "text/xml",
                    FileName = "erecete.xml"
                }
            };

            req.DFileList = dataFiles;
            // Recognised card type names are replaced by a .dll file name, and an empty value
            // takes the first branch's file. A value that matches no branch, such as "custom.dll",
            // reaches Sign unchanged, so a caller may pass a file name directly. Several names map
            // to the same file.
            if (StringHelper.IsEmpty(eImzaCartType) || eImzaCartType == "E_TUGRA_SAFESIGN")
                eImzaCartType = "aetpkss1.dll";
            else if (eImzaCartType == "E_TUGRA_NETID")
                eImzaCartType = "iidp11.dll";
            else if (eImzaCartType == "EGUVEN_ALAADDIN")
                eImzaCartType = "etpkcs11.dll";
            else if (eImzaCartType == "EGUVEN_SAFESIGN")
                eImzaCartType = "aetpkss1.dll";
            else if (eImzaCartType == "TRUKTRUST_AKIS")
                eImzaCartType = "akisp11.dll";
            else if (eImzaCartType == "TUBITAK_AKIS")
                eImzaCartType = "akisp11.dll";
            else if (eImzaCartType == "TURKTRUST_SIEMENS")
                eImzaCartType = "siecap11.dll";

            // Sign receives the mapped file name in place of the original card type name.
            EBG.EdocLib.Model.SignatureCompResponse signRes = sgn.Sign(req, sifre, eImzaCartType);
            // A null SignedData is the only failure checked here. The library's ErrorMessage
            // becomes a plain Exception, not a MedulaException.
            if (signRes.SignedData == null)
                throw new Exception(signRes.ErrorMessage);

            return signRes.SignedData;
        }
    }

    /// <summary>
    /// Writes its five fields under a kisiBilgisi element in a fixed order. With no GetXml, it can
    /// only be written into a writer that the caller supplies.
    /// </summary>
    public class kisiBilgisi
    {
        public string tcKimlikNo { get; set; }
        public string adi { get; set; }
        public string soyadi { get; set; }
        public string cinsiyeti { get; set; }
        public string dogumTarihi { get; set; }


        public void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("kisiBilgisi");
            xml.WriteElementString("tcKimlikNo", this.tcKimlikNo);
            xml.WriteElementString("adi", this.adi);
            xml.WriteElementString("soyadi", this.soyadi);
            xml.WriteElementString("cinsiyeti", this.cinsiyeti);
            xml.WriteElementString("dogumTarihi", this.dogumTarihi);
            xml.WriteEndElement();
        }
    }

    /// <summary>
    /// Has the same fields as ereceteAciklamaBilgisi but is written under its own element name, and
    /// it is the item type that ereceteIlacBilgisi and imzaliEreceteIlacAciklamaBilgisi nest.
    /// </summary>
    public class ereceteIlacAciklamaBilgisi
    {
        public string aciklama { get; set; }
        public int aciklamaTuru { get; set; }

        public void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("ereceteIlacAciklamaBilgisi");
            xml.WriteElementString("aciklama", this.aciklama);
            // aciklamaTuru is an int written as its digits, so it comes out as "0" when it was
            // never set.
            xml.WriteElementString("aciklamaTuru", this.aciklamaTuru.ToString());
            xml.WriteEndElement();
        }
    }

    public class imzaliEreceteSilBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }

        /// <summary>
        /// Private, so GetXml is the only way to produce this element from outside. The child
        /// elements appear in the order of the calls below.
        /// </summary>
        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteSilBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            xml.WriteEndElement();
        }
        /// <summary>
        /// Writes into a StringWriter without calling WriteStartDocument, so the result is the bare
        /// element with no XML declaration. The StringWriter keeps its text after the XmlTextWriter
        /// closes it, which is why ToString still returns the markup.
        /// </summary>
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            // Close ends any open element and pushes the buffered output into sw before ToString
            // reads it.
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    /// <summary>
    /// Holds the same three keys as the delete request, plus receteOnayTuru, which is written last.
    /// </summary>
    public class imzaliEreceteOnayBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        public string receteOnayTuru { get; set; }

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteOnayBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            xml.WriteElementString("receteOnayTuru", this.receteOnayTuru);
            xml.WriteEndElement();
        }
        /// <summary>
        /// Same string-building steps as the other GetXml methods, producing one
        /// imzaliEreceteOnayBilgisi element.
        /// </summary>
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    /// <summary>
    /// Holds hastaTcKimlikNo where the other request classes hold ereceteNo.
    /// </summary>
    public class imzaliEreceteListeSorgulaBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string hastaTcKimlikNo { get; set; }

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteListeSorgulaBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("hastaTcKimlikNo", this.hastaTcKimlikNo);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    /// <summary>
    /// The only child items here are ereceteAciklamaBilgisi entries, written after the three scalar
    /// fields.
    /// </summary>
    public class imzaliEreceteAciklamaBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        /// <summary>
        /// Starts as an empty list, so with no items added the element has only its three scalar
        /// children.
        /// </summary>
        public List<ereceteAciklamaBilgisi> ereceteAciklamaBilgisiList = new List<ereceteAciklamaBilgisi>();

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteAciklamaBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            // Items are written in list order; duplicates are written as many times as they
            // appear.
            foreach (ereceteAciklamaBilgisi item in ereceteAciklamaBilgisiList)
                item.WriteXml(xml);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }
    /// <summary>
    /// Writes the same fields in the same order as imzaliEreceteOnayBilgisi; only the root element
    /// name differs.
    /// </summary>
    public class imzaliEreceteOnayIptalBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        public string receteOnayTuru { get; set; }

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteOnayIptalBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            xml.WriteElementString("receteOnayTuru", this.receteOnayTuru);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    public class imzaliEreceteTaniBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        /// <summary>
        /// Starts empty; each ereceteTaniBilgisi added becomes one child element after ereceteNo.
        /// </summary>
        public List<ereceteTaniBilgisi> ereceteTaniBilgisiList = new List<ereceteTaniBilgisi>();

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteTaniBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            foreach (ereceteTaniBilgisi item in ereceteTaniBilgisiList)
                item.WriteXml(xml);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    public class imzaliEreceteIlacAciklamaBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        public string barkod { get; set; }
        /// <summary>
        /// Starts empty; items are written after barkod, so barkod always precedes them in the
        /// output.
        /// </summary>
        public List<ereceteIlacAciklamaBilgisi> ereceteIlacAciklamaBilgisiList = new List<ereceteIlacAciklamaBilgisi>();

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteIlacAciklamaBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            xml.WriteElementString("barkod", this.barkod);
            foreach (ereceteIlacAciklamaBilgisi item in ereceteIlacAciklamaBilgisiList)
                item.WriteXml(xml);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    /// <summary>
    /// Has the same fields and order as imzaliEreceteSilBilgisi under a different root element
    /// name.
    /// </summary>
    public class imzaliEreceteSorgulaBilgisi
    {
        public string tesisKodu { get; set; }
        public string doktorTcKimlikNo { get; set; }
        public string ereceteNo { get; set; }
        

        private void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("imzaliEreceteSorgulaBilgisi");
            xml.WriteElementString("tesisKodu", this.tesisKodu);
            xml.WriteElementString("doktorTcKimlikNo", this.doktorTcKimlikNo);
            xml.WriteElementString("ereceteNo", this.ereceteNo);
            xml.WriteEndElement();
        }
        public string GetXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xml = new XmlTextWriter(sw);
            this.WriteXml(xml);
            xml.Close();
            xml.Flush();
            return sw.ToString();
        }
    }

    /// <summary>
    /// Written as a child element by its own WriteXml; no GetXml is defined for it.
    /// </summary>
    public class ereceteIlacBilgisi
    {
        public int adet { get; set; }
        public string barkod { get; set; }
        public string ilacAdi { get; set; }
        public int kullanimDoz1 { get; set; }
        public double kullanimDoz2 { get; set; }
        public int kullanimPeriyot { get; set; }
        public int kullanimPeriyotBirimi { get; set; }
        public int kullanimSekli { get; set; }
        public List<ereceteIlacAciklamaBilgisi> ereceteIlacAciklamaBilgisiList = new List<ereceteIlacAciklamaBilgisi>();

        public void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("ereceteIlacBilgisi");
            // Integer fields default to 0 and are written as "0" when they are never set.
            xml.WriteElementString("adet", this.adet.ToString());
            xml.WriteElementString("barkod", this.barkod);
            xml.WriteElementString("ilacAdi", this.ilacAdi);
            xml.WriteElementString("kullanimDoz1", this.kullanimDoz1.ToString());
            // Convert.ToString uses the current culture, so under a culture with a comma decimal
            // separator 0.5 becomes "0,5", and the Replace turns it into "0.5". Under a culture
            // that already uses a dot, the Replace changes nothing.
            xml.WriteElementString("kullanimDoz2", Convert.ToString(this.kullanimDoz2).Replace(",", "."));
            xml.WriteElementString("kullanimPeriyot", this.kullanimPeriyot.ToString());
            xml.WriteElementString("kullanimPeriyotBirimi", this.kullanimPeriyotBirimi.ToString());
            xml.WriteElementString("kullanimSekli", this.kullanimSekli.ToString());
            // Explanation items come after all dose and period fields, in list order.
            foreach (ereceteIlacAciklamaBilgisi item in ereceteIlacAciklamaBilgisiList)
                item.WriteXml(xml);
            xml.WriteEndElement();
        }
    }

    /// <summary>
    /// Writes taniAdi before taniKodu; it is the child element that imzaliEreceteTaniBilgisi
    /// repeats once for each list entry.
    /// </summary>
    public class ereceteTaniBilgisi
    {
        public string taniAdi { get; set; }
        public string taniKodu { get; set; }

        public void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("ereceteTaniBilgisi");
            xml.WriteElementString("taniAdi", this.taniAdi);
            xml.WriteElementString("taniKodu", this.taniKodu);
            xml.WriteEndElement();
        }
    }

    /// <summary>
    /// Written as the ereceteAciklamaBilgisi child that imzaliEreceteAciklamaBilgisi repeats once
    /// for each item. Its aciklamaTuru is written as "0" when it is never set.
    /// </summary>
    public class ereceteAciklamaBilgisi
    {
        public string aciklama { get; set; }
        public int aciklamaTuru { get; set; }
        public void WriteXml(XmlTextWriter xml)
        {
            xml.WriteStartElement("ereceteAciklamaBilgisi");
            xml.WriteElementString("aciklama", this.aciklama);
            xml.WriteElementString("aciklamaTuru", this.aciklamaTuru.ToString());
            xml.WriteEndElement();
        }
    }


}
