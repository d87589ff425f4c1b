/*
 * Builds one clinical-document XML fragment, as a string, for an infant and child follow-up record
 * held in the properties of BebekCocukIzlem. OutXml first opens a section with a single entry
 * organizer. It then appends, in a fixed order, one observation or nested organizer per filled-in
 * property, and closes every element it opened before returning. Optional scalar items are skipped
 * when null or empty, and list items become one child component per array element. The items whose
 * inline XML comments mark them as required are written on every call. The object keeps no state
 * beyond its properties, so each OutXml call reflects the values set at that moment.
 */
using System;
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// Callers set the auto-properties, which accept any value including null, and then call
    /// OutXml. The only checks that decide what is written, or whether the call throws, are the
    /// ones inside OutXml.
    /// </summary>
    public class BebekCocukIzlem
    {
        //Veriseti yeri
        public string BasCevresi { get; set; }
        
        /// <summary>
        /// Written as given into a PQ value with unit 'g', so it is read as grams. For example,
        /// "3250" becomes value='3250' unit='g'. A null or empty string drops the whole
        /// birth-weight observation.
        /// </summary>
        public string DogumAgirligi { get; set; }
        
        /// <summary>
        /// OutXml reads .Code and .Value of this property without a null check. It must be set
        /// before the call, or a NullReferenceException is thrown.
        /// </summary>
        [NotNull]
        public CodeSystem DVitaminLojistigiVeDestegi { get; set; }
        
        /// <summary>
        /// Like the vitamin D item, this is dereferenced unconditionally in OutXml, so a null here
        /// throws instead of omitting the observation.
        /// </summary>
        [NotNull]
        public CodeSystem DemirLojistigiVeDestegi { get; set; }
        
        /// <summary>
        /// Optional: when null, the oral fluid treatment observation is left out entirely, and
        /// nothing else depends on it.
        /// </summary>
        public CodeSystem AgizdanSiviTedavisi { get; set; }
        
        /// <summary>
        /// Each element becomes its own observation inside one shared organizer. A null or
        /// zero-length array omits the organizer altogether. A null element inside a non-empty
        /// array is dereferenced and throws.
        /// </summary>
        public CodeSystem[] TaramaSonuc { get; set; }
        
        /// <summary>
        /// Read only when TopukKani is non-null. Being a DateTime value type, it holds
        /// default(DateTime) if never assigned, and that value would still be formatted and
        /// written. Set it together with TopukKani.
        /// </summary>
        public DateTime TopukKaniAlinmaZamani { get; set; }
        
        /// <summary>
        /// Controls both the heel blood result and whether the sampling time is emitted: when null,
        /// neither appears.
        /// </summary>
        public CodeSystem TopukKani { get; set; }
        
        /// <summary>
        /// Unlike TaramaSonuc, the wrapping organizer for this list is written on every call. A
        /// null or empty array yields an organizer that contains only its status code.
        /// </summary>
        [NotNull]
        public CodeSystem[] BebekteRiskFaktorleri { get; set; }
        
        /// <summary>
        /// Dereferenced unconditionally at the very end of OutXml, so it must be non-null when
        /// OutXml is called.
        /// </summary>
        [NotNull]
        public CodeSystem KacinciIzlem { get; set; }
        //Veriseti yeri

        //ÇIKTI FONKSİYONU
        public string OutXml()
        {
            // Opens four nested elements: component, section, entry and the CLUSTER organizer.
            // They stay open through all the appends below and are closed in reverse order by the
            // final append. The cda and xsi prefixes are not declared here, so the fragment is
            // only well-formed inside an element that declares them.
            string xml = @"<cda:component>
                              <!-- Bebek Cocuk Izlem MSVS section
                                --> 
                              <cda:section>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.2.19' /> 
                                <cda:code code='BEBEK_COCUK_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bebek Cocuk Izlem Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.19.0' /> 
                                <cda:statusCode code='completed' />";

            // IsNullOrEmpty treats null and "" alike and skips the item, but a whitespace-only
            // string passes and is written. For example, BasCevresi = "34" gives value='34'
            // unit='cm'.
            if (!String.IsNullOrEmpty(this.BasCevresi))
            {
                xml += @"<!-- Baş Çevresi (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.54' /> 
                                <cda:code code='BAS_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Baş Çevresi' /> 
                                <cda:value xsi:type='PQ' value='" + this.BasCevresi + @"' unit='cm' /> 
                                </cda:observation>
                                </cda:component>";
            }
            // Same rule as head circumference: the observation appears only for a non-null,
            // non-empty string.
            if (!String.IsNullOrEmpty(this.DogumAgirligi))
            {
                xml += @"      <!-- Doğum Ağırlığı (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.108' /> 
                                <cda:code code='DOGUM_AGIRLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Ağırlığı' /> 
                                <cda:value xsi:type='PQ' value='" + this.DogumAgirligi + @"' unit='g' /> 
                                </cda:observation>
                                </cda:component>";
            }

            // Both observations are appended on every call. For each one, the Code of the
            // CodeSystem fills the code attribute and its Value fills displayName.
            xml += @"

                              <!-- D Vitamini Lojistiği ve Desteği (Zorunlu)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.82' /> 
                                <cda:code code='D_VITAMINI_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='D Vitamini Lojistiği ve Desteği' /> 
                                <cda:value xsi:type='CD' code='" + this.DVitaminLojistigiVeDestegi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.136' codeSystemName='D Vitamini Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='" + this.DVitaminLojistigiVeDestegi.Value + @"' /> 
                                </cda:observation>
                                </cda:component>
                              <!-- Demir Lojistiği ve Desteği (Zorunlu)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.87' /> 
                                <cda:code code='DEMIR_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Demir Lojistiği ve Desteği' /> 
                                <cda:value xsi:type='CD' code='" + this.DemirLojistigiVeDestegi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.139' codeSystemName='Demir Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='" + this.DemirLojistigiVeDestegi.Value + @"' /> 
                                </cda:observation>
                                </cda:component>";

            // Skipped when null. Otherwise written with the same Code/displayName mapping as the
            // required items above.
            if (this.AgizdanSiviTedavisi != null)
            {
                xml += @"      <!-- Ağızdan Sıvı Tedavisi (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.6' /> 
                                <cda:code code='AGIZDAN_SIVI_TEDAVISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağızdan Sıvı Tedavisi' /> 
                                <cda:value xsi:type='CD' code='" + this.AgizdanSiviTedavisi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.101' codeSystemName='Ağızdan Sıvı Tedavisi' codeSystemVersion='2.0' displayName='" + this.AgizdanSiviTedavisi.Value + @"' /> 
                                </cda:observation>
                                </cda:component>";
            }

            // The wrapping organizer is opened only when there is at least one item. Count() on an
            // array gives its Length, so an empty array behaves like null.
            if (this.TaramaSonuc != null && this.TaramaSonuc.Count() > 0)
            {
                xml += @"<!-- Tarama Sonucu (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.19.337' /> 
                                <cda:statusCode code='completed' />";
                if (this.TaramaSonuc != null && this.TaramaSonuc.Count() > 0)
                {
                    // One component per element in array order. Two results yield two observations
                    // that share the templateId and code and differ only in their value.
                    foreach (CodeSystem item in this.TaramaSonuc)
                    {
                        xml += @"   <cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.337' /> 
                                <cda:code code='TARAMA_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tarama Sonucu' /> 
                                <cda:value xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.337' codeSystemName='Tarama Sonucu' codeSystemVersion='2.0' displayName='" + item.Value + @"' /> 
                                </cda:observation>
                                </cda:component>";
                    }
                }
                // Closes the organizer and component opened for the screening results. It sits
                // inside the same if so that the opening and closing tags are written together or
                // not at all.
                xml += @"
                            
                                </cda:organizer>
                                </cda:component>";
            }


            // The sampling time and the result are written only as a pair, gated by TopukKani
            // alone.
            if (this.TopukKani != null)
            {
                // The date text comes from the shared helper in Core.Tools. Its exact format, and
                // what the true argument selects, are decided there.
                string topukKaniAlinmaZamani = SolriRa.Entity.Core.Tools.ConvertDateTimeToString(this.TopukKaniAlinmaZamani, true);
                // Unlike the flat items, this observation carries the sampling time as
                // effectiveTime and nests the heel blood result inside an entryRelationship with
                // typeCode COMP. It therefore closes two observation elements.
                xml += @"
                              <!-- Topuk Kanı (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.19.2' /> 
                                <cda:code code='TOPUK_KANI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Topuk Kanı' /> 
                              <!-- Topuk Kanı Alınma Zamanı (Zorunlu)
                                --> 
                                <cda:effectiveTime value='" + topukKaniAlinmaZamani + @"' /> 
                              <!-- Topuk Kanı (Zorunlu)
                                --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.356' /> 
                                <cda:code code='TOPUK_KANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Topuk Kanı' /> 
                                <cda:value xsi:type='CD' code='" + this.TopukKani.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.356' codeSystemName='Topuk Kanı' codeSystemVersion='2.0' displayName='" + this.TopukKani.Value + @"' /> 
                                </cda:observation>
                                </cda:entryRelationship>
                                </cda:observation>
                                </cda:component>";
            }


            // Opens the risk-factor organizer without any condition. Its closing tags come in the
            // next append after the loop.
            xml += @"
                              <!-- Bebekte Risk Faktörleri (Zorunlu)
                                --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.19.65' /> 
                                <cda:statusCode code='completed' />";

            // Guards only the loop. The organizer shell above and its closing below are written
            // even when this array is null or empty.
            if (this.BebekteRiskFaktorleri != null && this.BebekteRiskFaktorleri.Count() > 0)
            {
                foreach (CodeSystem item in this.BebekteRiskFaktorleri)
	            {
		            xml += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.65' /> 
                              <cda:code code='BEBEKTE_RISK_FAKTORLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebekte Risk Faktörleri' /> 
                              <cda:value xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.129' codeSystemName='Bebekte Risk Faktörleri' codeSystemVersion='2.0' displayName='" + item.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
	            }
            }

            // Closes the risk-factor organizer and its component, then writes the required
            // visit-number observation. It then closes the entry organizer, entry, section and
            // outer component opened at the start. Moving any append before this one would put
            // elements outside the section.
            xml += @"</cda:organizer>
                                </cda:component>
                              <!-- Kaçıncı İzlem (Zorunlu)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.228' /> 
                              <cda:code code='KACINCI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı İzlem' /> 
                              <cda:value xsi:type='CD' code='" + KacinciIzlem.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.228' codeSystemName='Kaçıncı İzlem' codeSystemVersion='2.0' displayName='" + KacinciIzlem.Value + @"' /> 
                              </cda:observation>
                              </cda:component>
                              </cda:organizer>
                              </cda:entry>
                              </cda:section>
                              </cda:component>";
            // Returns the complete fragment, a component wrapping one section, for the caller to
            // place inside a larger document.
            return xml;
        }
        //ÇIKTI FONKSİYONU
    }
}
