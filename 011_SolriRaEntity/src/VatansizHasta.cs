/*
 * Renders a patient who has no national ID property as an unprefixed recordTarget fragment.
 * Hasta.OutXml uses it only when vatandasHasta is null. Values are escaped and spliced into a
 * template string, as in the citizen case, but there is no gender element.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class VatansizHasta
    {

        /// <summary>
        /// Mandatory, Hastanin Adi
        /// </summary>
        [NotNull]
        public string Ad { get; set; }

        /// <summary>
        /// Mandatory, Hastanin Soyadi 
        /// </summary>
        [NotNull]
        public string Soyad { get; set; }

        /// <summary>
        /// Mandatory, Hastanin Dogum Tarihi
        /// </summary>
        [NotNull]
        public DateTime DogumTarihi { get; set; }

        /// <summary>
        /// Mandatory, UYRUK
        /// </summary>
        [NotNull]
        public CodeSystem Uyruk { get; set; }

        public string OutXml()
        {
            // The id extension is a fixed literal rather than a property, so every fragment
            // carries the same id. A null Uyruk throws NullReferenceException, while null names or
            // code texts become empty.
            return @"<recordTarget>
                         <patientRole classCode='PAT'>
                            <templateId root='2.16.840.1.113883.3.129.3.6.4'/>
                            <id root='2.16.840.1.113883.3.129.1.1.10' extension='HL7_icin_gerekli'/>
                            <patient>
                               <name>
								    <family>" + XmlText(Soyad) + @"</family>
								    <given>" + XmlText(Ad) + @"</given>
                               </name>
                               <birthTime value='" + Tools.ConvertDateTimeToString(DogumTarihi) + @"'/>
                               <raceCode code='" + XmlText(Uyruk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.52' codeSystemName='Uyruk' displayName='" + XmlText(Uyruk.Value) + @"'/>
                            </patient>
                         </patientRole>
                      </recordTarget>";
        }

        private static string XmlText(object value)
        {
            // Returns null for null input, which the concatenation writes as nothing.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
