/*
 * Turns one form's laboratory results into an indented XML message of type 105 and returns it as a
 * string. PaketOlustur first refreshes the shared header through SolriRaMsvs.HeaderDoldur and
 * copies the institution name and code into this class's static fields. It then writes the fixed
 * message envelope and the follow-up number. Next it fetches the form's results with
 * msvsTetkikSonucDoldur and writes one TETKIK_BILGISI holding one TETKIK_SONUC_BILGISI per result
 * row. The nested TETKIKBILGISI and TETKIKSONUCBILGISI types mirror that element layout with
 * string properties.
 */
using System;
using System.Collections.Generic;
using Fenromex.Helper;
using System.IO;
using System.Xml;
namespace SolriRa.Library.Paketler
{
    public class LabSonucKayit
    {
        /// <summary>
        /// Overwritten from the header on every PaketOlustur call, so it holds whatever the latest
        /// call loaded; being static, it is shared by all callers of this class.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";

        /// <summary>
        /// Builds one lab-result message for a follow-up number and form, returned as indented XML
        /// text. Every sample-level field comes from the first result row; a form without one gets
        /// no TETKIK_BILGISI.
        /// </summary>
        public static string PaketOlustur(string SYSTakipNo, int FormID)
        {
            // Must run before the header values are read below: the institution name, code and
            // SenderKod in the envelope all come from the header it fills.
            SolriRaMsvs.HeaderDoldur();
            LabSonucKayit.KURUM_ADI = SolriRa.Entity.Header.KurumAd;
            LabSonucKayit.KURUM_KODU = SolriRa.Entity.Header.KurumKod;

            // Only the name is checked, so an empty KURUM_KODU still yields a message, just with
            // an empty code attribute.
            if (KURUM_ADI == null || KURUM_ADI == "")
            {
                throw new UyariException("Paketler içerisindeki değişkenlerin doldurulması gerekiyor.");
            }

            // The XmlTextWriter writes into this in-memory buffer, and the finished text is read
            // back from it with ToString once every element is closed.
            StringWriter strWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(strWriter);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            // A new GUID is made on each call, so two packages built for the same form still carry
            // different message ids.
            writer.WriteStartElement("messageGuid"); writer.WriteAttributeString("value", Guid.NewGuid().ToString()); writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Laboratuvar Sonuç Kayıt");
            writer.WriteAttributeString("code", "105");
            writer.WriteAttributeString("codeSystemGuid", "0a9ba485-e7e0-4abb-9c86-0a14fd364bb8");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("documentGenerationTime");
            // Uses local clock time to the minute, as twelve digits in year, month, day, hour,
            // minute order; every time field below uses the same format.
            writer.WriteAttributeString("value", DateTime.Now.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement();

            writer.WriteStartElement("firmaKodu");
            writer.WriteAttributeString("value", SolriRa.Entity.Header.SenderKod);
            writer.WriteEndElement();

            writer.WriteStartElement("author");
            writer.WriteStartElement("healthcareProvider");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteStartElement("recordData");
            writer.WriteStartElement("HASTA_TAKIP_BILGISI");


            writer.WriteStartElement("SYSTakipNo"); writer.WriteAttributeString("value", SYSTakipNo); writer.WriteEndElement();

            writer.WriteEndElement();

            // Opened before the results are fetched, so the no-result path below still emits this
            // element, empty.
            writer.WriteStartElement("TETKIK_SONUC_BILGILERI");
            SolriRa.Entity.TetkikSonuc ts = SolriRaMsvs.msvsTetkikSonucDoldur(FormID);

            // A form without a lab result (ts is null) gets the package without TETKIK_BILGISI:
            // WriteEndDocument closes TETKIK_SONUC_BILGILERI, recordData and SYSMessage.
            if (ts == null)
            {
                writer.WriteEndDocument();
                writer.Close();
                return strWriter.ToString();
            }

            writer.WriteStartElement("TETKIK_BILGISI");
            // The reference number and the sample number both take OrnekID from the first row, so
            // they are always equal.
            writer.WriteStartElement("ISLEM_REFERANS_NUMARASI"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].OrnekID); writer.WriteEndElement();
            writer.WriteStartElement("TETKIK_ORNEK_NUMARASI"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].OrnekID); writer.WriteEndElement();
            writer.WriteStartElement("TETKIK_ORNEGININ_ALINDIGI_ZAMAN"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].TetkikOrnegiAlindigiZaman.ToString("yyyyMMddHHmm")); writer.WriteEndElement();
            // The acceptance time repeats the sampling time, and two lines down the approval date
            // repeats the result date.
            writer.WriteStartElement("TETKIK_ORNEGININ_KABUL_ZAMANI"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].TetkikOrnegiAlindigiZaman.ToString("yyyyMMddHHmm")); writer.WriteEndElement();
            writer.WriteStartElement("TETKIK_SONUC_TARIHI"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].TetkikSonucTarihi.ToString("yyyyMMddHHmm")); writer.WriteEndElement();
            writer.WriteStartElement("TETKIK_SONUC_ONAY_TARIHI"); writer.WriteAttributeString("value", ts.TetkikBilgileriList[0].TetkikSonucTarihi.ToString("yyyyMMddHHmm")); writer.WriteEndElement();
            writer.WriteStartElement("SONUC_DIS_ERISIM_BILGISI"); writer.WriteAttributeString("value", ""); writer.WriteEndElement();
            // Holds the in-range flag for the current row. It is reset at the top of each pass so
            // that a "1" from one row cannot carry into the next.
            string r = "0";


            foreach (SolriRa.Entity.TetkikBilgileri item in ts.TetkikBilgileriList)
            {
                r = "0";
                // The empty check comes first, so text-only results skip conversion and stay "0".
                // Bounds are inclusive: 5.2 against 4.0 and 6.0 gives "1", and 6.0 also gives "1".
                // Conversion uses the current culture's decimal separator. A non-numeric value or
                // non-empty bound throws FormatException and aborts the whole message. Rows with
                // an empty bound skip conversion and stay "0".
                if (item.TetkikSonucSayisal != "" &&
                    item.TetkikSonucuBaslangicReferans != "" &&
                    item.TetkikSonucuBitisReferans != "" &&
                    Convert.ToDouble(item.TetkikSonucSayisal) >= Convert.ToDouble(item.TetkikSonucuBaslangicReferans) &&
                    Convert.ToDouble(item.TetkikSonucSayisal) <= Convert.ToDouble(item.TetkikSonucuBitisReferans))
                {
                    r = "1";
                }
                writer.WriteStartElement("TETKIK_SONUC_BILGISI");
                writer.WriteStartElement("LOINC_KODU"); writer.WriteAttributeString("value", ""); writer.WriteEndElement();
                writer.WriteStartElement("TETKIK_SONUC_PARAMETRE_ADI"); writer.WriteAttributeString("value", item.Tetkik.Value); writer.WriteEndElement();
                // A row with an empty numeric result reports its text result instead: a numeric
                // value of "" and a text of "positive" sends "positive".
                writer.WriteStartElement("TETKIK_SONUCU"); writer.WriteAttributeString("value", item.TetkikSonucSayisal == "" ? item.TetkikSonucuMetin : item.TetkikSonucSayisal); writer.WriteEndElement();
                writer.WriteStartElement("TETKIK_SONUCU_BIRIMI"); writer.WriteAttributeString("value", item.TetkikSonucuBirimi); writer.WriteEndElement();
                // The bounds are joined as text, so "4.0" and "6.0" give "4.0 - 6.0", and two
                // empty bounds give " - ".
                writer.WriteStartElement("TETKIK_SONUCU_REFERANS_DEGERI"); writer.WriteAttributeString("value", item.TetkikSonucuBaslangicReferans + " - " + item.TetkikSonucuBitisReferans); writer.WriteEndElement();
                writer.WriteStartElement("TETKIK_SONUCU_REFERANS_DEGER_ARALIGINDA_MI"); writer.WriteAttributeString("value", r); writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Closes TETKIK_BILGISI. The next three calls close TETKIK_SONUC_BILGILERI, recordData
            // and SYSMessage, the reverse of their opening order.
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();

            // Close ends the document and writes out any pending output. The StringWriter's text
            // stays readable afterward, so the ToString below returns the full message.
            writer.Close();
            writer.Flush();

            return strWriter.ToString();
        }


        /// <summary>
        /// A string-typed mirror of the TETKIK_BILGISI element, with times held as text;
        /// sonucBilgileri holds its result rows.
        /// </summary>
        public class TETKIKBILGISI
        {
            public string ISLEM_REFERANS_NUMARASI { get; set; }
            public string TETKIK_ORNEK_NUMARASI { get; set; }
            public string TETKIK_ORNEGININ_ALINDIGI_ZAMAN { get; set; }
            public string TETKIK_ORNEGININ_KABUL_ZAMANI { get; set; }
            public string TETKIK_SONUC_TARIHI { get; set; }
            public string TETKIK_SONUC_ONAY_TARIHI { get; set; }
            public string SONUC_DIS_ERISIM_BILGISI { get; set; }
            public List<TETKIKSONUCBILGISI> sonucBilgileri { get; set; }
        }
        /// <summary>
        /// A string-typed mirror of one TETKIK_SONUC_BISISI element. Its in-range property carries
        /// the same "0"/"1" text that PaketOlustur writes.
        /// </summary>
        public class TETKIKSONUCBILGISI
        {
            public string LOINC_KODU { get; set; }
            public string TETKIK_SONUC_PARAMETRE_ADI { get; set; }
            public string TETKIK_SONUCU { get; set; }
            public string TETKIK_SONUCU_BIRIMI { get; set; }
            public string TETKIK_SONUCU_REFERANS_DEGERI { get; set; }
            public string TETKIK_SONUCU_REFERANS_DEGER_ARALIGINDA_MI { get; set; }
        }

        public static List<TETKIKBILGISI> tetkikSonucList = new List<TETKIKBILGISI>();

    }
}
