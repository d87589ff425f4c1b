/*
 * Emits the stem cell transplant follow-up section of an HL7 CDA document as a fixed string with a
 * single observation. The code and display name of that observation come from
 * KokHucreNakilSonrasiKomplikasyon.
 */
namespace SolriRa.Entity {
  /// <summary>
  /// KokHucreNakliIzlem
  /// </summary>
  public class KokHucreNakliIzlem {
    #region Entities

    /// <summary>
    /// Required: OutXml reads Code and Value without a null check. Its value is labelled with the
    /// ICD-10 code system, not a per-field code system as the other observations in this document
    /// are.
    /// </summary>
    [NotNull]
    public CodeSystem KokHucreNakilSonrasiKomplikasyon { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Create Xml.
    /// </summary>     
    public string OutXml() {

      // Built as one literal with no branches, so the structure never changes and only the two
      // spliced values differ. The cda and xsi prefixes are not declared here, so the string only
      // parses inside an element that declares them.
      string outXml = @"<cda:component>
                              <!-- Kök Hücre Nakli İzlem MSVS section
                              --> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.58' /> 
                              <cda:code code='KOK_HUCRE_NAKLI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kök Hücre Nakli İzlem Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.58.0' /> 
                              <cda:statusCode code='completed' /> 
                              <!-- Kök Hücre Nakil Sonrası Komplikasyon (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.252' /> 
                              <cda:code code='KOK_HUCRE_NAKIL_SONRASI_KOMPLIKASYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kök Hücre Nakil Sonrası Komplikasyon' /> 
                              <cda:value xsi:type='CD' code='" + KokHucreNakilSonrasiKomplikasyon.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + KokHucreNakilSonrasiKomplikasyon.Value + @"' /> 
                              </cda:observation>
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
