/*
 * Turns the properties of one record into a CDA XML section string. OutXml first writes an
 * information observation that carries the optional event time and the required case type. It then
 * appends, in a fixed order, the method list, the cause list, a past-attempt code, the outcome
 * list, a psychiatric diagnosis list, a treatment code, and a family history organizer with one
 * optional and one required code. Optional single codes are written when non-null and optional
 * lists when non-null and non-empty, while required members are read without checks. Each Code and
 * Value fills the code and displayName attributes of a CD value.
 */
using System;
using System.Linq;
using SolriRa.Entity.Core;

namespace SolriRa.Entity {
public class IntiharGirisimiVeKrizTespit 
{
    /// <summary>
    /// DateTime is a value type and cannot be null. OutXml treats the default value as unset and
    /// leaves out effectiveTime in that case.
    /// </summary>
    public DateTime OlayZamani { get; set; }
    /// <summary>
    /// Dereferenced unconditionally inside the first observation, so a null value throws
    /// NullReferenceException before any string is returned.
    /// </summary>
    [NotNull]
    public CodeSystem IntiharKrizVakaTuru { get; set; }
    /// <summary>
    /// Optional list: when it is null or has no items, its organizer is left out.
    /// </summary>
    public CodeSystem[] IntiharGirisimiYontemi { get; set; }
    /// <summary>
    /// Looped without a null or emptiness test, so null throws. An empty array still writes a cause
    /// organizer that has no observations.
    /// </summary>
    [NotNull]
    public CodeSystem[] IntiharGirisimiYadaKrizNedenleri { get; set; }
    /// <summary>
    /// Optional single code, written as one observation only when it is non-null.
    /// </summary>
    public CodeSystem IntiharGirisimiGecmis { get; set; }
    /// <summary>
    /// Follows the same rule as the cause list: null throws in the foreach, and an empty array
    /// gives an organizer with only templateId and statusCode.
    /// </summary>
    [NotNull]
    public CodeSystem[] IntiharKrizVakaSonucu { get; set; }
    /// <summary>
    /// Its items are written under the code system that the output labels ICD-10, unlike the other
    /// lists, so each Code needs to come from that system.
    /// </summary>
    public CodeSystem[] PsikiyatrikTaniGecmisi { get; set; }
    public CodeSystem PsikiyatrikTedaviGecmisi { get; set; }
    /// <summary>
    /// Optional member of the family history organizer. When it is null, that organizer holds only
    /// the required family psychiatric observation.
    /// </summary>
    public CodeSystem AilesindenIntiharGirisimi { get; set; }
    /// <summary>
    /// Read without a null check as the last observation inside the family history organizer.
    /// </summary>
    [NotNull]
    public CodeSystem AilesindenPsikiyatrikVaka { get; set; }
  /// <summary>
  /// Returns a fragment that uses the cda and xsi prefixes without declaring them, so it is
  /// well-formed XML only inside a parent that declares both.
  /// </summary>
  public string OutXml()
  {
      // Opens the section, entry, outer organizer and the first component and observation, and
      // leaves all of them open. The observation stays open so the event time and the case type
      // can be added to it in the next two steps.
      String outXml = "<cda:component>" + 
                          "<!-- Intihar Girisimi Ve Kriz Tespit MSVS section-->" + 
                          "<cda:section>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.2.48' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_VE_KRIZ_TESPIT' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Intihar Girisimi Ve Kriz Tespit Veriseti' />" + 
                          "<cda:entry>" +
                          "<cda:organizer classCode='CLUSTER' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.3.48.0' />" + 
                          "<cda:statusCode code='completed' />" +
                          "" +
                          "<!-- İntihar Girişimi ve Kriz Bilgileri (Zorunlu)-->" +
                          "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.3.48.1' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_VE_KRIZ_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='İntihar Girişimi ve Kriz Bilgileri' />" ;
    		  // The string names 1 January of year 1 at midnight, which is the default DateTime
    		  // value, so an unset property skips effectiveTime. Any other time causes it to be
    		  // written.
    		  if(this.OlayZamani != Convert.ToDateTime("01.01.0001 00:00:00"))
    		  {
    		  // The CDA observation schema puts effectiveTime before value, so this append has to
    		  // stay ahead of the case type append.
    		  outXml += "<!-- Olay Zamanı (Opsiyonel)-->" +
                          "<cda:effectiveTime value='" + Tools.ConvertDateTimeToString(this.OlayZamani, true) + "' />" +
                          " ";
    		  }
                          // Adds the case type as the value of the still-open information
                          // observation, then closes it and its component. Every later block is
                          // therefore a sibling under the outer organizer.
                          outXml += "" +
                          "<!-- İntihar/Kriz Vaka Türü (Zorunlu)-->" + 
                          "<cda:value xsi:type='CD' code='" + this.IntiharKrizVakaTuru.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.201' codeSystemName='İntihar/Kriz Vaka Türü' codeSystemVersion='2.0' displayName='" + this.IntiharKrizVakaTuru.Value + "' />" +
                          "</cda:observation>" +
                          "</cda:component>";
                          // Needs at least one item; otherwise the whole block is left out rather
                          // than written empty.
                          if (IntiharGirisimiYontemi != null && IntiharGirisimiYontemi.Count() > 0) {
                          /*İntihar Girişimi Yöntemi (Opsiyonel)*/ 
                          outXml += "<!-- İntihar Girişimi Yöntemi (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.5.48.199' />" + 
                          "<cda:statusCode code='completed' />" ;
                          // Uses the same observation template and code system ids as the method
                          // list in IntiharGirisimiVeKrizIzlem, so the two must be changed
                          // together to keep their outputs alike. Three items give three
                          // components in array order.
                          foreach(CodeSystem item in IntiharGirisimiYontemi){
                            outXml += "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.199' />" + 
                          "<cda:code code='INTIHAR_GIRISIMI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar Girişimi Yöntemi' />" + 
                          "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.199' codeSystemName='İntihar Girişimi Yöntemi' codeSystemVersion='2.0' displayName='" + item.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          // Closes only this optional block, so the structure stays balanced
                          // whether or not the block was written.
                          outXml += "</cda:organizer>" +
                          "</cda:component>";
                          }
                          /*İntihar Girişimi ya da Kriz Nedenleri (Zorunlu)*/ 
                      outXml += "<!-- İntihar Girişimi ya da Kriz Nedenleri (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.5.48.198' />" + 
                      "<cda:statusCode code='completed' />" ;
                      // Unlike the optional lists, there is no emptiness test here, so the cause
                      // organizer is written even with zero items.
                      foreach(CodeSystem item in IntiharGirisimiYadaKrizNedenleri){
                      
                            outXml += "" +
                      "<cda:component>" +
                      "<cda:observation classCode='OBS' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.198' />" + 
                      "<cda:code code='INTIHAR_GIRISIMI_YA_DA_KRIZ_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar Girişimi ya da Kriz Nedenleri' />" + 
                      "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.198' codeSystemName='İntihar Girişimi ya da Kriz Nedenleri' codeSystemVersion='2.0' displayName='" + item.Value + "' />" +
                      "</cda:observation>" +
                      "</cda:component>";
                      }
                      // Closes the cause organizer and its component before the optional
                      // past-attempt observation is appended as their sibling.
                      outXml += "</cda:organizer>" +
                      "</cda:component>";
                      // A single optional code is written as a lone observation with no organizer
                      // around it.
                      if (IntiharGirisimiGecmis != null) {
                      /*İntihar Girişimi Geçmişi (Opsiyonel)*/ 
                          outXml += "<!-- İntihar Girişimi Geçmişi (Opsiyonel)-->" +
                              "<cda:component>" +
                              "<cda:observation classCode='OBS' moodCode='EVN'>" +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.4.197' />" + 
                              "<cda:code code='INTIHAR_GIRISIMI_GECMISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar Girişimi Geçmişi' />" + 
                              "<cda:value xsi:type='CD' code='" + this.IntiharGirisimiGecmis.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.197' codeSystemName='İntihar Girişimi Geçmişi' codeSystemVersion='2.0' displayName='" + this.IntiharGirisimiGecmis.Value + "' />" + 
                              "</cda:observation>" +
                              "</cda:component>";
                          }
                         /* İntihar/Kriz Vaka Sonucu (Zorunlu)*/ 
                      outXml += "<!-- İntihar/Kriz Vaka Sonucu (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.5.48.200' />" + 
                      "<cda:statusCode code='completed' />" ;
                      // The outcome observations reuse the template and code system ids of the
                      // follow-up section's outcome list; only the organizer template differs.
                      foreach(CodeSystem item in IntiharKrizVakaSonucu)
                      {
                      
                            outXml += " " +
                      "<cda:component>" +
                      "<cda:observation classCode='OBS' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.200' />" + 
                      "<cda:code code='INTIHAR/KRIZ_VAKA_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İntihar/Kriz Vaka Sonucu' />" + 
                      "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.200' codeSystemName='İntihar/Kriz Vaka Sonucu' codeSystemVersion='2.0' displayName='" + item.Value + "' />" +
                      "</cda:observation>" +
                      "</cda:component>";
                      }
                      // Closes the outcome organizer so the psychiatric history blocks that follow
                      // are siblings of it.
                      outXml += "</cda:organizer>" +
                      "</cda:component>";
                          // Optional diagnosis list: null or zero items skip the organizer
                          // entirely.
                          if (PsikiyatrikTaniGecmisi != null && PsikiyatrikTaniGecmisi.Count() > 0) {
                      /*Psikiyatrik Tani Geçmisi (Opsiyonel)*/ 
                          outXml += "<!-- Psikiyatrik Tani Geçmisi (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:organizer moodCode='EVN' classCode='CLUSTER'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.5.48.300' />" + 
                          "<cda:statusCode code='completed' />" ;
                          // Each diagnosis becomes its own observation, in array order, with Code
                          // placed in the code attribute as given.
                          foreach(CodeSystem item in PsikiyatrikTaniGecmisi){
                            outXml += "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.300' />" + 
                          "<cda:code code='PSIKIYATRIK_TANI_GECMISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Psikiyatrik Tani Geçmisi' />" + 
                          "<cda:value xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + item.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          outXml += "</cda:organizer>" +
                          "</cda:component>";
                          }
                          // Optional single treatment code, written as one observation only when
                          // it is non-null.
                          if (PsikiyatrikTedaviGecmisi != null) {
                      /*Psikiyatrik Tedavi Geçmisi (Opsiyonel)*/ 
                          outXml += "<!-- Psikiyatrik Tedavi Geçmisi (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.301' />" + 
                          "<cda:code code='PSIKIYATRIK_TEDAVI_GECMISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Psikiyatrik Tedavi Geçmisi' />" + 
                          "<cda:value xsi:type='CD' code='" + this.PsikiyatrikTedaviGecmisi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.301' codeSystemName='Psikiyatrik Tedavi Geçmisi' codeSystemVersion='2.0' displayName='" + this.PsikiyatrikTedaviGecmisi.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          /*Aile Geçmişi (Zorunlu)*/ 
                      outXml += "<!-- Aile Geçmişi (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:organizer classCode='CLUSTER' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.3.48.3' />" + 
                      "<cda:code code='AILE_GECMISI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aile Geçmişi' />" + 
                      "<cda:statusCode code='completed' />" ;
                          // The family history organizer is opened unconditionally just above. It
                          // is therefore written even when this optional code is null, and then
                          // holds only the required family psychiatric observation.
                          if (AilesindenIntiharGirisimi != null) {
                      /*Ailesinde İntihar Girişimi (Opsiyonel)*/ 
                          outXml += " <!-- Ailesinde İntihar Girişimi (Opsiyonel)-->" +
                          "<cda:component>" +
                          "<cda:observation classCode='OBS' moodCode='EVN'>" +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.10' />" + 
                          "<cda:code code='AILESINDE_INTIHAR_GIRISIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ailesinde İntihar Girişimi' />" + 
                          "<cda:value xsi:type='CD' code='" + this.AilesindenIntiharGirisimi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.104' codeSystemName='Ailesinde İntihar Girişimi' codeSystemVersion='2.0' displayName='" + this.AilesindenIntiharGirisimi.Value + "' />" + 
                          "</cda:observation>" +
                          "</cda:component>";
                          }
                          /*Ailesinde Psikiyatrik Vaka (Zorunlu)*/ 
                      outXml += "" +
                      "<!-- Ailesinde Psikiyatrik Vaka (Zorunlu)-->" + 
                      "<cda:component>" +
                      "<cda:observation classCode='OBS' moodCode='EVN'>" +
                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.11' />" + 
                      "<cda:code code='AILESINDE_PSIKIYATRIK_VAKA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ailesinde Psikiyatrik Vaka' />" + 
                      "<cda:value xsi:type='CD' code='" + this.AilesindenPsikiyatrikVaka.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.105' codeSystemName='Ailesinde Psikiyatrik Vaka' codeSystemVersion='2.0' displayName='" + this.AilesindenPsikiyatrikVaka.Value + "' />" + 
                      "</cda:observation>" +
                      "</cda:component>" +
                      "</cda:organizer>" +
                      "</cda:component>" +
                      "</cda:organizer>" +
                      "</cda:entry>" +
                      "</cda:section>" +
                      "</cda:component>";
      // By this point the final append has closed, in order, the family history organizer and its
      // component, the outer organizer, the entry, the section and the outer component.
      return outXml;
  }
}
}
