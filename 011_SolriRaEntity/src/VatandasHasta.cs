/*
 * Renders a citizen patient, identified by HastaTcNo, as a recordTarget XML fragment by splicing
 * escaped property values into a template string. Hasta.OutXml emits it ahead of every other
 * patient kind when vatandasHasta is set. The elements carry no prefix and the fragment declares
 * no namespace, so they take whatever default namespace the enclosing document has in scope.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    public class VatandasHasta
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

        public string OutXml()
        {
            // A null Cinsiyet or Uyruk throws NullReferenceException here. A null string field is
            // written as an empty value, because C# concatenation treats null as empty.
            return @"<recordTarget>
					            <patientRole classCode='PAT'>
						            <templateId root='2.16.840.1.113883.3.129.3.6.1'/>
						            <id root='2.16.840.1.113883.3.129.1.1.1' extension='"+XmlText(HastaTcNo)+@"' assigningAuthorityName='T.C. NVI'/>
						            <patient>
							            <name>
								            <family>"+XmlText(Soyad)+@"</family>
								            <given>"+XmlText(Ad)+@"</given>
							            </name>
							            <administrativeGenderCode code='" + XmlText(Cinsiyet.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.21' codeSystemName='Cinsiyet' displayName='" + XmlText(Cinsiyet.Value) + @"'/>
							            <birthTime value='" + Tools.ConvertDateTimeToString(DogumTarihi) + @"'/>
							            <raceCode code='" + XmlText(Uyruk.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.52' codeSystemName='Uyruk' displayName='" + XmlText(Uyruk.Value) + @"'/>
						            </patient>
					            </patientRole>
				            </recordTarget>";
        }

        private static string XmlText(object value)
        {
            // Escaping matters because values land inside single-quoted attributes: a surname of
            // O'Neil becomes O&apos;Neil rather than ending the attribute early.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

    }
}
