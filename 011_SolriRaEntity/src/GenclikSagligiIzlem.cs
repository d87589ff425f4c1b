/*
 * Builds a CDA section string for youth health follow-up from one optional array of coded
 * procedures. OutXml writes the fixed opening tags, adds an inner organizer with one observation
 * per element only when the array has elements, and then closes the outer organizer, entry,
 * section and component.
 */
using System.Linq;

namespace SolriRa.Entity
{
    public class GenclikSagligiIzlem
    {
        public CodeSystem[] GenclikSagligi { set; get; }
        public string Boy { set; get; }
        public string OutXml()
        {
            var xmlBuilder = @"<cda:component>
                          <!-- Gençlik Sağlığı İzlem MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.22' /> 
                          <cda:code code='GENCLIK_SAGLIGI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Gençlik Sağlığı İzlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.22.0' /> 
                          <cda:statusCode code='completed' />";

            // With a null or empty array the section still appears, holding an outer organizer
            // with only its templateId and status code.
            if (GenclikSagligi != null && GenclikSagligi.Count() > 0)
            {
                xmlBuilder = xmlBuilder + @" <!-- Gençlik Sağlığı İşlemleri (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.22.152' /> 
                          <cda:statusCode code='completed' />";
                foreach (var islem in GenclikSagligi)
                {
                    // Each element is written in array order. A null Code or Value becomes an
                    // empty attribute, because string concatenation treats null as empty.
                    xmlBuilder = xmlBuilder + @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.152' /> 
                          <cda:code code='GENCLIK_SAGLIGI_ISLEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gençlik Sağlığı İşlemleri' /> 
                          <cda:value xsi:type='CD' code='" + islem.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.168' codeSystemName='Gençlik Sağlığı İşlemleri' codeSystemVersion='2.0' displayName='" + islem.Value + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }

                xmlBuilder = xmlBuilder + @"</cda:organizer>
                         </cda:component>";
            }
              // This closing runs outside the branch because the outer organizer opened in the
              // first literal must be closed in either case.
              xmlBuilder = xmlBuilder + @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            return xmlBuilder;
        }
    }
}
