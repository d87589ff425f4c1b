/*
 * Builds the CDA section for BULASICI_HASTALIK_KESIN_VAKA as an XML string from the properties of
 * one object. OutXml opens a fixed section and organizer, then appends the blocks in a fixed
 * order: addresses, clinical onset, epidemiological link, diagnosis criteria, travel, additional
 * diseases, partner info, education attendance, education institution, work status and first
 * diagnosis date. After that it closes the organizer, entry, section and component. Blocks for
 * lists are written only when the list is non-null and non-empty. Partner info is skipped when it
 * is null or its Code is "0", and the education institution is skipped when it is null; every
 * other block is always written. Codes and texts are escaped with SecurityElement.Escape, and
 * dates go through Entity.Core.Tools.ConvertDateTimeToString with false.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds one case's values. The [NotNull] marks are not enforced here: OutXml tolerates a null
    /// adresBilgileri, seyahatBilgileri or TaniKriterleriKessinVaka, but it dereferences the
    /// unguarded CodeSystem properties directly.
    /// </summary>
    public class BulasiciHastalikKessinVaka
    {
        #region Properties
        /// <summary>
        /// Each item contributes an open-text address and three coded values: address code, code
        /// level and address type.
        /// </summary>
        [NotNull]
        public AdresBilgileri[] adresBilgileri { get; set; }
        /// <summary>
        /// A value type, so it is never null. If it is never assigned it stays DateTime.MinValue,
        /// and that value is still formatted and written.
        /// </summary>
        [NotNull]
        public DateTime KlinikBelirtilerinBasladigiTarih { get; set; }
        [NotNull]
        public CodeSystem KlinikBelirtilerinBasladigiYerKodu { get; set; }
        [NotNull]
        public CodeSystem BaskaBirVakaIleEpidemiyolojikBaglanti { get; set; }
        [NotNull]
        public CodeSystem[] TaniKriterleriKessinVaka { get; set; }
        /// <summary>
        /// Each item supplies a date and a coded history. All items share a single wrapping
        /// organizer.
        /// </summary>
        [NotNull]
        public SeyehatBilgileri[] seyahatBilgileri { get; set; }
        /// <summary>
        /// Optional: when this is null or empty, no organizer for it is written at all.
        /// </summary>
        public CodeSystem[] BirlikteGorulenEkHastaliklar { get; set; }
        /// <summary>
        /// Optional: it is skipped both when null and when its Code equals the string "0".
        /// </summary>
        public CodeSystem CinselPartnerBilgisi { get; set; }
        [NotNull]
        public CodeSystem EgitimKurumunaDevamEtmeDurumu { get; set; }
        /// <summary>
        /// Optional: it is skipped only when null, so an instance with empty fields is still
        /// written.
        /// </summary>
        public CodeSystem EgitimKurumu { get; set; }
        [NotNull]
        public CodeSystem CalismaDurumu { get; set; }
        [NotNull]
        public DateTime IlkTaniTarihi { get; set; }
        #endregion
        /// <summary>
        /// Returns a new string and changes no state. A null unguarded property such as
        /// KlinikBelirtilerinBasladigiYerKodu, BaskaBirVakaIleEpidemiyolojikBaglanti,
        /// EgitimKurumunaDevamEtmeDurumu or CalismaDurumu throws NullReferenceException when its
        /// Code is read.
        /// </summary>
        public string OutXml()
        {
            // The cda: and xsi: prefixes are not declared in this opening literal, so the result
            // must be inserted inside an element that declares them; only the criterion values
            // below declare xsi themselves. The organizer is left open for the blocks that follow.
            string _xmlStr = @"<cda:component>
                          <!-- Bulasici Hastalik Kesin Vaka MSVS section
                            --> 
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.31' /> 
                            <cda:code code='BULASICI_HASTALIK_KESIN_VAKA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bulasici Hastalik Kesin Vaka Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.31.0' /> 
                            <cda:statusCode code='completed' /> ";
            // Count() is the LINQ extension on the array. With null or zero items, the whole
            // address organizer, including its wrapper, is omitted rather than written empty.
            if (adresBilgileri != null && adresBilgileri.Count() > 0)
            {
                // The wrapper organizer is opened once, before the loop, and closed once after it,
                // so two addresses produce one organizer with two components.
                _xmlStr = _xmlStr + @"<!-- Adres Bilgileri (Zorunlu)  --> 
                        <cda:component>
                         <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.31.1' /> 
                          <cda:statusCode code='completed' /> ";
                // Within each address, the AdresKodu, AdresKoduSeviyesi and AdresTipi objects are
                // dereferenced without checks, so any of them being null throws.
                foreach (var addrBilgi in adresBilgileri)
                {
                    // The open address is escaped as element text rather than as an attribute. For
                    // example, "A & B" becomes "A &amp; B". A null AcikAdres yields an empty ST
                    // element.
                    _xmlStr = _xmlStr + @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.31.1' /> 
                                <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                              <!-- Açık Adres (Opsiyonel)
                                --> 
                                <cda:value xsi:type='ST'>" + SecurityElement.Escape(addrBilgi.AcikAdres) + @"</cda:value> 
                              <!-- Adres Kodu (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='" + SecurityElement.Escape(addrBilgi.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(addrBilgi.AdresKodu.Value) + @"' /> 
                              <!-- Adres Kodu Seviyesi (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='" + SecurityElement.Escape(addrBilgi.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(addrBilgi.AdresKoduSeviyesi.Value) + @"' /> 
                              <!-- Adres Tipi (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='" + SecurityElement.Escape(addrBilgi.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(addrBilgi.AdresTipi.Value) + @"' /> 
                                </cda:observation>
                                </cda:component>";
                }
                // Closes the address organizer and its component. This must stay inside the if, or
                // a closing tag would be written without its opening tag.
                _xmlStr = _xmlStr + @"</cda:organizer>
                         </cda:component>";
            }
            // Both the onset date and the onset place code sit in one observation: the date as
            // effectiveTime and the place as a CD value.
            _xmlStr = _xmlStr + @" <!-- Klinik Belirtilerin Başlangıcı (Zorunlu)
                        --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.31.2' /> 
                        <cda:code code='KLINIK_BELIRTILERIN_BASLANGICI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Klinik Belirtilerin Başlangıcı' /> 
                      <!-- Klinik Belirtilerin Başladığı Tarih (Zorunlu)
                        --> 
                        <cda:effectiveTime value='" + Entity.Core.Tools.ConvertDateTimeToString(this.KlinikBelirtilerinBasladigiTarih, false) + @"' /> 
                      <!-- Klinik Belirtilerin Başladığı Yer Kodu (Zorunlu)
                        --> 
                        <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.KlinikBelirtilerinBasladigiYerKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Klinik Belirtilerin Başladığı Yer Kodu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.KlinikBelirtilerinBasladigiYerKodu.Value) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            // Always written. The epidemiological-link code is read without a null check.
            _xmlStr = _xmlStr + @"<!-- Başka Bir Vaka ile Epidemiyolojik Bağlantı (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.56' /> 
                      <cda:code code='BASKA_BIR_VAKA_ILE_EPIDEMIYOLOJIK_BAGLANTI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Başka Bir Vaka ile Epidemiyolojik Bağlantı' /> 
                      <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.BaskaBirVakaIleEpidemiyolojikBaglanti.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.42' codeSystemName='Başka Bir Vaka ile Epidemiyolojik Bağlantı' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.BaskaBirVakaIleEpidemiyolojikBaglanti.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            // Each supplied criterion is written as its own observation, with the item's Value
            // as its displayName.
            if (this.TaniKriterleriKessinVaka != null && this.TaniKriterleriKessinVaka.Count() > 0)
            {
                // There is no wrapping organizer here, unlike the address and travel blocks. Each
                // criterion becomes a sibling component directly under the main organizer, so the
                // XML comment inside the literal is also repeated once per item.
                foreach (CodeSystem tk in this.TaniKriterleriKessinVaka)
                {
                _xmlStr += @"<!--Tanı Kriterleri (Kesin Vaka) (Opsiyonel)-->
                <cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.334' />
                    <cda:code code='TANI_KRITERLERI_(KESIN_VAKA)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tanı Kriterleri (Kesin Vaka)' />
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(tk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.334' codeSystemName='Tanı Kriterleri (Kesin Vaka)' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tk.Value) + @"' />
                  </cda:observation>
                </cda:component>";
                }
            }
            // Same rule as the addresses: when the list is null or empty, the travel organizer is
            // left out entirely.
            if (this.seyahatBilgileri != null && this.seyahatBilgileri.Count() > 0)
            {
                _xmlStr += @"<!--Seyahat Bilgileri (Zorunlu)-->
                              <cda:component>
                                <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.5.31.3' />
                                  <cda:statusCode code='completed' />";
                // Each trip's SeyehatOykusu is dereferenced without a check. Trips appear in array
                // order, and no sorting by SeyehatTarihi is done.
                foreach (SeyehatBilgileri sb in this.seyahatBilgileri)
                {
                    // The travel date uses the same formatter and flag as the other dates in this
                    // section, written as effectiveTime on the trip's observation.
                    _xmlStr = _xmlStr + @"<cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.3.31.3' />
                                  <cda:code code='SEYAHAT_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Seyahat Bilgileri' />
                                  <!--Seyahat Tarihi (Zorunlu)-->
                                  <cda:effectiveTime value='" + Entity.Core.Tools.ConvertDateTimeToString(sb.SeyehatTarihi, false) + @"' /> 
                                  <!--Seyahat Öyküsü (Zorunlu)-->
                                  <cda:value xsi:type='CD' code='" + SecurityElement.Escape(sb.SeyehatOykusu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.318' codeSystemName='Seyahat Öyküsü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(sb.SeyehatOykusu.Value) + @"' /> 
                                </cda:observation>
                              </cda:component>";
                }
                // Closes the travel organizer opened before the loop. Like the address block, the
                // open and close tags live inside the same if.
                _xmlStr = _xmlStr + @"</cda:organizer>
                         </cda:component>";
            }
            // Wrapped in its own organizer, like addresses and travel, but only when at least one
            // disease is present.
            if (this.BirlikteGorulenEkHastaliklar != null && this.BirlikteGorulenEkHastaliklar.Count() > 0)
            {
                _xmlStr = _xmlStr + @"<!-- Birlikte Görülen Ek Hastalıklar (Opsiyonel)
                        --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.31.72' /> 
                          <cda:statusCode code='completed' /> ";
                // Each disease becomes one component. A null item in the array throws when its
                // Code is read.
                foreach (CodeSystem cs in this.BirlikteGorulenEkHastaliklar)
                {
                    _xmlStr = _xmlStr + @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.72' /> 
                              <cda:code code='BIRLIKTE_GORULEN_EK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Birlikte Görülen Ek Hastalıklar' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(cs.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.57' codeSystemName='Birlikte Görülen Ek Hastalıklar' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(cs.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the additional-diseases organizer and its component.
                _xmlStr = _xmlStr + @"</cda:organizer>
                         </cda:component>";
            }
            // The && short-circuits, so Code is never read on a null object. A Code of "0"
            // suppresses the block, while any other value, including an empty string, is written.
            if (this.CinselPartnerBilgisi != null && this.CinselPartnerBilgisi.Code != "0")
            {
                _xmlStr = _xmlStr + @"<!-- Cinsel Partner Bilgileri (Opsiyonel)
                        --> 
                        <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.78' /> 
                        <cda:code code='CINSEL_PARTNER_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cinsel Partner Bilgileri' /> 
                        <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.CinselPartnerBilgisi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.135' codeSystemName='Cinsel Partner Bilgileri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.CinselPartnerBilgisi.Value) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            }
            // Always written, between the partner and institution blocks. Moving it would change
            // the element order in the output.
            _xmlStr = _xmlStr + @"<!-- Eğitim Kurumuna Devam Etme Durumu (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.125' /> 
                      <cda:code code='EGITIM_KURUMUNA_DEVAM_ETME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Eğitim Kurumuna Devam Etme Durumu' /> 
                      <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.EgitimKurumunaDevamEtmeDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.154' codeSystemName='Eğitim Kurumuna Devam Etme Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.EgitimKurumunaDevamEtmeDurumu.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            // Only the reference is tested. A non-null EgitimKurumu with null Code and Value still
            // produces an observation with empty attributes.
            if (this.EgitimKurumu != null)
            {
                _xmlStr = _xmlStr + @"<!-- Eğitim Kurumu (Opsiyonel)
                        --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.124' /> 
                      <cda:code code='EGITIM_KURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Eğitim Kurumu' /> 
                      <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.EgitimKurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.153' codeSystemName='Eğitim Kurumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.EgitimKurumu.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Always written. The work-status code is read without a null check.
            _xmlStr = _xmlStr + @"<!-- Çalışma Durumu (Zorunlu) --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.395' /> 
                        <cda:code code='CALISMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Çalışma Durumu' /> 
                        <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.CalismaDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.395' codeSystemName='Çalışma Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.CalismaDurumu.Value) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            // The first diagnosis date is written as a TS value attribute rather than as
            // effectiveTime, unlike the onset and travel dates.
            _xmlStr = _xmlStr + @"<!-- İlk Tanı Tarihi (Zorunlu) --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' /> 
                      <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' /> 
                      <cda:value xsi:type='TS' value='" + Entity.Core.Tools.ConvertDateTimeToString(this.IlkTaniTarihi, false) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            // Closes, in order, the main organizer, entry, section and component opened in the
            // first literal. This is the only place they are closed.
            _xmlStr = _xmlStr + @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";
            // The fragment keeps its indentation, line breaks and XML comments as literal text.
            return _xmlStr;
        }
    }
}
