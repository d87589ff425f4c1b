/*
 * Builds a CDA XML section string from two required coded lists. OutXml writes the outer section,
 * entry and cluster organizer, then one organizer for each list with one observation for each
 * item, and closes everything in reverse order. Unlike the two other section builders in this
 * document, it passes every Code and Value through SecurityElement.Escape, so characters such as
 * <, & and ' reach the output as entity references.
 */
using System;

namespace SolriRa.Entity {
public class KadinaYonelikSiddet
{
  /// <summary>
  /// Looped without a null check, so a null value throws NullReferenceException. An empty array
  /// still writes the first list organizer with no observations.
  /// </summary>
  [NotNull]
  public CodeSystem[] SiddetTuru { get; set; }
  /// <summary>
  /// Follows the same rule as SiddetTuru; its organizer comes after that list's organizer in the
  /// output.
  /// </summary>
  [NotNull]
  public CodeSystem[] KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme { get; set; }
  public string OutXml()
  {
      // Opens the section wrapper and, in the same string, the first list organizer, leaving both
      // open for the loop that follows.
      String outXml = "<cda:component>" + 
                              "<!-- Kadina Yönelik Siddet MSVS section-->" + 
                              "<cda:section>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.2.60' />" + 
                              "<cda:code code='KADINA_YONELIK_SIDDET' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kadina Yönelik Siddet Veriseti' />" + 
                              "<cda:entry>" +
                              "<cda:organizer classCode='CLUSTER' moodCode='EVN'>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.3.60.0' />" + 
                              "<cda:statusCode code='completed' />" +
                              " " +
                              "<!-- Şiddet Türü (Zorunlu)-->" +
                              "<cda:component>" +
                              "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.5.60.320' />" + 
                              "<cda:statusCode code='completed' />" ;
                              // Items appear in array order, each in its own component, so two
                              // items give two sibling observations.
                              foreach(CodeSystem item in this.SiddetTuru){
                    // Code and Value are escaped before insertion into single-quoted attributes.
                    outXml += " <cda:component>" +
                              "<cda:observation classCode='OBS' moodCode='EVN'>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.4.320' />" + 
                              "<cda:code code='SIDDET_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Şiddet Türü' />" + 
                              "<cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.320' codeSystemName='Şiddet Türü' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(item.Value) + "' />" + 
                              "</cda:observation>" +
                              "</cda:component>";
                              }
                              // Closes the first list organizer and its component before the
                              // second one opens, so both lists sit as siblings under the outer
                              // organizer.
                              outXml += " " +
                              "</cda:organizer>" +
                              "</cda:component>" +
                              "<!-- Kadına Yönelik Şiddet Sonucu Yönlendirme ve Değerlendirme (Zorunlu)-->" + 
                              "<cda:component>" +
                              "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.5.60.213' />" + 
                              "<cda:statusCode code='completed' />" ;
                              // Same per-item pattern, but with this list's own observation
                              // template and code system ids.
                              foreach(CodeSystem item in this.KadinaYonelikSiddetSonucuYonlendirmeVeDegerlendirme){
                            outXml += "" +
                        "<cda:component>" +
                        "<cda:observation classCode='OBS' moodCode='EVN'>" +
                        "<cda:templateId root='2.16.840.1.113883.3.129.3.4.213' />" + 
                        "<cda:code code='KADINA_YONELIK_SIDDET_SONUCU_YONLENDIRME_VE_DEGERLENDIRME' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kadına Yönelik Şiddet Sonucu Yönlendirme ve Değerlendirme' />" + 
                        "<cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.213' codeSystemName='Kadına Yönelik Şiddet Sonucu Yönlendirme ve Değerlendirme' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(item.Value) + "' />" + 
                        "</cda:observation>" +
                        "</cda:component>";
                              }
                              // Closes the second organizer, then the outer organizer, entry,
                              // section and outer component, in the reverse of the order they were
                              // opened.
                              outXml += "" +
                              "</cda:organizer>" +
                              "</cda:component>" +
                              "</cda:organizer>" +
                              "</cda:entry>" +
                              "</cda:section>" +
                              "</cda:component>";
      return outXml;
  }
}
}
