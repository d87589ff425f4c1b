/*
 * Builds one CDA section with code PARAZITER_HASTALIKLAR_VAKA from an address array and one coded
 * lab value. OutXml opens the section and an address organizer, appends one observation per
 * address, closes that organizer and then adds the LABORATUVAR_TEYIDI observation. The address
 * organizer is written even when no address is given, while LaboratuvarTeyidi is read
 * unconditionally. The cda and xsi prefixes must be declared by the enclosing document.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity;

namespace SolriRa.Entity
{
    public class ParaziterHastaliklarVaka
    {
        /// <summary>
        /// OutXml accepts a null or empty array without error, although EntityKontrol rejects null.
        /// Each element must have non-null AdresKodu, AdresKoduSeviyesi and AdresTipi, or OutXml
        /// throws.
        /// </summary>
        [NotNull()] //Adres Bilgileri
        public AdresBilgileri[] adresBilgileri { get; set; }

        /// <summary>
        /// Read without a null check at the end of OutXml, so a null value throws
        /// NullReferenceException after the addresses are built.
        /// </summary>
        [NotNull()] //Laboratuvar Teyidi
        public CodeSystem LaboratuvarTeyidi { get; set; }

        /// <summary>
        /// Escapes &amp;, &lt;, &gt;, " and ' through SecurityElement.Escape; null stays null and
        /// concatenates as nothing.
        /// </summary>
        private static string XmlMetin(string deger)
        {
            return deger == null ? null : SecurityElement.Escape(deger);
        }

        public string OutXml()
        {
            // The text ends after the address organizer's statusCode, so the address observations
            // go inside that organizer.
            string xml = @"<cda:component>
                          <!-- Paraziter Hastaliklar Vaka MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.37' /> 
                          <cda:code code='PARAZITER_HASTALIKLAR_VAKA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Paraziter Hastaliklar Vaka Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.37.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Adres Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.37.1' /> 
                          <cda:statusCode code='completed' />";

            // With a null or empty array the loop is skipped, leaving an address organizer that
            // holds only its statusCode.
            if (adresBilgileri != null)
            {
                if (adresBilgileri.Count() > 0)
                {
                    foreach (AdresBilgileri sectionCDAItem in adresBilgileri)
                    {
                        // Each address becomes one observation with four value elements in fixed
                        // order: the free-text address as ST, then the address code, code level
                        // and address type as CD. For example, two addresses give two such
                        // observations inside the one organizer.
                        xml += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.37.1' /> 
                          <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                          <!-- Açık Adres (Zorunlu)
                          --> 
                          <cda:value xsi:type='ST'>" + XmlMetin(sectionCDAItem.AcikAdres) + @"</cda:value> 
                          <!-- Adres Kodu (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + XmlMetin(sectionCDAItem.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + XmlMetin(sectionCDAItem.AdresKodu.Value) + @"' /> 
                          <!-- Adres Kodu Seviyesi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + XmlMetin(sectionCDAItem.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + XmlMetin(sectionCDAItem.AdresKoduSeviyesi.Value) + @"' /> 
                          <!-- Adres Tipi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + XmlMetin(sectionCDAItem.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + XmlMetin(sectionCDAItem.AdresTipi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                }
            }



            // Closes the address organizer and its component before the lab observation, so that
            // observation is a sibling component under the outer organizer.
            xml += @"
                          </cda:organizer>
                          </cda:component>
                          <!-- Laboratuvar Teyidi (Zorunlu)
                          --> 

                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.254' /> 
                          <cda:code code='LABORATUVAR_TEYIDI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Laboratuvar Teyidi' /> 
                          <cda:value xsi:type='CD' code='" + XmlMetin(LaboratuvarTeyidi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.254' codeSystemName='Laboratuvar Teyidi' codeSystemVersion='2.0' displayName='" + XmlMetin(LaboratuvarTeyidi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";

            // Each call rebuilds the text from the current values; nothing is stored between
            // calls.
            return xml;
        }
    }
}
