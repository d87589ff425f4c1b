/*
 * Renders a newborn as a cda-prefixed recordTarget fragment with its own namespace declaration.
 * The newborn is identified through a guardian id taken from AnneTcKimlikNo instead of a name or
 * personal number. Only gender, birth time and that guardian id come from properties.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class YeniDoganHasta
    {

        /// <summary>
        /// Mandatory, Yeni doganin anne TC Kimlik no'su
        /// </summary>
        [NotNull]
        public string AnneTcKimlikNo { get; set; }

        /// <summary>
        /// Mandatory , Cinsiyet'i temsil eder
        /// </summary>
        [NotNull]
        public CodeSystem Cinsiyet { get; set; }

        /// <summary>
        /// Mandatory, Hastanin dogum tarihi
        /// </summary>
        [NotNull]
        public DateTime DogumTarihi { get; set; }


        public string OutXml()
        {
             // The birth-order id extension is the literal '1' rather than a property value,
             // unlike YeniDogandanVatandasaGecis, which takes it from DogumSirasi. A null Cinsiyet
             // throws NullReferenceException, and a null AnneTcKimlikNo leaves the guardian id
             // extension empty.
             var jsonStr =  @"<cda:recordTarget xmlns:cda='urn:hl7-org:v3'>
                          <cda:patientRole classCode='PAT'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.6.3' />
                            <!--Yeni doğan çocuğun doğum sırası-->
                            <cda:id root='2.16.840.1.113883.3.129.1.1.8' extension='1' />
                            <cda:patient>
                              <cda:administrativeGenderCode code='"+XmlText(Cinsiyet.Code)+@"' codeSystem='2.16.840.1.113883.3.129.1.2.21' codeSystemName='Cinsiyet' displayName='"+XmlText(Cinsiyet.Value)+@"'/>
                              <cda:birthTime value='"+Tools.ConvertDateTimeToString(DogumTarihi)+@"'/>
                              <!--Yeni doğan çocuğun velisi (anne veya babası)-->
                              <cda:guardian classCode='GUARD'>
                                <!--Yeni doğan çocuğun annesinin veya babasının TCK Kimlik Numarası-->
                                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='"+XmlText(AnneTcKimlikNo)+@"' displayable='true' assigningAuthorityName='T.C. NVI'/>
                                <cda:guardianPerson />
                              </cda:guardian>
                            </cda:patient>
                          </cda:patientRole>
                          <!--Yeni doğan hasta bilgileri-->
                        </cda:recordTarget>";



            return jsonStr;
        }

        private static string XmlText(object value)
        {
            // Null yields null, which the concatenation writes as empty text. Other values go
            // through ToString and SecurityElement.Escape, so an & becomes &amp;.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
