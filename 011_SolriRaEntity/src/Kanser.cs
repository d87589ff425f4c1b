/*
 * Builds the cancer section of an HL7 CDA document as a text fragment, with one observation per
 * property inside a single entry organizer. OutXml starts with a fixed opening and appends one
 * block per field in a fixed order. Optional fields are skipped when null, or for some when they
 * hold a marker value. The required fields are read without checks, so they must be set before the
 * call. The result uses the cda and xsi prefixes without declaring them, so it only parses once
 * placed inside an element that declares both.
 */
using System;
using System.Linq;
using SolriRa.Entity.Core;

namespace SolriRa.Entity {
  /// <summary>
  /// Kanser
  /// </summary>
  public class Kanser {
    #region Entities

    /// <summary>
    /// Optional. When this is not null, OutXml writes its Code as the value's code attribute and
    /// its Value as the displayName attribute.
    /// </summary>
    public CodeSystem TaniYontemi { get; set; }

    /// <summary>
    /// Required by OutXml, which reads Code and Value with no null check. A null here throws
    /// NullReferenceException and no string is returned.
    /// </summary>
    [NotNull]
    public CodeSystem TumorunYeri { get; set; }

    /// <summary>
    /// Read unconditionally in the same append as TumorunYeri, so its observation always directly
    /// follows that one.
    /// </summary>
    [NotNull]
    public CodeSystem Histolojik { get; set; }

    /// <summary>
    /// Skipped both when null and when its Code is the string "0". A code of "0" is therefore
    /// treated the same as no value.
    /// </summary>
    public CodeSystem Lateralite { get; set; }

    /// <summary>
    /// Always written and read without a null check. KanserIzlem writes the same observation but
    /// treats it as optional.
    /// </summary>
    [NotNull]
    public CodeSystem PalyatifBakim { get; set; }

    /// <summary>
    /// Optional and left out when null. When present, it is placed between the PalyatifBakim and
    /// IlkTaniTarihi observations.
    /// </summary>
    public CodeSystem SeetOzerEvre { get; set; }

    /// <summary>
    /// An int rather than a CodeSystem. Zero or any negative number leaves the observation out. A
    /// positive number goes straight into the code attribute, with a fixed displayName of a single
    /// dot; for example, 3 yields code='3' displayName='.'. The default of 0 means unset.
    /// </summary>
    public int MeslekKanser { get; set; }

    /// <summary>
    /// Always written; no default-value filter is applied here. Unlike NuksTarihi in KanserIzlem,
    /// an unset DateTime.MinValue is formatted like any other date.
    /// </summary>
    [NotNull]
    public DateTime IlkTaniTarihi { get; set; }

    /// <summary>
    /// Null or empty leaves out the whole nested organizer. Otherwise each element becomes one
    /// observation, in array order.
    /// </summary>
    public CodeSystem[] TedaviYontemi { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Create Xml.
    /// </summary>     
    public string OutXml() {

      // The opening leaves component, section, entry and organizer open. The closing append at the
      // end of the method must match these four, in reverse order.
      string outXml = @"<cda:component>
                              <!-- Kanser MSVS section --> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.44' /> 
                              <cda:code code='KANSER' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kanser Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.44.0' /> 
                              <cda:statusCode code='completed' /> ";
      
      // When present, this is the first observation in the organizer, ahead of the required
      // fields.
      if (TaniYontemi != null) {
        outXml += @"
                              <!-- Tanı Yöntemi (Opsiyonel)-->
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.336' /> 
                              <cda:code code='TANI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tanı Yöntemi' /> 
                              <cda:value xsi:type='CD' code='" + TaniYontemi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.59' codeSystemName='Tanı Yöntemi' codeSystemVersion='2.0' displayName='" + TaniYontemi.Value + @"' /> 
                              </cda:observation>
                              </cda:component>
            ";
      }

      // Both required observations are built in one expression. A null in either TumorunYeri or
      // Histolojik aborts the whole call before anything further is appended.
      outXml += @"         <!-- Tümörün Yeri (Zorunlu) --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.359' /> 
                              <cda:code code='TUMORUN_YERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tümörün Yeri' /> 
                              <cda:value xsi:type='CD' code='" + TumorunYeri.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.60' codeSystemName='Tümörün Yeri' codeSystemVersion='2.0' displayName='" + TumorunYeri.Value + @"' /> 
                              </cda:observation>
                              </cda:component>
                              <!-- Histolojik Tip (Zorunlu)--> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.171' /> 
                              <cda:code code='HISTOLOJIK_TIP' 
                            codeSystem='2.16.840.1.113883.3.129.2.2.7' 
                                codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Histolojik Tip' /> 
                              <cda:value xsi:type='CD' code='" + Histolojik.Code + @"' 
                                codeSystem='2.16.840.1.113883.3.129.1.2.61' codeSystemName='Histoloji' 
                                codeSystemVersion='2.0' displayName='" + Histolojik.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";

      // The && short-circuits, so Lateralite.Code is only compared with "0" once the null check
      // has passed.
      if (Lateralite != null && Lateralite.Code != "0") {
        outXml += @"     <!-- Lateralite (Opsiyonel) --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.255' /> 
                              <cda:code code='LATERALITE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Lateralite' /> 
                              <cda:value xsi:type='CD' code='" + Lateralite.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.64' codeSystemName='Lateralite' codeSystemVersion='2.0' displayName='" + Lateralite.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
      }

      // Emitted whatever the optional fields before it hold. The order of observations is fixed by
      // the order of these appends, not by the data.
      outXml += @"

                              <!-- Palyatif Bakım (Zorunlu)-->
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.290' /> 
                              <cda:code code='PALYATIF_BAKIM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Palyatif Bakım' /> 
                              <cda:value xsi:type='CD' code='" + PalyatifBakim.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.290' codeSystemName='Palyatif Bakım' codeSystemVersion='2.0' displayName='" + PalyatifBakim.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";

      if (SeetOzerEvre != null) {
        outXml += @"     <!-- Seer Özet Evre (Opsiyonel) --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.311' /> 
                              <cda:code code='SEER_OZET_EVRE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Seer Özet Evre' /> 
                              <cda:value xsi:type='CD' code='" + SeetOzerEvre.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.62' codeSystemName='Seer Özet Evre' codeSystemVersion='2.0' displayName='" + SeetOzerEvre.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
      }

      // The date is the last block that is always written. It is typed TS, and its text comes from
      // Tools.ConvertDateTimeToString, called with false as the second argument.
      outXml += @"
                              <!-- İlk Tanı Tarihi (Zorunlu)--> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' /> 
                              <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' /> 
                              <cda:value xsi:type='TS' value='" +
                    Tools.ConvertDateTimeToString(IlkTaniTarihi, false) + @"' /> 
                              </cda:observation>
                              </cda:component>";

      // Count() here is the LINQ extension, and on an array it gives the length. An empty array
      // therefore skips the wrapper organizer instead of writing one with no components.
      if (TedaviYontemi != null && TedaviYontemi.Count() > 0) {
        outXml +=
            @"     <!-- Tedavi Yöntemi (Opsiyonel) --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.44.344' /> 
                              <cda:statusCode code='completed' />";

        // Each element adds one component, in array order. With two elements, the nested organizer
        // holds two observations that differ only in their code and displayName.
        foreach (CodeSystem item in TedaviYontemi) {
          outXml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.344' /> 
                              <cda:code code='TEDAVI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavi Yöntemi' /> 
                              <cda:value xsi:type='CD' code='" + item.Code +
                      @"' codeSystem='2.16.840.1.113883.3.129.1.2.63' codeSystemName='Tedavi Yöntemi' codeSystemVersion='2.0' displayName='" +
                      item.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
        }

        // Closes the nested organizer and its component opened before the loop, returning to the
        // outer organizer.
        outXml += @"

                              </cda:organizer>
                              </cda:component>";
      }

      // Placed after the treatment group, so when both are present this observation is the last
      // one in the outer organizer.
      if (MeslekKanser > 0) {
        outXml +=
            @"<!--Meslek Ve Kanser (Opsiyonel)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.525' />
                        <cda:code code='MESLEK_VE_KANSER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Meslek Ve Kanser' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
            MeslekKanser +
            @"' codeSystem='2.16.840.1.113883.3.129.1.2.525' codeSystemName='Meslek Ve Kanser' codeSystemVersion='2.0' displayName='.' />
                      </cda:observation>
                    </cda:component>";
      }

      // Closes, in reverse order, the organizer, entry, section and component left open by the
      // opening literal.
      outXml += @"
                              </cda:organizer>
                              </cda:entry>
                              </cda:section>
                              </cda:component>";

      return outXml;
    }

    #endregion
  }
}
