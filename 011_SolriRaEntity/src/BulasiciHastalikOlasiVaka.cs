/*
 * Turns the probable-case data held on BulasiciHastalikOlasiVaka into an HL7 CDA section fragment,
 * which OutXml returns as one string. OutXml appends fixed XML text in a set order and splices in
 * property values. Codes pass through SecurityElement.Escape, and dates pass through
 * Tools.ConvertDateTimeToString without a time part. Array properties give one nested component
 * per element inside their own organizer, while single-valued properties each give one
 * observation. Optional groups are written only when their property is present, but required ones
 * are read without null checks, so those must be set before OutXml is called.
 */
using System;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// One travel entry. OutXml writes each item of seyahatBilgileri as an observation whose
    /// effectiveTime is SeyehatTarihi as yyyyMMdd, with the time of day dropped, and whose value
    /// code is SeyehatOykusu.Code, read without a null check.
    /// </summary>
    public class SeyehatBilgileri
    {
        /// <summary>
        /// Opsiyonel
        /// </summary>
        [NotNull]
        public DateTime SeyehatTarihi { get; set; }

        /// <summary>
        /// Opsiyonel
        /// </summary>
        [NotNull]
        public CodeSystem SeyehatOykusu { get; set; }
    }

    /// <summary>
    /// Bulaşıcı Hastalık Olası Vaka MSVS
    /// </summary>
    public class BulasiciHastalikOlasiVaka
    {
        #region Adres Bilgileri (Zorunlu)

        /// <summary>
        /// Zorunlu
        /// </summary>
        [NotNull]
        public AdresBilgileri[] adresBilgileri { get; set; }

        #endregion

        #region Klinik Belirtilerin Başlangıcı (Zorunlu)

        /// <summary>
        /// Zorunlu
        /// </summary>
        [NotNull]
        public DateTime KlinikBelirtilerinBasladigiTarih { get; set; }

        /// <summary>
        /// Zorunlu
        /// </summary>
        [NotNull]
        public CodeSystem KlinikBelirtilerinBasladigiYerKodu { get; set; }

        #endregion

        #region Tani Kriterleri (Olasi Vaka) (Zorunlu)

        /// <summary>
        /// Başka bir Vaka ile Epidemiyolojik Bağlantı (VEBE - Veri Elemanı)
        /// Zorunlu
        /// </summary>
        [NotNull]
        public CodeSystem BaskaBirVakaIleEpidemiyolojikBaglanti { get; set; }

        /// <summary>
        /// Zorunlu
        /// </summary>
        [NotNull]
        public CodeSystem[] TaniKriterleriKessinVaka { get; set; }

        /// <summary>
        /// Seyehat Bilgileri (VEBE - Veri grubu)
        /// Opsiyonel
        /// </summary>
        [NotNull]
        public SeyehatBilgileri[] seyahatBilgileri { get; set; }

        /// <summary>
        /// Birlikte Görülen Ek Hastalıklar (VEBE - Veri Elemanı)
        /// Opsiyonel
        /// </summary>
        public CodeSystem[] BirlikteGorulenEkHastaliklar { get; set; }

        /// <summary>
        /// Cinsel Partner Bilgileri (VEBE - Veri Elemanı)
        /// Opsiyonel
        /// </summary>
        public CodeSystem CinselPartnerBilgisi { get; set; }

        /// <summary>
        /// Eğitim Kurumuna Devam Etme Durumu (VEBE - Veri Elemanı)
        /// Zorunlu
        /// </summary>
        [NotNull]
        public CodeSystem EgitimKurumunaDevamEtmeDurumu { get; set; }

        /// <summary>
        /// Eğitim Kurumu (VEBE - Veri Elemanı)
        /// Opsiyonel
        /// </summary>
        public CodeSystem EgitimKurumu { get; set; }

        /// <summary>
        /// Çalışma Durumu (VEBE - Veri Elemanı)
        /// Zorunlu
        /// </summary>
        [NotNull]
        public CodeSystem CalismaDurumu { get; set; }
        #endregion


        /// <summary>
        /// Zorunlu
        /// </summary>
        [NotNull]
        public DateTime IlkTaniTarihi { get; set; }

        /// <summary>
        /// Builds the fragment top to bottom in one pass and returns it. Nothing is stored on the
        /// object, so repeated calls reflect the current property values. The result is an outer
        /// cda:component around a section whose single entry holds one CLUSTER organizer, and each
        /// data element below becomes a cda:component inside that organizer, in the order appended
        /// here.
        /// </summary>
        public string OutXml()
        {
            // Accumulates the whole XML text. It starts empty and every later step appends to it,
            // so the order of the appends is the element order in the output.
            string templateId = "";
            // Opens the outer component, section, entry and outer organizer, then the address
            // organizer. These stay open until the closing appends further down, so any append
            // inserted in between must keep the nesting balanced.
            templateId +=
@"<cda:component xmlns:cda='urn:hl7-org:v3'>
  <!--Bulasici Hastalik Olası Vaka MSVS section-->
  <cda:section>
    <cda:templateId root='2.16.840.1.113883.3.129.3.2.30' />
    <cda:code code='BULASICI_HASTALIK_OLASI_VAKA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bulasici Hastalik Olası Vaka Veriseti' />
    <cda:entry>
      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
        <cda:templateId root='2.16.840.1.113883.3.129.3.3.30.0' />
        <cda:statusCode code='completed' />
        <!--Adres Bilgileri (Zorunlu)-->
        <cda:component>
          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.5.30.1' />
            <cda:statusCode code='completed' /> ";
            // adresBilgileri is iterated without a null check, so a null array throws
            // NullReferenceException, while an empty array yields an address organizer with no
            // components.
            foreach (AdresBilgileri adres in adresBilgileri)
            {
                // Each address becomes one observation with four values. The three codes go
                // through SecurityElement.Escape, which turns characters such as ' and & into
                // entities, so a value cannot end the single-quoted attribute early. AdresKodu,
                // AdresKoduSeviyesi and AdresTipi must be non-null, or .Code throws.
                templateId +=
                @"<cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.30.1' />
                    <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' />
                    <!--Açık Adres (Opsiyonel)-->
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + SecurityElement.Escape(adres.AcikAdres) + @"</cda:value>
                    <!--Adres Kodu (Zorunlu)-->
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(adres.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='.' />
                    <!--Adres Kodu Seviyesi (Zorunlu)-->
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(adres.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='Cadde/Sokak' />
                    <!--Adres Tipi (Zorunlu)-->
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(adres.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='Sürekli İkamet Adresi' />
                  </cda:observation>
                </cda:component>";
            }
            // Closes the address organizer and the component that wraps it, both opened in the
            // first append.
            templateId +=
@"</cda:organizer>
            </cda:component>";


            // The onset date uses saniye false, so only yyyyMMdd is written: 5 March 2021 14:30
            // gives "20210305". The property is a non-nullable DateTime, so an unset value is
            // DateTime.MinValue and is written as "10101" rather than being left out.
            templateId +=
@"<!--Klinik Belirtilerin Başlangıcı (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.3.30.2' />
            <cda:code code='KLINIK_BELIRTILERIN_BASLANGICI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Klinik Belirtilerin Başlangıcı' />
            <!--Klinik Belirtilerin Başladığı Tarih (Zorunlu)-->
            <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(KlinikBelirtilerinBasladigiTarih,false) + @"' />
            <!--Klinik Belirtilerin Başladığı Yer Kodu (Zorunlu)-->
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(KlinikBelirtilerinBasladigiYerKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Klinik Belirtilerin Başladığı Yer Kodu' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";
            // Opens the diagnosis-criteria organizer. Unlike the optional groups, it is written
            // even when there are no criteria.
            templateId +=
            @"<!--Tanı Kriterleri (Olası Vaka) (Zorunlu)-->
        <cda:component>
          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.5.30.335' />
            <cda:statusCode code='completed' />";
            // A null TaniKriterleriKessinVaka throws here. Each criterion, duplicates included,
            // gets its own observation in array order.
            foreach (CodeSystem Kriter in TaniKriterleriKessinVaka)
            {
                // Only Kriter.Code is emitted, and displayName is the fixed '.'. The Value
                // property of CodeSystem is not read anywhere in this method.
                templateId +=
                @"
                <cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.335' />
                    <cda:code code='TANI_KRITERLERI_(OLASI_VAKA)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tanı Kriterleri (Olası Vaka)' />
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(Kriter.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.71' codeSystemName='Tanı Kriterleri (Olası Vaka)' codeSystemVersion='2.0' displayName='.' />
                  </cda:observation>
                </cda:component>";
            }
            // Closes the criteria organizer and its component.
            templateId +=
            @"</cda:organizer>
             </cda:component>";

            #region Opsiyonel
            // The travel group, organizer included, is skipped when the array is null or empty, so
            // no empty organizer is emitted. Count() on an array gives its length.
            if (seyahatBilgileri != null && seyahatBilgileri.Count() > 0)
            {
                // Opens the organizer for the travel items, closed by the append after the loop.
                templateId +=
                @"<!--Seyahat Bilgileri (Opsiyonel)-->
            <cda:component>
              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.5.30.3' />
                <cda:statusCode code='completed' />";
                // A null element inside the array would throw on its property access below.
                foreach (SeyehatBilgileri seyahatBilgi in seyahatBilgileri)
                {
                    // Follows the same date rule as the onset date, so the time of day is dropped.
                    templateId +=
                    @"<cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.30.3' />
                        <cda:code code='SEYAHAT_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Seyahat Bilgileri' />
                        <!--Seyahat Tarihi (Zorunlu)-->
                        <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(seyahatBilgi.SeyehatTarihi,false) + @"' />
                        <!--Seyahat Öyküsü (Zorunlu)-->
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(seyahatBilgi.SeyehatOykusu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.318' codeSystemName='Seyahat Öyküsü' codeSystemVersion='2.0' displayName='.' />
                      </cda:observation>
                    </cda:component>";
                }

                // Closes the travel organizer. It stays inside the if so that its opening and
                // closing tags remain paired.
                templateId +=
                @"</cda:organizer>
            </cda:component>";
            }

            // Follows the same null-or-empty rule as travel, so no organizer is written when there
            // are no additional diseases.
            if (BirlikteGorulenEkHastaliklar != null && BirlikteGorulenEkHastaliklar.Count() > 0)
            {
                templateId +=
                @"<!--Birlikte Görülen Ek Hastalıklar (Opsiyonel)-->
            <cda:component>
              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.5.30.72' />
                <cda:statusCode code='completed' />";
                foreach (CodeSystem BirlikteGorulenEkHastalik in BirlikteGorulenEkHastaliklar)
                {
                    // Each code is written under the ICD-10 code system identifier, escaped but
                    // otherwise passed through as given.
                    templateId +=
                    @"<cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.72' />
                        <cda:code code='BIRLIKTE_GORULEN_EK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Birlikte Görülen Ek Hastalıklar' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(BirlikteGorulenEkHastalik.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='.' />
                      </cda:observation>
                    </cda:component>";
                }
                // Closes the additional-diseases organizer.
                templateId +=
                @"</cda:organizer>
            </cda:component>";
            }
            // Written only when set and when its Code differs from "0". A Code of "0" is treated
            // like null and omits the element, while "1" would be written. The comparison is
            // ordinal string equality, so " 0" would still be written.
            if (CinselPartnerBilgisi != null && CinselPartnerBilgisi.Code != "0")
            {
                // A single observation placed directly under the outer organizer, with no
                // organizer of its own.
                templateId +=
@"<!--Cinsel Partner Bilgileri (Opsiyonel)-->
            <cda:component>
              <cda:observation classCode='OBS' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.4.78' />
                <cda:code code='CINSEL_PARTNER_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cinsel Partner Bilgileri' />
                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(CinselPartnerBilgisi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.135' codeSystemName='Cinsel Partner Bilgileri' codeSystemVersion='2.0' displayName='.' />
              </cda:observation>
            </cda:component>";
                }
                #endregion


                // Required. EgitimKurumunaDevamEtmeDurumu is read unguarded, so null throws, and
                // it is written whether or not EgitimKurumu is present.
                templateId +=
@"<!--Eğitim Kurumuna Devam Etme Durumu (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.125' />
            <cda:code code='EGITIM_KURUMUNA_DEVAM_ETME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Eğitim Kurumuna Devam Etme Durumu' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(EgitimKurumunaDevamEtmeDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.154' codeSystemName='Eğitim Kurumuna Devam Etme Durumu' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";

            // Only the object is null-checked. An instance whose Code is null is still written,
            // and SecurityElement.Escape returns null for it, so the code attribute ends up empty.
            if (EgitimKurumu != null)
            {
                templateId +=
@"<!--Eğitim Kurumu (Opsiyonel)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.124' />
                        <cda:code code='EGITIM_KURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Eğitim Kurumu' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(EgitimKurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.153' codeSystemName='Eğitim Kurumu' codeSystemVersion='2.0' displayName='.' />
                      </cda:observation>
                    </cda:component>";
                    }


                    // Required work status. A null CalismaDurumu throws on .Code.
                    templateId +=
@"<!--Çalışma Durumu (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.395' />
            <cda:code code='CALISMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Çalışma Durumu' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(CalismaDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.395' codeSystemName='Çalışma Durumu' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";

            // The first diagnosis date is written as a TS value in yyyyMMdd form and gives the
            // same "10101" when left unset.
            templateId +=
@"<!--İlk Tanı Tarihi (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' />
            <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='TS' value='" + Tools.ConvertDateTimeToString(IlkTaniTarihi,false) + @"' />
          </cda:observation>
        </cda:component>";

            // The result element has the constant code '1'. No property feeds it, so every
            // fragment produced carries the same result code.
            templateId +=
@"<!--Sonuç (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.520' />
            <cda:code code='SONUC' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sonuç' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='1' codeSystem='2.16.840.1.113883.3.129.1.2.520' codeSystemName='Bulaşıcı Hastalık Olası Vaka Sonuç' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";

            // Closes the outer organizer, entry, section and component opened at the start, so the
            // fragment is balanced.
            templateId +=
@"
      </cda:organizer>
    </cda:entry>
  </cda:section>
</cda:component>";
            // The string has no XML declaration, and its root is the cda:component element that
            // declares the cda namespace.
            return templateId;
        }
    }
}
