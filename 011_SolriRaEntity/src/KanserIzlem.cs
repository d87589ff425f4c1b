/*
 * Builds the cancer follow-up section of an HL7 CDA document as one string, in which every
 * observation is optional. OutXml opens a component that declares the cda namespace itself. It
 * appends a block for each property that holds a value, in a fixed order, then closes the
 * organizer, entry, section and component. Each value element carries its own xsi declaration, so
 * the fragment declares every prefix it uses. With no property set, the result is a section whose
 * organizer holds only a templateId and a statusCode.
 */
using System;
using SolriRa.Entity.Core;

namespace SolriRa.Entity {
  /// <summary>
  /// KanserIzlem
  /// </summary>
  public class KanserIzlem {
    #region Entities

    /// <summary>
    /// Left out when null. Otherwise its Code and Value fill the code and displayName attributes of
    /// the first observation.
    /// </summary>
    public CodeSystem KanserTakibi { get; set; }

    /// <summary>
    /// Left out when null. When present, it follows KanserTakibi and precedes the NuksTarihi
    /// observation.
    /// </summary>
    public CodeSystem NuksCesidi { get; set; }

    /// <summary>
    /// A DateTime cannot be null, so the default minimum date marks it as absent and removes its
    /// observation.
    /// </summary>
    public DateTime NuksTarihi { get; set; }

    /// <summary>
    /// Optional here and skipped when null. Kanser writes the same observation unconditionally.
    /// </summary>
    public CodeSystem PalyatifBakim { get; set; }

    /// <summary>
    /// Only null is checked. An empty array still produces the wrapper organizer with its
    /// templateId and statusCode but no component, whereas Kanser skips an empty array.
    /// </summary>
    public CodeSystem[] TedaviYontemi { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Create Xml.
    /// </summary>     
    public string OutXml() {
      // The opening leaves component, section, entry and organizer open. The final append closes
      // these four in reverse order.
      string outXml = @"
                    <cda:component xmlns:cda='urn:hl7-org:v3'>
                      <!--Kanser İzlem MSVS section-->
                      <cda:section>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.2.65' />
                        <cda:code code='KANSER_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kanser İzlem Veriseti' />
                        <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.65.0' />
                            <cda:statusCode code='completed' />";

      if (KanserTakibi != null)
        outXml += @"<!--Kanser Takibi (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.523' />
                                <cda:code code='KANSER_TAKIBI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kanser Takibi' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                  KanserTakibi.Code +
                  @"' codeSystem='2.16.840.1.113883.3.129.1.2.523' codeSystemName='Kanser Takibi' codeSystemVersion='2.0' displayName='" +
                  KanserTakibi.Value + @"' />
                              </cda:observation>
                            </cda:component>";

      if (NuksCesidi != null)
        outXml += @"<!--Nüks Çeşidi (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.508' />
                                <cda:code code='NUKS_CESIDI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nüks Çeşidi' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                  NuksCesidi.Code +
                  @"' codeSystem='2.16.840.1.113883.3.129.1.2.508' codeSystemName='Nüks Çeşidi' codeSystemVersion='2.0' displayName='" +
                  NuksCesidi.Value + @"' />
                              </cda:observation>
                            </cda:component>";

      // Any value other than the default is passed to Tools.ConvertDateTimeToString with false and
      // written as a TS value.
      if (NuksTarihi != DateTime.MinValue)
        outXml += @"<!--Nüks Tarihi (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.509' />
                                <cda:code code='NUKS_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nüks Tarihi' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='TS' value='" +
                  Tools.ConvertDateTimeToString(NuksTarihi, false) + @"' />
                              </cda:observation>
                            </cda:component>";

      if (PalyatifBakim != null)
        outXml += @"<!--Palyatif Bakım (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.290' />
                                <cda:code code='PALYATIF_BAKIM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Palyatif Bakım' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                  PalyatifBakim.Code +
                  @"' codeSystem='2.16.840.1.113883.3.129.1.2.290' codeSystemName='Palyatif Bakım' codeSystemVersion='2.0' displayName='" +
                  PalyatifBakim.Value + @"' />
                              </cda:observation>
                            </cda:component>";

      // The wrapper uses a different templateId root from the one Kanser uses for the same group.
      // The inner observation's templateId is the same in both.
      if (TedaviYontemi != null) {
        outXml +=
            @"<!--Tedavi Yöntemi (Opsiyonel)-->
                            <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.65.344' />
                                <cda:statusCode code='completed' />";

        // Each element becomes one component, in array order. An element that is null throws when
        // its Code is read.
        foreach (CodeSystem item in TedaviYontemi) {
          outXml += @"<cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.344' />
                                    <cda:code code='TEDAVI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavi Yöntemi' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                      item.Code +
                      @"' codeSystem='2.16.840.1.113883.3.129.1.2.63' codeSystemName='Tedavi Yöntemi' codeSystemVersion='2.0' displayName='" +
                      item.Value + @"' />
                                  </cda:observation>
                                </cda:component>";
        }

        // Closes the nested organizer and its component, returning to the outer organizer.
        outXml += @" </cda:organizer>
                            </cda:component>";
      }

      // Matches the four elements opened by the first literal, in reverse order.
      outXml += @"  </cda:organizer>
                        </cda:entry>
                      </cda:section>
                    </cda:component>";

      return outXml;
    }

    #endregion
  }
}
