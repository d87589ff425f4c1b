/*
 * Produces one CDA section, as an XML string, for a pregnant person's psychosocial follow-up,
 * built from four arrays of coded values. OutXml opens the section, the entry and an outer CLUSTER
 * organizer. It then appends one inner organizer per list, each holding one observation per
 * CodeSystem element, and finally closes the outer tags. The first list's organizer is always
 * written, even with no items, while the other three are written only when their array has at
 * least one element. The class holds no state beyond the four properties, so OutXml can be called
 * any number of times and reflects the values at call time.
 */
using System.Linq;

namespace SolriRa.Entity
{
    public class GebePsikoSosyalIzlem
    {
        /// <summary>
        /// OutXml writes this list's organizer whether or not it has items; a null or empty array
        /// yields an organizer with just its templateId and status code and no observations.
        /// </summary>
        [NotNull]
        public CodeSystem[] CocugunBeyinGelisiminiEtkileyecekRiskler { set; get; }
        /// <summary>
        /// Optional: when null or empty, OutXml leaves out its whole organizer, including the XML
        /// comment and templateId.
        /// </summary>
        public CodeSystem[] CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler { set; get; }
        /// <summary>
        /// Optional in the same way; the four lists always appear in the order OutXml writes them,
        /// whatever order the properties were set in.
        /// </summary>
        public CodeSystem[] GebeRiskFaktorlerineYapilanMudahale { set; get; }
        public CodeSystem[] GebeSikIzlemeAlinanRiskAltindakiOlgununTakibi { set; get; }

        /// <summary>
        /// Builds the section by string concatenation; Code and Value are XML-escaped before being
        /// inserted into their quoted attributes.
        /// </summary>
        public string OutXml()
        {
            // Left open here are six tags: component, section, entry, the outer organizer, then
            // the first list's component and organizer. The later steps must close all six in
            // reverse order for the string to be well-formed XML.
            var xmlBuilder = @"<cda:component>
                          <!-- Gebe Psikososyal Izlemi MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.15' /> 
                          <cda:code code='GEBE_PSIKOSOSYAL_IZLEMI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Gebe Psikososyal Izlemi Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.15.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.15.60' /> 
                          <cda:statusCode code='completed' />";

            // Items are appended in array order, and each one becomes a component and observation
            // pair whose value carries the element's Code and Value as code and displayName.
            // Duplicate elements are written as many times as they occur.
            if (CocugunBeyinGelisiminiEtkileyecekRiskler != null && CocugunBeyinGelisiminiEtkileyecekRiskler.Count() > 0)
            {
                foreach (var risk in CocugunBeyinGelisiminiEtkileyecekRiskler)
                {
                    xmlBuilder = xmlBuilder + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.60' /> 
                          <cda:code code='BEBEGIN/COCUGUN_BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttr(risk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.65' codeSystemName='Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler' codeSystemVersion='2.0' displayName='" + EscapeAttr(risk.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            // Closes the first list's organizer and component outside the branch above, which
            // keeps the tags balanced when the array is null or empty.
            xmlBuilder = xmlBuilder + @"
                         
                          </cda:organizer>
                          </cda:component>";


            // The opening tags, the items and the closing tags all sit inside this branch, so a
            // skipped list leaves no partial markup behind.
            if (CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler != null && CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler.Count() > 0)
            {
                xmlBuilder = xmlBuilder + @" <!-- Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.15.61' /> 
                          <cda:statusCode code='completed' />";
                foreach (var egitim in CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler)
                {
                    xmlBuilder = xmlBuilder + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.61' /> 
                          <cda:code code='BEBEGIN/COCUGUN_PSIKOLOJIK_GELISIMINDEKI_RISKLERE_YONELIK_EGITIMLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttr(egitim.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.66' codeSystemName='Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler' codeSystemVersion='2.0' displayName='" + EscapeAttr(egitim.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }

                xmlBuilder = xmlBuilder + @"</cda:organizer>
                       </cda:component>";
            }
            // This block differs from the previous one only in its template ids, element code and
            // value code system constants.
            if (GebeRiskFaktorlerineYapilanMudahale != null && GebeRiskFaktorlerineYapilanMudahale.Count() > 0)
            {
                xmlBuilder = xmlBuilder + @"
                          <!-- Gebede Risk Faktörlerine Yapılan Müdahale (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.15.142' /> 
                          <cda:statusCode code='completed' />";
                foreach (var mudahale in GebeRiskFaktorlerineYapilanMudahale)
                {
                    xmlBuilder = xmlBuilder + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.142' /> 
                          <cda:code code='GEBEDE_RISK_FAKTORLERINE_YAPILAN_MUDAHALE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebede Risk Faktörlerine Yapılan Müdahale' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttr(mudahale.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.67' codeSystemName='Risk Faktörlerine Yapılan Müdahale' codeSystemVersion='2.0' displayName='" + EscapeAttr(mudahale.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
                xmlBuilder = xmlBuilder + @"</cda:organizer>
                         </cda:component>";
            }

            // The value code system here ends in .165, while the three lists above use .65, .66
            // and .67; each block carries its own constants.
            if (GebeSikIzlemeAlinanRiskAltindakiOlgununTakibi != null && GebeSikIzlemeAlinanRiskAltindakiOlgununTakibi.Count() > 0)
            {
                xmlBuilder = xmlBuilder + @"

                          <!-- Gebede Sık İzleme Alınan Risk Altındaki Olgunun Takibi (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.15.143' /> 
                          <cda:statusCode code='completed' />";
                foreach (var takip in GebeSikIzlemeAlinanRiskAltindakiOlgununTakibi)
                {
                    xmlBuilder = xmlBuilder + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.143' /> 
                          <cda:code code='GEBEDE_SIK_IZLEME_ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebede Sık İzleme Alınan Risk Altındaki Olgunun Takibi' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttr(takip.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.165' codeSystemName='Gebede Sık İzleme Alınan Risk Altındaki Olgunun Takibi' codeSystemVersion='2.0' displayName='" + EscapeAttr(takip.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
                xmlBuilder = xmlBuilder + @"</cda:organizer>
                         </cda:component>";
            }
  // Closes the outer organizer, entry, section and component opened in the first literal. The
  // result is a fragment with no XML declaration.
  xmlBuilder = xmlBuilder + @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            return xmlBuilder;
        }

        /// <summary>
        /// Returns null for a null argument, and string concatenation adds nothing for null, so a
        /// missing Code produces code=''. Otherwise it calls ToString and replaces the five XML
        /// special characters with entities. For example, a Value of Tom &amp; Jerry's becomes Tom
        /// &amp;amp; Jerry&amp;apos;s, so a quote in the value cannot end the single-quoted
        /// attribute early.
        /// </summary>
        private static string EscapeAttr(object value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }

    }
}
