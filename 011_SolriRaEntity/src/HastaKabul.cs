/*
 * Renders a patient admission as a CDA section string. It gathers an optional insurance follow-up
 * number, the required admission time, admission type and case type, optional forensic-arrival and
 * ambulance-arrival codes, and an optional referral block. OutXml appends each part in that fixed
 * order and decides each optional part by null or empty checks on its own property. Every inserted
 * text passes through SecurityElement.Escape. The referral block is switched on by SevkTanisi
 * alone, but it also writes SevkTarihi and Klinikler, so those three properties belong together.
 */
using SolriRa.Entity.Core;
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    public class HastaKabul
    {
        /// <summary>
        /// Written as a plain-text ST element value only when it is neither null nor empty; a
        /// string of only spaces still passes the check.
        /// </summary>
        public string SgkTakipNo { set; get; }

        [NotNull]
        public DateTime KabulZamani { get; set; }

        [NotNull]
        public CodeSystem KabulSekli { get; set; }

        [NotNull]
        public CodeSystem VakaTuru { get; set; }

        /// <summary>
        /// Optional: when null, the whole forensic-arrival observation is left out.
        /// </summary>
        public CodeSystem AdliVakaGelisSekli { set; get; }

        /// <summary>
        /// Optional: when null, the ambulance-arrival observation is left out.
        /// </summary>
        public CodeSystem AmbulansIleGelisDurumu { set; get; }

        /// <summary>
        /// Used only inside the referral block. Because DateTime is a value type, an unset value is
        /// DateTime.MinValue, and that is the value that gets formatted.
        /// </summary>
        public DateTime SevkTarihi { set; get; }

        /// <summary>
        /// Used only in the referral block, where its Code and Value are read, so it must be set
        /// whenever SevkTanisi has elements.
        /// </summary>
        public CodeSystem Klinikler { set; get; }

        /// <summary>
        /// Controls the referral block: null or empty leaves it out. Otherwise every element
        /// becomes its own observation, unlike HastaCikis, which writes only the first.
        /// </summary>
        public CodeSystem[] SevkTanisi { set; get; }

        public string OutXml()
        {
            var xmlBuilder = @"<cda:component>
                          <!-- Hasta Kabul MSVS section--> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.6' /> 
                          <cda:code code='HASTA_KABUL' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Hasta Kabul Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.6.0' /> 
                          <cda:statusCode code='completed' />";
            // The != operator on strings handles null operands, so the order of these two checks
            // does not matter.
            if (SgkTakipNo != ""&& SgkTakipNo != null)
            {
                xmlBuilder = xmlBuilder+ @"<!-- Sgk Takip Numarası (Opsiyonel)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.319' /> 
                          <cda:code code='SGK_TAKIP_NUMARASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sgk Takip Numarası' /> 
                          <cda:value xsi:type='ST'>" + SecurityElement.Escape(SgkTakipNo) + @"</cda:value> 
                          </cda:observation>
                          </cda:component>";
            }
            // Admission info is one observation whose effectiveTime holds the admission time and
            // whose value holds the admission type. The case type follows as a separate
            // observation.
            xmlBuilder = xmlBuilder + @"     
                          <!-- Kabul Bilgileri (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.6.1' /> 
                          <cda:code code='KABUL_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Kabul Bilgileri' /> 
                          <!-- Kabul Zamanı (Zorunlu)--> 
                          <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(KabulZamani, true) + @"' /> 
                          <!-- Kabul Şekli (Zorunlu)--> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(KabulSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.7' codeSystemName='Kabul Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(KabulSekli.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Vaka Türü (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.365' /> 
                          <cda:code code='VAKA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Vaka Türü' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(VakaTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.53' codeSystemName='Vaka Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(VakaTuru.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            // Forensic arrival comes before ambulance arrival in the output. Both use the same
            // observation shape with different template ids and value code systems.
            if (AdliVakaGelisSekli != null)
            {
                xmlBuilder = xmlBuilder + @"<!-- Adli Vaka Geliş Şekli (Opsiyonel)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.2' /> 
                          <cda:code code='ADLI_VAKA_GELIS_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Adli Vaka Geliş Şekli' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(AdliVakaGelisSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.100' codeSystemName='Adli Vaka Geliş Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AdliVakaGelisSekli.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (AmbulansIleGelisDurumu != null)
            {       
                xmlBuilder = xmlBuilder + @"       
                          <!-- Ambulans İle Geliş Durumu (Opsiyonel)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.413' /> 
                          <cda:code code='AMBULANS_ILE_GELIS_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ambulans İle Geliş Durumu' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(AmbulansIleGelisDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.413' codeSystemName='Ambulans İle Geliş Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AmbulansIleGelisDurumu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // Opens a component, an act, an entryRelationship and an organizer. The loop adds the
            // diagnoses inside that organizer, and the literal after the loop closes all four in
            // reverse order.
            if (SevkTanisi != null && SevkTanisi.Count() > 0)
            {
                xmlBuilder = xmlBuilder + @"<!-- Sevk Bilgileri (Opsiyonel)--> 
                          <cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.6.2' /> 
                          <cda:code code='SEVK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Sevk Bilgileri' /> 
                          <!-- Sevk Tarihi (Zorunlu)--> 
                          <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(SevkTarihi, true) + @"' /> 
                          <!--  (Zorunlu)--> 
                          <cda:participant typeCode='REFB'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.149' /> 
                          <cda:participantRole classCode='SDLOC'>
                          <cda:code code='" + SecurityElement.Escape(Klinikler.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Klinikler.Value) + @"' /> 
                          </cda:participantRole>
                          </cda:participant>
                          <!-- Sevk Tanısı (Zorunlu)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.315' /> 
                          <cda:statusCode code='completed' />";
                // Each diagnosis is written as an ICD-10 coded observation. For example, two
                // elements produce two sibling components under the same organizer, and duplicates
                // are kept.
                foreach (var tani in SevkTanisi)
                {
                    xmlBuilder = xmlBuilder + @"<cda:component typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.315' /> 
                          <cda:code code='SEVK_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sevk Tanısı' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tani.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tani.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";

                }
                xmlBuilder = xmlBuilder + @"</cda:organizer>
                          </cda:entryRelationship>
                          </cda:act>
                          </cda:component>";
            }

            // Closes the outer organizer, entry, section and component opened by the first
            // literal.
            xmlBuilder = xmlBuilder + @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            return xmlBuilder;
        }
    }
}
