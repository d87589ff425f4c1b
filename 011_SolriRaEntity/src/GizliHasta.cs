/*
 * Returns a constant recordTarget fragment in the cda-prefixed HL7 v3 namespace. The class has no
 * properties, so the patient id extension and every other value are the same on each call.
 */
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class GizliHasta
    {

        public string OutXml()
        {
            var xmlStr = @"<cda:recordTarget xmlns:cda='urn:hl7-org:v3'>
                          <cda:patientRole classCode='PAT'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.6.5'/>
                            <cda:id root='2.16.840.1.113883.3.129.1.1.9' extension='XXYY1122'/>
                          </cda:patientRole>
                        </cda:recordTarget>";

            return xmlStr;
        }
        
    }
}
