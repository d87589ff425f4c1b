/*
 * Builds one CDA XML section as a string from the coded answers held in four properties. OutXml
 * first opens a component, section, entry and outer cluster organizer. It then appends child
 * components in a fixed order: the method list, the case type, the cause list and the outcome
 * list. The two optional lists are written only when they are non-null and non-empty; the case
 * type and outcome blocks are always written and are read without null checks. Each CodeSystem
 * item supplies the code and displayName attributes of one observation, and the last append closes
 * every element opened at the start.
 */
using System;
using System.Linq;

namespace SolriRa.Entity {
public class IntiharGirisimiVeKrizIzlem 
{

  /// <summary>
  /// Optional: when it is null or empty, OutXml leaves out the whole method organizer instead of
  /// writing an empty one.
  /// </summary>
  public CodeSystem[] IhtiharGirisimiYontemi { get; set; }
  /// <summary>
  /// OutXml reads Code and Value from this property without a check, so a null value throws
  /// NullReferenceException while the XML is built.
  /// </summary>
  [NotNull]
  public CodeSystem IntiharKrizVakaTuru { get; set; }
  /// <summary>
  /// Optional in the same way as the method list: null or zero items skip the cause organizer
  /// entirely.
  /// </summary>
  public CodeSystem[] IhtiharGirisimiYadaKrizNedenleri { get; set; }
  /// <summary>
  /// Iterated by foreach without a null check, so null throws. An empty array still produces an
  /// outcome organizer that holds only its templateId and statusCode.
  /// </summary>
  [NotNull]
  public CodeSystem[] IhtiharKrizVakaSonucu { get; set; }
  /// <summary>
  /// Returns a fragment that starts at cda:component, not a whole document. The cda and xsi
  /// prefixes are not declared in it, so it is well-formed XML only when placed inside a parent
  /// that declares both.
  /// </summary>
  public string OutXml()
  {
      // Leaves the outer cluster organizer open; the final append closes it after the outcome
      // list.
      String outXml = "<cda:component>" + 
                          "<!-- Intihar Girisimi Ve Kriz Izlem MSVS section-->" + 
                          "<cda:section>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.2.49' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_VE_KRIZ_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Intihar Girisimi Ve Kriz Izlem Veriseti' />" + 
                          "<cda:entry>" +
                          "<cda:organizer classCode='CLUSTER' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.3.49.0' />" + 
                          "<cda:statusCode code='completed' />" + 
                          " ";
     // Count() is the LINQ extension over the array, which is why System.Linq is imported. With
     // the null test, the block needs at least one item to be written.
     if (IhtiharGirisimiYontemi != null && IhtiharGirisimiYontemi.Count() > 0) {
                          /*İntihar Girişimi Yöntemi (Opsiyonel)*/ 
                          outXml += "<!-- İntihar Girişimi Yöntemi (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.5.49.199' />" + 
                          "<cda:statusCode code='completed' />" ;
                          // Each item becomes one observation, in array order; two items give two
                          // sibling components under the single method organizer.
                          foreach(CodeSystem item in IhtiharGirisimiYontemi){
                            outXml += "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.199' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar Girişimi Yöntemi' />" + 
                          "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.199' codeSystemName='İntihar Girişimi Yöntemi' codeSystemVersion='2.0' displayName='" + item.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          // Closes the organizer and component opened before the loop, so this
                          // optional block is balanced whether or not it was written.
                          outXml += "</cda:organizer>" +
                          "</cda:component>";
                          }
                          
                    // Written unconditionally as one observation, so it always sits between the
                    // optional method block and the optional cause block.
                    outXml += " <!-- İntihar/Kriz Vaka Türü (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:observation classCode='OBS' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.201' />" + 
                      "<cda:code code='INTIHAR/KRIZ_VAKA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar/Kriz Vaka Türü' />" + 
                      "<cda:value xsi:type='CD' code='" + this.IntiharKrizVakaTuru.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.201' codeSystemName='İntihar/Kriz Vaka Türü' codeSystemVersion='2.0' displayName='" + this.IntiharKrizVakaTuru.Value + "' />" + 
                      "</cda:observation>" +
                      "</cda:component>";
                      if (IhtiharGirisimiYadaKrizNedenleri != null && IhtiharGirisimiYadaKrizNedenleri.Count() > 0) {
                      /*İntihar Girişimi ya da Kriz Nedenleri (Opsiyonel)*/ 
                          outXml += "<!-- İntihar Girişimi ya da Kriz Nedenleri (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.5.49.198' />" + 
                          "<cda:statusCode code='completed' />" ;
                          // Uses the same observation template and code system ids as the cause
                          // list in IntiharGirisimiVeKrizTespit; only the enclosing organizer
                          // template differs.
                          foreach(CodeSystem item in IhtiharGirisimiYadaKrizNedenleri){
                            outXml += "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.198' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_YA_DA_KRIZ_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar Girişimi ya da Kriz Nedenleri' />" + 
                          "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.198' codeSystemName='İntihar Girişimi ya da Kriz Nedenleri' codeSystemVersion='2.0' displayName='" + item.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          outXml += "</cda:organizer>" +
                          "</cda:component>";
                          }
                         /* İntihar/Kriz Vaka Sonucu (Zorunlu)*/ 
                      outXml += "<!-- İntihar/Kriz Vaka Sonucu (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.5.49.200' />" + 
                      "<cda:statusCode code='completed' />" ;
                      // Outcome items follow the same per-item pattern. The run of spaces added
                      // before each item falls between elements and does not change the structure.
                      foreach(CodeSystem item in IhtiharKrizVakaSonucu){
                      
                            outXml += "                     " +
                      "<cda:component>" +
                      "<cda:observation classCode='OBS' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.200' />" + 
                      "<cda:code code='INTIHAR/KRIZ_VAKA_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar/Kriz Vaka Sonucu' />" + 
                      "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.200' codeSystemName='İntihar/Kriz Vaka Sonucu' codeSystemVersion='2.0' displayName='" + item.Value + "' />" +
                      "</cda:observation>" +
                      "</cda:component>";
                      }
                      // Closes the outcome organizer and its component, then the outer organizer,
                      // entry, section and outer component. For example, one method, one cause and
                      // two outcomes give the outer organizer four child components, and the last
                      // one holds two observations.
                      outXml += "</cda:organizer>" +
                      "</cda:component>" +
                      "</cda:organizer>" +
                      "</cda:entry>" +
                      "</cda:section>" +
                      "</cda:component>";
      return outXml;
  }
}
}
