/*
 * Builds the invoice-record XML package for one form and returns it as an indented string.
 * PaketOlustur loads Header and copies the institution name and code from it, refusing an empty
 * name with UyariException. It then writes the shared SYSMessage header and the given SYSTakipNo,
 * and only after that loads the invoice data for FormID. When the invoice has item details,
 * HASTA_FATURA_BILGILERI follows with the invoice time, the total, MEDULA_TESLIM_NUMARASI and one
 * ISLEM_FATURA_BILGISI per item. Every amount is printed with two decimals and a dot separator.
 */
using System;
using System.Xml;
using SolriRa.Entity;
using SolriRa.DbLayer;
using Fenromex.Helper;
using System.IO;

namespace SolriRa.Library.Paketler
{
    public class FaturaKayit
    {
        #region Değişkenler
        /// <summary>
        /// Overwritten from Header on every call, so any value a caller assigned beforehand is
        /// replaced before the package is written.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";
        #endregion

        /// <summary>
        /// FaturaKayıt paketi
        /// </summary>
        /// <param name="SYSTakipNo"></param>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public static String PaketOlustur(String SYSTakipNo, Int32 FormID)
        {
            // HeaderDoldur has to run before Header.KurumAd, Header.KurumKod and Header.SenderKod
            // are read below.
            SolriRaMsvs.HeaderDoldur();
            KURUM_ADI = Header.KurumAd;
            KURUM_KODU = Header.KurumKod;

            // This runs before any XML exists, so a missing name ends the call with UyariException
            // and no partial package. Only the name is tested; an empty KURUM_KODU passes.
            if (KURUM_ADI == null || KURUM_ADI == "")
            {
                throw new UyariException("Paketler içerisindeki değişkenlerin doldurulması gerekiyor.");
            }

            StringWriter w = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(w);

            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            writer.WriteStartElement("messageGuid");
            writer.WriteAttributeString("value", Guid.NewGuid().ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Fatura Bilgisi Kayıt");
            writer.WriteAttributeString("code", "104");
            writer.WriteAttributeString("codeSystemGuid", "0a9ba485-e7e0-4abb-9c86-0a14fd364bb8");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("documentGenerationTime");
            writer.WriteAttributeString("value", DateTime.Now.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement(); //documentGenerationTime

            writer.WriteStartElement("firmaKodu");
            writer.WriteAttributeString("value", Header.SenderKod);
            writer.WriteEndElement(); //firmaKodu

            writer.WriteStartElement("author");
            writer.WriteStartElement("healthcareProvider");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //healthcareProvider
            writer.WriteEndElement(); //author

            writer.WriteStartElement("recordData");

            // HASTA_TAKIP_BILGISI is written before the invoice is loaded, so it also appears in
            // the shortened package returned when there are no item details.
            writer.WriteStartElement("HASTA_TAKIP_BILGISI");
            writer.WriteStartElement("SYSTakipNo");
            writer.WriteAttributeString("value", SYSTakipNo);
            writer.WriteEndElement();
            writer.WriteEndElement();
            
            //fatura bilgisi çekiliyor
            faturaKayitBilgisi FaturaKayit = SolriRaMsvs.SysFaturaKayitBilgisiDoldur(FormID);

            // A form without an invoice (no IslemBilgileri) gets the package without its invoice
            // block: WriteEndDocument closes recordData and SYSMessage.
            if (FaturaKayit.IslemBilgileri == null)
            {
                writer.WriteEndDocument();
                writer.Close();
                return w.ToString();
            }

            // Reached only when IslemBilgileri is non-null. An empty list still writes this block
            // with the date, the total and MEDULA_TESLIM_NUMARASI, but with no
            // ISLEM_FATURA_BILGISI children.
            writer.WriteStartElement("HASTA_FATURA_BILGILERI");

            writer.WriteStartElement("FATURA_TARIHI");
            writer.WriteAttributeString("value", FaturaKayit.FaturaTarihi.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement();

            writer.WriteStartElement("FATURA_TUTARI");
            // The total goes through double and is printed with exactly two decimals and no digit
            // grouping. A comma decimal separator from the current culture is then swapped for a
            // dot: 1234.5 becomes "1234,50" under such a culture and finally "1234.50", and 7
            // becomes "7.00".
            writer.WriteAttributeString("value", string.Format("{0:0.00}", Convert.ToDouble(FaturaKayit.faturaTutari)).Replace(',', '.'));
            writer.WriteEndElement();

            writer.WriteStartElement("MEDULA_TESLIM_NUMARASI");
            writer.WriteAttributeString("value", FaturaKayit.faturaTeslimNo);
            writer.WriteEndElement();

            // Items are written in list order. Each item's Code becomes ISLEM_REFERANS_NUMARASI,
            // and its Value, formatted the same way as the total, becomes ISLEM_FATURA_TUTARI.
            foreach (CodeSystem IslemB in FaturaKayit.IslemBilgileri)
            {
                writer.WriteStartElement("ISLEM_FATURA_BILGISI");

                writer.WriteStartElement("ISLEM_REFERANS_NUMARASI");
                writer.WriteAttributeString("value", IslemB.Code);
                writer.WriteEndElement();

                writer.WriteStartElement("ISLEM_FATURA_TUTARI");
                writer.WriteAttributeString("value", string.Format("{0:0.00}", Convert.ToDouble(IslemB.Value)).Replace(',', '.'));
                writer.WriteEndElement();
                

                writer.WriteEndElement(); //ISLEM_FATURA_BILGISI
            }

            writer.WriteEndElement(); //HASTA_FATURA_BILGILERI
            writer.WriteEndElement(); //recordDatas
            writer.WriteEndElement(); //SYSMessage

            // The text stays in the StringWriter after Close, so the returned string holds the
            // full document.
            writer.Close();
            writer.Flush();

            return w.ToString();
        }
    }
}
