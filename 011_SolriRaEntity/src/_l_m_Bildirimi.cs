/*
 * Builds the HL7 CDA section for a death notification as one XML string, from an OlumBildirim and
 * the two small holder types declared after it. OlumBildirim.OutXml writes, in order: the identity
 * participant, the address, the cause-of-death and manner-of-death groups, the date and place,
 * optional autopsy and injury blocks, and the cause assessment. OlumNedeniBilgileri and
 * YaralanmaBilgileri only carry values that OutXml reads through the causes array and the injury
 * property. Required nested objects are dereferenced without checks, and coded and text values
 * pass through SecurityElement.Escape. Dates are formatted by Core.Tools.ConvertDateTimeToString.
 */
using SolriRa.Entity.Core;
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the data for one death notification. Fields marked NotNull are the ones OutXml writes
    /// unconditionally.
    /// </summary>
    public class OlumBildirim
    {
        /// <summary>
        /// Tc Kimlik No (Zorunlu)
        /// </summary>
        [NotNull]
        public string TcKimlikNo { get; set; }

        /// <summary>
        /// Adres Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public AdresBilgileri adresBilgileri { get; set; }

        /// <summary>
        /// Ölüm Nedeni Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public OlumNedeniBilgileri[] olumNedeniBilgileri { get; set; }

        /// <summary>
        /// Ölüm Şekli (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem[] OlumSekli { get; set; }

        /// <summary>
        /// Ölüm Tarihi (Zorunlu)
        /// </summary>
        [NotNull]
        public DateTime OlumTarihi { get; set; }

        /// <summary>
        /// Ölüm Yeri (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem OlumYeri { get; set; }

        /// <summary>
        /// Otopsi Durumu (Opsiyonel)
        /// </summary>
        public CodeSystem[] OtopsiDurumu { get; set; }

        /// <summary>
        /// Yaralanma Bilgileri (Opsiyonel)
        /// </summary>
        public YaralanmaBilgileri yaralanmaBilgileri { get; set; }

        /// <summary>
        /// Required free text written last, as the element text of an ST value rather than as an
        /// attribute. Escaping its &lt;, &gt; and &amp; keeps the text from being read as markup.
        /// </summary>
        [NotNull]
        public string OlumNedeniDegerlendirme { get; set; }

        /// <summary>
        /// Reads the fields in one pass and returns the section fragment. adresBilgileri and its
        /// AdresKodu, AdresKoduSeviyesi and AdresTipi are dereferenced directly, so all must be
        /// set. The optional AcikAdres is still written as a value element even when empty.
        /// </summary>
        public string OutXml()
        {
            // The first literal opens the component, section, entry and outer organizer, which
            // stay open until the final append. It also writes TcKimlikNo as the id extension
            // under a fixed root, then the address, then the opening of the cause-of-death
            // organizer.
            string XML = @"<cda:component>
                          <!-- Ölüm Bildirim MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.62' /> 
                          <cda:code code='OLUM_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Ölüm Bildirim Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.62.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!--  (Zorunlu)
                          --> 
                          <cda:participant typeCode='AUTHEN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.85' /> 
                          <cda:participantRole classCode='COMPAR'>
                          <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(TcKimlikNo)
                                            + @"' /> 
                          </cda:participantRole>
                          </cda:participant>
                          <!-- Adres Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.62.1' /> 
                          <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                          <!-- Açık Adres (Opsiyonel)
                          --> 
                          <cda:value xsi:type='ST'>" + SecurityElement.Escape(adresBilgileri.AcikAdres) + @"</cda:value> 
                          <!-- Adres Kodu (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(adresBilgileri.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(adresBilgileri.AdresKodu.Value) + @"' /> 
                          <!-- Adres Kodu Seviyesi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(adresBilgileri.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(adresBilgileri.AdresKoduSeviyesi.Value) + @"' /> 
                          <!-- Adres Tipi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(adresBilgileri.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(adresBilgileri.AdresTipi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Ölüm Nedeni Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.62.4' /> 
                          <cda:statusCode code='completed' />";

            // The cause organizer has already been opened, so this check only controls its
            // children. A null or empty array leaves the organizer holding just its status code,
            // whereas for OtopsiDurumu the whole wrapper is left out.
            if (olumNedeniBilgileri != null)
            {
                if (olumNedeniBilgileri.Count() > 0)
                {
                    foreach (var item in olumNedeniBilgileri)
                    {
                        // Each cause becomes one observation with two value elements: the ICD-10
                        // diagnosis code and the cause type. Two causes give two observations.
                        XML += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.62.4' /> 
                          <cda:code code='OLUM_NEDENI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Ölüm Nedeni Bilgileri' /> 
                          <!-- Ölüm Nedeni Tanı Kodu (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(item.OlumNedeniTaniKodu.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.OlumNedeniTaniKodu.Value) + @"' /> 
                          <!-- Ölüm Nedeni Türü (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(item.OlumNedeniTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.23' codeSystemName='Ölüm Nedeni Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.OlumNedeniTuru.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                }
            }
            // One literal both closes the cause organizer and opens the manner-of-death organizer,
            // so these two groups cannot be moved apart without splitting it.
            XML += @"     </cda:organizer>
                          </cda:component>
                          <!-- Ölüm Şekli (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.62.407' /> 
                          <cda:statusCode code='completed' />";
            // Like the causes, manner-of-death codes fill an organizer that is always present and
            // may end up empty.
            if (OlumSekli != null)
            {
                if (OlumSekli.Count() > 0)
                {
                    foreach (var item in OlumSekli)
                    {
                        XML += @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.407' /> 
                          <cda:code code='OLUM_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ölüm Şekli' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.407' codeSystemName='Ölüm Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                }
            }
            // Closes the manner organizer and writes the date and place observation. OlumTarihi is
            // a DateTime value, so an unset one reaches the converter as DateTime.MinValue instead
            // of being skipped. OlumYeri is dereferenced and must be set.
            XML += @"      </cda:organizer>
                          </cda:component>
                          <!-- Ölüm Tarihi ve Yeri Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.62.2' /> 
                          <cda:code code='OLUM_TARIHI_VE_YERI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Ölüm Tarihi ve Yeri Bilgileri' /> 
                          <!-- Ölüm Tarihi (Zorunlu)
                          --> 
                          <cda:effectiveTime value='" + Core.Tools.ConvertDateTimeToString(OlumTarihi, true) + @"' /> 
                          <!-- Ölüm Yeri (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(OlumYeri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.22' codeSystemName='Ölüm Yeri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(OlumYeri.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            // The autopsy group, wrapper included, is written only when the array is non-null and
            // non-empty.
            if (OtopsiDurumu != null)
            {
                if (OtopsiDurumu.Count() > 0)
                {
                    XML += @"<!-- Otopsi Durumu (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.62.289' /> 
                          <cda:statusCode code='completed' />";
                    foreach (var item in OtopsiDurumu)
                    {
                        // Each autopsy code becomes a separate observation under the autopsy
                        // organizer.
                        XML += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.289' /> 
                          <cda:code code='OTOPSI_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Otopsi Durumu' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.289' codeSystemName='Otopsi Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                    // Closes the autopsy organizer and component inside the same branch that
                    // opened them.
                    XML += @" </cda:organizer>
                          </cda:component>";
                }
            }
            // The whole injury block depends on this one reference. Once the object is present,
            // its date and its YaralanmaninYeri are both written, and YaralanmaninYeri must be
            // non-null.
            if (yaralanmaBilgileri != null)
            {
                XML += @"<!-- Yaralanma Bilgileri (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.62.3' /> 
                          <cda:code code='YARALANMA_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Yaralanma Bilgileri' /> 
                          <!-- Yaralanma Tarihi (Zorunlu)
                          --> 
                          <cda:effectiveTime value='" + Core.Tools.ConvertDateTimeToString(yaralanmaBilgileri.YaralanmaTarihi, true) + @"' /> 
                          <!-- Yaralanmanın Yeri (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(yaralanmaBilgileri.YaralanmaninYeri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.382' codeSystemName='Yaralanmanın Yeri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(yaralanmaBilgileri.YaralanmaninYeri.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // The assessment is always appended. This literal then closes the outer organizer,
            // entry, section and component opened in the first literal, so it must remain the
            // final append.
            XML += @"     <!--Ölüm Nedeni Degerlendirme (Zorunlu)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.513' />
                                <cda:code code='OLUM_NEDENI_DEGERLENDIRME' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ölüm Nedeni Degerlendirme' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + SecurityElement.Escape(OlumNedeniDegerlendirme) + @"</cda:value>
                              </cda:observation>
                            </cda:component>
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            // Each call rebuilds the fragment from the current field values.
            return XML;
        }
    }

    /// <summary>
    /// Pairs one ICD-10 diagnosis with its cause type. OutXml reads both properties of every
    /// element in the causes array without null checks.
    /// </summary>
    public class OlumNedeniBilgileri
    {
        /// <summary>
        /// Ölüm Nedeni Tanı Kodu (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem OlumNedeniTaniKodu { get; set; }

        /// <summary>
        /// Ölüm Nedeni Türü (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem OlumNedeniTuru { get; set; }
    }

    /// <summary>
    /// Read only when OlumBildirim.yaralanmaBilgileri is non-null, and in that case both values are
    /// written.
    /// </summary>
    public class YaralanmaBilgileri
    {
        /// <summary>
        /// Yaralanma Tarihi (Zorunlu)
        /// </summary>
        [NotNull]
        public DateTime YaralanmaTarihi { get; set; }

        /// <summary>
        /// Yaralanmanın Yeri (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem YaralanmaninYeri { get; set; }
    }
}
