/*
 * Builds the XML fragment for a psychosocial infant and child follow-up section from the code
 * lists held in BebekCocukPsikososyal. OutXml opens a section with one entry organizer. For each
 * of five array properties that has at least one element, it writes a nested organizer holding one
 * observation per element. The single development-chart observation is written between the fourth
 * and fifth groups. Every code and display text passes through EscapeXml before being placed in an
 * attribute. All opened elements are closed in reverse order before the string is returned.
 */
using System;
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// Callers fill the auto-properties, then call OutXml. Apart from
    /// GelisimTablosuBilgilerininSorgulanmasi, any property may be null without causing an
    /// exception.
    /// </summary>
    public class BebekCocukPsikososyal
    {
        //Veriseti yeri
        [NotNull]
        public CodeSystem[] CocugunBeyinGelisimiEtkiliyebilecekRiskler { get; set; }
        
        /// <summary>
        /// Optional: a null or empty array omits this whole group, including its organizer.
        /// </summary>
        public CodeSystem[] CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler { get; set; }
        
        /// <summary>
        /// Optional: handled like the training list, with one observation per element inside its
        /// own organizer.
        /// </summary>
        public CodeSystem[] CocugunRiskFaktorlerineYapilanMudahale { get; set; }
        
        /// <summary>
        /// Although marked [NotNull], OutXml still checks this list for null and empty. Missing
        /// data therefore produces no group rather than an exception.
        /// </summary>
        [NotNull]
        public CodeSystem[] EbeveynPsikolojikGelisimiDestekleyiciAktiviteler { get; set; }
        
        /// <summary>
        /// The only property read without a null check in OutXml. It must be set, or the call
        /// throws NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem GelisimTablosuBilgilerininSorgulanmasi { get; set; }
        
        /// <summary>
        /// Optional, and the last group written before the closing tags.
        /// </summary>
        public CodeSystem[] CocuktaSikIzlemeAlinanRiskAltindakiOlgununTakibi { get; set; }
        //Veriseti yeri

        //ÇIKTI FONKSİYONU
        public string OutXml()
        {
            // Opens component, section, entry and the CLUSTER organizer. All four stay open until
            // the final append closes them. As in the other sections, the cda and xsi prefixes
            // must be declared by the enclosing document.
            string xml = @"<cda:component>
                          <!-- Bebek Cocuk Psikososyal Izlem MSVS section
                            --> 
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.20' /> 
                            <cda:code code='BEBEK_COCUK_PSIKOSOSYAL_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bebek Cocuk Psikososyal Izlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.20.0' /> 
                            <cda:statusCode code='completed' />";

            // Although its inline XML comment says required, this group is written only when the
            // array has elements. A null or empty array produces no group.
            if (this.CocugunBeyinGelisimiEtkiliyebilecekRiskler != null && this.CocugunBeyinGelisimiEtkiliyebilecekRiskler.Count() > 0)
            {
                xml += @"         <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.5.20.60' /> 
                                  <cda:statusCode code='completed' />";
                foreach (CodeSystem item in this.CocugunBeyinGelisimiEtkiliyebilecekRiskler)
                {
                    // The XML comment sits inside the loop, so it is repeated before every
                    // observation. Three risks produce three copies.
                    xml += @"<!-- Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler (Zorunlu)
                                  -->  
                                  <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.60' /> 
                                  <cda:code code='BEBEGIN/COCUGUN_BEYIN_GELISIMINI_ETKILEYEBILECEK_RISKLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler' /> 
                                  <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.65' codeSystemName='Bebeğin/Çocuğun Beyin Gelişimini Etkileyebilecek Riskler' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                                  </cda:observation>
                                  </cda:component>";
                }
                // Closes the organizer and component opened for the brain-development risks,
                // inside the same if as their opening.
                xml += @"         </cda:organizer>
                                  </cda:component>";
            }

            // Same pattern: the organizer shell is written only when at least one training item
            // exists.
            if (this.CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler != null && this.CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler.Count() > 0)
            {

                xml += @"<!-- Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.20.61' /> 
                          <cda:statusCode code='completed' /> ";
                // Array order is kept, and each element becomes one observation with its own
                // escaped code and display text.
                foreach (CodeSystem item in this.CocugunPsikolojikGelisimindekiRisklereYonelikEgitimler)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.61' /> 
                              <cda:code code='BEBEGIN/COCUGUN_PSIKOLOJIK_GELISIMINDEKI_RISKLERE_YONELIK_EGITIMLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.66' codeSystemName='Bebeğin/Çocuğun Psikolojik Gelişimindeki Risklere Yönelik Eğitimler' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Balances the organizer and component opened for the training group.
                xml += @"</cda:organizer>
                       </cda:component>";
            }
            // Intervention items follow the same gate: skipped entirely for null or zero-length
            // arrays.
            if (this.CocugunRiskFaktorlerineYapilanMudahale != null && this.CocugunRiskFaktorlerineYapilanMudahale.Count() > 0)
            {
                xml += @"<!-- Bebeğin/Çocuğun Risk Faktörlerine Yapılan Müdahale (Opsiyonel)
                              --> 
                             <cda:component>
                             <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.20.62' /> 
                              <cda:statusCode code='completed' />";
                // One observation per intervention element. A null element would throw when its
                // Code is read.
                foreach (CodeSystem item in this.CocugunRiskFaktorlerineYapilanMudahale)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.62' /> 
                              <cda:code code='BEBEGIN/COCUGUN_RISK_FAKTORLERINE_YAPILAN_MUDAHALE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin/Çocuğun Risk Faktörlerine Yapılan Müdahale' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.67' codeSystemName='Bebegin Cocugun Risk Faktorlerine Yapilan Mudahale' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the intervention organizer and component.
                xml += @"</cda:organizer>
                         </cda:component>";
            }

            // Parent activity items are written only when present, despite the required label in
            // the XML comment.
            if (this.EbeveynPsikolojikGelisimiDestekleyiciAktiviteler != null && this.EbeveynPsikolojikGelisimiDestekleyiciAktiviteler.Count() > 0)
            {

                xml += @"<!-- Ebeveynin Psikolojik Gelişimi Destekleyici Aktiviteleri (Zorunlu)
                            --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.20.123' /> 
                            <cda:statusCode code='completed' />";
                // Each activity becomes an observation in array order.
                foreach (CodeSystem item in this.EbeveynPsikolojikGelisimiDestekleyiciAktiviteler)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.123' /> 
                              <cda:code code='EBEVEYNIN_PSIKOLOJIK_GELISIMI_DESTEKLEYICI_AKTIVITELERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ebeveynin Psikolojik Gelişimi Destekleyici Aktiviteleri' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.68' codeSystemName='Ebeveyn Psikolojik Gelişimi Destekleyici Aktivite' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the parent-activity organizer and component.
                xml += @"</cda:organizer>
                         </cda:component>";
            }


            // Written on every call, after the four optional-or-gated groups and before the last
            // one. If Code or Value is null, EscapeXml returns null, and string concatenation
            // inserts nothing, giving code='' or displayName=''.
            xml += @"<!-- Gelişim Tablosu Bilgilerinin Sorgulanması (Zorunlu)
                        --> 
                        <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.151' /> 
                        <cda:code code='GELISIM_TABLOSU_BILGILERININ_SORGULANMASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gelişim Tablosu Bilgilerinin Sorgulanması' /> 
                        <cda:value xsi:type='CD' code='" + EscapeXml(this.GelisimTablosuBilgilerininSorgulanmasi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.70' codeSystemName='Gelişim Tablosu Bilgilerinin Sorgulanması' codeSystemVersion='2.0' displayName='" + EscapeXml(this.GelisimTablosuBilgilerininSorgulanmasi.Value) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            


            // The frequent-follow-up group is last and is likewise omitted when the array is null
            // or empty.
            if (this.CocuktaSikIzlemeAlinanRiskAltindakiOlgununTakibi != null && this.CocuktaSikIzlemeAlinanRiskAltindakiOlgununTakibi.Count() > 0)
            {
                xml += @"<!-- Bebek/Çocukta Sık Izleme Alınan Risk Altındaki Olgunun Takibi (Opsiyonel) --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.20.64' /> 
                            <cda:statusCode code='completed' /> ";
                // Array order is kept, and each element's values pass through EscapeXml like every
                // other group.
                foreach (CodeSystem item in this.CocuktaSikIzlemeAlinanRiskAltindakiOlgununTakibi)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.64' /> 
                              <cda:code code='BEBEK/COCUKTA_SIK_IZLEME_ALINAN_RISK_ALTINDAKI_OLGUNUN_TAKIBI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebek/Çocukta Sık Izleme Alınan Risk Altındaki Olgunun Takibi' /> 
                              <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.69' codeSystemName='Bebek/Çocukta Sık Izleme Alınan Risk Altındaki Olgunun Takibi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the last optional organizer and component.
                xml += @"</cda:organizer>
                         </cda:component>";
            }

            // Closes the entry organizer, entry, section and outer component opened at the start,
            // in reverse order.
            xml += @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";
            // Returns the full fragment for the caller to embed.
            return xml;
        }
        //ÇIKTI FONKSİYONU

        private static string EscapeXml(object value)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with entity references. Values
            // placed between single quotes therefore cannot end the attribute early. A null input
            // returns null, and other objects are converted with ToString first. For example, "A &
            // B" becomes "A &amp; B".
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }
    }
}
