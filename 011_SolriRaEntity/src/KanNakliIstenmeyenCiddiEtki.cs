/*
 * Holds serious adverse transfusion effects as two parallel arrays of coded values and turns them
 * into an HL7 CDA section fragment. OutXml pairs element i of the probability-level array with
 * element i of the effect array and writes each pair as one act with two observations, all inside
 * a single cluster organizer. Unlike the donation fragment, the root component declares the cda
 * namespace itself, and both value elements declare xsi.
 */
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// OutXml reads both arrays without null checks and indexes them with the same counter.
    /// </summary>
    public class KanNakliIstenmeyenCiddiEtki
    {
        [NotNull]
        public CodeSystem[] IstenmeyenCiddiEtkiOlasilikSeviyesi { set; get; }

        /// <summary>
        /// This array is read by index only, and OutXml never checks its length.
        /// </summary>
        [NotNull]
        public CodeSystem[] IstenmeyenCiddiEtki { set; get; }

        public string OutXml()
        {
            // Opens six elements that the final literal closes: the outer component, section,
            // entry and top organizer, then the inner component and organizer that hold the acts.
            var hl7XML =
                @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                          <!--Kan Nakli Istenmeyen Ciddi Etki MSVS section-->
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.51' />
                            <cda:code code='KAN_NAKLI_ISTENMEYEN_CIDDI_ETKI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kan Nakli Istenmeyen Ciddi Etki Veriseti' />
                            <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.51.0' />
                                <cda:statusCode code='completed' />
                                <!--Kan Nakli Istenmeyen Ciddi Etki Bilgileri (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.51.1' />
                                    <cda:statusCode code='completed' />";
            // The loop count comes only from the probability-level array. With 2 levels and 3
            // effects, two acts are written and the third effect is ignored. With 3 levels and 2
            // effects, reading IstenmeyenCiddiEtki[2] throws IndexOutOfRangeException. Zero levels
            // give an organizer with no acts, and a null array makes Count() throw
            // ArgumentNullException.
            for (var i = 0; i < IstenmeyenCiddiEtkiOlasilikSeviyesi.Count(); i++)
            {
                // Each act lists the probability level before the effect, each as its own
                // entryRelationship holding a CD value.
                hl7XML +=
                    @"<cda:component>
                                      <cda:act classCode='ACT' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.51.1' />
                                        <cda:code code='KAN_NAKLI_ISTENMEYEN_CIDDI_ETKI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Kan Nakli Istenmeyen Ciddi Etki Bilgileri' />
                                        <!--İstenmeyen Ciddi Etki Olasılık Seviyesi (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.206' />
                                            <cda:code code='ISTENMEYEN_CIDDI_ETKI_OLASILIK_SEVIYESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İstenmeyen Ciddi Etki Olasılık Seviyesi' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                    IstenmeyenCiddiEtkiOlasilikSeviyesi[i].Code +
                    @"' codeSystem='2.16.840.1.113883.3.129.1.2.206' codeSystemName='İstenmeyen Ciddi Etki Olasılık Seviyesi' codeSystemVersion='2.0' displayName='" +
                    IstenmeyenCiddiEtkiOlasilikSeviyesi[i].Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                        <!--İstenmeyen Ciddi Etki (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.205' />
                                            <cda:code code='ISTENMEYEN_CIDDI_ETKI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İstenmeyen Ciddi Etki' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                    IstenmeyenCiddiEtki[i].Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.205' codeSystemName='İstenmeyen Ciddi Etki' codeSystemVersion='2.0' displayName='" +
                    IstenmeyenCiddiEtki[i].Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                      </cda:act>
                                    </cda:component>";
            }
            // Closes the six elements opened in the first literal, innermost first.
            hl7XML +=
                @"</cda:organizer>
                    </cda:component>
                    </cda:organizer>
                   </cda:entry>
                </cda:section>
            </cda:component>";
            return hl7XML;
        }
    }
}
