/*
 * Builds a maternal death section as a raw XML string using the cda: prefix. AnneOlum holds the
 * coded answers and text answers. OutXml joins fixed markup and those values in one set order,
 * passing each inserted value through EscapeXml. The required members are read with no null
 * checks. gebelikSonucuBilgileri, dogumBilgileri and UcGecikmeModeli each add their block only
 * when they are non-null. The result is a fragment with cda: and xsi: prefixes, so it parses only
 * inside a parent element that declares both prefixes.
 */
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// OutXml keeps no state of its own, so each call rebuilds the string from the current property
    /// values.
    /// </summary>
    public class AnneOlum
    {

        /// <summary>
        /// Each entry becomes one ANNE_OLUM_NEDENI observation. OutXml loops over this array with
        /// no null check, so a null array throws NullReferenceException. An empty array leaves the
        /// cause organizer with only its templateId and statusCode.
        /// </summary>
        [NotNull]
        public CodeSystem[] AnneOlumNedenleri { get; set; }

        /// <summary>
        /// OutXml reads its Code and Value with no null check, so this must be set before OutXml
        /// runs.
        /// </summary>
        [NotNull]
        public CodeSystem AnneOlumZamani { get; set; }

        // Gebelik Sonucu Bilgileri ( * = Opsiyonel)
        public GebelikSonucuBilgileri gebelikSonucuBilgileri { get; set; }

        // Doğum Bilgileri ( * = Opsiyonel)
        public DogumBilgileri dogumBilgileri { get; set; }

        /// <summary>
        /// The text is escaped and then written into an xsi:type='INT' value attribute, with no
        /// numeric check. For example, "38" becomes value='38', and non-numeric text passes through
        /// unchanged.
        /// </summary>
        [NotNull]
        public string GebelikSonlanmaHaftasi { get; set; }
                
        /// <summary>
        /// Handled the same way as GebelikSonlanmaHaftasi: escaped text in an INT-typed value
        /// attribute, with no numeric check.
        /// </summary>
        [NotNull]
        public string KacinciGebelik { get; set; }
        
        /// <summary>
        /// Its Code and Value fill the GEBELIK_ARALIGI observation. A null value throws when OutXml
        /// reads it.
        /// </summary>
        [NotNull]
        public CodeSystem GebelikAgirligi { get; set; }

        /// <summary>
        /// Looped over with no null check, like AnneOlumNedenleri. Each entry becomes one
        /// GEBELIKTE_RISK_FAKTORLERI observation inside a shared organizer.
        /// </summary>
        [NotNull]
        public CodeSystem[] GebelikteRiskFaktorleri { get; set; }

        // ÜÇ Gecikme Modeli
        public CodeSystem[] UcGecikmeModeli { get; set; }

        /// <summary>
        /// Blocks are appended in this order: causes, death time, optional outcome, optional birth
        /// data, week, pregnancy count, GEBELIK_ARALIGI, risk factors, then the optional
        /// three-delay model. Reordering the appends reorders the child elements, and every opening
        /// tag must stay matched by a later closing string.
        /// </summary>
        public string OutXml()
        {
            // Opens the component, section, entry, outer organizer and cause organizer. The final
            // append closes the first four. The string right after the loop closes the cause
            // organizer.
            var output = @"<cda:component>
                      <!-- Anne Ölümü MSVS section
                      --> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.64' /> 
                      <cda:code code='ANNE_OLUMU' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Anne Ölümü Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.64.0' /> 
                      <cda:statusCode code='completed' /> 
                      <!-- Anne Ölüm Nedeni (Zorunlu)--> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.64.22' /> 
                      <cda:statusCode code='completed' />";

            // With two causes, say codes A and B, two component/observation pairs are appended in
            // array order before the cause organizer closes.
            foreach (var m in AnneOlumNedenleri)
            {
                 // Code and Value sit inside single-quoted attributes. Escaping turns an
                 // apostrophe into &apos; so it cannot end the attribute early.
                 output += @"
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.22' /> 
                      <cda:code code='ANNE_OLUM_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anne Ölüm Nedeni' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(m.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.106' codeSystemName='Anne Ölüm Nedeni' codeSystemVersion='2.0' displayName='" + EscapeXml(m.Value)+@"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the cause organizer and its component. The death time observation then sits
            // beside the cause component, not inside it.
            output +=   @" </cda:organizer>
                      </cda:component>
                      <!-- Anne Ölüm Zamanı (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.23' /> 
                      <cda:code code='ANNE_OLUM_ZAMANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anne Ölüm Zamanı' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(AnneOlumZamani.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.107' codeSystemName='Anne Ölüm Zamanı' codeSystemVersion='2.0' displayName='" + EscapeXml(AnneOlumZamani.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
           
            // Gebelik Sonucu Bilgileri ( * = Opsiyonel)
            // Opsiyonel fakat gebelik sonlanmış ise bilgi verilmelidir.
            if (gebelikSonucuBilgileri != null)
            {
                // Added only when the outcome object is present. The date and GebelikSonucu are
                // read from it.
                output += @"<!-- Gebelik Sonucu Bilgileri (Opsiyonel)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.64.1' /> 
                      <cda:code code='GEBELIK_SONUCU_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Gebelik Sonucu Bilgileri' /> 
                      <!-- Gebelik Sonlanma Tarihi (Zorunlu)
                      --> 
                      <cda:effectiveTime value='" + Core.Tools.ConvertDateTimeToString(gebelikSonucuBilgileri.GebelikSonlanmaTarihi, false) + @"' /> 
                      <!-- Gebelik Sonucu (Zorunlu)
                      --> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(gebelikSonucuBilgileri.GebelikSonucu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.40' codeSystemName='Gebelik Sonucu' codeSystemVersion='2.0' displayName='" + EscapeXml(gebelikSonucuBilgileri.GebelikSonucu.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }

            // Doğum Bilgileri ( * = Opsiyonel)
            if (dogumBilgileri != null)
            {
                // DogumYontemi is read with no null check, so a non-null dogumBilgileri must carry
                // a method code. A null DogumSayisi becomes an empty value attribute through
                // EscapeXml.
                output += @"<!-- Doğum Bilgileri (Opsiyonel)--> 
                      <cda:component>
                      <cda:act classCode='ACT' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.64.2' /> 
                      <cda:code code='DOGUM_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Doğum Bilgileri' /> 
                      <!-- Doğum Yöntemi (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.113' /> 
                      <cda:code code='DOGUM_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Yöntemi' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(dogumBilgileri.DogumYontemi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.34' codeSystemName='Doğum Yöntemi' codeSystemVersion='2.0' displayName='" + EscapeXml(dogumBilgileri.DogumYontemi.Value) + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>
                      <!-- Doğum Sayısı (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.109' /> 
                      <cda:code code='DOGUM_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Sayısı' /> 
                      <cda:value xsi:type='INT' value='" + EscapeXml(dogumBilgileri.DogumSayisi) + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>
                      </cda:act>
                      </cda:component>";
            }


            // Writes the three required observations, then opens the risk factor organizer. That
            // organizer stays open for the next loop and is closed right after it.
            output += @"
                      <!-- Doğum/Gebelik Sonlanma Haftası (Zorunlu)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.115' /> 
                      <cda:code code='DOGUM/GEBELIK_SONLANMA_HAFTASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum/Gebelik Sonlanma Haftası' /> 
                      <cda:value xsi:type='INT' value='" + EscapeXml(GebelikSonlanmaHaftasi) + @"' /> 
                      </cda:observation>
                      </cda:component>
                      <!-- Kaçıncı Gebelik (Zorunlu)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.227' /> 
                      <cda:code code='KACINCI_GEBELIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı Gebelik' /> 
                      <cda:value xsi:type='INT' value='" + EscapeXml(KacinciGebelik) + @"' /> 
                      </cda:observation>
                      </cda:component>
                      <!-- Gebelik Aralığı (Zorunlu)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.144' /> 
                      <cda:code code='GEBELIK_ARALIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelik Aralığı' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(GebelikAgirligi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.166' codeSystemName='Gebelik Aralığı' codeSystemVersion='2.0' displayName='" + EscapeXml(GebelikAgirligi.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>
                      <!-- Gebelikte Risk Faktörleri (Zorunlu)-->
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.64.148' /> 
                      <cda:statusCode code='completed' />";

            // An empty array yields an organizer that holds only templateId and statusCode. A null
            // array throws before anything after this point is appended.
            foreach (var m in GebelikteRiskFaktorleri)
            {
                 output += @"<cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.148' /> 
                      <cda:code code='GEBELIKTE_RISK_FAKTORLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelikte Risk Faktörleri' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(m.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.38' codeSystemName='Gebelikte Risk Faktörleri' codeSystemVersion='2.0' displayName='" + EscapeXml(m.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }

                      // Gebelikte Risk Faktörleri (Zorunlu)
                      output += @" </cda:organizer>
                      </cda:component>";

            // ÜÇ Gecikme Modeli
            if (UcGecikmeModeli != null)
            {
                // Skipped entirely when UcGecikmeModeli is null. A non-null empty array still
                // writes this organizer, with no components.
                output += @"<!-- Üç Gecikme Modeli (Opsiyonel)-->
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.64.412' /> 
                      <cda:statusCode code='completed' /> ";

                foreach (var m in UcGecikmeModeli)
                {
                                  // One observation per delay code, in array order, escaped like
                                  // the other coded values.
                                  output += @"<cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.412' /> 
                      <cda:code code='UC_GECIKME_MODELI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Üç Gecikme Modeli' /> 
                      <cda:value xsi:type='CD' code='" + EscapeXml(m.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.412' codeSystemName='Üç Gecikme Modeli' codeSystemVersion='2.0' displayName='" + EscapeXml(m.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
                }
                // Inside the same if as the opening string, so the opening and closing tags stay
                // paired whether or not the block is written.
                output += @"</cda:organizer>
                         </cda:component>";
            }

                      // Closes the outer organizer, entry, section and component opened at the
                      // start, in reverse order.
                      output += @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";

            // Returned without parsing. Whether it is well-formed depends on the tag pairing above
            // and on EscapeXml.
            return output;
        }

        /// <summary>
        /// Shared by every inserted value. Null maps to an empty string, and anything else goes
        /// through ToString before escaping.
        /// </summary>
        private static string EscapeXml(object value)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with entity references, so "A&B"
            // becomes "A&amp;B".
            return value == null ? string.Empty : SecurityElement.Escape(value.ToString());
        }
    }
}
