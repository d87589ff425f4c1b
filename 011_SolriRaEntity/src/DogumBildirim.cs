/*
 * Builds one CDA XML section for a birth notification by joining string templates, using the
 * values held in the properties. OutXml always writes the delivery method, the weight and head
 * circumference observations, and the birth order. It writes Apgar 1, Apgar 5 and the complication
 * diagnoses only when those values are present. Every value except the int birth order passes
 * through Attr, which escapes it for the single-quoted attributes.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds one birth record's data, and OutXml turns it into XML; all properties should be set
    /// before that call.
    /// </summary>
    public class DogumBildirim
    {
        /// <summary>
        /// Code goes into the value's code attribute and Value into its displayName; a null object
        /// here makes OutXml throw NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem DogumYontemi { get; set; }

        /// <summary>
        /// Written as-is into a PQ value with unit g; being a string, nothing checks it is numeric.
        /// </summary>
        [NotNull]
        public string Agirlik { get; set; }

        /// <summary>
        /// Written into a PQ value with unit cm, unchecked like Agirlik.
        /// </summary>
        [NotNull]
        public string BasCevresi { get; set; }

        /// <summary>
        /// Null or empty leaves out the whole Apgar 1 component rather than writing an empty value.
        /// </summary>
        [NotNull]
        public string ApgarBir { get; set; }
        [NotNull]
        public string ApgarBes { get; set; }

        /// <summary>
        /// Written as a CD code straight into the markup without Attr, with a fixed displayName of
        /// '.'.
        /// </summary>
        [NotNull]
        public int DogumSırası { get; set; }

        /// <summary>
        /// Null or a zero-length array leaves out the complication organizer; each element becomes
        /// one ICD-10 observation.
        /// </summary>
        public CodeSystem[] KomplikasyonTanisi { get; set; }

        /// <summary>
        /// Returns null for null input, and string concatenation turns that into an empty
        /// attribute, so value='' is written. Otherwise SecurityElement.Escape replaces the
        /// characters &lt;, &gt;, &amp;, " and ' with entities. For example, A'B becomes
        /// A&amp;apos;B, which keeps the single-quoted attribute from ending early.
        /// </summary>
        private static string Attr(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        
        /// <summary>
        /// Returns a fragment that uses the cda: and xsi: prefixes without declaring them. The
        /// caller must place it inside a document that binds those namespaces.
        /// </summary>
        public string OutXml()
        {
            // Opens component, section, entry and the outer organizer and leaves them open, so the
            // later appends fall inside them until the closing tags at the end. The optional parts
            // come in this order: Apgar 1, Apgar 5, then complications, then birth order.
            var xml = @"<cda:component>
                              <!-- Doğum Bildirim MSVS section
                              --> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.17' /> 
                              <cda:code code='DOGUM_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Doğum Bildirim Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.17.0' /> 
                              <cda:statusCode code='completed' /> 
                              <!-- Doğum Yöntemi (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.113' /> 
                              <cda:code code='DOGUM_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Yöntemi' /> 
                              <cda:value xsi:type='CD' code='" + Attr(DogumYontemi.Code) +"' codeSystem='2.16.840.1.113883.3.129.1.2.34' codeSystemName='Doğum Yöntemi' codeSystemVersion='2.0' displayName='" + Attr(DogumYontemi.Value) +@"' /> 
                              </cda:observation>
                              </cda:component>
                              <!-- Hayati Bulgular (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.17.1' /> 
                              <cda:code code='HAYATI_BULGULAR' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hayati Bulgular' /> 
                              <!-- Ağırlık (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.5' /> 
                              <cda:code code='AGIRLIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağırlık' /> 
                              <cda:value xsi:type='PQ' value='" + Attr(Agirlik) + @"' unit='g' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              <!-- Baş Çevresi (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.54' /> 
                              <cda:code code='BAS_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Baş Çevresi' /> 
                              <cda:value xsi:type='PQ' value='" + Attr(BasCevresi) + @"' unit='cm' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              </cda:observation>
                              </cda:component>";
            // ApgarBir
            if (!string.IsNullOrEmpty(ApgarBir))
            {
                // Appended inside the still-open outer organizer, right after the vital signs
                // component.
                xml += @"<!-- Apgar 1 (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.28' /> 
                              <cda:code code='APGAR_1' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Apgar 1' /> 
                              <cda:value xsi:type='INT' value='" + Attr(ApgarBir) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            // ApgarBes
            if (!string.IsNullOrEmpty(ApgarBes))
            {
                // Follows Apgar 1 when both are present; either one can appear without the other.
                xml += @"<!-- Apgar 5 (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.29' /> 
                              <cda:code code='APGAR_5' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Apgar 5' /> 
                              <cda:value xsi:type='INT' value='" + Attr(ApgarBes) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            // KomplikasyonTanisi
            if (KomplikasyonTanisi != null && KomplikasyonTanisi.Count() > 0)
            {
                // Opens a nested organizer that must be closed after the loop below.
                xml += @"         
                              <!-- Komplikasyon Tanısı (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.17.239' /> 
                              <cda:statusCode code='completed' />";

                // Writes observations in array order; a null element would throw when its Code is
                // read.
                foreach (var komplikasyon in KomplikasyonTanisi)
                {
                    // Each element adds one component with its own code and displayName. For
                    // example, two diagnoses produce two sibling components inside the nested
                    // organizer.
                    xml += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.239' /> 
                              <cda:code code='KOMPLIKASYON_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Komplikasyon Tanısı' /> 
                              <cda:value xsi:type='CD' code='" + Attr(komplikasyon.Code) + "' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + Attr(komplikasyon.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";

                }

                // Closes the nested organizer and its component before birth order is appended at
                // the outer level.
                xml += @"</cda:organizer>
                         </cda:component>";
            }

            // DogumSirasi
            xml += @" <!--Doğum Sırası (Zorunlu)-->
            <cda:component>
                <cda:observation classCode='OBS' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.4.110' />
                <cda:code code='DOGUM_SIRASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Sırası' />
                <cda:value xsi:type='CD' code='" + DogumSırası + @"' codeSystem='2.16.840.1.113883.3.129.1.2.151' codeSystemName='Doğum Sırası' codeSystemVersion='2.0' displayName='.' />
                </cda:observation>
            </cda:component>";

            // Closes the four elements opened at the start, so this append must stay last or the
            // fragment will not be well-formed.
            xml += @"
                              </cda:organizer>
                              </cda:entry>
                              </cda:section>
                              </cda:component>";

            // The whitespace from the verbatim literals is kept in the result as text between
            // elements.
            return xml;
        }
    }
}
