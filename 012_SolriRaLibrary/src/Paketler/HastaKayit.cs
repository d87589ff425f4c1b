/*
 * Builds the patient-record XML package for one form and returns it as an indented string.
 * PaketOlustur first loads Header and the patient, and refuses incomplete identity data with
 * UyariException. It then copies the patient, admission, institution, social-security and clinic
 * data into the class's public static fields, and writes those fields into a SYSMessage holding an
 * identity block with an address, followed by an application block with an inpatient section.
 * Because the values live in static fields, each call overwrites them, and every caller of the
 * class shares them. Several elements are written with fixed or empty values.
 */
using System;
using System.Xml;
using SolriRa.Entity;
using SolriRa.DbLayer;
using Fenromex.Helper;
using System.IO;

namespace SolriRa.Library.Paketler
{
    public class HastaKayit
    {
        #region Değişkenler
        /// <summary>
        /// Static state that PaketOlustur fills and then reads back while writing. Fields it never
        /// assigns, such as DOGUM_SIRASI, YABANCI_HASTA_KIMLIK_NUMARASI, MHRS_RANDEVU_NUMARASI,
        /// TRIAJ and the YATIS fields, are written with whatever they hold, which is empty by
        /// default.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";
        public static string HASTA_KIMLIK_NUMARASI = "";
        public static string AD = "";
        public static string SOYAD = "";
        public static string DOGUM_TARIHI = "";
        public static string CINSIYET = "";
        public static string CINSIYET_KODU = "";
        public static string UYRUK = "";
        public static string UYRUK_KODU = "";
        public static string ANNE_KIMLIK_NUMARASI = "";
        public static string DOGUM_SIRASI = "";
        public static string YABANCI_HASTA_KIMLIK_NUMARASI = "";
        public static string PASAPORT_NO = "";
        public static string ACIK_ADRES = "";
        public static string PROTOKOL_NUMARASI = "";
        public static string HASTANE_REFERANS_NUMARASI = "";
        public static string SGK_TAKIP_NUMARASI = "";
        public static string KABUL_ZAMANI = "";
        public static string KLINIK_ADI = "";
        public static string KLINIK_KODU = "";
        public static string SOSYAL_GUVENCE_DURUMU = "";
        public static string SOSYAL_GUVENCE_DURUMU_KODU = "";
        public static string HEKIM_KIMLIK_NUMARASI = "";
        public static string VAKA_TURU = "";
        public static string VAKA_TURU_KODU= "";
        public static string MHRS_RANDEVU_NUMARASI = "";
        public static string TRIAJ = "";
        public static string YATIS_KABUL_ZAMANI = "";
        public static string YATAK_NO = "";
        public static string YATIS_GUNUBIRLIK_MI = "";
        /// <summary>
        /// The only fields with non-empty defaults. PaketOlustur never assigns them, so
        /// YATISIN_ACILIYETI is written with these two values unless a caller changes them.
        /// </summary>
        public static string YATISIN_ACILIYETI = "Belirtilmedi";
        public static string YATISIN_ACILIYETI_KODU = "99";
        #endregion

        /// <summary>
        /// Hasta kaydı paketi
        /// </summary>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public static String PaketOlustur(Int32 FormID)
        {
            // Header is filled first because the institution fields, firmaKodu and
            // HEKIM_KIMLIK_NUMARASI are all read from it later.
            SolriRaMsvs.HeaderDoldur();
            Hasta Hasta = SolriRaMsvs.msvsHastaDoldur(FormID);
            
            // A null patient stops the build before any other lookup or any XML writing.
            if (Hasta == null)
            {
                throw new UyariException("CALRAREX Mesajı: Hasta Bilgisi Bulunamadı");
            }
            // A Turkish identity number is 11 characters, so anything shorter counts as not
            // entered. A null AnneTcKimlikNo is refused with the same message.
            if (Hasta.yeniDoganHasta != null && (Hasta.yeniDoganHasta.AnneTcKimlikNo == null || Hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11))
            {
                throw new UyariException("CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz");
            }
            // An empty or null passport is replaced by "." on the loaded object itself, so a
            // foreign patient's PASAPORT_NO is never written empty.
            if (Hasta.yabanciHasta != null && string.IsNullOrEmpty(Hasta.yabanciHasta.Pasaport))
            {
                Hasta.yabanciHasta.Pasaport = ".";
            }
            // The citizen identity check applies only when the nationality code is "TR". A citizen
            // record with another code passes with any HastaTcNo, even one of 4 characters.
            if (Hasta.vatandasHasta != null && Hasta.vatandasHasta.Uyruk.Code== "TR" &&( Hasta.vatandasHasta.HastaTcNo == null || Hasta.vatandasHasta.HastaTcNo.Length < 11))
            {
                throw new UyariException("CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz");
            }
            // For a newborn-to-citizen record with code "TR", both the mother's number and the
            // patient's number need at least 11 characters. The mother's number is checked first,
            // so a record missing both gets the mother message.
            if (Hasta.yeniDogandanVatandasaGecis != null && Hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && (Hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo == null || Hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11))
            {
                throw new UyariException("CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz");
            }
            if (Hasta.yeniDogandanVatandasaGecis != null && Hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && (Hasta.yeniDogandanVatandasaGecis.HastaTcNo == null || Hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11))
            {
                throw new UyariException("CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz");
            }
            // Cleared before the branches so that only a citizen record sets it. For foreign or
            // newborn patients the element is written empty rather than keeping a number from an
            // earlier call.
            HASTA_KIMLIK_NUMARASI = "";
            // The three branches are not exclusive and run in this order, so a later branch
            // overwrites shared fields. For example, with both a citizen and a newborn record,
            // gender and birth time come from the newborn record, while name, surname and
            // nationality stay from the citizen record.
            if (Hasta.yabanciHasta != null)
            {
                AD = Hasta.yabanciHasta.Ad;
                CINSIYET = Hasta.yabanciHasta.Cinsiyet.Value;
                CINSIYET_KODU = Hasta.yabanciHasta.Cinsiyet.Code;
                DOGUM_TARIHI = Hasta.yabanciHasta.DogumTarihi.ToString("yyyyMMddHHmm");
                PASAPORT_NO = Hasta.yabanciHasta.Pasaport;
                SOYAD = Hasta.yabanciHasta.Soyad;
                UYRUK = Hasta.yabanciHasta.Uyruk.Value;
                UYRUK_KODU = Hasta.yabanciHasta.Uyruk.Code;
            }
            if (Hasta.vatandasHasta != null)
            {
                AD = Hasta.vatandasHasta.Ad;
                CINSIYET = Hasta.vatandasHasta.Cinsiyet.Value;
                CINSIYET_KODU = Hasta.vatandasHasta.Cinsiyet.Code;
                DOGUM_TARIHI = Hasta.vatandasHasta.DogumTarihi.ToString("yyyyMMddHHmm");
                SOYAD = Hasta.vatandasHasta.Soyad;
                UYRUK = Hasta.vatandasHasta.Uyruk.Value;
                UYRUK_KODU = Hasta.vatandasHasta.Uyruk.Code;
                HASTA_KIMLIK_NUMARASI = Hasta.vatandasHasta.HastaTcNo;
            }
            if (Hasta.yeniDoganHasta != null)
            {
                CINSIYET = Hasta.yeniDoganHasta.Cinsiyet.Value;
                CINSIYET_KODU = Hasta.yeniDoganHasta.Cinsiyet.Code;
                DOGUM_TARIHI = Hasta.yeniDoganHasta.DogumTarihi.ToString("yyyyMMddHHmm");
                ANNE_KIMLIK_NUMARASI = Hasta.yeniDoganHasta.AnneTcKimlikNo;
            }


            // The institution is taken from Header only after the patient checks. An empty name
            // aborts with UyariException before the writer is created.
            KURUM_ADI = Header.KurumAd;
            KURUM_KODU = Header.KurumKod;

            if (KURUM_ADI == null || KURUM_ADI == "")
            {
                throw new UyariException("Paketler içerisindeki değişkenlerin doldurulması gerekiyor.");
            }
            
            // SGK_TAKIP_NUMARASI, KABUL_ZAMANI and both VAKA_TURU fields come from this single
            // admission record; the admission time uses the same 12-digit minute pattern.
            HastaKabul HastaKabul = SolriRaMsvs.msvsHastaKabulDoldur(FormID);
            SGK_TAKIP_NUMARASI = HastaKabul.SgkTakipNo;
            KABUL_ZAMANI = HastaKabul.KabulZamani.ToString("yyyyMMddHHmm");

            // The social-security status comes from KurumBilgisiGetir, not from the admission
            // record.
            CodeSystem codeKurum = SolriRaMsvs.KurumBilgisiGetir(FormID);
            SOSYAL_GUVENCE_DURUMU = codeKurum.Value;
            SOSYAL_GUVENCE_DURUMU_KODU = codeKurum.Code;

            CodeSystem codeClinic = SolriRaMsvs.KlinikBilgiGetir(FormID);
            KLINIK_ADI = codeClinic.Value;
            KLINIK_KODU = codeClinic.Code;

            VAKA_TURU = HastaKabul.VakaTuru.Value;
            VAKA_TURU_KODU = HastaKabul.VakaTuru.Code;


            Muayene muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);
            HEKIM_KIMLIK_NUMARASI = Header.HekimKimlikNo;

            // Both numbers are the form id as decimal text, so FormID 4521 gives "4521" in
            // PROTOKOL_NUMARASI and in HASTANE_REFERANS_NUMARASI.
            PROTOKOL_NUMARASI = FormID.ToString();
            HASTANE_REFERANS_NUMARASI = FormID.ToString();
                

            StringWriter w = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(w);

            writer.Formatting = Formatting.Indented;

            // From here on the writes read the static fields filled above; AcikAdresGonder is the
            // only data-layer call still made after writing has started.
            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            writer.WriteStartElement("messageGuid");
            writer.WriteAttributeString("value", Guid.NewGuid().ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Hasta Kayıt");
            writer.WriteAttributeString("code", "101");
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

            // recordData holds two blocks: HASTA_KIMLIK_BILGILERI, which contains ADRES_BILGISI,
            // and HASTA_BASVURU_BILGILERI, which ends with YATIS_BILGISI.
            writer.WriteStartElement("recordData");

            writer.WriteStartElement("HASTA_KIMLIK_BILGILERI");

            writer.WriteStartElement("HASTA_KIMLIK_NUMARASI");
            // Empty unless the patient had a citizen record, since the field was cleared above.
            writer.WriteAttributeString("value", HASTA_KIMLIK_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("AD");
            writer.WriteAttributeString("value", AD);
            writer.WriteEndElement();

            writer.WriteStartElement("SOYAD");
            writer.WriteAttributeString("value", SOYAD);
            writer.WriteEndElement();

            writer.WriteStartElement("DOGUM_TARIHI");
            writer.WriteAttributeString("value", DOGUM_TARIHI);
            writer.WriteEndElement();

            writer.WriteStartElement("CINSIYET");
            writer.WriteAttributeString("value", CINSIYET);
            writer.WriteAttributeString("code", CINSIYET_KODU);
            writer.WriteAttributeString("codeSystemGuid", "784d0f4f-0603-4425-937f-1a3941fc3a1f");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("UYRUK");
            writer.WriteAttributeString("value", UYRUK);
            writer.WriteAttributeString("code", UYRUK_KODU);
            writer.WriteAttributeString("codeSystemGuid", "d650777a-3d4d-a259-e040-7c0a01167a83");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("ANNE_KIMLIK_NUMARASI");
            // Set only by the newborn branch.
            writer.WriteAttributeString("value", ANNE_KIMLIK_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("DOGUM_SIRASI");
            writer.WriteAttributeString("value", DOGUM_SIRASI);
            writer.WriteEndElement();

            writer.WriteStartElement("YABANCI_HASTA_KIMLIK_NUMARASI");
            writer.WriteAttributeString("value", YABANCI_HASTA_KIMLIK_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("PASAPORT_NO");
            writer.WriteAttributeString("value", PASAPORT_NO);
            writer.WriteEndElement();

            // Written with an empty value on every call.
            writer.WriteStartElement("KIMLIKSIZ_HASTA_BILGISI");
            writer.WriteAttributeString("value", "");
            writer.WriteEndElement();

            // The free-text address is fetched in the middle of writing. If this call throws, the
            // partly written XML is lost along with the local StringWriter, and nothing is
            // returned.
            ACIK_ADRES = SolriRaMsvs.AcikAdresGonder(FormID);
            writer.WriteStartElement("ADRES_BILGISI");
            // The address level and ADRES_KODU are constants, the same for every patient. Only
            // ACIK_ADRES varies, and the province and district elements are written empty.
            writer.WriteStartElement("ADRES_KODU_SEVIYESI");
            writer.WriteAttributeString("value", "MAHALLE");
            writer.WriteAttributeString("code", "5");
            writer.WriteAttributeString("codeSystemGuid", "aa0e83ba-e9db-4817-80da-577fd6a17373");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //ADRES_KODU_SEVIYESI

            writer.WriteStartElement("ADRES_KODU");
            writer.WriteAttributeString("value", "72");
            writer.WriteEndElement();

            writer.WriteStartElement("ACIK_ADRES");
            writer.WriteAttributeString("value", ACIK_ADRES);
            writer.WriteEndElement();

            writer.WriteStartElement("ACIK_ADRES_IL");
            writer.WriteAttributeString("value", "");
            writer.WriteEndElement();

            writer.WriteStartElement("ACIK_ADRES_ILCE");
            writer.WriteAttributeString("value", "");
            writer.WriteEndElement();

            // Closes ADRES_BILGISI; the next line closes HASTA_KIMLIK_BILGILERI.
            writer.WriteEndElement();
            writer.WriteEndElement(); //HASTA_KIMLIK_BILGILERI


            writer.WriteStartElement("HASTA_BASVURU_BILGILERI");

            // The Header institution is written three times with the same code-system GUID: as the
            // author, as KAYIT_YERI and as HIZMET_SUNUCU.
            writer.WriteStartElement("KAYIT_YERI");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //KAYIT_YERI

            writer.WriteStartElement("HIZMET_SUNUCU");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("PROTOKOL_NUMARASI");
            writer.WriteAttributeString("value", PROTOKOL_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("HASTANE_REFERANS_NUMARASI");
            writer.WriteAttributeString("value", HASTANE_REFERANS_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("SGK_TAKIP_NUMARASI");
            writer.WriteAttributeString("value", SGK_TAKIP_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("KABUL_ZAMANI");
            writer.WriteAttributeString("value", KABUL_ZAMANI);
            writer.WriteEndElement();

            // The element named KLINIK_KODU carries the clinic name in value and the clinic code
            // in code, both as loaded by KlinikBilgiGetir.
            writer.WriteStartElement("KLINIK_KODU");
            writer.WriteAttributeString("value", KLINIK_ADI);
            writer.WriteAttributeString("code", KLINIK_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c04bee57-c5d4-443d-e040-7b0a6f146a3d");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("SOSYAL_GUVENCE_DURUMU");
            writer.WriteAttributeString("value", SOSYAL_GUVENCE_DURUMU);
            writer.WriteAttributeString("code", SOSYAL_GUVENCE_DURUMU_KODU);
            writer.WriteAttributeString("codeSystemGuid", "530da738-2be0-4adc-a7c1-aca18c66a3f8");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //SOSYAL_GUVENCE_DURUMU

            writer.WriteStartElement("HEKIM_KIMLIK_NUMARASI");
            writer.WriteAttributeString("value", HEKIM_KIMLIK_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("VAKA_TURU");
            writer.WriteAttributeString("value", VAKA_TURU);
            writer.WriteAttributeString("code", VAKA_TURU_KODU);
            writer.WriteAttributeString("codeSystemGuid", "46380e82-d8b1-407d-9554-255d95a9f959");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //VAKA_TURU

            writer.WriteStartElement("MHRS_RANDEVU_NUMARASI");
            writer.WriteAttributeString("value", MHRS_RANDEVU_NUMARASI);
            writer.WriteEndElement();

            writer.WriteStartElement("TRIAJ");
            writer.WriteAttributeString("value", TRIAJ);
            writer.WriteEndElement();

            // The other packages receive a SYSTakipNo and put it in HASTA_TAKIP_BILGISI. This one
            // takes no such number and writes an empty SYSTakipNo inside the application block.
            writer.WriteStartElement("SYSTakipNo");
            writer.WriteAttributeString("value", "");
            writer.WriteEndElement();

            // YATIS_BILGISI is written on every call, with its child values taken from static
            // fields that this method does not assign.
            writer.WriteStartElement("YATIS_BILGISI");

            writer.WriteStartElement("YATIS_KABUL_ZAMANI");
            writer.WriteAttributeString("value", YATIS_KABUL_ZAMANI);
            writer.WriteEndElement();

            writer.WriteStartElement("YATAK_NO");
            writer.WriteAttributeString("value", YATAK_NO);
            writer.WriteEndElement();

            writer.WriteStartElement("YATIS_GUNUBIRLIK_MI");
            writer.WriteAttributeString("value", YATIS_GUNUBIRLIK_MI);
            writer.WriteEndElement();

            writer.WriteStartElement("YATISIN_ACILIYETI");
            writer.WriteAttributeString("value", YATISIN_ACILIYETI);
            writer.WriteAttributeString("code", YATISIN_ACILIYETI_KODU);
            writer.WriteAttributeString("codeSystemGuid", "dc6ff680-555f-44b2-855e-a47c51207e4f");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteEndElement(); //YATIS_BILGISI
            writer.WriteEndElement(); //HASTA_BASVURU_BILGILERI
            writer.WriteEndElement(); //recordData
            writer.WriteEndElement(); //SYSMessage

            // The StringWriter keeps its content after Close, so the return below yields the whole
            // document.
            writer.Close();
            writer.Flush();

            return w.ToString();
        }
    }
}
