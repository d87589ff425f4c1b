/*
 * Builds the stem cell transplant notification section of an HL7 CDA document as one string from
 * three required inputs. OutXml writes the opening, both single observations and the start of a
 * nested organizer in a single expression. It then adds one component for each element of
 * NakilOncesiBeklemeNedeni. Finally it closes the nested organizer and its component, followed by
 * the outer organizer, entry, section and component. No property is checked for null, so all three
 * must be set before the call.
 */
namespace SolriRa.Entity {
  /// <summary>
  /// KokHucreNakliBildirim
  /// </summary>
  public class KokHucreNakliBildirim {
    #region Entities

    /// <summary>
    /// Read inside the first expression, so it always becomes the first observation after the
    /// statusCode.
    /// </summary>
    [NotNull]
    public CodeSystem NakilTipi { get; set; }

    /// <summary>
    /// Read in the same expression as NakilTipi. A null in either one throws before the loop runs.
    /// </summary>
    [NotNull]
    public CodeSystem KokHucreKaynagi { get; set; }

    /// <summary>
    /// Iterated directly. An empty array leaves the nested organizer with only its templateId and
    /// statusCode, and a null array throws at the foreach.
    /// </summary>
    [NotNull]
    public CodeSystem[] NakilOncesiBeklemeNedeni { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Create Xml.
    /// </summary>     
    public string OutXml() {

      // Everything up to the nested organizer's statusCode is one literal. It leaves six elements
      // open: component, section, entry, the outer organizer, then the inner component and
      // organizer.
      string outXml = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                              <!--Kök Hücre Nakli Bildirim MSVS section-->
                              <cda:section>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.2.57' />
                                <cda:code code='KOK_HUCRE_NAKLI_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kök Hücre Nakli Bildirim Veriseti' />
                                <cda:entry>
                                  <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.57.0' />
                                    <cda:statusCode code='completed' />
                                    <!--Nakil Tipi (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.281' />
                                        <cda:code code='NAKIL_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nakil Tipi' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                    NakilTipi.Code +
                    @"' codeSystem='2.16.840.1.113883.3.129.1.2.281' codeSystemName='Nakil Tipi' codeSystemVersion='2.0' displayName='" +
                    NakilTipi.Value + @"' />
                                      </cda:observation>
                                    </cda:component>
                                    <!--Kök Hücre Kaynağı (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.251' />
                                        <cda:code code='KOK_HUCRE_KAYNAGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kök Hücre Kaynağı' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                    KokHucreKaynagi.Code +
                    @"' codeSystem='2.16.840.1.113883.3.129.1.2.251' codeSystemName='Kök Hücre Kaynağı' codeSystemVersion='2.0' displayName='" +
                    KokHucreKaynagi.Value + @"' />
                                      </cda:observation>
                                    </cda:component>
                                    <!--Nakil Öncesi Bekleme Nedeni (Zorunlu)-->
                                    <cda:component>
                                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.57.282' />
                                        <cda:statusCode code='completed' />";

      // Each reason becomes one component, in array order. With two elements, the nested organizer
      // holds two observations that share a templateId and code and differ only in the value.
      foreach (CodeSystem item in NakilOncesiBeklemeNedeni) {
        outXml += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.282' />
                            <cda:code code='NAKIL_ONCESI_BEKLEME_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nakil Öncesi Bekleme Nedeni' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                  item.Code +
                  @"' codeSystem='2.16.840.1.113883.3.129.1.2.282' codeSystemName='Nakil Öncesi Bekleme Nedeni' codeSystemVersion='2.0' displayName='" +
                  item.Value + @"' />
                            </cda:observation>
                        </cda:component>";
      }

      // Closes all six open elements in reverse order: the nested organizer and its component,
      // then the outer organizer, entry, section and component.
      outXml += @" </cda:organizer>
                    </cda:component>
                    </cda:organizer>
                </cda:entry>
                </cda:section>
            </cda:component>";

      return outXml;
    }

    #endregion
  }
}
