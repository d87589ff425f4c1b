/*
 * Turns a list of vaccine administrations into a cda:-prefixed XML section string. Asi holds an
 * array of AsiBilgileri. OutXml wraps one substanceAdministration per entry inside a shared
 * section, an entry and two nested organizers, passing each inserted value through EscapeXml. The
 * two optional barcode blocks appear only for non-empty strings, while every coded member of each
 * entry is read with no null check. With no entries the method returns an empty string rather than
 * an empty section.
 */
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Aşı Veri Seti Taslağı Örneği - 30.03.2012 - V.19052011
    /// Aşı verilerinin Sağlık Bakanlığına enabım sistemleri aracılığı ile gönderilmesini sağlayacak gerekli veri setleri tanımalamanı
    /// Ve mesajlar xml formatında koda gömülmüştür.
    /// </summary>
    public class Asi
    {
        // Aşı Veri Seti Taslağı Örneği - 30.03.2012 - V.19052011
        // Tüm Aşılarla ilgili bilgileri içerir

        // Birden fazla alınan aşılara göre dizi şeklindedir.
        [NotNull]
        public AsiBilgileri[] Asilar { get; set; }

        /// <summary>
        /// Reads Asilar once per call and keeps no state. Entries appear in the output in array
        /// order.
        /// </summary>
        public string OutXml()
        {
            // Stays empty when there is nothing to send, so a caller that joins section strings
            // adds no markup for this data set.
            var output = string.Empty;

            // A null array and a zero-length array both take the empty path. The LINQ Count() call
            // returns the array's length here.
            if (Asilar != null && Asilar.Count() > 0)
            {
                // Opens the component, section, entry, outer organizer, a component, and the inner
                // organizer that holds one child per vaccine. The final append closes all six.
                output = @"<cda:component>
                              <!-- Aşı MSVS section
                              --> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.23' /> 
                              <cda:code code='ASI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Aşı Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.23.0' /> 
                              <cda:statusCode code='completed' /> 
                              <!-- Aşı Bilgileri (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.23.2' /> 
                              <cda:statusCode code='completed' />";

                // Null elements are not skipped: reading a property of a null entry throws
                // NullReferenceException. Two entries produce two sibling components inside the
                // same inner organizer.
                foreach (var asilar in Asilar)
                {
                    // AsininUygulamaSekli, AsininUygulamaYeri, Asilar and AsininSaglandigiKaynak
                    // are read for Code and Value with no null check, so each must be set. A null
                    // AsiKareKodu only yields an empty value element. Here asilar.Asilar is the
                    // entry's vaccine code, not the outer array.
                    output += @" <cda:component>
                              <cda:substanceAdministration classCode='SBADM' moodCode='RQO'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.23.2' /> 
                              <cda:code code='ASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aşı Bilgileri' /> 
                              <!-- Aşının Uygulama Şekli (Zorunlu)
                              --> 
                              <cda:routeCode code='" + EscapeXml(asilar.AsininUygulamaSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.118' codeSystemName='Aşının Uygulama Şekli' codeSystemVersion='2.0' displayName='" + EscapeXml(asilar.AsininUygulamaSekli.Value) + @"' /> 
                              <!-- Aşı Uygulama Yeri (Zorunlu)
                              --> 
                              <cda:approachSiteCode code='" + EscapeXml(asilar.AsininUygulamaYeri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.113' codeSystemName='Aşı Uygulama Yeri' codeSystemVersion='2.0' displayName='" + EscapeXml(asilar.AsininUygulamaYeri.Value) + @"' /> 
                              <!--  (Zorunlu)
                              --> 
                              <cda:consumable typeCode='CSM'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.33' /> 
                              <cda:manufacturedProduct classCode='MANU'>
                              <cda:manufacturedMaterial determinerCode='KIND' classCode='MMAT'>
                              <cda:code code='" + EscapeXml(asilar.Asilar.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.54' codeSystemName='Aşılar' codeSystemVersion='2.0' displayName='" + EscapeXml(asilar.Asilar.Value) + @"' /> 
                              </cda:manufacturedMaterial>
                              </cda:manufacturedProduct>
                              </cda:consumable>
                              <!-- Aşının Sağlandığı Kaynak (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.43' /> 
                              <cda:code code='ASININ_SAGLANDIGI_KAYNAK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Sağlandığı Kaynak' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(asilar.AsininSaglandigiKaynak.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.117' codeSystemName='Asinin Sağlandığı kaynak' codeSystemVersion='2.0' displayName='" + EscapeXml(asilar.AsininSaglandigiKaynak.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              <!-- Aşı Karekodu (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.36' /> 
                              <cda:code code='ASI_KAREKODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Karekodu' /> 
                              <cda:value xsi:type='ST'>" + EscapeXml(asilar.AsiKareKodu) + @"</cda:value> 
                              </cda:observation>
                              </cda:entryRelationship>";

                    // IsNullOrEmpty skips both null and "", but whitespace such as " " still
                    // writes the block. This block and the antiserum block are placed after the
                    // required barcode and before the expiry date.
                    if (!string.IsNullOrEmpty(asilar.AsiSulandiriciKareKodu))
                    {
                        output = output + @"<!-- Aşı Sulandırıcısı Karekodu (Opsiyonel)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.37' /> 
                              <cda:code code='ASI_SULANDIRICISI_KAREKODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Sulandırıcısı Karekodu' /> 
                              <cda:value xsi:type='ST'>" + EscapeXml(asilar.AsiSulandiriciKareKodu) + @"</cda:value> 
                              </cda:observation>
                              </cda:entryRelationship>";
                    }
                    // Follows the same rule as the diluent barcode. When both are present, the
                    // diluent block comes first.
                    if (!string.IsNullOrEmpty(asilar.AsiAntiSerumuKareKodu))
                    {
                        output = output + @"<!-- Aşı Antiserumu Karekodu (Opsiyonel)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.34' /> 
                              <cda:code code='ASI_ANTISERUMU_KAREKODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Antiserumu Karekodu' /> 
                              <cda:value xsi:type='ST'>" + EscapeXml(asilar.AsiAntiSerumuKareKodu) + @"</cda:value> 
                              </cda:observation>
                              </cda:entryRelationship>";
                    }
                              // AsininSonKullanmaTarihi is a non-nullable DateTime, so a value is
                              // always written, and an unset property gives default(DateTime). Its
                              // text comes from Core.Tools.ConvertDateTimeToString without
                              // EscapeXml. AsininDozu must be non-null. This append also closes
                              // the substanceAdministration and its component.
                              output = output + @"
                              
                              <!-- Aşının Son Kullanma Tarihi (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.44' /> 
                              <cda:code code='ASININ_SON_KULLANMA_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Son Kullanma Tarihi' /> 
                              <cda:value xsi:type='TS' value='" + Core.Tools.ConvertDateTimeToString(asilar.AsininSonKullanmaTarihi, false) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              <!-- Aşının Dozu (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.42' /> 
                              <cda:code code='ASININ_DOZU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Dozu' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(asilar.AsininDozu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.116' codeSystemName='Aşının Dozu' codeSystemVersion='2.0' displayName='" + EscapeXml(asilar.AsininDozu.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              </cda:substanceAdministration>
                              </cda:component>";
                }
              
                // Closes the six elements opened before the loop, in reverse order. It sits inside
                // the if, so an empty result stays empty.
                output = output + @"</cda:organizer>
                        </cda:component>
                        </cda:organizer>
                         </cda:entry>
                         </cda:section>
                         </cda:component>";
            }

            // Either an empty string or a complete fragment that needs a parent declaring the cda
            // and xsi prefixes.
            return output;
      }

        /// <summary>
        /// Maps null to an empty string and escapes the ToString() of anything else, so the same
        /// helper takes strings and other objects.
        /// </summary>
        private static string EscapeXml(object value)
        {
            // SecurityElement.Escape turns ' into &apos; and "5 < 6" into "5 &lt; 6", so values
            // cannot break the single-quoted attributes or element text.
            return value == null ? string.Empty : SecurityElement.Escape(value.ToString());
        }
    }
}
