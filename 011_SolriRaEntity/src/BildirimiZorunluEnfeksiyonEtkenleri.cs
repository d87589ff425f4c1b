/*
 * Builds the CDA section for BILDIRIMI_ZORUNLU_ENFEKSIYON_ETKENLERI as an XML string from one
 * KesinTani code and a list of KesinTaniKriterleri codes. OutXml first writes the section header,
 * the KesinTani observation and the opening of an inner organizer. The loop then adds one
 * criterion observation per item. A closing literal ends the inner organizer and then the outer
 * elements in reverse order of opening.
 */
using System.Security;
using System.Xml.Schema;

namespace SolriRa.Entity
{
    /// <summary>
    /// Carries the two inputs of the section. The [NotNull] marks are not checked here, so OutXml
    /// reads both properties directly.
    /// </summary>
    public class BildirimiZorunluEnfeksiyonEtkenleri
    {
        [NotNull]
        public CodeSystem KesinTani { get; set; }
        [NotNull]
        public CodeSystem[] KesinTaniKriterleri { get; set; }

        public string OutXml()
        {
            // Unlike a fragment that relies on an enclosing element, this one declares the cda
            // namespace on its root component and declares xsi on every value element, so it
            // parses on its own. The literal deliberately stops with the inner organizer still
            // open so that the loop can append children to it.
            string _xmlStr = @"
                        <cda:component xmlns:cda='urn:hl7-org:v3'>
                          <!--Bildirimi Zorunlu Enfeksiyon Etkenleri MSVS section-->
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.32' />
                            <cda:code code='BILDIRIMI_ZORUNLU_ENFEKSIYON_ETKENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bildirimi Zorunlu Enfeksiyon Etkenleri Veriseti' />
                            <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.32.0' />
                                <cda:statusCode code='completed' />
                                <!--Kesin Tanı(Enfeksiyon Etkenleri) (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.231' />
                                    <cda:code code='KESIN_TANI(ENFEKSIYON_ETKENLERI)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kesin Tanı(Enfeksiyon Etkenleri)' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(this.KesinTani.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.231' codeSystemName='Kesin Tanı(Enfeksiyon Etkenleri)' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.KesinTani.Value) + @"' />
                                  </cda:observation>
                                </cda:component>
                                <!--Kesin Tanı Kriterleri(Enfeksiyon Etkenleri) (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.32.230' />
                                    <cda:statusCode code='completed' />";
            // Items are emitted in array order. An empty array produces an inner organizer that
            // contains only its statusCode, while a null array or a null item throws
            // NullReferenceException.
            foreach (CodeSystem _kesinTaniKriterleri in KesinTaniKriterleri)
            {
                {
                    // Code and Value are escaped because they land inside single-quoted
                    // attributes, so a quote or an ampersand in the data cannot break the markup.
                    _xmlStr = _xmlStr + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.230' />
                            <cda:code code='KESIN_TANI_KRITERLERI(ENFEKSIYON_ETKENLERI)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kesin Tanı Kriterleri(Enfeksiyon Etkenleri)' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(_kesinTaniKriterleri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.230' codeSystemName='Kesin Tanı Kriterleri(Enfeksiyon Etkenleri)' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(_kesinTaniKriterleri.Value) + @"' />
                          </cda:observation>
                        </cda:component>";
                }
            }
                    // The closing order must match the opening order: inner organizer, its
                    // component, outer organizer, entry, section, component. Changing the nesting
                    // above requires the same change here.
                    _xmlStr = _xmlStr + @"
                    </cda:organizer>
                    </cda:component>
                    </cda:organizer>
                    </cda:entry>
                    </cda:section>
                    </cda:component>";
            {
                return _xmlStr;
            }
        }
    }
}
