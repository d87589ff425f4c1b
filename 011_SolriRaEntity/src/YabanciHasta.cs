/*
 * Renders a passport-identified patient as a self-contained recordTarget fragment that declares
 * its own cda namespace prefix, so it does not rely on the surrounding default namespace. OutXml
 * first shortens Pasaport in place, then splices escaped values into the template. The XML
 * comments inside the literal are emitted as part of the output. Hasta.OutXml reaches this class
 * only when neither vatandasHasta nor vatansizHasta is set.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class YabanciHasta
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
        /// Mandatory, Hastanin Pasaport'unu temsil eder
        /// </summary>
        public string Pasaport { get; set; }

        /// <summary>
        /// Mandatory,Hastanin Dogum Tarihi
        /// </summary>
        [NotNull]
        public DateTime DogumTarihi { get; set; }

        /// <summary>
        /// Mandatory, CINSIYET
        /// </summary>
        [NotNull]
        public CodeSystem Cinsiyet { get; set; }

        /// <summary>
        /// Mandatory, UYRUK
        /// </summary>
        [NotNull]
        public CodeSystem Uyruk { get; set; }


        public string OutXml()
        {
            // A null passport skips the cut and is later written as an empty extension attribute.
            if (Pasaport != null)
            {
                // Cuts the passport to at most 15 characters before escaping. For example, an
                // 18-character value keeps its first 15. Escaping can still make the written text
                // longer, as when an '&' becomes "&amp;".
                if (Pasaport.Length > 15)
                {
                    // The shortened value is stored back into the property, so calling OutXml
                    // changes the object and later readers see the cut passport. Length and
                    // Substring count UTF-16 code units, not characters as displayed.
                    Pasaport = Pasaport.Substring(0, 15);
                }
            }
            // The second id uses a fixed extension of '1', not a property. A null Cinsiyet or
            // Uyruk throws NullReferenceException at the splice, while null Ad, Soyad or code
            // texts become empty.
            return @"<cda:recordTarget xmlns:cda='urn:hl7-org:v3'>
              <!--Yabancı Hasta-->
              <cda:patientRole classCode='PAT'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.6.2' />
                <!--Yabancı Hastanın pasaport numarası-->
                <cda:id root='2.16.840.1.113883.3.129.1.1.7' extension='" + XmlText(Pasaport) + @"' />
                <!--Yabancı Hastanın hasta türü-->
                <!--İkili Milletlerarası Sosyal Güvenlik Sözleşmesi seçilebilmesi için; Uyruk Almanya, Avusturya, Hollanda,  Belçika, Fransa, KKTC, Makedonya, Romanya, Arnavutluk, Bosna Hersek, Çek Cumhuriyeti, Azerbaycan,  Lüksemburg, Hırvatistan olmalı, aksi durumda yollanamamalıdır.-->
                <!--Sağlık alanında Milletlerarası İkili İşbirliği Anlaşması seçilebilmesi için a. Ankara ve İstanbul Kamu Hastaneleri olmalıdır. Aksi durumda seçilemez, b. Uyruk;  Sudan, Afganistan, Yemen, Arnavutluk, KKTC, Kosova, Azerbaycan seçildiğinde yollanabilir, C. a ve b birlikte zorunludur.-->
                <cda:id root='2.16.840.1.113883.3.129.1.1.10' extension='1' />
                <cda:patient>
                  <!--Hastanın Ad ve Soyadı-->
                  <cda:name>
                    <cda:family>" + XmlText(Soyad) + @"</cda:family>
                    <cda:given>" + XmlText(Ad) + @"</cda:given>
                  </cda:name>
                  <!--Hastanın Cinsiyeti-->
                  <cda:administrativeGenderCode code='" + XmlText(Cinsiyet.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.21' codeSystemName='Cinsiyet' displayName='" + XmlText(Cinsiyet.Value) + @"' />
                  <!--Hastanın Doğum Tarihi-->
                  <cda:birthTime value='" + Tools.ConvertDateTimeToString(DogumTarihi) + @"' />
                  <!--Uyruk Bilgileri-->
                  <cda:raceCode code='" + XmlText(Uyruk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.52' codeSystemName='Uyruk' displayName='" + XmlText(Uyruk.Value) + @"' />
                </cda:patient>
              </cda:patientRole>
            </cda:recordTarget>";

        }

        private static string XmlText(object value)
        {
            // Uses the same escaping as the other patient classes: each of <, >, &, double quote
            // and apostrophe becomes an entity.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
