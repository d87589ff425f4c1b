/*
 * Three record types each render their own cda:section XML fragment as a string through OutXml.
 * AdresBilgileri and AsiSonrasiIstenmeyenEtkiAsiBilgileri are the item types that
 * AsiSonrasiIstenmeyenEtki iterates over. AsiSonrasiIstenmeyenEtki writes nothing unless both of
 * its arrays are non-empty; when they are, it writes an organizer of address observations, an
 * organizer of substanceAdministration entries, then one observation carrying a date and a code.
 * BebekCocukBeslenme always writes its section, adding up to three optional quantity observations
 * before one required coded observation. Text values are passed through SecurityElement.Escape
 * before insertion, and the fragments depend on the surrounding document for the cda and xsi
 * prefixes, except for one element that declares xsi itself.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class AsiSonrasiIstenmeyenEtki
    {

        #region Properties

        /// <summary>
        /// Each element becomes one observation inside the address organizer, in array order;
        /// OutXml produces output only when this array has at least one element.
        /// </summary>
        [NotNull]
        public AdresBilgileri[] adresBilgileri { get; set; }
        /// <summary>
        /// Each element becomes one substanceAdministration component; like adresBilgileri it must
        /// be non-empty for any output.
        /// </summary>
        [NotNull]
        public AsiSonrasiIstenmeyenEtkiAsiBilgileri[] AsiBilgileri { get; set; }
        /// <summary>
        /// A value type, so it is never null; if it is never set, it keeps DateTime.MinValue, and
        /// that value is what gets formatted into effectiveTime.
        /// </summary>
        [NotNull]
        public DateTime AsieOrtayaCikisTarihi { get; set; }
        /// <summary>
        /// Read only after both arrays pass the check in OutXml; a null value at that point throws
        /// NullReferenceException when its Code is read.
        /// </summary>
        [NotNull]
        public CodeSystem BildirimiZorunluAsiSonrasıIstenmeyenEtki { get; set; }
        
        #endregion

        /// <summary>
        /// Appends markup in an order that mirrors the nesting: section openers, the address loop,
        /// then closing the address organizer and opening the vaccine organizer. After that come
        /// the vaccine loop, closing that organizer, the single date-and-code observation, and
        /// closing the remaining elements.
        /// </summary>
        public string OutXml()
        {
            string mainXmlOut = "";

            // Both arrays must be non-null and non-empty; for example, two addresses with an empty
            // AsiBilgileri array still return "", and the date and code are never read. The null
            // tests guard Count(), which throws ArgumentNullException on a null array.
            if (this.adresBilgileri != null && adresBilgileri.Count() > 0 &&
                AsiBilgileri != null && AsiBilgileri.Count() > 0)
            {
                // Leaves the outer organizer and the address organizer open; the address organizer
                // is closed right after the address loop, the outer one only in the final block.
                mainXmlOut += @"<cda:component>
                          <!-- Asi Sonrasi Istenmeyen Etki MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.25' /> 
                          <cda:code code='ASI_SONRASI_ISTENMEYEN_ETKI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Asi Sonrasi Istenmeyen Etki Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.25.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Adres Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.25.1' /> 
                          <cda:statusCode code='completed' />";

                foreach (AdresBilgileri adres in adresBilgileri)
                {
                    // Opens one observation per address, which stays open until the end of the
                    // interpolated block below, so the optional text value and the three coded
                    // values all sit in the same observation.
                    mainXmlOut += @"<cda:component>
                             <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.25.1' /> 
                                <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' />";

                    // AcikAdres is written only when non-empty, even though it carries the same
                    // attribute as the required fields; null or "" omits the ST value.
                    if (!string.IsNullOrEmpty(adres.AcikAdres))
                    {
                        mainXmlOut += @"<!-- Açık Adres (Opsiyonel)
                                --> 
                                <cda:value xsi:type='ST'>" + SecurityElement.Escape(adres.AcikAdres) + "</cda:value>";
                    }

                    // Always writes the three coded values in the order AdresKodu,
                    // AdresKoduSeviyesi, AdresTipi, then closes this address's observation and
                    // component; a null CodeSystem among them throws NullReferenceException out of
                    // OutXml.
                    mainXmlOut +=
                            $@"
                              
                             <!-- Adres Kodu (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='{SecurityElement.Escape(adres.AdresKodu.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(adres.AdresKodu.Value)}' /> 
                             <!-- Adres Kodu Seviyesi (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='{SecurityElement.Escape(adres.AdresKoduSeviyesi.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(adres.AdresKoduSeviyesi.Value)}' /> 
                             <!-- Adres Tipi (Zorunlu)
                                --> 
                                <cda:value xsi:type='CD' code='{SecurityElement.Escape(adres.AdresTipi.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(adres.AdresTipi.Value)}' /> 
                                </cda:observation>
                                </cda:component>";
                }

                // Closes the address organizer and its component, then opens the vaccine organizer
                // that the next loop fills.
                mainXmlOut += @"</cda:organizer>
                         </cda:component>
                         <!-- Aşı Bilgileri (Zorunlu)
                            --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.25.2' /> 
                            <cda:statusCode code='completed' /> ";

                foreach (AsiSonrasiIstenmeyenEtkiAsiBilgileri asi in AsiBilgileri)
                {
                    // Each item yields an approachSiteCode, the vaccine code inside consumable,
                    // and two coded observations; all four CodeSystem properties are read without
                    // checks, so none may be null.
                    mainXmlOut += $@"<cda:component>
                          <cda:substanceAdministration classCode='SBADM' moodCode='RQO'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.25.2' /> 
                          <cda:code code='ASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aşı Bilgileri' /> 
                          <!-- Aşı Uygulama Yeri (Zorunlu)
                          --> 
                          <cda:approachSiteCode code='{ SecurityElement.Escape(asi.AsininUygulamaYeri.Code) }' codeSystem='2.16.840.1.113883.3.129.1.2.113' codeSystemName='Aşı Uygulama Yeri' codeSystemVersion='2.0' displayName='{ SecurityElement.Escape(asi.AsininUygulamaYeri.Value) }' /> 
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
                          <!-- Aşının Dozu (Zorunlu)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.42' /> 
                          <cda:code code='ASININ_DOZU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Dozu' /> 
                          <cda:value xsi:type='CD' code='{SecurityElement.Escape(asi.AsininDozu.Code)}' codeSystem='2.16.840.1.113883.3.129.1.2.116' codeSystemName='Aşının Dozu' codeSystemVersion='2.0' displayName='{SecurityElement.Escape(asi.AsininDozu.Value)}' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          <!-- Aşının Sağlandığı Kaynak (Zorunlu)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.43' /> 
                          <cda:code code='ASININ_SAGLANDIGI_KAYNAK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aşının Sağlandığı Kaynak' /> 
                          <cda:value xsi:type='CD' code='{ SecurityElement.Escape(asi.AsininSaglandigiKaynak.Code) }' codeSystem='2.16.840.1.113883.3.129.1.2.117' codeSystemName='Asinin Sağlandığı kaynak' codeSystemVersion='2.0' displayName='{ SecurityElement.Escape(asi.AsininSaglandigiKaynak.Value) }' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          </cda:substanceAdministration>
                          </cda:component>";
                }

                // Closes the vaccine organizer, then adds the single observation whose date goes
                // through Tools.ConvertDateTimeToString with false as the second argument and
                // whose code pair is escaped like the others. It then closes the outer organizer,
                // entry, section and component.
                mainXmlOut += @"  </cda:organizer>
                            </cda:component>
                          <!-- ASİE Bilgileri (Zorunlu)
                            --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.25.3' /> 
                            <cda:code code='ASIE_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='ASİE Bilgileri' /> 
                          <!-- Asie Ortaya Çıkış Tarihi (Zorunlu)
                            --> 
                            <cda:effectiveTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(AsieOrtayaCikisTarihi, false) + @"' /> 
                          <!-- Bildirimi Zorunlu Aşı Sonrası İstenmeyen Etki (Zorunlu)
                            --> 
                            <cda:value xsi:type='CD' code='" + SecurityElement.Escape(BildirimiZorunluAsiSonrasıIstenmeyenEtki.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.132' codeSystemName='Bildirimi Zorunlu Aşı Sonrası İstenmeyen Etki' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(BildirimiZorunluAsiSonrasıIstenmeyenEtki.Value) + @"' /> 
                            </cda:observation>
                            </cda:component>
                            </cda:organizer>
                            </cda:entry>
                            </cda:section>
                            </cda:component>";
            }

            return mainXmlOut;
        }
    }
    /// <summary>
    /// Address item for AsiSonrasiIstenmeyenEtki.OutXml, which requires the three CodeSystem
    /// properties but not AcikAdres.
    /// </summary>
    public class AdresBilgileri
    {
        #region Properties
        [NotNull]
        public string AcikAdres { get; set; }
        [NotNull]
        public CodeSystem AdresKodu { get; set; }
        [NotNull]
        public CodeSystem AdresKoduSeviyesi { get; set; }
        [NotNull]
        public CodeSystem AdresTipi { get; set; }
        #endregion
    }
    /// <summary>
    /// Vaccine item; AsiSonrasiIstenmeyenEtki.OutXml reads all four properties.
    /// </summary>
    public class AsiSonrasiIstenmeyenEtkiAsiBilgileri
    {
        [NotNull]
        public CodeSystem AsininUygulamaYeri { get; set; }
        [NotNull]
        public CodeSystem Asilar { get; set; }
        [NotNull]
        public CodeSystem AsininDozu { get; set; }
        [NotNull]
        public CodeSystem AsininSaglandigiKaynak { get; set; }
    }
    //Bebek Çocuk Beslenme
    public class BebekCocukBeslenme
    {

        #region Properties
        /// <summary>
        /// Written as a PQ value with unit wk when non-empty; the string is not parsed, so "12"
        /// becomes value='12' unit='wk'.
        /// </summary>
        public string SadeceAnneSutuAldigiSure { get; set; }

        /// <summary>
        /// Written as a PQ value with unit mo when non-empty.
        /// </summary>
        public string AnneSutundenKesildigiAy { get; set; }

        /// <summary>
        /// Written as a PQ value with unit mo when non-empty.
        /// </summary>
        public string EkGidayaBasladigiAy { get; set; }

        /// <summary>
        /// The only required input of OutXml; a null value throws NullReferenceException when its
        /// Code is read.
        /// </summary>
        public CodeSystem BebeginBeslenmeDurumu { get; set; }

        #endregion

        /// <summary>
        /// Unlike the other OutXml methods here, it has no empty-input check, so the section header
        /// and footer are always written. With all three strings empty, the result still holds the
        /// section with the single coded observation.
        /// </summary>
        public string OutXml()
        {
            // Builds the header with explicit \r\n concatenation rather than a verbatim string,
            // and leaves the organizer open for the components appended below.
            string xmlOut = "<cda:component>\r\n" +
                          "                          <!-- Bebek Cocuk Beslenme MSVS section\r\n" +
                          "                          --> \r\n" +
                          "                          <cda:section>\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.21' /> \r\n" +
                          "                          <cda:code code='BEBEK_COCUK_BESLENME' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Bebek Cocuk Beslenme Veriseti' /> \r\n" +
                          "                          <cda:entry>\r\n" +
                          "                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.21.0' /> \r\n" +
                          "                          <cda:statusCode code='completed' />";

            // Each optional block is tested on its own, so any subset of the three may appear,
            // always in this order.
            if (!string.IsNullOrEmpty(SadeceAnneSutuAldigiSure))
            {
                xmlOut += @"<!-- Sadece Anne Sütü Aldığı Süre (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.310' /> 
                          <cda:code code='SADECE_ANNE_SUTU_ALDIGI_SURE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sadece Anne Sütü Aldığı Süre' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(SadeceAnneSutuAldigiSure) + @"' unit='wk' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (!string.IsNullOrEmpty(AnneSutundenKesildigiAy))
            {
                xmlOut += @"<!-- Anne Sütünden Kesildiği Ay (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.20' /> 
                          <cda:code code='ANNE_SUTUNDEN_KESILDIGI_AY' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anne Sütünden Kesildiği Ay' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(AnneSutundenKesildigiAy) + @"' unit='mo' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (!string.IsNullOrEmpty(EkGidayaBasladigiAy))
            {
                xmlOut += @"<!-- Ek Gıdaya Başladığı Ay (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.127' /> 
                          <cda:code code='EK_GIDAYA_BASLADIGI_AY' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ek Gıdaya Başladığı Ay' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(EkGidayaBasladigiAy) + @"' unit='mo' /> 
                          </cda:observation>
                          </cda:component>";
            }

            // This value declares xmlns:xsi itself, unlike the other values in these fragments, so
            // its xsi:type resolves even without an outer declaration.
            xmlOut += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.502' />
                            <cda:code code='BEBEGIN_BESLENME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bebeğin Beslenme Durumu' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(BebeginBeslenmeDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.502' codeSystemName='Bebeğin Beslenme Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(BebeginBeslenmeDurumu.Value) + @"' />
                          </cda:observation>
                     </cda:component>";

            // Closes the organizer, entry, section and component opened in the header.
            xmlOut += "\r\n" +
                          "                          </cda:organizer>\r\n" +
                          "                          </cda:entry>\r\n" +
                          "                          </cda:section>\r\n" +
                          "                          </cda:component>";
            return xmlOut;
        }
    }

}
