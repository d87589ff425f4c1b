/*
 * Serializes one inpatient stay into a CDA section fragment by building a string. OutXml writes
 * the fixed section header and organizer, then an optional exam observation, then one observation
 * per intervention and one per medical material, and finally closes the tags it opened. Hizmet
 * produces each intervention and material observation. Item codes and display texts pass through
 * Escape before they enter single-quoted attributes, while the fixed element codes do not. The cda
 * and xsi prefixes are used but not declared, so the enclosing document must declare them.
 */
using System;
using System.Collections.Generic;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// The inpatient stay itself: the exam that led to it (time and type, from the linked
    /// outpatient form), the medical materials used and the intervention. SolriRaMsvs.msvsYatanHastaDoldur
    /// fills it; MsvsGonderim refuses to send a stay without an intervention.
    /// </summary>
    public class YatanHasta
    {
        /// <summary>
        /// OutXml skips a null list, and an empty list writes nothing; each item must be non-null
        /// because Hizmet reads its fields.
        /// </summary>
        public List<CodeSystem> KullanilanTibbiMalzeme { get; set; }
        [NotNull]
        public List<CodeSystem> Mudahale { get; set; }
        /// <summary>
        /// Output only when MuayeneTuru is set; otherwise this time never reaches the XML.
        /// </summary>
        public DateTime MuayeneZamani { get; set; }
        public CodeSystem MuayeneTuru { get; set; }

        private static string Escape(object value)
        {
            // SecurityElement.Escape replaces the five XML special characters, including the
            // apostrophe, which matters because every attribute here is quoted with single quotes.
            // A null value gives null, and concatenating null adds nothing, so the attribute comes
            // out empty.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        private static string Hizmet(string code, string displayName, string templateNo, CodeSystem item)
        {
            // code, displayName and templateNo are inserted unescaped, so callers pass only fixed
            // text; templateNo completes the template root, for example "270" gives root
            // 2.16.840.1.113883.3.129.3.4.270, while item supplies the escaped code and display
            // text.
            return @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4." + templateNo + @"' /> 
                          <cda:code code='" + code + "' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='" + displayName + @"' /> 
                          <cda:value xsi:type='CD' code='" + Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.2' codeSystemName='SUT' codeSystemVersion='2.0' displayName='" + Escape(item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
        }

        /// <summary>
        /// The YATAN_HASTA section: exam time and type when the linked exam was found, every
        /// intervention, then every medical material (an empty list writes none).
        /// </summary>
        public string OutXml()
        {
            string xml = @"<cda:component>
                          <!-- Yatan Hasta MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.26' /> 
                          <cda:code code='YATAN_HASTA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Yatan Hasta Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.26.0' /> 
                          <cda:statusCode code='completed' />";
            // Without an exam type the whole exam observation, including its time, is left out.
            if (MuayeneTuru != null)
            {
                xml += @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.521' /> 
                          <cda:code code='MUAYENE_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Muayene Türü' /> 
                          <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(MuayeneZamani, true) + @"' /> 
                          <cda:value xsi:type='CD' code='" + Escape(MuayeneTuru.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.521' codeSystemName='Muayene Türü' codeSystemVersion='2.0' displayName='" + Escape(MuayeneTuru.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // A null intervention list throws NullReferenceException here, while an empty list
            // gives a section with no intervention.
            foreach (CodeSystem item in Mudahale)
            {
                xml += Hizmet("MUDAHALE", "Müdahale", "270", item);
            }
            if (KullanilanTibbiMalzeme != null)
            {
                foreach (CodeSystem item in KullanilanTibbiMalzeme)
                {
                    xml += Hizmet("KULLANILAN_TIBBI_MALZEME", "Kullanılan Tıbbi Malzeme", "251", item);
                }
            }
            // These closing tags must mirror the header's opening tags in reverse order.
            xml += @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            return xml;
        }
    }
}
