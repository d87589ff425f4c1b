/*
 * Builds the HL7 CDA section for follow-up of a woman aged 15 to 49 as a single XML string, with
 * OutXml as the only method. OutXml reads the properties in a fixed order and appends one
 * cda:component per data element or group. Required items are always written and are read without
 * null checks, so callers must fill them first. Optional strings are left out when null or empty,
 * optional single codes when null, and optional arrays when null or empty. Every interpolated
 * value passes through SecurityElement.Escape, and the result is a fragment rooted at
 * cda:component that declares its own cda namespace.
 */
using SolriRa.Entity.Core;
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Follow-up record for women aged 15 to 49.
    /// </summary>
    public class OnBesKirkDokuzYasKadinIzlem
    {
        /// <summary>
        /// Evlenme Yaşı (Zorunlu)
        /// </summary>
        public string EvlenmeYasi { get; set; }

        /// <summary>
        /// Canlı Doğan Bebek Sayısı (Opsiyonel)
        /// </summary>
        public string CanliDoganBebekSayisi { get; set; }

        /// <summary>
        /// Ölü Doğan Bebek Sayısı (Opsiyonel)
        /// </summary>
        public string OluDoganBebekSayisi { get; set; }

        /// <summary>
        /// Önceki Doğum Durumu (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem OncekiDogumDurumu { get; set; }

        /// <summary>
        /// DD, TD, Kürtaj Bilgileri (Opsiyonel)
        /// </summary>
        public DusukBilgileri[] DusukBilgileri { get; set; }

        /// <summary>
        /// Konjenital Anomalili Doğum Varlığı (Opsiyonel)
        /// </summary>
        public CodeSystem KonjenitalAnomaliliDogumVarligi { get; set; }

        /// <summary>
        /// Kadın Sağlığı İşlemleri (Opsiyonel)
        /// </summary>
        public CodeSystem[] KadinSagligiIslemleri { get; set; }

        /// <summary>
        /// Kullanılan Aile Yönetimi-Planlaması Yönetimi (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem[] KullanilanAileYonetimiPlanlamasiYonetimi { get; set; }

        /// <summary>
        /// Aile Planlaması Yöntemi Lojistiği (Opsiyonel)
        /// </summary>
        public CodeSystem[] AilePlanlamasiYontemiLojistigi { get; set; }

        /// <summary>
        /// Aile Planlaması Yöntemi Kullanmama Nedeni (Opsiyonel)
        /// </summary>
        public CodeSystem AilePlanlamasiYontemiKullanmamaNedeni { get; set; }

        /// <summary>
        /// Bir Önceki Kullanılan Aile Planlaması Yönetimi (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem[] BirOncekiKullanilanAilePlanlamasiYonetimi { get; set; }

        /// <summary>
        /// Hemoglobin (Opsiyonel)
        /// </summary>
        public string Hemoglobin { get; set; }

        /// <summary>
        /// Kadın Sağlığı Risk Faktörleri (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem[] KadinSagligiRiskFaktorleri { get; set; }


        /// <summary>
        /// The result is built by repeated string concatenation, and each += creates a new string.
        /// The output's element order is exactly the order of the appends, so moving a block moves
        /// its element in the document. Indentation and line breaks inside the verbatim literals
        /// are copied into the output unchanged.
        /// </summary>
        public string OutXml()
        {
            // After the organizer's status code, the marriage age and the optional counts come
            // first, then the previous-birth status, miscarriage information, anomaly, procedures,
            // family planning, non-use reason, previous method, haemoglobin and risk factors.
            string XML = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                          <!--Yaş 15 49 Kadın İzlem MSVS section-->
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.12' />
                            <cda:code code='YAS_15_49_KADIN_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Yaş 15 49 Kadın İzlem Veriseti' />
                            <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.12.0' />
                                <cda:statusCode code='completed' />";
            // Always written, as it is required; like the counts, the string is an INT value.
            XML += @"<!--Evlenme Yaşı (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.127' />
                                    <cda:code code='EVLENME_YASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Evlenme Yaşı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + SecurityElement.Escape(EvlenmeYasi) + @"' />
                                  </cda:observation>
                                </cda:component>";
            // IsNullOrEmpty only skips null and "", so a whitespace value such as " " is still
            // written, as value=' '. Unlike EvlenmeYasi, a missing count drops the whole component
            // rather than emitting an empty value.
            if (!string.IsNullOrEmpty(CanliDoganBebekSayisi))
            {
                // The count string goes into the attribute as given, with no integer check. For
                // example, "3" gives value='3'. Escape turns quotes into entities, so an
                // apostrophe in the input cannot close the single-quoted attribute early.
                XML += @"<!--Canlı Doğan Bebek Sayısı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.76' />
                                    <cda:code code='CANLI_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Canlı Doğan Bebek Sayısı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + SecurityElement.Escape(CanliDoganBebekSayisi) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // Stillbirth count follows the same rule as the live-birth count, with its own
            // template id.
            if (!string.IsNullOrEmpty(OluDoganBebekSayisi))
            {
                XML += @"<!--Ölü Doğan Bebek Sayısı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.403' />
                                    <cda:code code='OLU_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ölü Doğan Bebek Sayısı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + SecurityElement.Escape(OluDoganBebekSayisi) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // OncekiDogumDurumu supplies both attributes: its Code goes into code and its Value
            // into displayName. It is dereferenced directly, so it must be set before OutXml is
            // called.
            XML += @"<!--Önceki Doğum Durumu (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.501' />
                                    <cda:code code='ONCEKI_DOGUM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Önceki Doğum Durumu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(OncekiDogumDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.501' codeSystemName='Önceki Doğum Durumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(OncekiDogumDurumu.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            // One act per miscarriage record, each with its kind and count, in one organizer that
            // is left out for a null or empty array.
            if (DusukBilgileri != null && DusukBilgileri.Count() > 0)
            {
                // The organizer opened here is closed further down inside the same if block, which
                // keeps the open and close tags paired whether or not the block runs.
                XML += @"<!--DD, TD, Kürtaj Bilgileri (Opsiyonel)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.12.1' />
                                    <cda:statusCode code='completed' />";
                // Each element of the array must be non-null and have a non-null DusukTuru,
                // because both are read directly. Two records produce two sibling acts in the one
                // organizer.
                foreach (var item in DusukBilgileri)
                {
                    // DusukSayisi is written into an INT value without conversion, the same way as
                    // the top-level counts.
                    XML += @"<cda:component>
                            <cda:act classCode='ACT' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.12.1' />
                            <cda:code code='DUSUK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Düşük Bilgileri' />
                            <!--Düşük Türü (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.119' />
                                <cda:code code='DUSUK_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Türü' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(item.DusukTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.152' codeSystemName='Düşük Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.DusukTuru.Value) + @"' />
                                </cda:observation>
                            </cda:entryRelationship>
                            <!--Düşük Sayısı (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.118' />
                                <cda:code code='DUSUK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Sayısı' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + SecurityElement.Escape(item.DusukSayisi) + @"' />
                                </cda:observation>
                            </cda:entryRelationship>
                            </cda:act>
                        </cda:component>";
                }
                // Closes the organizer and component opened at the start of this block.
                XML += @" </cda:organizer>
                         </cda:component>";
            }

            // Presence depends only on the reference. A CodeSystem whose Code is empty is still
            // written, with code=''.
            if (KonjenitalAnomaliliDogumVarligi != null)
            {
                XML += @"<!--Konjenital Anomalili Doğum Varlığı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.240' />
                                    <cda:code code='KONJENITAL_ANOMALILI_DOGUM_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Konjenital Anomalili Doğum Varlığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(KonjenitalAnomaliliDogumVarligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.28' codeSystemName='Konjenital Anomalili Doğum Varlığı' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(KonjenitalAnomaliliDogumVarligi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // The two nested checks together work like the combined null-and-count test used for
            // DusukBilgileri: a null array or one of length 0 leaves the whole component out.
            if (KadinSagligiIslemleri != null)
            {
                if (KadinSagligiIslemleri.Count() > 0)
                {
                    // The wrapper organizer is written only once at least one procedure exists, so
                    // no empty organizer appears.
                    XML += @"<!--Kadın Sağlığı İşlemleri (Opsiyonel)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.12.212' />
                                    <cda:statusCode code='completed' />";
                    // Each procedure code becomes its own observation under the same template.
                    // Three codes give three observations.
                    foreach (var item in KadinSagligiIslemleri)
                    {
                        XML += @"<cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.212' />
                                <cda:code code='KADIN_SAGLIGI_ISLEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kadın Sağlığı İşlemleri' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.29' codeSystemName='Kadın Sağlığı İşlemleri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' />
                                </cda:observation>
                            </cda:component>";
                    }
                    // Closes the procedures organizer and component opened above.
                    XML += @" </cda:organizer>
                         </cda:component>";
                }
            }
            // The family planning organizer is always written because the method-used list is
            // required. An empty KullanilanAileYonetimiPlanlamasiYonetimi array leaves the
            // organizer with only its status code. A null one stops the method when the loop reads
            // its count.
            XML += @"
                    <!--Aile Planlaması Bilgileri (Zorunlu)-->
                    <cda:component>
                        <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.12.2' />
                        <cda:statusCode code='completed' />";
            // Each act pairs the method used with the logistics observation at the same index of
            // AilePlanlamasiYontemiLojistigi; when no such item is set, the act has no logistics entry.
            for (int i = 0; i < KullanilanAileYonetimiPlanlamasiYonetimi.Count(); i++)
            {
                // Each act always carries the method-used observation for index i. Its Code and
                // Value come from the element at that index, which must be non-null.
                XML += @"<cda:component>
                            <cda:act classCode='ACT' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.12.2' />
                            <cda:code code='AILE_PLANLAMASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aile Planlaması Bilgileri' />
                            <!--Kullanılan Aile Planlaması Yöntemi (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.245' />
                                <cda:code code='KULLANILAN_AILE_PLANLAMASI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Aile Planlaması Yöntemi' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(KullanilanAileYonetimiPlanlamasiYonetimi[i].Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.31' codeSystemName='Kullanılan Aile Planlaması Yöntemi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(KullanilanAileYonetimiPlanlamasiYonetimi[i].Value) + @"' />
                                </cda:observation>
                            </cda:entryRelationship>";
                // The conditions are tested in order, so the Length and index reads happen only
                // after the null check has passed. With 3 methods and 2 logistics items, acts 0
                // and 1 get a logistics entry and act 2 does not. Logistics items past the method
                // count are never written, because the loop runs over the method array.
                if (AilePlanlamasiYontemiLojistigi != null && i < AilePlanlamasiYontemiLojistigi.Length && AilePlanlamasiYontemiLojistigi[i] != null)
                {
                    XML += @"
                            <!--Aile Planlaması Yöntemi Lojistiği (Opsiyonel)-->
                            <cda:entryRelationship typeCode='COMP'>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.8' />
                                <cda:code code='AILE_PLANLAMASI_YONTEMI_LOJISTIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aile Planlaması Yöntemi Lojistiği' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(AilePlanlamasiYontemiLojistigi[i].Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.103' codeSystemName='Aile Planlaması Yöntemi Lojistiği' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AilePlanlamasiYontemiLojistigi[i].Value) + @"' />
                                </cda:observation>
                            </cda:entryRelationship>";
                }
                // The act is closed only after the optional logistics entry, so that entry stays
                // nested inside the act.
                XML += @"
                            </cda:act>
                        </cda:component>";
            }
            // Closes the family planning organizer after the loop, whatever the number of acts.
            XML += @"   </cda:organizer>
                     </cda:component>";
            // The non-use reason is a single optional code, written only when the reference is
            // non-null.
            if (AilePlanlamasiYontemiKullanmamaNedeni != null)
            {
                XML += @"<!--Aile Planlaması Yöntemi Kullanmama Nedeni (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.9' />
                                    <cda:code code='AILE_PLANLAMASI_YONTEMI_KULLANMAMA_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aile Planlaması Yöntemi Kullanmama Nedeni' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(AilePlanlamasiYontemiKullanmamaNedeni.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.32' codeSystemName='Aile Planlaması Yöntemi Kullanmama Nedeni' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AilePlanlamasiYontemiKullanmamaNedeni.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // This required group is always opened. The foreach reads the array without a null
            // check, and an empty array yields an organizer with no observations.
            XML += @"<!--Bir Önceki Kullanılan Aile Planlaması Yöntemi (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.12.71' />
                                    <cda:statusCode code='completed' />";
            foreach (var item in BirOncekiKullanilanAilePlanlamasiYonetimi)
            {
                // The value uses the same code system OID as the method-used observation, with a
                // different codeSystemName.
                XML += @"<cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.71' />
                                <cda:code code='BIR_ONCEKI_KULLANILAN_AILE_PLANLAMASI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bir Önceki Kullanılan Aile Planlaması Yöntemi' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.31' codeSystemName='Bir Önceki Kullanılan Aile Planlaması Yöntemi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' />
                                </cda:observation>
                            </cda:component>";
            }
            // Closes the previous-method organizer and its component.
            XML += @"  </cda:organizer>
                     </cda:component>";
            // Haemoglobin is written as a REAL value exactly as given, with no numeric parsing.
            // For example, "12.5" becomes value='12.5', and a comma-separated "12,5" goes out
            // unchanged.
            if (!string.IsNullOrEmpty(Hemoglobin))
            {
                XML += @"<!--Hemoglobin (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.167' />
                                    <cda:code code='HEMOGLOBIN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hemoglobin' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='REAL' value='" + SecurityElement.Escape(Hemoglobin) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // The risk-factor organizer is always written because the field is required.
            XML += @"<!--Kadın Sağlığı Risk Faktörleri (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.12.538' />
                                    <cda:statusCode code='completed' />";
            // Each risk factor becomes one observation. The array and each element are read
            // without null checks, and an empty array leaves the organizer without observations.
            foreach (var item in KadinSagligiRiskFaktorleri)
            {
                XML += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.538' />
                            <cda:code code='KADIN_SAGLIGI_RISK_FAKTORLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kadın Sağlığı Risk Faktörleri' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SecurityElement.Escape(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.538' codeSystemName='Kadın Sağlığı Risk Faktörleri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(item.Value) + @"' />
                            </cda:observation>
                        </cda:component>";
            }
            // Closes the risk-factor organizer and component. The "\r\n" plus spaces only affects
            // the whitespace in the output.
            XML += "</cda:organizer>\r\n                     </cda:component>";
            // Closes the outer organizer, entry, section and component opened in the first
            // literal. This must stay the last append, or later blocks would land outside the
            // section.
            XML += @"
                              </cda:organizer>
                            </cda:entry>
                          </cda:section>
                        </cda:component>";
            // Nothing is stored on the instance, so each call rebuilds the string from the current
            // property values.
            return XML;
        }

    }
}
