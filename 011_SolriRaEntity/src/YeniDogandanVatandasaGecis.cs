/*
 * Renders a patient that carries both a birth-order id from DogumSirasi and a national id from
 * HastaTcNo as an unprefixed recordTarget fragment. It also carries the full name, gender, birth
 * time, nationality and a guardian id from AnneTcKimlikNo. Values are escaped and spliced into one
 * template string. Hasta.OutXml chooses it only when vatandasHasta, vatansizHasta and yabanciHasta
 * are all null.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;


namespace SolriRa.Entity
{
    public class YeniDogandanVatandasaGecis
    {
        /// <summary>
        /// Mandatory, Hastanin TC Kimlik Numarasi
        /// </summary>
        [NotNull]
        public string HastaTcNo { get; set; }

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
        /// Mandatory, CINSIYET
        /// </summary>
        [NotNull]
        public CodeSystem Cinsiyet { get; set; }

        /// <summary>
        /// Mandatory, UYRUK
        /// </summary>
        [NotNull]
        public CodeSystem Uyruk { get; set; }


        /// <summary>
        /// Mandatory, Yeni doganin anne TC Kimlik no'su
        /// </summary>
        [NotNull]
        public string AnneTcKimlikNo { get; set; }

        /// <summary>
        /// Mandatory, Dogum sirasi
        /// </summary>
        [NotNull]
        public string DogumSirasi { get; set; }

        public string OutXml()
        {
            // The templateId root is the same one VatandasHasta uses, so the two fragments are
            // told apart by the extra birth-order id and the guardian element. The birth-order id
            // is written before the TC id. A null Cinsiyet or Uyruk throws NullReferenceException,
            // while null string fields, DogumSirasi included, become empty attribute values or
            // text.
            return @"<recordTarget>
                                <patientRole classCode='PAT'>
                                    <templateId root='2.16.840.1.113883.3.129.3.6.1' />
                                    <id root='2.16.840.1.113883.3.129.1.1.8'  extension='" + XmlText(DogumSirasi) + @"'/>	
                                    <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + XmlText(HastaTcNo) + @"' assigningAuthorityName='T.C. NVI' />
                                    <patient>
                                    <name>
                                        <family>" + XmlText(Soyad) + @"</family>
                                        <given>" + XmlText(Ad) + @"</given>
                                    </name>
                                    <administrativeGenderCode code='" + XmlText(Cinsiyet.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.21' codeSystemName='Cinsiyet' displayName='" + XmlText(Cinsiyet.Value) + @"' />
                                    <birthTime value='" + Tools.ConvertDateTimeToString(DogumTarihi) + @"' />
                                    <raceCode code='" + XmlText(Uyruk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.52' codeSystemName='Uyruk' displayName='" + XmlText(Uyruk.Value) + @"' />
                                    <guardian classCode='GUARD'>
					                            <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + XmlText(AnneTcKimlikNo) + @"' assigningAuthorityName='T.C. NVI'/>
					                            <guardianPerson/>
				                            </guardian>
                                    </patient>
                                </patientRole>
                                </recordTarget>";
        }

        private static string XmlText(object value)
        {
            // DogumSirasi is a string and passes through unchanged unless it holds markup
            // characters. For example, "2" is written as 2, while an Ad containing & is written
            // with &amp; so the fragment stays well formed.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

    }
}
