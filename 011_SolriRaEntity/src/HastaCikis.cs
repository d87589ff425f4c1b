/*
 * Renders a patient discharge as a CDA section string. It always contains a discharge act with its
 * time and discharge type. For discharge types coded 3 or 4 it also contains a referral block
 * naming the clinic and one referral diagnosis. The root component declares the cda namespace
 * itself and each value element declares xsi locally, so the fragment carries its own prefix
 * bindings.
 */
using SolriRa.Entity.Core;
using System;

namespace SolriRa.Entity
{
    public class HastaCikis
    {
        [NotNull]
        public DateTime CikisZamani { get; set; }

        /// <summary>
        /// OutXml reads this only when CikisSekli.Code is 3 or 4. In that case it must be non-null,
        /// because its Code and Value are read with no check.
        /// </summary>
        public CodeSystem Klinikler { get; set; }

        [NotNull]
        public CodeSystem CikisSekli { get; set; }

        /// <summary>
        /// Only the element at index 0 is written. In the referral case the array must be non-null
        /// with at least one element, or the indexing throws.
        /// </summary>
        public CodeSystem[] SevkTanisi { get; set; }

        public string OutXml()
        {
            var xmlBuilder = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
  <!--Hasta Çıkış MSVS section-->
  <cda:section>
    <cda:templateId root='2.16.840.1.113883.3.129.3.2.8' />
    <cda:code code='HASTA_CIKIS' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Hasta Çıkış Veriseti' />
    <cda:entry>
      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
        <cda:templateId root='2.16.840.1.113883.3.129.3.3.8.0' />
        <cda:statusCode code='completed' />
        <!--Çıkış Bilgileri (Zorunlu)-->
        <cda:component>
          <cda:act classCode='ACT' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.3.8.3' />
            <cda:code code='CIKIS_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Çıkış Bilgileri' />
            <!--Çıkış Zamanı (Zorunlu)-->
            <cda:effectiveTime value='"+ Tools.ConvertDateTimeToString( CikisZamani, true) +@"' />
            <!--Çıkış Şekli (Zorunlu)-->
            <cda:entryRelationship typeCode='COMP'>
              <cda:observation classCode='OBS' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.4.396' />
                <cda:code code='CIKIS_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Çıkış Şekli' />
                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + CikisSekli.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.9' codeSystemName='Çıkış Şekli' codeSystemVersion='2.0' displayName='"+ CikisSekli.Value + @"' />
              </cda:observation>
            </cda:entryRelationship>
          </cda:act>
        </cda:component>";
            // Compares against the exact strings 3 and 4. For example, Code 4 adds the referral
            // block, while Code 2 or a null Code skips it.
            if (CikisSekli.Code == "3" || CikisSekli.Code == "4")
            {
            xmlBuilder = xmlBuilder + @"<!--Hasta Çıkış Sevk Bilgileri (Opsiyonel)-->
            <cda:component>
              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.5.8.2' />
                <cda:statusCode code='completed' />
                <cda:component>
                  <cda:act classCode='ACT' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.8.2' />
                    <cda:code code='HASTA_CIKIS_SEVK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hasta Çıkış Sevk Bilgileri' />
                    <!-- (Zorunlu)-->
                    <cda:participant typeCode='LOC'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.314' />
                      <cda:participantRole classCode='SDLOC'>
                        <cda:code code='" + Klinikler.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='"+ Klinikler.Value + @"' />
                      </cda:participantRole>
                    </cda:participant>
                    <!--Sevk Tanısı (Zorunlu)-->
                    <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.315' />
                        <cda:code code='SEVK_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sevk Tanısı' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+ SevkTanisi[0].Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='"+ SevkTanisi[0].Value + @"' />
                      </cda:observation>
                    </cda:entryRelationship>
                  </cda:act>
                </cda:component>
              </cda:organizer>
            </cda:component>";
            }
            // Closes the outer organizer, entry, section and component. The discharge act and the
            // optional referral organizer both sit inside the outer organizer as sibling
            // components.
            xmlBuilder = xmlBuilder + @"</cda:organizer>
    </cda:entry>
  </cda:section>
</cda:component>";
            return xmlBuilder;
        }
    }
}
