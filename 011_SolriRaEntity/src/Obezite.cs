/*
 * Renders an obesity dataset as one CDA fragment: a cda:component wrapping a section with a single
 * organizer entry, for insertion into a larger clinical document. OutXml appends observations in a
 * fixed order. The order is diagnosis date, optional vital signs, optional comorbidities, exercise
 * entries, the treatment cluster and the optional lymphatic oedema finding. Optional groups are
 * written only when their data is present, while the three treatment codes are always
 * dereferenced, so a null in any of them throws NullReferenceException. Attributes are
 * single-quoted and use cda: and xsi: prefixes without declaring them, so the enclosing document
 * must declare both namespaces.
 */
using SolriRa.Entity.Core;
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// A property bag whose only behaviour is OutXml; the [NotNull] marks are not checked anywhere
    /// in this class.
    /// </summary>
    public class Obezite
    {

        /// <summary>
        /// A value type, so it is never null. An unset value is the default DateTime and is still
        /// written as the first observation.
        /// </summary>
        [NotNull]
        public DateTime IlkTaniTarihi
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as text and written escaped with xsi:type INT. No numeric check happens here, so
        /// any non-empty string is sent as it is.
        /// </summary>
        public string BelCevresi
        {
            get;
            set;
        }
        /// <summary>
        /// Written as a PQ value with unit cm. Like BelCevresi it is text, and a null or empty
        /// value omits its observation.
        /// </summary>
        public string KalcaCevresi
        {
            get;
            set;
        }
        /// <summary>
        /// A null or empty array omits the whole comorbidity organizer. Each element adds one
        /// observation built from its Code and Value.
        /// </summary>
        public CodeSystem[] BirlikteGorulenEkHastaliklar
        {
            get;
            set;
        }
        /// <summary>
        /// OutXml writes the exercise organizer only when this array is non-null and has elements;
        /// each element adds one observation.
        /// </summary>
        [NotNull]
        public CodeSystem[] Egzersiz
        {
            get;
            set;
        }
        /// <summary>
        /// Dereferenced unconditionally in the treatment block, together with ObeziteIlacTedavisi
        /// and PsikolojikTedavi.
        /// </summary>
        [NotNull]
        public CodeSystem DiyetTedavisi
        {
            get;
            set;
        }
        /// <summary>
        /// Its Code and Value fill the code and displayName of the drug-therapy observation.
        /// </summary>
        [NotNull]
        public CodeSystem ObeziteIlacTedavisi
        {
            get;
            set;
        }
        /// <summary>
        /// Its Code and Value fill the last observation of the treatment organizer.
        /// </summary>
        [NotNull]
        public CodeSystem PsikolojikTedavi
        {
            get;
            set;
        }
        /// <summary>
        /// Optional; OutXml leaves the lymphatic oedema block out when this is null.
        /// </summary>
        public CodeSystem MorbidObezHastaLenFatikOdemVarligi
        {
            get;
            set;
        }
        /// <summary>
        /// Builds the fragment by string concatenation. The opening part leaves component, section,
        /// entry and organizer open, and the final closing tags close them in reverse order. Any
        /// new block must therefore be appended between those two points.
        /// </summary>
        public String OutXml()
        {
            // The diagnosis-date observation is always written, directly after the organizer's
            // templateId and statusCode.
            string OutData = "<cda:component> " +
                          "<!-- Obezite MSVS section " +
                          "--> " +
                          "<cda:section> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.2.43' /> " +
                          "<cda:code code='OBEZITE' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Obezite Veriseti' /> " +
                          "<cda:entry> " +
                          "<cda:organizer classCode='CLUSTER' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.3.43.0' /> " +
                          "<cda:statusCode code='completed' />" +

                          "<!-- İlk Tanı Tarihi (Zorunlu) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:observation classCode='OBS' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.192' /> " +
                          "<cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' /> " +
                          "<cda:value xsi:type='TS' value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(IlkTaniTarihi, false) + "' /> " +
                          "</cda:observation> " +
                          "</cda:component>";

            #region Hayati Bulgular

            // The vital-signs organizer appears if either measurement is present, and inside it
            // only the present ones are written. For example, BelCevresi "95" with KalcaCevresi
            // empty gives a cluster holding just the waist observation.
            if (!String.IsNullOrEmpty(BelCevresi) || !String.IsNullOrEmpty(KalcaCevresi))
            {
                OutData += "<!-- Hayati Bulgular (Opsiyonel) " +
                              "--> " +
                              "<cda:component> " +
                              "<cda:organizer classCode='CLUSTER' moodCode='EVN'> " +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.3.43.1' /> " +
                              "<cda:code code='HAYATI_BULGULAR' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hayati Bulgular' /> " +
                              "<cda:statusCode code='completed' />";
                if (!String.IsNullOrEmpty(BelCevresi))
                {
                    OutData += "<!-- Bel Çevresi (Opsiyonel) " +
                              "--> " +
                              "<cda:component> " +
                              "<cda:observation classCode='OBS' moodCode='EVN'> " +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.4.67' /> " +
                              "<cda:code code='BEL_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bel Çevresi' /> " +
                              "<cda:value xsi:type='INT' value='" + XmlEscape(BelCevresi) + "' /> " +
                              "</cda:observation> " +
                              "</cda:component>";
                }
                if (!String.IsNullOrEmpty(KalcaCevresi))
                {
                    OutData += "<!-- Kalça Çevresi (Opsiyonel) " +
                              "--> " +
                              "<cda:component> " +
                              "<cda:observation classCode='OBS' moodCode='EVN'> " +
                              "<cda:templateId root='2.16.840.1.113883.3.129.3.4.214' /> " +
                              "<cda:code code='KALCA_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kalça Çevresi' /> " +
                              "<cda:value xsi:type='PQ' value='" + XmlEscape(KalcaCevresi) + "' unit='cm' /> " +
                              "</cda:observation> " +
                              "</cda:component>";
                }
                // Closes the vital-signs organizer and the component opened for it above.
                OutData += " " +
                              "</cda:organizer> " +
                              "</cda:component>";
            }
            #endregion


            #region Birlikte Görülen Hastalıklar

            // Count() here is LINQ over the array, so an empty array is treated the same as null
            // and nothing is written.
            if (BirlikteGorulenEkHastaliklar != null && BirlikteGorulenEkHastaliklar.Count() > 0)
            {
                OutData += "<!-- Birlikte Görülen Ek Hastalıklar (Opsiyonel) " +
                        "--> " +
                        "<cda:component> " +
                        "<cda:organizer moodCode='EVN' classCode='CLUSTER'> " +
                        "<cda:templateId root='2.16.840.1.113883.3.129.3.5.43.72' /> " +
                        "<cda:statusCode code='completed' />";
                // Elements are written in array order. A null element throws
                // NullReferenceException at item.Code, which aborts the whole OutXml call.
                foreach (var item in BirlikteGorulenEkHastaliklar)
                {
                    OutData = OutData + "<cda:component> " +
                                "<cda:observation classCode='OBS' moodCode='EVN'> " +
                                "<cda:templateId root='2.16.840.1.113883.3.129.3.4.72' /> " +
                                "<cda:code code='BIRLIKTE_GORULEN_EK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Birlikte Görülen Ek Hastalıklar' /> " +
                                "<cda:value xsi:type='CD' code='" + XmlEscape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.57' codeSystemName='Birlikte Görülen Ek Hastalıklar' codeSystemVersion='2.0' displayName='" + XmlEscape(item.Value) + "' /> " +
                                "</cda:observation> " +
                                "</cda:component>";
                }
                OutData += "   " +
                        "</cda:organizer> " +
                        "</cda:component>";
            }

            #endregion

            // Follows the same pattern as the comorbidity block, with its own template ids and
            // code system.
            if (Egzersiz != null && Egzersiz.Count() > 0)
            {
                OutData = OutData + " <!-- Egzersiz (Zorunlu) " +
                                  "--> " +
                                  "<cda:component> " +
                                  "<cda:organizer moodCode='EVN' classCode='CLUSTER'> " +
                                  "<cda:templateId root='2.16.840.1.113883.3.129.3.5.43.126' /> " +
                                  "<cda:statusCode code='completed' />";
                foreach (var item in Egzersiz)
                {
                    OutData = OutData + "<cda:component> " +
                                      "<cda:observation classCode='OBS' moodCode='EVN'> " +
                                      "<cda:templateId root='2.16.840.1.113883.3.129.3.4.126' /> " +
                                      "<cda:code code='EGZERSIZ' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Egzersiz' /> " +
                                      "<cda:value xsi:type='CD' code='" + XmlEscape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.58' codeSystemName='Egzersiz' codeSystemVersion='2.0' displayName='" + XmlEscape(item.Value) + "' /> " +
                                      "</cda:observation> " +
                                      "</cda:component>";
                }
                OutData += "</cda:organizer> " +
                                  "</cda:component>";
            }



            // The treatment organizer is unconditional and holds exactly three observations: diet,
            // drug and psychological therapy, in that order.
            OutData += " <!-- Tedavi Bilgileri (Zorunlu) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:organizer classCode='CLUSTER' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.3.43.2' /> " +
                          "<cda:code code='TEDAVI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tedavi Bilgileri' /> " +
                          "<cda:statusCode code='completed' /> " +
                          "<!-- Diyet Tedavisi (Tıbbi Beslenme Tedavisi) (Zorunlu) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:observation classCode='OBS' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.107' /> " +
                          "<cda:code code='DIYET_TEDAVISI_(TIBBI_BESLENME_TEDAVISI)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyet Tedavisi (Tıbbi Beslenme Tedavisi)' /> " +
                          "<cda:value xsi:type='CD' code='" + XmlEscape(DiyetTedavisi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.55' codeSystemName='Diyet Tedavisi (Tıbbi Beslenme Tedavisi)' codeSystemVersion='2.0' displayName='" + XmlEscape(DiyetTedavisi.Value) + "' /> " +
                          "</cda:observation> " +
                          "</cda:component> " +
                          "<!-- Obezite İlaç Tedavisi (Zorunlu) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:observation classCode='OBS' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.285' /> " +
                          "<cda:code code='OBEZITE_ILAC_TEDAVISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Obezite İlaç Tedavisi' /> " +
                          "<cda:value xsi:type='CD' code='" + XmlEscape(ObeziteIlacTedavisi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.285' codeSystemName='Obezite İlaç Tedavisi' codeSystemVersion='2.0' displayName='" + XmlEscape(ObeziteIlacTedavisi.Value) + "' /> " +
                          "</cda:observation> " +
                          "</cda:component> " +
                          "<!-- Psikolojik Tedavi (Zorunlu) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:observation classCode='OBS' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.303' /> " +
                          "<cda:code code='PSIKOLOJIK_TEDAVI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Psikolojik Tedavi' /> " +
                          "<cda:value xsi:type='CD' code='" + XmlEscape(PsikolojikTedavi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.303' codeSystemName='Psikolojik Tedavi' codeSystemVersion='2.0' displayName='" + XmlEscape(PsikolojikTedavi.Value) + "' /> " +
                          "</cda:observation> " +
                          "</cda:component> " +
                          "</cda:organizer> " +
                          "</cda:component>";

            // Written after the treatment organizer closes but still inside the outer organizer,
            // so it sits as the last member of the cluster.
            if (MorbidObezHastaLenFatikOdemVarligi != null)
                OutData += "<!-- Morbid Obez Hasta Lenfatik Ödem Varlığı (Opsiyonel) " +
                          "--> " +
                          "<cda:component> " +
                          "<cda:observation classCode='OBS' moodCode='EVN'> " +
                          "<cda:templateId root='2.16.840.1.113883.3.129.3.4.271' /> " +
                          "<cda:code code='MORBID_OBEZ_HASTA_LENFATIK_ODEM_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Morbid Obez Hasta Lenfatik Ödem Varlığı' /> " +
                          "<cda:value xsi:type='CD' code='" + XmlEscape(MorbidObezHastaLenFatikOdemVarligi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.271' codeSystemName='Morbid Obez Hasta Lenfatik Ödem Varlığı' codeSystemVersion='2.0' displayName='" + XmlEscape(MorbidObezHastaLenFatikOdemVarligi.Value) + "' /> " +
                          "</cda:observation> " +
                          "</cda:component>";

            // Closes the organizer, entry, section and component opened at the start of OutXml.
            OutData += "</cda:organizer> " +
                         "</cda:entry> " +
                         "</cda:section> " +
                         "</cda:component>";
            return OutData;
        }

        /// <summary>
        /// Escapes XML special characters, including the apostrophe, which matters because every
        /// attribute in this fragment is single-quoted. Null returns null, which concatenates as an
        /// empty string.
        /// </summary>
        private static string XmlEscape(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
