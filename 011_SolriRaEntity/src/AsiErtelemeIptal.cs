/*
 * Turns an array of AsiErtelemeIptalBilgileri records into one cda:section XML fragment, returned
 * as a string for insertion into a larger document that declares the cda and xsi prefixes. OutXml
 * writes the section and organizer openers once. It then appends one substanceAdministration
 * component per record and closes the same elements in reverse order. Each record value goes
 * through SecurityElement.Escape before it is placed in a single-quoted attribute. With a null or
 * empty array nothing is written and the result is an empty string.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class AsiErtelemeIptal
    {
        /// <summary>
        /// Read in array order by OutXml, and each element becomes one component, so the output
        /// order follows the array order; OutXml itself treats a null array like an empty one and
        /// returns "".
        /// </summary>
        [NotNull]
        public AsiErtelemeIptalBilgileri[] AsiErtelemeleri { get; set; }


        /// <summary>
        /// Builds the result by repeated concatenation in three phases: fixed opening markup, one
        /// block per record, then fixed closing markup that only balances the opening one when both
        /// run together.
        /// </summary>
        public string OutXml()
        {
            string subXmlOut = "";

            // The null test must come first because Linq Count() on a null array throws
            // ArgumentNullException; for example, a zero-length array skips the whole block and
            // OutXml returns "".
            if (AsiErtelemeleri != null && AsiErtelemeleri.Count() > 0)
            {
                // Opens component, section, entry, outer organizer, inner component and inner
                // organizer; the inner organizer stays open while the loop appends the per-record
                // components into it.
                subXmlOut += @"<cda:component>
                      <!-- Asi Erteleme Iptal MSVS section
                      --> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.24' /> 
                      <cda:code code='ASI_ERTELEME_IPTAL' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Asi Erteleme Iptal Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.24.0' /> 
                      <cda:statusCode code='completed' /> 
                      <!-- Aşı Bilgileri (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.24.1' /> 
                      <cda:statusCode code='completed' /> ";

                foreach (AsiErtelemeIptalBilgileri asi in AsiErtelemeleri)
                {
                    // A null value in any of the four CodeSystem properties throws
                    // NullReferenceException here when its Code is read. SecurityElement.Escape
                    // turns characters such as & and ' into entities, so values cannot end the
                    // single-quoted attributes early.
                    subXmlOut += $@"<cda:component>
                          <cda:substanceAdministration classCode='SBADM' moodCode='RQO'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.24.1' /> 
                          <cda:code code='ASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aşı Bilgileri' /> 
                          <!--  (Zorunlu)
                          --> 
                          <cda:consumable typeCode='CSM'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.33' /> 
                          <cda:manufacturedProduct classCode='MANU'>
                          <cda:manufacturedMaterial determinerCode='KIND' classCode='MMAT'>
                          <cda:code code='{SecurityElement.Escape(asi.Asilar.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.54' codeSystemName='Aşılar' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(asi.Asilar.Value)}' /> 
                          </cda:manufacturedMaterial>
                          </cda:manufacturedProduct>
                          </cda:consumable>
                          <!-- Aşının Dozu (Zorunlu)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.42' /> 
                          <cda:code code='ASININ_DOZU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Dozu' /> 
                          <cda:value xsi:type='CD' code='{SecurityElement.Escape(asi.AsininDozu.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.116' codeSystemName='Aşının Dozu' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(asi.AsininDozu.Value)}' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          <!-- Aşı Yapılmama Durumu (Zorunlu)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.39' /> 
                          <cda:code code='ASI_YAPILMAMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Yapılmama Durumu' /> 
                          <cda:value xsi:type='CD' code='{SecurityElement.Escape(asi.AsininYapilmamaDurumu.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.114' codeSystemName='Aşı Yapılmama Durumu' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(asi.AsininYapilmamaDurumu.Value)}' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          <!-- Aşı Yapılmama Nedeni (Zorunlu)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.40' /> 
                          <cda:code code='ASI_YAPILMAMA_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Yapılmama Nedeni' /> 
                          <cda:value xsi:type='CD' code='{SecurityElement.Escape(asi.AsininYapilmamaNedeni.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.115' codeSystemName='Aşı Yapılmama Nedeni' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(asi.AsininYapilmamaNedeni.Value)}' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                    // The deferral period is optional: null or "" omits the whole observation
                    // rather than writing an empty value. Any other text is not parsed; it is
                    // escaped and written into the INT value attribute as given.
                    if (!string.IsNullOrEmpty(asi.AsininErtelemeSuresi))
                    {
                        subXmlOut += @"<!-- Aşı Erteleme Süresi (Opsiyonel)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.35' /> 
                          <cda:code code='ASI_ERTELEME_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşı Erteleme Süresi' /> 
                          <cda:value xsi:type='INT' value='" + SecurityElement.Escape(asi.AsininErtelemeSuresi) +  @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                    }
                    // Closes the substanceAdministration and component opened at the start of this
                    // iteration, whether or not the optional observation was added.
                    subXmlOut += @"
                          </cda:substanceAdministration>
                          </cda:component>";
                }
                // Closes, innermost first, the six elements opened before the loop.
                subXmlOut += @"</cda:organizer>
                        </cda:component>
                        </cda:organizer>
                        </cda:entry>
                        </cda:section>
                        </cda:component>";
            }

            return subXmlOut;
        }
    }
    /// <summary>
    /// One record for AsiErtelemeIptal.OutXml, which dereferences every property here except
    /// AsininErtelemeSuresi without checking it.
    /// </summary>
    public class AsiErtelemeIptalBilgileri
    {
        #region Properties
        [NotNull]
        public CodeSystem Asilar { get; set; }
        [NotNull]
        public CodeSystem AsininDozu { get; set; }
        [NotNull]
        public CodeSystem AsininYapilmamaDurumu { get; set; }
        [NotNull]
        public CodeSystem AsininYapilmamaNedeni { get; set; }
        
        public string AsininErtelemeSuresi { get; set; }
        #endregion
    }
}
