/*
 * Builds the chronic disease section of an HL7 CDA document as one string, holding a required
 * first diagnosis date and an optional Spirometri observation. OutXml puts the opening and the
 * date observation in one literal. It appends the Spirometri block only when that property is set,
 * then closes the organizer, entry, section and component.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity {
  /// <summary>
  /// KronikHastaliklar
  /// </summary>
  public class KronikHastaliklar {
    #region Entities

    /// <summary>
    /// Always written. It is formatted by Tools.ConvertDateTimeToString with false, and a default
    /// DateTime is not filtered out.
    /// </summary>
    [NotNull]
    public DateTime IlkTaniTarihi { get; set; }

    /// <summary>
    /// Left out when null. When set, its Code and Value pass through SecurityElement.Escape, which
    /// replaces &amp;, &lt;, &gt;, " and ' with entities, so for example a Value of a&lt;b is
    /// written as a&amp;lt;b.
    /// </summary>
    public CodeSystem Spirometri { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Create Xml.
    /// </summary> 
    public string OutXml() {

      // Leaves component, section, entry and organizer open, with the date observation already
      // inside the organizer.
      string outXml = @"<cda:component>
                          <!-- Kronik Hastalıklar MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.41' /> 
                          <cda:code code='KRONIK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kronik Hastalıklar Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.41.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- İlk Tanı Tarihi (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' /> 
                          <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' /> 
                          <cda:value xsi:type='TS' value='" + Tools.ConvertDateTimeToString(IlkTaniTarihi, false) + @"' /> 
                          </cda:observation>
                          </cda:component>";

      if (Spirometri != null) {
        outXml += @" <!-- Spirometri (Opsiyonel) --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.329' /> 
                          <cda:code code='SPIROMETRI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Spirometri' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(Spirometri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.329' codeSystemName='Spirometri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Spirometri.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
      }

      // Closes the four elements left open by the opening literal, in reverse order, whether or
      // not the Spirometri block was added.
      outXml += @"     </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";

      return outXml;
    }
    #endregion
  }
}
