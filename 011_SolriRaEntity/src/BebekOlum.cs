/*
 * Builds one CDA section for the BEBEK_OLUMU data set as an XML string, reading only the nine
 * properties of the same object. OutXml writes a fixed section header and an organizer. It then
 * adds one cause observation per item of BebekOlumNedenleri, followed by the birth details, the
 * end-of-pregnancy week, the weight, the GEBELIK_ARALIGI code and the pregnancy count, in that
 * fixed order. Finally it closes every element it opened. Every code and display text passes
 * through SecurityElement.Escape before going into a single-quoted attribute. The birth time is
 * formatted by Entity.Core.Tools.ConvertDateTimeToString.
 */
using System;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the values for one BEBEK_OLUMU section. Nothing in this class checks the [NotNull]
    /// marks, so OutXml depends on the caller having set every reference property before it is
    /// called.
    /// </summary>
    public class BebekOlum
    {
        [NotNull]
        public CodeSystem[] BebekOlumNedenleri { get; set; }
        /// <summary>
        /// DateTime is a value type, so this is never null. If it is never assigned it stays
        /// DateTime.MinValue, and OutXml still formats that value into effectiveTime.
        /// </summary>
        [NotNull]
        public DateTime DogumZamani { get; set; }
        [NotNull]
        public CodeSystem DogumYontemi { get; set; }
        [NotNull]
        public CodeSystem DogumuGerceklestirdigiYer { get; set; }
        /// <summary>
        /// Copied as text into a PQ value with unit 'g' without being parsed. For example, "3250"
        /// becomes value='3250' unit='g', and non-numeric text passes through unchanged apart from
        /// escaping.
        /// </summary>
        [NotNull]
        public string DogumAgirligi { get; set; }
        /// <summary>
        /// Written into an INT value exactly as given, with only XML escaping applied. The same
        /// holds for KacinciGebelik.
        /// </summary>
        [NotNull]
        public string GebelikSonlanmaHaftasi { get; set; }
        [NotNull]
        public string Agirlik { get; set; }
        /// <summary>
        /// Supplies the code and display text for the GEBELIK_ARALIGI observation near the end of
        /// the section.
        /// </summary>
        [NotNull]
        public CodeSystem GebelikAgirligi { get; set; }
        [NotNull]
        public string KacinciGebelik { get; set; }

        /// <summary>
        /// Returns a new string and changes no state. Members are read without checks, so a null
        /// BebekOlumNedenleri, a null array item or any null CodeSystem property throws
        /// NullReferenceException. A null string property does not throw: SecurityElement.Escape
        /// returns null for it, and concatenation turns that into an empty attribute.
        /// </summary>
        public string OutXml()
        {
            // The fragment uses the cda: and xsi: prefixes without declaring them, so it is only
            // well-formed XML once it is placed inside an element that declares both namespaces.
            string _xmlStr = @"<cda:component>
                          <!-- Bebek Ölümü MSVS section--> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.63' /> 
                          <cda:code code='BEBEK_OLUMU' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bebek Ölümü Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.63.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Bebek Ölüm Nedenleri (Zorunlu)-->";
            // Items are written in array order, and duplicates are written twice. An empty array
            // leaves the organizer with no cause observations but still writes everything that
            // follows.
            foreach (CodeSystem _bebekOlumNedenleri in this.BebekOlumNedenleri)
            {
                // Escaping matters because the attributes are single-quoted. For example, a Value
                // of x'y&z is written as x&apos;y&amp;z, so the quote cannot end the attribute
                // early.
                _xmlStr = _xmlStr + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.63' /> 
                          <cda:code code='BEBEK_OLUM_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebek Ölüm Nedenleri' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(_bebekOlumNedenleri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.128' codeSystemName='Bebek Ölüm Nedenleri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(_bebekOlumNedenleri.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // One concatenation appends the rest of the organizer. The birth-weight observation
            // sits inside the DOGUM_BILGILERI observation through an entryRelationship of type
            // COMP. The four closing tags at the end must mirror the organizer, entry, section and
            // component opened in the header.
            _xmlStr = _xmlStr + @"     <!-- Doğum Bilgileri (Zorunlu)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.63.1' /> 
                          <cda:code code='DOGUM_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Doğum Bilgileri' /> 
                          <!-- Doğum Zamanı (Opsiyonel)--> 
                          <cda:effectiveTime value='" + Entity.Core.Tools.ConvertDateTimeToString(this.DogumZamani, true) + @"' /> 
                          <!-- Doğum Yöntemi (Zorunlu)--> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.DogumYontemi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.34' codeSystemName='Doğum Yöntemi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.DogumYontemi.Value) + @"' /> 
                          <!--  (Zorunlu)--> 
                          <cda:participant typeCode='LOC'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.117' /> 
                          <cda:participantRole classCode='SDLOC'>
                          <cda:code code='" + SecurityElement.Escape(this.DogumuGerceklestirdigiYer.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.35' codeSystemName='Doğumun Gerçekleştiği Yer' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.DogumuGerceklestirdigiYer.Value) + @"' /> 
                          </cda:participantRole>
                          </cda:participant>
                          <!-- Doğum Ağırlığı (Zorunlu)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.108' /> 
                          <cda:code code='DOGUM_AGIRLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Ağırlığı' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(this.DogumAgirligi) + @"' unit='g' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          </cda:observation>
                          </cda:component>
                          <!-- Doğum/Gebelik Sonlanma Haftası (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.115' /> 
                          <cda:code code='DOGUM/GEBELIK_SONLANMA_HAFTASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum/Gebelik Sonlanma Haftası' /> 
                          <cda:value xsi:type='INT' value='" + SecurityElement.Escape(this.GebelikSonlanmaHaftasi) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Ağırlık (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.5' /> 
                          <cda:code code='AGIRLIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağırlık' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(this.Agirlik) + @"' unit='g' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Gebelik Aralığı (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.144' /> 
                          <cda:code code='GEBELIK_ARALIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelik Aralığı' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.GebelikAgirligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.166' codeSystemName='Gebelik Aralığı' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.GebelikAgirligi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Kaçıncı Gebelik (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.227' /> 
                          <cda:code code='KACINCI_GEBELIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı Gebelik' /> 
                          <cda:value xsi:type='INT' value='" + SecurityElement.Escape(this.KacinciGebelik) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            // The caller receives the whole fragment with its indentation and XML comments kept as
            // literal text.
            return _xmlStr;
        }
    }
}
