/*
 * Builds the inpatient admission section of an HL7 CDA document as one XML string from the values
 * set on a YatanHastaKabul object. OutXml appends markup in document order. It writes the opening
 * section and performer, an optional insurance tracking number and the case type. Then comes the
 * admission act with its time, referring clinic and coded details. The main diagnosis and an
 * optional cluster of additional diagnoses follow, and finally it closes what it opened at the
 * start. Optional parts are skipped when their property is null or empty, while the mandatory
 * CodeSystem properties are dereferenced without null checks.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// A property bag with a single serializer: OutXml reads the properties when it is called and
    /// writes each CodeSystem's Code as the code attribute and its Value as displayName, both
    /// escaped. VakaTuru, Poliklinik, YatisinAciliyeti, OdemeSekli and AnaTani must be non-null
    /// before OutXml runs, since their members are read directly. AdliVakaGelisSekli, SgkTakipNo
    /// and EkTani may be left null.
    /// </summary>
    public class YatanHastaKabul
    {
        #region YatanHastaHekimTcNo :TcKimlikNo  
        [NotNull]
        public string HekimTcNo { get; set; }
        /// <summary>
        /// Written, escaped, as the extension of the performer id in the opening block of OutXml.
        /// </summary>
        [NotNull]
        public string YatisiYapanHekimTcNo { get; set; }
        #endregion

        //
        // Poliklinik
        #region YatanHastaPoliklinik :Kabul Poliklinik  
        /// <summary>
        /// Kabul Poliklinik 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem Poliklinik { get; set; }
        #endregion

        //
        // SgkTakipNo
        #region YatanHastaSgkTakipNo :Sgk Takip Numarası
        /// <summary>
        /// Sgk Takip Numarası 
        /// veri elemanı.
        /// </summary>
        public string SgkTakipNo { get; set; }
        #endregion

        //
        // VakaTuru
        #region YatanHastaVakaTuru :Vaka Türü        
        /// <summary>
        /// Vaka Türü 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem VakaTuru { get; set; } 
        #endregion

        //
        //HastaKabulTarihi
        #region YatanHastaKabulTarihi
        /// <summary>
        /// Kabul Zamanı (Yatan Hasta)
        /// Kabul Tarihi veri elemanı.
        /// </summary>
        [NotNull]
        public DateTime HastaKabulTarihi { get; set; }
        #endregion


        //
        // AdliVakaGelisSekli
        #region YatanHastaAdliVakaGelisSekli
        /// <summary>
        /// Adli Vaka Geliş Şekli 
        /// veri elemanı.
        /// </summary>
        public CodeSystem AdliVakaGelisSekli { get; set; }

        #endregion

        //
        // Yatışın Aciliyeti
        #region YatanHastaYatisanAciliyeti
        /// <summary>
        /// Yatışın Aciliyeti 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem YatisinAciliyeti { get; set; } 
        #endregion

        //
        // Ödeme Şekli
        #region YatanHastaOdemeSekli
        /// <summary>
        /// Ödeme Şekli veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem OdemeSekli { get; set; } 
        #endregion

        //
        // Ana Tanı
        #region YatanHastaAnaTanı
        /// <summary>
        /// Ana Tanı 
        /// Ana Tanı veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem AnaTani { get; set; } 
        #endregion

        //
        // Ek Tanı
        #region YatanHastaEkTanı
        /// <summary>
        /// Ek Tanı 
        /// Ek Tanı veri elemanı.
        /// </summary>
        public CodeSystem[] EkTani { get; set; }
        #endregion

        //
        // Gömülü Xml içerisindeki tüm taglara label atılması işlemi
        #region YatanHastaKabulTarihCode,YatanHastaPoliklinik,YatanHastaSgkTakipNo,YatanHastaVakaTuru,
        /// <summary>
        /// Gömülü Xml içerisindeki tüm taglara label atılması işlemi 
        /// YatanHastaKabulTarihCode,YatanHastaPoliklinik,YatanHastaSgkTakipNo,YatanHastaVakaTuru,
        /// <para>sınıfı tek bir metod ile entity sınıfı içersinde XML'e çevirir.</para>
        /// </summary>
        /// <returns>Entitytype sınıfı tipini Xml tipine çevirir.</returns>
        public string OutXml()
        {
            // Pieces are appended in the exact order the elements must nest. The component,
            // section, entry and organizer opened here stay open until the literal appended just
            // before the return, so each later piece becomes a child of that organizer. The
            // physician identifier goes through SecurityElement.Escape, which replaces characters
            // such as the apostrophe and ampersand with entity references, so they cannot end the
            // single-quoted attribute early.
            string EntityResultString = "";
            /*Root Tag Oluşturmak  */
            EntityResultString += @"<cda:component>
                              <!-- Yatan Hasta Kabul MSVS section--> 
                              <cda:section>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.27' /> 
                              <cda:code code='YATAN_HASTA_KABUL' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Yatan Hasta Kabul Bilgileri' /> 
                              <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.27.0' /> 
                              <cda:statusCode code='completed' /> 
                              <!-- (Zorunlu)
                              --> 
                              <cda:performer>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.387' /> 
                              <cda:assignedEntity>
                              <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(YatisiYapanHekimTcNo) + @"' /> 
                              </cda:assignedEntity>
                              </cda:performer>";
            /*Sgk Takip Numarası (Opsiyonel)  */
            if (SgkTakipNo != null && SgkTakipNo != "")
            {
                // Reached only when SgkTakipNo is neither null nor the empty string; a value made
                // only of spaces still passes and is written. Unlike the coded items, the number
                // goes into the element text rather than an attribute, and it is escaped the same
                // way.
                EntityResultString +=
                                       @"     <!-- Sgk Takip Numarası (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.319' /> 
                              <cda:code code='SGK_TAKIP_NUMARASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sgk Takip Numarası' /> 
                              <cda:value xsi:type='ST'>" + SecurityElement.Escape(SgkTakipNo) + @"</cda:value> 
                              </cda:observation>
                              </cda:component>";
            }
            // VakaTuru and Poliklinik are dereferenced directly, so a null in either throws
            // NullReferenceException. This piece also opens the admission act and writes its
            // effective time from HastaKabulTarihi through Tools.ConvertDateTimeToString. It then
            // writes the referring clinic as a participant. The act is left open so that the
            // following entry relationships land inside it.
            EntityResultString +=
                            @"
                              <!-- Vaka Türü (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.365' /> 
                              <cda:code code='VAKA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Vaka Türü' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(VakaTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.53' codeSystemName='Vaka Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(VakaTuru.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>
                              <!-- Kabul Bilgileri (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:act classCode='ACT' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.27.1' /> 
                              <cda:code code='KABUL_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Kabul Bilgileri' /> 
                              <!-- Kabul Zamanı (Yatan Hasta) (Zorunlu)
                              --> 
                              <cda:effectiveTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(HastaKabulTarihi, true) + @"' /> 
                              <!-- (Zorunlu)
                              --> 
                              <cda:participant typeCode='REFB'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.149' /> 
                              <cda:participantRole classCode='SDLOC'>
                              <cda:code code='" + SecurityElement.Escape(Poliklinik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Poliklinik.Value) + @"' /> 
                              </cda:participantRole>
                              </cda:participant>";
            /*Adli Vaka Geliş Şekli (Opsiyonel)  */
            if (AdliVakaGelisSekli != null)
            {
                // Appended while the admission act is still open, between the participant and the
                // urgency relationship, so this optional entry becomes a child of the act. Moving
                // it after the act is closed would put it outside the act. The block is skipped
                // entirely when AdliVakaGelisSekli is null.
                EntityResultString +=
                                       @"     <!-- Adli Vaka Geliş Şekli (Opsiyonel)--> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.2' /> 
                              <cda:code code='ADLI_VAKA_GELIS_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Adli Vaka Geliş Şekli' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(AdliVakaGelisSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.100' codeSystemName='Adli Vaka Geliş Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AdliVakaGelisSekli.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>";
            }
            // Adds the urgency and payment relationships, closes the act and its component, then
            // writes the main diagnosis as a separate component of the organizer.
            // YatisinAciliyeti, OdemeSekli and AnaTani must be non-null, and so must AnaTani.Code,
            // because it is trimmed. Only the main diagnosis code is trimmed in this piece; the
            // other codes are written as given.
            EntityResultString +=
                                     @"
                              <!-- Yatışın Aciliyeti (Zorunlu)--> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.388' /> 
                              <cda:code code='YATISIN_ACILIYETI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yatışın Aciliyeti' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(YatisinAciliyeti.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.49' codeSystemName='Yatışın Aciliyeti' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(YatisinAciliyeti.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              <!-- Ödeme Şekli (Zorunlu)--> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.400' /> 
                              <cda:code code='ODEME_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ödeme Şekli' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(OdemeSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.50' codeSystemName='Ödeme Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(OdemeSekli.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              </cda:act>
                              </cda:component>
                              <!-- Ana Tanı (Zorunlu)--> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.17' /> 
                              <cda:code code='ANA_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ana Tanı' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(AnaTani.Code.Trim()) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AnaTani.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            /*Ek Tanı (Opsiyonel)  */

            if (EkTani != null && EkTani.Count() > 0)
            {
                // Only a non-null array with at least one element opens the cluster. Null and
                // empty arrays both leave it out, so no organizer without children is produced.
                EntityResultString +=
                                        @"<!-- Ek Tanı (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.27.128' /> 
                              <cda:statusCode code='completed' />";
                // Visits elements in array order and writes one component per element, duplicates
                // included. A null element throws when its Code is read. For instance, three
                // diagnoses yield one organizer with three observation components.
                foreach (CodeSystem item in EkTani)
                {
                    // Each code is trimmed of leading and trailing spaces before escaping, as the
                    // main diagnosis code is, while the display text keeps its spacing.
                    EntityResultString +=
                        @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.128' /> 
                              <cda:code code='EK_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ek Tanı' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(item.Code.Trim()) + "' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the cluster organizer and its component. It sits inside the if so that it
                // balances only the opening written in the same branch.
                EntityResultString += @"</cda:organizer>
                         </cda:component>";
            }   /*Root Tag Bitmesi Burada Bitmeli*/
            // Closes, in reverse order, the organizer, entry, section and component opened by the
            // first piece. It runs on every path, whatever optional blocks were added.
            EntityResultString += @"      
                              </cda:organizer>
                              </cda:entry>
                              </cda:section>
                              </cda:component>";
            // The result is a fragment that keeps the leading whitespace and line breaks of the
            // verbatim literals as written. Nothing is parsed or validated before it is returned.
            return EntityResultString;
        }

        #endregion
    }
}
