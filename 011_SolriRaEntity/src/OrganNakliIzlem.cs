/*
 * Builds one CDA section with code ORGAN_NAKLI_IZLEM. It holds a coded observation for the organ,
 * then a nested organizer with one observation for each entry of the complication array. OutXml
 * writes the opening tags, appends one component per array element, and then closes the
 * organizers, entry, section and component in the reverse of their opening order. The fragment
 * does not declare its cda and xsi prefixes, so it parses only inside a document that declares
 * them.
 */
using System.Security;
using SolriRa.Entity;

namespace SolriRa.Entity
{
    public class OrganNakliIzlem
    {
        /// <summary>
        /// Read without a null check in OutXml, so a null value throws NullReferenceException
        /// there.
        /// </summary>
        [NotNull()] //Nakil Yapýlan Organ 
        public CodeSystem NakilYapilanOrgan { get; set; }

        /// <summary>
        /// OutXml loops over this without a null check, so a null array throws
        /// NullReferenceException. An empty array still writes the complication organizer, with
        /// only its statusCode inside. EntityKontrol rejects a null array but does not look at the
        /// elements.
        /// </summary>
        [NotNull()] //Organ Nakli Sonrasý Komplikasyon 
        public CodeSystem[] OrganNakliSonrasiKomplikasyon { get; set; } 

        /// <summary>
        /// Same escaping as in the other sections: the five XML special characters become entities,
        /// and null stays null and prints as nothing.
        /// </summary>
        private static string XmlMetin(string deger)
        {
            return deger == null ? null : SecurityElement.Escape(deger);
        }

        public string OutXml()
        {
            // The text stops right after the complication organizer's statusCode, so the loop
            // below must append its components before anything is closed.
            string xml = @"<cda:component>
                      <!-- Organ Nakli İzlem MSVS section
                      --> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.56' /> 
                      <cda:code code='ORGAN_NAKLI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Organ Nakli İzlem Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.56.0' /> 
                      <cda:statusCode code='completed' /> 
                      <!-- Nakil Yapılan Organ (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.66' /> 
                      <cda:code code='NAKIL_YAPILAN_ORGAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nakil Yapılan Organ' /> 
                      <cda:value xsi:type='CD' code='" + XmlMetin(NakilYapilanOrgan.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.130' codeSystemName='Nakil Yapılan Organ' codeSystemVersion='2.0' displayName='" + XmlMetin(NakilYapilanOrgan.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>
                      <!-- Organ Nakli Sonrasi Komplikasyon (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.56.287' /> 
                      <cda:statusCode code='completed' />";
            // Writes one component per element, in array order; for example, three complications
            // give three observations, all under the single organizer opened above. A null element
            // throws at .Code.
            foreach (CodeSystem OrganNakliSonrasiKomplikasyonItem in this.OrganNakliSonrasiKomplikasyon)
            {
                // Every complication is tagged with the same ICD-10 code system; only the code and
                // display name change per element.
                xml += @"<cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.287' /> 
                      <cda:code code='ORGAN_NAKLI_SONRASI_KOMPLIKASYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Organ Nakli Sonrasi Komplikasyon' /> 
                      <cda:value xsi:type='CD' code='" + XmlMetin(OrganNakliSonrasiKomplikasyonItem.Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + XmlMetin(OrganNakliSonrasiKomplikasyonItem.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the complication organizer and its component first, then the outer organizer,
            // entry, section and component; this order must mirror the openings in the first
            // literal.
            xml += @" 
                      </cda:organizer>
                      </cda:component>
                      </cda:organizer>
                      </cda:entry>
                      </cda:section>
                      </cda:component>";

            return xml;
        }
    }
}
