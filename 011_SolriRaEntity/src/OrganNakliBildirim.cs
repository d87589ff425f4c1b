/*
 * Builds one CDA section with code ORGAN_NAKLI_BILDIRIM as XML text, holding two coded
 * observations in one organizer: the transplant type and the transplanted organ. The caller sets
 * the two CodeSystem properties first. OutXml then reads each one's Code and Value, passes them
 * through XmlMetin and splices them into a fixed template. OutXml does not look at the [NotNull]
 * marks; Validation.EntityKontrol can check them beforehand.
 */
using System.Security;
using SolriRa.Entity;

namespace SolriRa.Entity
{
    public class OrganNakliBildirim
    {

        /// <summary>
        /// Only .Code and .Value are read; if this is null, OutXml throws NullReferenceException
        /// instead of writing an empty element.
        /// </summary>
        [NotNull()] //Organ Nakli Türü
        public CodeSystem OrganNakliTuru { get; set; }

        /// <summary>
        /// Same rule as the type above: a null value makes OutXml throw before any text is
        /// returned.
        /// </summary>
        [NotNull()] //Nakil Yapýlan Organ 
        public CodeSystem NakilYapilanOrgan { get; set; }

        /// <summary>
        /// Returns null for null, otherwise the result of SecurityElement.Escape, which turns
        /// &amp;, &lt;, &gt;, " and ' into entities; a null result concatenates as an empty string,
        /// so a null Code yields code=''.
        /// </summary>
        private static string XmlMetin(string deger)
        {
            return deger == null ? null : SecurityElement.Escape(deger);
        }

        /// <summary>
        /// The fragment stands alone: its root declares the cda namespace, and each value element
        /// declares the xsi prefix it uses, so it parses without an enclosing document.
        /// </summary>
        public string OutXml()
        {
            string xml = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                          <!--Organ Nakli Bildirim MSVS section-->
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.55' />
                            <cda:code code='ORGAN_NAKLI_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Organ Nakli Bildirim Veriseti' />
                            <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.55.0' />
                                <cda:statusCode code='completed' />
                                <!--Organ Nakli Türü (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.288' />
                                    <cda:code code='ORGAN_NAKLI_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Organ Nakli Türü' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + XmlMetin(OrganNakliTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.288' codeSystemName='Organ Nakli Türü' codeSystemVersion='2.0' displayName='" + XmlMetin(OrganNakliTuru.Value) + @"' />
                                  </cda:observation>
                                </cda:component>
                                <!--Nakil Yapılan Organ (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.66' />
                                    <cda:code code='NAKIL_YAPILAN_ORGAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nakil Yapılan Organ' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + XmlMetin(NakilYapilanOrgan.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.130' codeSystemName='Nakil Yapılan Organ' codeSystemVersion='2.0' displayName='" + XmlMetin(NakilYapilanOrgan.Value) + @"' />
                                  </cda:observation>
                                </cda:component>
                              </cda:organizer>
                            </cda:entry>
                          </cda:section>
                        </cda:component>";


            // Nothing is cached; each call rebuilds the text from the current property values.
            return xml;
        }
    }
}
