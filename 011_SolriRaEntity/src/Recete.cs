/*
 * Turns an array of prescription records into CDA XML text, one section with code RECETE for each
 * record that has at least one drug. For each such record, OutXml writes a performer id, the main
 * diagnosis, optional extra diagnoses and tracking number, the social security value, a header
 * with date and type, and one substanceAdministration per drug. Records without drugs are skipped
 * silently. The result is the sections concatenated with no common root, or an empty string when
 * none qualify. Two display names are escaped by hand into local strings; every other value goes
 * through XmlMetin.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds no state beyond the array; OutXml can be called repeatedly and reflects any later
    /// changes to the records.
    /// </summary>
    public class Recete
    {
        /// <summary>
        /// OutXml does not read the [NotNull] mark. EntityKontrol must be called separately, and it
        /// checks only that this array is non-null, not the records inside it.
        /// </summary>
        [NotNull()] //Bölüm Bilgileri
        public ReceteBilgileri[] ReceteBilgiler { get; set; }

        /// <summary>
        /// Escapes &amp;, &lt;, &gt;, " and ' through SecurityElement.Escape; null returns null,
        /// which concatenates as an empty attribute value.
        /// </summary>
        private static string XmlMetin(string deger)
        {
            return deger == null ? null : SecurityElement.Escape(deger);
        }

        public string OutXml()
        {

            // Starts empty, so a null, empty or drug-less input returns "" rather than null.
            string xml = "";
            if (ReceteBilgiler != null)
            {
                if (ReceteBilgiler.Count() > 0)
                {
                    // Each record is handled independently; for example, records with 2, 0 and 1
                    // drugs give two sections, for the first and the third. A null record throws
                    // at .IlacBilgileri.
                    foreach (ReceteBilgileri Item in ReceteBilgiler)
                    {
                        // This check decides whether the record produces any output at all; the
                        // section is opened only inside it, so each opened section is closed at
                        // the end of the same block.
                        if (Item.IlacBilgileri != null)
                        {
                            if (Item.IlacBilgileri.Count() > 0)
                            {
                                // The performer id's extension carries DiplomaTescilNo. AnaTani is
                                // read unconditionally, so a null AnaTani throws
                                // NullReferenceException.
                                xml += @"<cda:component>
                              <!-- Reçete MSVS section
                              --> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.9' /> 
                              <cda:code code='RECETE' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Reçete Veriseti' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.9.0' /> 
                              <cda:statusCode code='completed' /> 
                              <!--  (Zorunlu)
                              --> 
                              <cda:performer>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.91' /> 
                              <cda:assignedEntity>
                              <cda:id root='2.16.840.1.113883.3.129.1.1.2' extension='" + XmlMetin(Item.DiplomaTescilNo) + @"' /> 
                              </cda:assignedEntity>
                              </cda:performer>
                              <!-- Ana Tanı (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.17' /> 
                              <cda:code code='ANA_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ana Tanı' /> 
                              <cda:value xsi:type='CD' code='" + XmlMetin(Item.AnaTani.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + XmlMetin(Item.AnaTani.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";




                                // The extra-diagnosis organizer is written only when there is at
                                // least one item, so an empty array leaves no empty organizer,
                                // unlike the address organizer in ParaziterHastaliklarVaka.
                                if (Item.EkTani != null && Item.EkTani.Count() > 0)
                                {
                                    xml += @"<!-- Ek Tanı (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.9.128' /> 
                              <cda:statusCode code='completed' />";

                                    // Each extra diagnosis becomes one observation tagged as
                                    // ICD-10, in array order; a null element throws at .Code.
                                    foreach (CodeSystem EkTaniItem in Item.EkTani)
                                    {
                                        xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.128' /> 
                              <cda:code code='EK_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ek Tanı' /> 
                              <cda:value xsi:type='CD' code='" + XmlMetin(EkTaniItem.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + XmlMetin(EkTaniItem.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                                    }

                                    // Closes the extra-diagnosis organizer and its component
                                    // inside the same if, so the opening and closing tags stay
                                    // paired.
                                    xml += @"</cda:organizer>
                                 </cda:component>";
                                }




                                // Null and empty both skip the element; text made only of
                                // whitespace is still written.
                                if (!String.IsNullOrEmpty(Item.SgkTakipNo))
                                {
                                    xml += @"<!-- Sgk Takip Numarası (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.319' /> 
                              <cda:code code='SGK_TAKIP_NUMARASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sgk Takip Numarası' /> 
                              <cda:value xsi:type='ST'>" + XmlMetin(Item.SgkTakipNo) + @"</cda:value> 
                              </cda:observation>
                              </cda:component>";

                                }

                                // This escapes a local copy, which is why it is concatenated
                                // below without XmlMetin; the caller's object keeps its text, so
                                // a second call to OutXml gives the same output. "&" must be
                                // replaced first, or the ampersands of the later entities would be
                                // escaped a second time. A null SosyalGuvenceDurumu or a null
                                // Value throws NullReferenceException.
                                string sosyalGuvenceDurumu = Item.SosyalGuvenceDurumu.Value.Replace("&", "&amp;");
                                sosyalGuvenceDurumu = sosyalGuvenceDurumu.Replace("<", "&lt;");
                                sosyalGuvenceDurumu = sosyalGuvenceDurumu.Replace(">", "&gt;");
                                sosyalGuvenceDurumu = sosyalGuvenceDurumu.Replace("ˆ", "&#710;");
                                sosyalGuvenceDurumu = sosyalGuvenceDurumu.Replace("\"", "&quot;");
                                // After these replacements the copy has no raw quote or
                                // apostrophe, so it cannot end the single-quoted displayName
                                // attribute early.
                                sosyalGuvenceDurumu = sosyalGuvenceDurumu.Replace("'", "&apos;");
                                
                                // The Code still goes through XmlMetin, while the display name
                                // uses the hand-escaped copy; passing that copy through XmlMetin
                                // as well would turn &amp; into &amp;amp;. ReceteTarihi is
                                // formatted by Core.Tools.ConvertDateTimeToString with false as
                                // its second argument, and ReceteTuru is read unconditionally.
                                // This literal also opens the drug organizer that the closing
                                // literal at the end of the block shuts.
                                xml += @"
                              <!-- Sosyal Güvence Durumu (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.327' /> 
                              <cda:code code='SOSYAL_GUVENCE_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sosyal Güvence Durumu' /> 
                              <cda:value xsi:type='CD' code='" + XmlMetin(Item.SosyalGuvenceDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.11' codeSystemName='Sosyal Güvence Durumu' codeSystemVersion='2.0' displayName='" + sosyalGuvenceDurumu + @"' /> 
                              </cda:observation>
                              </cda:component>
                              <!-- Reçete Başlık Bilgileri (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.9.1' /> 
                              <cda:code code='RECETE_BASLIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Reçete Başlık Bilgileri' /> 
                              <!-- Reçete Tarihi (Zorunlu)
                              --> 
                              <cda:effectiveTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(Item.ReceteTarihi, false) + @"' /> 
                              <!-- Reçete Türü (Zorunlu)
                              --> 
                              <cda:value xsi:type='CD' code='" + XmlMetin(Item.ReceteTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.48' codeSystemName='Reçete Türü' codeSystemVersion='2.0' displayName='" + XmlMetin(Item.ReceteTuru.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>
                              <!-- İlaç Bilgileri (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.9.2' /> 
                              <cda:statusCode code='completed' />";

                                // The enclosing block already requires at least one drug, so the
                                // loop runs once per drug, in array order.
                                if (Item.IlacBilgileri != null)
                                {
                                    if (Item.IlacBilgileri.Count() > 0)
                                    {
                                        foreach (Ilac IlacBilgileriItem in Item.IlacBilgileri)
                                        {
                                            // The period's value comes from xg and its unit from
                                            // xk. A null KullanimPeryodu throws
                                            // NullReferenceException.
                                            xml += @"
                              <cda:component>
                              <cda:substanceAdministration classCode='SBADM' moodCode='RQO'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.9.2' /> 
                              <cda:code code='ILAC_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='İlaç Bilgileri' /> 
                              <!--  (Zorunlu)
                              --> 
                              <cda:effectiveTime xsi:type='PIVL_TS'>
                              <cda:period value='" + XmlMetin(IlacBilgileriItem.KullanimPeryodu.xg) + @"' unit='" + XmlMetin(IlacBilgileriItem.KullanimPeryodu.xk) + @"' /> 
                              </cda:effectiveTime>";
                                            // routeCode is left out only when the code is exactly
                                            // "99"; a null code is not "99", so it yields a
                                            // routeCode with code=''. A null IlacKullanimSekli
                                            // throws here.
                                            if (IlacBilgileriItem.IlacKullanimSekli.Code != "99")
                                            {
                                                xml += @"
                                    <!-- İlaç Kullanım Şekli (Opsiyonel) 
                                   --> 
                                  <cda:routeCode code='" + XmlMetin(IlacBilgileriItem.IlacKullanimSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.47' codeSystemName='İlaç Kullanım Şekli' codeSystemVersion='2.0' displayName='" + XmlMetin(IlacBilgileriItem.IlacKullanimSekli.Value) + @"' />  ";
                                            }
                                            // This escapes a local copy of the drug name, like the
                                            // social security value, so the caller's object keeps
                                            // its text. Quotes and apostrophes are removed
                                            // rather than escaped; for example, 5'li becomes 5li
                                            // in the sent XML.
                                            string ilacAdi = IlacBilgileriItem.Ilaclar.Value.Replace("&", "&amp;");
                                            ilacAdi = ilacAdi.Replace("<", "&lt;");
                                            ilacAdi = ilacAdi.Replace(">", "&gt;");
                                            ilacAdi = ilacAdi.Replace("ˆ", "&#710;");
                                            ilacAdi = ilacAdi.Replace("\"", "");
                                            // With no apostrophe left, the name cannot close the
                                            // single-quoted displayName attribute early.
                                            ilacAdi = ilacAdi.Replace("'", "");
                                            // doseQuantity is written for every drug, so a null
                                            // Dos gives value=''. The drug code goes through
                                            // XmlMetin, but the display name uses the local copy
                                            // built above, so it is not escaped twice. IlacAdeti
                                            // is written as given, with no numeric check.
                                            xml += @"<!--  (Opsiyonel)
                              --> 
                              <cda:doseQuantity value='" + XmlMetin(IlacBilgileriItem.Dos) + @"'/> 
                              <!--  (Zorunlu)
                              --> 
                              <cda:consumable typeCode='CSM'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.183' /> 
                              <cda:manufacturedProduct classCode='MANU'>
                              <cda:manufacturedMaterial determinerCode='KIND' classCode='MMAT'>
                              <cda:code code='" + XmlMetin(IlacBilgileriItem.Ilaclar.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.3' codeSystemName='İlaçlar' codeSystemVersion='2.0' displayName='" + ilacAdi + @"' /> 
                              </cda:manufacturedMaterial>
                              </cda:manufacturedProduct>
                              </cda:consumable>
                              <!--  (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:supply moodCode='INT' classCode='SPLY'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.184' /> 
                              <cda:code code='ILAC_ADEDI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlaç Adedi' /> 
                              <cda:quantity value='" + XmlMetin(IlacBilgileriItem.IlacAdeti) + @"' /> 
                              </cda:supply>
                              </cda:entryRelationship>
                              <!-- İlaç Rapor Durumu (Zorunlu)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.422' /> 
                              <cda:code code='ILAC_RAPOR_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlaç Rapor Durumu' /> 
                              <cda:value xsi:type='CD' code='" + XmlMetin(IlacBilgileriItem.IlacRaporDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.422' codeSystemName='İlaç Rapor Durumu' codeSystemVersion='2.0' displayName='" + XmlMetin(IlacBilgileriItem.IlacRaporDurumu.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              </cda:substanceAdministration>
                              </cda:component>";
                                        }
                                    }
                                }
                                // Closes, in order, the drug organizer and its component, then the
                                // section organizer, entry, section and outer component, matching
                                // the tags opened for this record.
                                xml += @"
                              </cda:organizer>
                              </cda:component>
                              </cda:organizer>
                              </cda:entry>
                              </cda:section>
                              </cda:component>";
                            }
                        }
                    }
                }
            }
            // Several sections come back as siblings with no wrapping element, so the caller must
            // place them inside a parent element.
            return xml;
        }
    }
}
