/*
 * Builds the service, drug and material record XML package for one form and returns it as an
 * indented string. PaketOlustur loads Header, copies the institution name and code from it into
 * static fields, refuses an empty name with UyariException, and loads the form's item list before
 * writing begins. The SYSMessage then carries the usual header elements, the given SYSTakipNo in
 * HASTA_TAKIP_BILGISI, and, inside HASTA_ISLEM_BILGILERI, one ISLEM_BILGISI element per item in
 * list order. Each item element holds its times, type, code and name, count, amounts, reference
 * numbers and clinic.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SolriRa.Entity;
using SolriRa.DbLayer;
using Fenromex.Helper;
using System.IO;

namespace SolriRa.Library.Paketler
{
    public class IslemKayit
    {
        #region Değişkenler
        /// <summary>
        /// Overwritten from Header on every call, so anything a caller stored here beforehand is
        /// not what reaches the package.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";
        #endregion

        /// <summary>
        /// İşlemKayıt paketi
        /// </summary>
        /// <param name="SYSTakipNo"></param>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public static String PaketOlustur(String SYSTakipNo, Int32 FormID)
        {
            // HeaderDoldur must run first, because the institution fields and firmaKodu are read
            // from Header.
            SolriRaMsvs.HeaderDoldur();
            KURUM_ADI = Header.KurumAd;
            KURUM_KODU = Header.KurumKod;

            // Only the name is tested; an empty code passes. The check comes before the item
            // lookup and before any XML is created.
            if (KURUM_ADI == null || KURUM_ADI == "")
            {
                throw new UyariException("Paketler içerisindeki değişkenlerin doldurulması gerekiyor.");
            }
            //işlem kodları listesi çekiliyor
            List<IslemKayitBilgisi> IslemKayit = SolriRaMsvs.HastaIslemBilgisiDoldur(FormID);

            // The item list is already loaded at this point. A null list would throw
            // NullReferenceException at the foreach below, after the header has been written into
            // this local StringWriter, and nothing would be returned.
            StringWriter w = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(w);

            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            writer.WriteStartElement("messageGuid");
            writer.WriteAttributeString("value", Guid.NewGuid().ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Hizmet/İlaç/Malzeme Bilgisi Kayıt");
            writer.WriteAttributeString("code", "102");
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

            writer.WriteStartElement("HASTA_TAKIP_BILGISI");
            writer.WriteStartElement("SYSTakipNo");
            writer.WriteAttributeString("value", SYSTakipNo);
            writer.WriteEndElement();
            writer.WriteEndElement();

            // With an empty item list this element gets no children, and XmlTextWriter writes it
            // in short form as <HASTA_ISLEM_BILGILERI />.
            writer.WriteStartElement("HASTA_ISLEM_BILGILERI");

            foreach (IslemKayitBilgisi IslemKayit_ in IslemKayit)
            {
                writer.WriteStartElement("ISLEM_BILGISI");

                writer.WriteStartElement("GERCEKLESME_ZAMANI");
                // Each item carries two times, GERCEKLESME_ZAMANI and ISLEM_ZAMANI, and both are
                // cut to whole minutes with the 12-digit pattern.
                writer.WriteAttributeString("value", IslemKayit_.GERCEKLESME_ZAMANI.ToString("yyyyMMddHHmm"));
                writer.WriteEndElement();

                writer.WriteStartElement("ISLEM_TURU");
                writer.WriteAttributeString("value", IslemKayit_.ISLEM_TURU.Value);
                writer.WriteAttributeString("code", IslemKayit_.ISLEM_TURU.Code);
                writer.WriteAttributeString("codeSystemGuid", "d03e562d-252e-451f-9a80-98d48b47c2f2");
                writer.WriteAttributeString("version", "1");
                writer.WriteEndElement();

                // ISLEM_KODU and ISLEM_ADI come from the same CodeSystem: its Code goes into one
                // element and its Value into the other.
                writer.WriteStartElement("ISLEM_KODU");
                writer.WriteAttributeString("value", IslemKayit_.ISLEM_KODU.Code);
                writer.WriteEndElement();

                writer.WriteStartElement("ISLEM_ADI");
                writer.WriteAttributeString("value", IslemKayit_.ISLEM_KODU.Value);
                writer.WriteEndElement();

                writer.WriteStartElement("ISLEM_ZAMANI");
                writer.WriteAttributeString("value", IslemKayit_.ISLEM_ZAMANI.ToString("yyyyMMddHHmm"));
                writer.WriteEndElement();

                // ADET and the two amounts are written as stored, with none of the two-decimal,
                // dot-separator reformatting that the invoice package applies.
                writer.WriteStartElement("ADET");
                writer.WriteAttributeString("value", IslemKayit_.ADET);
                writer.WriteEndElement();

                writer.WriteStartElement("HASTA_TUTARI");
                writer.WriteAttributeString("value", IslemKayit_.HASTA_TUTARI);
                writer.WriteEndElement();

                writer.WriteStartElement("KURUM_TUTARI");
                writer.WriteAttributeString("value", IslemKayit_.KURUM_TUTARI);
                writer.WriteEndElement();

                writer.WriteStartElement("RANDEVU_ZAMANI");
                // RANDEVU_ZAMANI is passed through as given, not formatted with the date pattern
                // used for the other times.
                writer.WriteAttributeString("value", IslemKayit_.RANDEVU_ZAMANI);
                writer.WriteEndElement();

                writer.WriteStartElement("KULLANICI_KIMLIK_NUMARASI");
                writer.WriteAttributeString("value", IslemKayit_.KULLANICI_KIMLIK_NUMARASI);
                writer.WriteEndElement();

                writer.WriteStartElement("CIHAZ_NUMARASI");
                writer.WriteAttributeString("value", IslemKayit_.CIHAZ_NUMARASI);
                writer.WriteEndElement();

                writer.WriteStartElement("ISLEM_REFERANS_NUMARASI");
                writer.WriteAttributeString("value", IslemKayit_.ISLEM_REFERANS_NUMARASI);
                writer.WriteEndElement();

                writer.WriteStartElement("GIRISIMSEL_ISLEM_KODU");
                writer.WriteAttributeString("value", IslemKayit_.GIRISIMSEL_ISLEM_KODU);
                writer.WriteEndElement();

                // As in the patient package, the element named KLINIK_KODU carries the clinic name
                // in value and the code in code.
                writer.WriteStartElement("KLINIK_KODU");
                writer.WriteAttributeString("value", IslemKayit_.KLINIK_ADI);
                writer.WriteAttributeString("code", IslemKayit_.KLINIK_KODU);
                writer.WriteAttributeString("codeSystemGuid", "c04bee57-c5d4-443d-e040-7b0a6f146a3d");
                writer.WriteAttributeString("version", "1");
                writer.WriteEndElement();


                writer.WriteEndElement(); //ISLEM_BILGISI
            }
            writer.WriteEndElement(); //HASTA_ISLEM_BILGILERI
            writer.WriteEndElement(); //recordDatas

            writer.WriteEndElement(); //SYSMessage

            // Closing does not clear the StringWriter, so the complete document is still returned
            // below.
            writer.Close();
            writer.Flush();

            return w.ToString();
        }
    }
}
