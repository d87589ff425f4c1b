/*
 * Turns a suspected rabies contact record into an XML fragment for one CDA section, built as a
 * single string by OutXml. The output follows a fixed order: address organizer, phone organizer,
 * the required assessment status, then optional observations for contact type, date, animal and
 * the animal's current state, and finally an organizer of planned prophylaxis codes. An optional
 * part is left out entirely when its property is null, or, for the date, when it equals
 * DateTime.MinValue. The planned prophylaxis organizer is left out when its array is null or
 * empty. Values are escaped through EscapeXml before being spliced in, except the date, which
 * comes from Core.Tools.ConvertDateTimeToString.
 */
namespace SolriRa.Entity
{
    using System;
    using System.Linq;
    using System.Security;

    /// <summary>
    /// Holds the inputs OutXml reads. SupheliTemasTarihi is a non-nullable DateTime, so an unset
    /// date keeps its default, DateTime.MinValue, which OutXml treats as absent.
    /// </summary>
    public class KuduzSupheliTemas
    {
        /// <summary>
        /// Adres Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public AdresBilgileri[] adresBilgileri
        { get; set; }

        /// <summary>
        ///  Telefon Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public TelefonBilgileri[] telefonBilgileri
        { get; set; }

        /// <summary>
        /// Kuduz Şüpheli Temas Değerlendirme Durumu (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem KuduzSupheliTemasDegerlendirmeDurumu
        { get; set; }

        /// <summary>
        /// Şüpheli Temas Tipi (Opsiyonel)
        /// </summary>
        public CodeSystem SupheliTemasTipi
        { get; set; }

        /// <summary>
        /// Şüpheli Temas Tarihi (Opsiyonel)
        /// </summary>
        public DateTime SupheliTemasTarihi
        { get; set; }

        /// <summary>
        /// Şüpheli Temasa Sebep Olan Hayvan (Opsiyonel)
        /// </summary>
        public CodeSystem SupheliTemasaSebebOlanHayvan
        { get; set; }

        /// <summary>
        /// Hayvanın Mevcut Durumu (Opsiyonel)
        /// </summary>
        public CodeSystem HayvaninMevcutDurumu
        { get; set; }

        /// <summary>
        /// Kişiye Planlanan Kuduz Profilaksisi (Zorunlu)
        /// </summary>
        public CodeSystem[] KisiyePlanlananKuduzProfilaksisi
        { get; set; }

        /// <summary>
        /// Calls ToString, then turns &amp;, &lt;, &gt;, double quotes and single quotes into
        /// entities, so O'Neil becomes O&amp;apos;Neil and cannot end a single-quoted attribute.
        /// Null passes through as null and becomes an empty string once concatenated.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Builds the fragment top-down, and each appended block must close exactly what the
        /// earlier ones opened. The cda and xsi prefixes are used without being declared, so the
        /// result belongs inside a document that declares them.
        /// </summary>
        public string OutXml()
        {
            // Opens the outer component, the section, the entry and the outer organizer. These
            // stay open until the final block, so every block in between ends up nested in this
            // one organizer.
            string oXml = @"<cda:component>
                                  <!-- Kuduz Şüpheli Temas MSVS section -->
                                  <cda:section>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.2.35' /> 
                                  <cda:code code='KUDUZ_SUPHELI_TEMAS' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kuduz Şüpheli Temas Veriseti' /> 
                                  <cda:entry>
                                  <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.3.35.0' /> 
                                  <cda:statusCode code='completed' />";
            // Opens the address organizer, which is closed only after the loop below, so it is
            // written even when no addresses are given.
            oXml += @" <!-- Adres Bilgileri (Zorunlu) --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.35.1' /> 
                              <cda:statusCode code='completed' />";
            #region Adres Bilgileri
            // A null or empty array adds no observations; otherwise each address adds one, in
            // array order.
            if (this.adresBilgileri != null && this.adresBilgileri.Count() > 0)
            {
                foreach (var item in this.adresBilgileri)
                {
                    // AdresKodu, AdresKoduSeviyesi and AdresTipi are dereferenced directly, so
                    // each must be non-null, while a null AcikAdres just leaves the ST value
                    // element empty.
                    oXml += @"
                             <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.35.1' /> 
                              <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                              <!-- Açık Adres (Opsiyonel)
                              --> 
                              <cda:value xsi:type='ST'>" + EscapeXml(item.AcikAdres) + @"</cda:value> 
                              <!-- Adres Kodu (Zorunlu)
                              --> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresKodu.Value) + @"' /> 
                              <!-- Adres Kodu Seviyesi (Zorunlu)
                              --> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresKoduSeviyesi.Value) + @"' /> 
                              <!-- Adres Tipi (Zorunlu)
                              --> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresTipi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }
            #endregion            
            // Closes the address organizer and its component before the phone block opens, keeping
            // the two groups siblings rather than nested.
            oXml += @"
                              </cda:organizer>
                              </cda:component>";
            // Opens the phone organizer, which, as with addresses, is written even when no phones
            // are given.
            oXml += @" <!-- Telefon Bilgileri (Zorunlu) --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.35.2' /> 
                              <cda:statusCode code='completed' />";

            #region Telefon Bilgileri
            if (this.telefonBilgileri != null && this.telefonBilgileri.Count() > 0)
            {
                foreach (var item in this.telefonBilgileri)
                {
                    // Adds one observation per phone. TelefonTipi must be non-null, and TelefonNo
                    // is escaped into the value attribute as given.
                    oXml += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.35.2' /> 
                              <cda:code code='TELEFON_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Telefon Bilgileri' /> 
                              <!-- Telefon Tipi (Zorunlu)
                              --> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.TelefonTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.19' codeSystemName='Telefon Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.TelefonTipi.Value) + @"' /> 
                              <!-- Telefon Numarası (Zorunlu)
                              --> 
                              <cda:value xsi:type='INT' value='" + EscapeXml(item.TelefonNo) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }
            #endregion
            // Closes the phone organizer and writes the required assessment status.
            // KuduzSupheliTemasDegerlendirmeDurumu is read without a null check, so a null value
            // throws NullReferenceException.
            oXml += @"
                              </cda:organizer>
                              </cda:component>

                              <!-- Kuduz Şüpheli Temas Değerlendirme Durumu (Zorunlu) --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.243' /> 
                              <cda:code code='KUDUZ_SUPHELI_TEMAS_DEGERLENDIRME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kuduz Şüpheli Temas Değerlendirme Durumu' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(this.KuduzSupheliTemasDegerlendirmeDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.243' codeSystemName='Kuduz Şüpheli Temas Değerlendirme Durumu' codeSystemVersion='2.0' displayName='" + EscapeXml(this.KuduzSupheliTemasDegerlendirmeDurumu.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            // The optional fields are checked one by one, and a null CodeSystem omits both the
            // observation and its comment. If all four are unset, the output goes straight from
            // the assessment status to the planned prophylaxis block.
            if (this.SupheliTemasTipi != null)
            {
                #region Şüpheli Temas Tipi (Opsiyonel)
                oXml += @"     <!-- Şüpheli Temas Tipi (Opsiyonel)--> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.331' /> 
                              <cda:code code='SUPHELI_TEMAS_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Şüpheli Temas Tipi' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(this.SupheliTemasTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.331' codeSystemName='Şüpheli Temas Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(this.SupheliTemasTipi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                #endregion
            }
            // DateTime.MinValue is taken as no date because it is the default of an unset
            // DateTime. Any other value, even midnight of some day, is written.
            if (this.SupheliTemasTarihi != DateTime.MinValue)
            {
                #region Şüpheli Temas Tarihi (Opsiyonel)
                // The timestamp text is whatever Core.Tools.ConvertDateTimeToString returns, and
                // it is inserted into the value attribute as returned.
                oXml += @"   <!-- Şüpheli Temas Tarihi (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.330' /> 
                              <cda:code code='SUPHELI_TEMAS_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Şüpheli Temas Tarihi' /> 
                              <cda:value xsi:type='TS' value='" + Core.Tools.ConvertDateTimeToString(SupheliTemasTarihi, false) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                #endregion
            }
            // This check does not depend on the other optional fields, so the animal can be sent
            // without a contact type or a date.
            if (this.SupheliTemasaSebebOlanHayvan != null)
            {
                #region Şüpheli Temasa Sebep Olan Hayvan (Opsiyonel)
                oXml += @"   <!-- Şüpheli Temasa Sebep Olan Hayvan (Opsiyonel)
                            --> 
                            <cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.332' /> 
                            <cda:code code='SUPHELI_TEMASA_SEBEP_OLAN_HAYVAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Şüpheli Temasa Sebep Olan Hayvan' /> 
                            <cda:value xsi:type='CD' code='" + EscapeXml(this.SupheliTemasaSebebOlanHayvan.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.332' codeSystemName='Şüpheli Temasa Sebep Olan Hayvan' codeSystemVersion='2.0' displayName='" + EscapeXml(this.SupheliTemasaSebebOlanHayvan.Value) + @"' /> 
                            </cda:observation>
                            </cda:component>";
                #endregion
            }
            // The animal's current state is written whenever its CodeSystem is non-null, whether
            // or not the animal itself was given.
            if (this.HayvaninMevcutDurumu != null)
            {
                #region Hayvanın Mevcut Durumu (Opsiyonel)
                oXml += @" <!-- Hayvanın Mevcut Durumu (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.165' /> 
                          <cda:code code='HAYVANIN_MEVCUT_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hayvanın Mevcut Durumu' /> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(this.HayvaninMevcutDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.178' codeSystemName='Hayvanın Mevcut Durumu' codeSystemVersion='2.0' displayName='" + EscapeXml(this.HayvaninMevcutDurumu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                #endregion
            }

            // Unlike the address and phone groups, the wrapper organizer here is inside the check.
            // A null or empty array therefore leaves no component at all rather than an empty
            // organizer, even though the property is described as required.
            if (this.KisiyePlanlananKuduzProfilaksisi != null && this.KisiyePlanlananKuduzProfilaksisi.Count() > 0)
            {
                #region Kişiye Planlanan Kuduz Profilaksisi (Zorunlu)
                oXml += @"<cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.35.234' /> 
                          <cda:statusCode code='completed' />";
                // Each planned prophylaxis code adds one observation to the organizer opened just
                // above, in array order, and a null element throws on item.Code.
                foreach (var item in this.KisiyePlanlananKuduzProfilaksisi)
                {
                    oXml += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.234' /> 
                          <cda:code code='KISIYE_PLANLANAN_KUDUZ_PROFILAKSISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kişiye Planlanan Kuduz Profilaksisi' /> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.234' codeSystemName='Kişiye Planlanan Kuduz Profilaksisi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
                // Closes the planned prophylaxis organizer and its component inside the same
                // branch, so the opening and closing tags are always written together.
                oXml += @" </cda:organizer>
                          </cda:component>";
                #endregion
            }

            // Closes the outer organizer, the entry, the section and the outermost component from
            // the header, completing the fragment.
            oXml +=  @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";

            return oXml;
        }
    }
}
