/*
 * Builds the inpatient discharge section of an HL7 CDA document as one XML string from the values
 * set on a YatanHastaCikis object. OutXml appends markup pieces in document order. It writes the
 * opening section with the performer and main diagnosis, then an optional cluster of additional
 * diagnoses. Next come the discharge act and the leave period, and for two discharge-type codes a
 * referral block. Last, it closes every element opened at the start. Text values pass through
 * SecurityElement.Escape before they go into single-quoted attributes. CikisSekli and AnaTani are
 * dereferenced without null checks, so callers set them before calling OutXml.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// A property bag with one serializer: OutXml reads the properties when it is called, so the
    /// output reflects whatever values are set at that moment. Each CodeSystem supplies a Code,
    /// written as the code attribute, and a Value, written as displayName. When CikisSekli.Code is
    /// "3" or "4", OutXml also reads SevkEdilenPoliklinik and the first element of SevkTanisi, so
    /// those must then be set and SevkTanisi must hold at least one element. For other codes both
    /// are ignored, because the conditional expression evaluates only the branch it chooses.
    /// </summary>
    public class YatanHastaCikis
    {
		 //
        // Çıkış Tarihi
        #region YatanHastaCikisTarihi :Çıkış Zamanı (Yatan Hasta)
        /// <summary>
        /// Çıkış Tarihi 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public DateTime CikisTarihi { get; set; }

        #endregion

        //
        // Sevk Edilen Poliklinik
        #region YatanHastaSevkPolikliniki :Sevk Edilen Poliklinik
        /// <summary>
        /// Sevk Edilen Poliklinik 
        /// veri elemanı.
        /// </summary>
        public CodeSystem SevkEdilenPoliklinik { get; set; }

        #endregion

        //
        // Çıkış Şekli
        #region YatanHastaCikisSekli :Çıkış Şekli 
        /// <summary>
        /// Çıkış Şekli
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem CikisSekli { get; set; }

        #endregion

        //
        // Sevk Tanısı
        #region YatanHastaCikisSevkTanisi :Sevk Tanısı 
        /// <summary>
        /// Sevk Tanısı 
        /// veri elemanı.
        /// </summary>
        public CodeSystem[] SevkTanisi { get; set; }
        #endregion

        //
        // İzin Süresi
        #region YatanHastaIzinSuresi :İzin Süresi(Yatan Hasta) 
        /// <summary>
        /// İzin Süresi(Yatan Hasta) 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public int IzinSuresi { get; set; }
        #endregion

        //
        // Mesaj_ID
        #region YatanHastaMesajID Attribute : Mesaj_ID
        /// <summary>
        ///  Mesaj_ID
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public string Mesaj_ID { get; set; } 

        #endregion

        //
        // İşlem Zamanı
        #region YatanHastaIslemZamani :İşlem Zamanı
        /// <summary>
        /// İşlem Zamanı 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public DateTime islemzaman { get; set; }
        #endregion

        //
        // Yatışı Yapan Hekim
        #region YatanHastaYatisiYapanHekimTcNo :TcKimlikNo
        /// <summary>
        /// Yatışı Yapan Hekim TC Kimlik No 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public string YatisiYapanHekimTcNo { get; set; }
        #endregion

        //
        // Ana Tanı
        #region YatanHastaAnaTanı
        /// <summary>
        /// Ana Tanı 
        /// veri elemanı.
        /// </summary>
        [NotNull]
        public CodeSystem AnaTani { get; set; }
        #endregion

        //
        // Ek Tanı
        #region YatanHastaEkTanı
        /// <summary>
        /// Ek Tanı 
        /// veri elemanı.
        /// </summary>
        public CodeSystem[] EkTani { get; set; }
        #endregion

        //
        // Gömülü Xml içerisindeki tüm taglara label atılması işlemi
        #region YatanHastaCikisTarihCode,YatanHastaSevkPolikliniki,YatanHastaCikisSekli,YatanHastaCikisSevkTanisi
        /// <summary>
        /// Gömülü Xml içerisindeki tüm taglara label atılması işlemi 
        /// YatanHastaCikisTarih, SevkEdilenPoliklinik, YatanHastaCikisSekli, YatanHastaCikisSevkTanisi
        /// <para>sınıfı tek bir metod ile entity sınıfı içersinde XML'e çevirir.</para>
        /// </summary>
        /// <returns>Entitytype sınıfı tipini Xml tipine çevirir.</returns>
        public string OutXml()
        {
            // The result grows by string concatenation in strict element order, and each piece
            // relies on the elements the earlier pieces left open. The component, section, entry
            // and organizer opened here are closed only by the final literal in the return
            // statement. AnaTani and its Code must be non-null because Code.Trim() is called; the
            // code loses surrounding spaces while the display text is only escaped. The physician
            // identifier is escaped so that an apostrophe or ampersand cannot break the
            // single-quoted extension attribute.
            string EntityResultString = "";
            /*Root Tag Oluşturmak  */

            EntityResultString += @"<cda:component xmlns:cda='urn:hl7-org:v3'>
  <!--Yatan Hasta Çıkış MSVS section-->
  <cda:section>
    <cda:templateId root='2.16.840.1.113883.3.129.3.2.29' />
    <cda:code code='YATAN_HASTA_CIKIS' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Yatan Hasta Çıkış Veriseti' />
    <cda:entry>
      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
        <cda:templateId root='2.16.840.1.113883.3.129.3.3.29.0' />
        <cda:statusCode code='completed' />
        <!-- (Zorunlu)-->
        <cda:performer>
          <cda:templateId root='2.16.840.1.113883.3.129.3.4.333' />
          <cda:assignedEntity>
            <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(YatisiYapanHekimTcNo) + @"' />
          </cda:assignedEntity>
        </cda:performer>
        <!--Ana Tanı (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.17' />
            <cda:code code='ANA_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ana Tanı' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(AnaTani.Code.Trim()) + "' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AnaTani.Value) + "' />" + @"
          </cda:observation>
        </cda:component>";
            /*EK Tanı içerisinde tag oluşturmak  */
            if (EkTani != null && EkTani.Count() > 0)
            {
                // Runs only for a non-null array with at least one element. A null or an empty
                // array skips the whole block, so no empty organizer is written. The organizer
                // opened here is closed after the loop, and each diagnosis sits inside it as its
                // own component.
                EntityResultString +=
                        @"<!--Ek Tanı (Opsiyonel)-->
        <cda:component>
          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.5.29.128' />
            <cda:statusCode code='completed' /> ";
                // Elements are written in array order, and duplicates become separate entries. A
                // null element throws when item.Code is read. For example, two diagnoses produce
                // one organizer holding two observation components.
                foreach (CodeSystem item in EkTani)
                {
                    // The code is trimmed before escaping, so a value with leading or trailing
                    // spaces is written without them, while the display text keeps its spacing.
                    EntityResultString +=
                            @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.128' />
                            <cda:code code='EK_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ek Tanı' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(item.Code.Trim()) + "' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' />
                          </cda:observation>
                        </cda:component>";
                }/*forEach Tag Bitmesi Burada Bitmeli*/
                // Closes the additional-diagnosis organizer and its component. It stays inside the
                // if so that the tags balance the opening written only in this branch. The return
                // that follows appends the discharge act, with CikisTarihi formatted by
                // Tools.ConvertDateTimeToString with true as the second argument, and the
                // discharge type, whose code is not trimmed. It then writes IzinSuresi as a whole
                // number of days: 3 becomes value='3' unit='day'.
                EntityResultString += @"</cda:organizer>
            </cda:component>";
            }
            /*Root Tag Bitmesi Burada Bitmeli*/
            return
                EntityResultString +=
                        @"<!--Yatan Hasta Çıkış Bilgileri (Zorunlu)-->
        <cda:component>
          <cda:act classCode='ACT' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.3.29.1' />
            <cda:code code='YATAN_HASTA_CIKIS_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Yatan Hasta Çıkış Bilgileri' />
            <!--Çıkış Zamanı (Yatan Hasta) (Zorunlu)-->
            <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(CikisTarihi, true) + @"' />
            <!--Çıkış Şekli (Zorunlu)-->
            <cda:entryRelationship typeCode='COMP'>
              <cda:observation classCode='OBS' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.4.396' />
                <cda:code code='CIKIS_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Çıkış Şekli' />
                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(CikisSekli.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.9' codeSystemName='Çıkış Şekli' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(CikisSekli.Value) + @"' />
              </cda:observation>
            </cda:entryRelationship>
          </cda:act>
        </cda:component>
        <!--İzin Süresi (Yatan Hasta) (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.208' />
            <cda:code code='IZIN_SURESI_(YATAN_HASTA)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İzin Süresi (Yatan Hasta)' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='PQ' value='" + IzinSuresi + @"' unit='day' />
          </cda:observation>
        </cda:component>" +
                        ((this.CikisSekli.Code != "3" && this.CikisSekli.Code != "4") ? "" : @"<!--Yatan Hasta Sevk Bilgileri (Opsiyonel)-->
        <cda:component>
          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.5.29.2' />
            <cda:statusCode code='completed' />
            <cda:component>
              <cda:act classCode='ACT' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.3.29.2' />
                <cda:code code='YATAN_HASTA_SEVK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Yatan Hasta Sevk Bilgileri' />
                <!-- (Zorunlu)-->
                <cda:participant typeCode='LOC'>
                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.314' />
                  <cda:participantRole classCode='SDLOC'>
                    <cda:code code='" + SecurityElement.Escape(SevkEdilenPoliklinik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(SevkEdilenPoliklinik.Value) + @"' />
                  </cda:participantRole>
                </cda:participant>
                <!--Sevk Tanısı (Zorunlu)-->
                <cda:entryRelationship typeCode='COMP'>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.315' />
                    <cda:code code='SEVK_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sevk Tanısı' />
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(SevkTanisi[0].Code) + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(SevkTanisi[0].Value) + @"' />
                  </cda:observation>
                </cda:entryRelationship>
              </cda:act>
            </cda:component>
          </cda:organizer>
        </cda:component>") + @"</cda:organizer>
    </cda:entry>
  </cda:section>
</cda:component>";
        }

        #endregion

    }
}
