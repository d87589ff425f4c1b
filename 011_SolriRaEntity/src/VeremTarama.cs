/*
 * Serializes a tuberculosis screening record into a CDA XML fragment: the patient identity number,
 * the screening type and the screening result. OutXml builds the whole fragment in one
 * concatenated literal, inserting each value through SecurityElement.Escape into a single-quoted
 * attribute. None of the properties has an optional path; all three are dereferenced or written
 * without checks.
 */
using System;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Plain data holder; its only behaviour is OutXml, and nothing is validated when properties
    /// are set.
    /// </summary>
    public class VeremTarama
    {
        /// <summary>
        /// Written as the INT value attribute after escaping only; its content is not checked to be
        /// numeric.
        /// </summary>
        [NotNull]
        public String HastaKimlikNo { get; set; }

        /// <summary>
        /// OutXml reads .Code and .Value unguarded, so a null here throws a NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem TaramaTuru
        { get; set; }

        /// <summary>
        /// Same unguarded read as TaramaTuru; it must be set before OutXml.
        /// </summary>
        [NotNull]
        public CodeSystem TaramaSonucu { get; set; }

        /// <summary>
        /// Has no branches: the three observations always appear, in the order kimlik no, tarama
        /// türü, tarama sonucu.
        /// </summary>
        public String OutXml()
        {
            // The cda and xsi prefixes are undeclared here, so the fragment needs an enclosing
            // document that binds them.
            String result = @"<cda:component>
                          <!-- Verem Tarama MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.34' /> 
                          <cda:code code='VEREM_TARAMA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Verem Tarama Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.34.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Hasta Kimlik Numarası (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.161' /> 
                          <cda:code code='HASTA_KIMLIK_NUMARASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hasta Kimlik Numarası' /> 
                          <cda:value xsi:type='INT' value='" + SecurityElement.Escape(this.HastaKimlikNo) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Tarama Türü (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.338' /> 
                          <cda:code code='TARAMA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tarama Türü' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.TaramaTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.338' codeSystemName='Tarama Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.TaramaTuru.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Tarama Sonucu(Verem) (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.438' /> 
                          <cda:code code='TARAMA_SONUCU(VEREM)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tarama Sonucu(Verem)' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.TaramaSonucu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.438' codeSystemName='Tarama Sonucu(Verem)' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.TaramaSonucu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            // Returns only the section component, with no XML declaration or root element.
            return result;
        }
    }
}
