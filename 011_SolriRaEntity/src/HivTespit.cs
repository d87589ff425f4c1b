/*
 * Holds the fields of one HIV detection record and turns them into an XML fragment in the HL7 v3
 * namespace: one component wrapping a section, whose single entry is an organizer. Callers set the
 * public properties and then call OutXml. OutXml builds the fragment by appending string literals
 * in a fixed order and returns it as one string. Most properties marked NotNull are read without
 * checks. Optional ones are tested for null, and their elements are left out when absent. Every
 * code and text value passes through Encode before it is spliced in, and dates go through
 * Tools.ConvertDateTimeToString.
 */
using SolriRa.Entity;
using SolriRa.Entity.Core;
using System;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Plain data holder with no constructor, so every reference property starts null and each
    /// DateTime starts at default(DateTime) until the caller assigns it; OutXml reads whatever
    /// state is present at call time.
    /// </summary>
    public class HivTespit
    {
        /// <summary>
        /// OutXml reads AcikAdres, and the Code and Value of AdresKodu, AdresKoduSeviyesi and
        /// AdresTipi, with no null check on this object or its three coded members, so a null in
        /// any of them throws NullReferenceException; a null AcikAdres only leaves its ST value
        /// empty.
        /// </summary>
        [NotNull]
        public AdresBilgileri adresBilgileri { get; set; }

        /// <summary>
        /// Its Code and Value are read unconditionally in the first literal, so a null here throws
        /// before any text is returned.
        /// </summary>
        [NotNull]
        public CodeSystem HivVakaTuru { get; set; }

        /// <summary>
        /// Optional: when null the blood-group component is left out entirely.
        /// </summary>
        public CodeSystem KanGrubu { get; set; }

        /// <summary>
        /// A DateTime cannot be null, so the first-diagnosis date element is always written; if
        /// never set, default(DateTime) is what gets converted.
        /// </summary>
        [NotNull]
        public DateTime IlkTaniTarihi { get; set; }

        /// <summary>
        /// Iterated with foreach, so a null array throws; each element becomes one observation
        /// inside the clinical-findings organizer, and an empty array leaves that organizer with
        /// only its templateId and statusCode.
        /// </summary>
        [NotNull]
        public CodeSystem[] KlinikBulgu { get; set; }

        [NotNull]
        public DateTime AntiHivTestiSonucTarihi { get; set; }

        /// <summary>
        /// Only its Code is read, and it becomes the extension attribute of the location id inside
        /// the confirmation act; its Value does not reach the output.
        /// </summary>
        [NotNull]
        public CodeSystem HivDogrulamasiniYapanKurum { get; set; }

        /// <summary>
        /// Written as the effectiveTime of the confirmation act rather than as an observation
        /// value.
        /// </summary>
        [NotNull]
        public DateTime HivDogrulamaTestiSonucTarihi { get; set; }


        /// <summary>
        /// Unlike KlinikBulgu, OutXml tests this array for null and skips the whole
        /// transmission-route organizer when it is absent, so null does not throw here.
        /// </summary>
        [NotNull]
        public CodeSystem[] HivBulasmaYolu { get; set; } 

        /// <summary>
        /// Optional country, written inside the transfusion organizer with the country code system.
        /// </summary>
        public CodeSystem KanTransfuzyonuYapilanUlke { get; set; }

        /// <summary>
        /// Non-nullable, so the transfusion organizer always carries an effectiveTime built from
        /// this value, even when no transfusion data is set.
        /// </summary>
        public DateTime HivEnfekteKanTransfuzyonuTarihi { get; set; }

        /// <summary>
        /// Written as element text of an ST value, not as an attribute; only null skips it.
        /// </summary>
        public string HivEnfekteKanveKanUrunleriDonoruHastaKodu { get; set; }

        public CodeSystem KanTransfuzyonuYapilanKurum { get; set; }

        public CodeSystem KanveyaKanUrunleriVerenKurum { get; set; }

        /// <summary>
        /// Used only together with CinselPartnerBilgileri: the partner cluster is written only when
        /// both arrays are non-null.
        /// </summary>
        public CodeSystem[] CinselPartnerinUyrugu { get; set; }

        public CodeSystem[] CinselPartnerBilgileri { get; set; }

        /// <summary>
        /// Optional; written as ST element text after escaping.
        /// </summary>
        public string AnneHivHastaKodu { get; set; }



        /// <summary>
        /// Read unconditionally in the same append as the confirmation act, so a null throws.
        /// </summary>
        [NotNull]
        public CodeSystem EnjeksiyonYoluylaMaddeKullanimi { get; set; }
        public CodeSystem ArvTedavisiAlmaDurumu { get; set; }
        /// <summary>
        /// Text written under xsi:type INT; it is escaped but never parsed, so its content is
        /// passed through as given.
        /// </summary>
        public string Cd4HucreSayimi { get; set; }
        public string ViralYuk { get; set; }
        /// <summary>
        /// Optional; when present it is nested inside the Sosyal Bilgiler observation, not written
        /// as a top-level component.
        /// </summary>
        public CodeSystem Meslek { get; set; }

        /// <summary>
        /// Written unconditionally inside the Sosyal Bilgiler observation; a null throws.
        /// </summary>
        [NotNull]
        public CodeSystem MahkumiyetTutuklulukDurumu { get; set; }



        /// <summary>
        /// Same as the detention status: read unconditionally within Sosyal Bilgiler.
        /// </summary>
        [NotNull]
        public CodeSystem MultecilikDurumu { get; set; }

        /// <summary>
        /// This and the two hepatitis properties are optional top-level components, each skipped
        /// when null.
        /// </summary>
        public CodeSystem HamilelikDurumu { get; set; }
        public CodeSystem HepatitBVarligi { get; set; }
        public CodeSystem HepatitCVarligi { get; set; }


        /// <summary>
        /// Converts any value to text with ToString and escapes the five XML-special characters
        /// with SecurityElement.Escape, so "A&amp;B" becomes "A&amp;amp;B" and a single quote
        /// becomes "&amp;apos;". That matters because every attribute here is delimited by single
        /// quotes, and an unescaped quote in a display name would end the attribute early. A null
        /// input yields null, and concatenating null into a string adds nothing, so a null Code
        /// produces code=''.
        /// </summary>
        private static string Encode(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Builds the fragment top to bottom by appending to one string, so the output order is
        /// exactly the order of the appends. Most blocks open and close their own elements, but
        /// several open an element that a later append closes, so blocks cannot be reordered
        /// freely. The method reads the properties and does not change them.
        /// </summary>
        public string OutXml()
        {
            // Opens four elements that stay open until the final append: the outer component, the
            // section, the entry and the organizer. It then writes the address cluster and the
            // case type. The xsi prefix is declared on each value element rather than at the root,
            // so every value element carries its own binding wherever it sits.
            string xml = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                          <!--Hiv Tespit MSVS section-->
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.39' />
                            <cda:code code='HIV_TESPIT' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Hiv Tespit Veriseti' />
                            <cda:entry>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.0' />
                                <cda:statusCode code='completed' />
                                <!--Adres Bilgileri (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.39.1' />
                                    <cda:statusCode code='completed' />
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.1' />
                                        <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' />
                                        <!--Açık Adres (Opsiyonel)-->
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + Encode(adresBilgileri.AcikAdres) + @"</cda:value>
                                        <!--Adres Kodu (Zorunlu)-->
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(adresBilgileri.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + Encode(adresBilgileri.AdresKodu.Value) + @"' />
                                        <!--Adres Kodu Seviyesi (Zorunlu)-->
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(adresBilgileri.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + Encode(adresBilgileri.AdresKoduSeviyesi.Value) + @"' />
                                        <!--Adres Tipi (Zorunlu)-->
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(adresBilgileri.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + Encode(adresBilgileri.AdresTipi.Value) + @"' />
                                      </cda:observation>
                                    </cda:component>
                                  </cda:organizer>
                                </cda:component>
                                <!--Hiv Vaka Türü (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.180' />
                                    <cda:code code='HIV_VAKA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Vaka Türü' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(HivVakaTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.180' codeSystemName='Hiv Vaka Türü' codeSystemVersion='2.0' displayName='" + Encode(HivVakaTuru.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";

            // Blood group is optional; when present it sits between the case type and the
            // first-diagnosis date.
            if (KanGrubu != null)
            {
                xml += @"<!--Kan Grubu (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.222' />
                                    <cda:code code='KAN_GRUBU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Grubu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(KanGrubu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.12' codeSystemName='Kan Grubu' codeSystemVersion='2.0' displayName='" + Encode(KanGrubu.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }

            // Writes the first-diagnosis date, then opens the Sosyal Bilgiler observation without
            // closing it. Its code element must come first, then the optional occupation, then the
            // two required status relationships. The closing tags arrive at the end of the
            // detention/refugee append.
            xml += @"<!--İlk Tanı Tarihi (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' />
                                    <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='TS' value='" + Tools.ConvertDateTimeToString(IlkTaniTarihi, false) + @"' />
                                  </cda:observation>
                                </cda:component>
                                <!--Sosyal Bilgiler (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.2' />
                                    <cda:code code='SOSYAL_BILGILER' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Sosyal Bilgiler' />";

            // Occupation goes into the still-open Sosyal Bilgiler observation as an
            // entryRelationship. It must be appended after that observation's code and before its
            // closing tags; moved elsewhere it would land outside its parent or break the nesting.
            if (Meslek != null)
            {
                xml += @"<!--Meslek (Opsiyonel)-->
                            <cda:entryRelationship typeCode='COMP'>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.268' />
                                        <cda:code code='MESLEK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Meslek' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(Meslek.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.4' codeSystemName='Meslek' codeSystemVersion='2.0' displayName='" + Encode(Meslek.Value) + @"' />
                                </cda:observation>
                            </cda:entryRelationship>";
            }

            // Writes the detention and refugee relationships, which are both required. The
            // trailing observation and component end tags close the Sosyal Bilgiler observation
            // opened two appends earlier, so this block must stay directly after the occupation
            // block.
            xml += @"<!--Mahkumiyet/Tutukluluk Durumu (Zorunlu)-->
                                    <cda:entryRelationship typeCode='COMP'>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.261' />
                                        <cda:code code='MAHKUMIYET/TUTUKLULUK_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Mahkumiyet/Tutukluluk Durumu' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(MahkumiyetTutuklulukDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.261' codeSystemName='Mahkûmiyet/Tutukluluk Durumu' codeSystemVersion='2.0' displayName='" + Encode(MahkumiyetTutuklulukDurumu.Value) + @"' />
                                      </cda:observation>
                                    </cda:entryRelationship>
                                    <!--Mültecilik Durumu (Zorunlu)-->
                                    <cda:entryRelationship typeCode='COMP'>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.278' />
                                        <cda:code code='MULTECILIK_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Mültecilik Durumu' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(MultecilikDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.278' codeSystemName='Mültecilik Durumu' codeSystemVersion='2.0' displayName='" + Encode(MultecilikDurumu.Value) + @"' />
                                      </cda:observation>
                                    </cda:entryRelationship>
                                  </cda:observation>
                                </cda:component>";


            // Pregnancy, hepatitis B and hepatitis C share one pattern: null skips the component,
            // otherwise Code becomes the CD code and Value its displayName.
            if (HamilelikDurumu != null)
            {
                xml += @"<!--Hamilelik Durumu (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.159' />
                                    <cda:code code='HAMILELIK_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hamilelik Durumu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(HamilelikDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.174' codeSystemName='Hamilelik Durumu' codeSystemVersion='2.0' displayName='" + Encode(HamilelikDurumu.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            if (HepatitBVarligi != null)
            {
                xml += @"<!--Hepatit B Varlığı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.168' />
                                    <cda:code code='HEPATIT_B_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hepatit B Varlığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(HepatitBVarligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.179' codeSystemName='Hepatit B Varlığı' codeSystemVersion='2.0' displayName='" + Encode(HepatitBVarligi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            if (HepatitCVarligi != null)
            {
                xml += @"<!--Hepatit C Varlığı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.169' />
                                    <cda:code code='HEPATIT_C_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hepatit C Varlığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(HepatitCVarligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.184' codeSystemName='Hepatit C Varlığı' codeSystemVersion='2.0' displayName='" + Encode(HepatitCVarligi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }


            // The CD4 count is tested only for null, so an empty string still emits the component
            // with value='', and "350" becomes value='350'.
            if (Cd4HucreSayimi != null)
            {
                xml += @"<!--Cd4 Hücre Sayımı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.77' />
                                    <cda:code code='CD4_HUCRE_SAYIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cd4 Hücre Sayımı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + Encode(Cd4HucreSayimi) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }

            // Opens the clinical-findings organizer; its closing tags come in the append after the
            // loop, which is what puts the loop's components inside it.
            xml += @"
                                <!--Klinik Bulgu (Hiv) (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.39.237' />
                                    <cda:statusCode code='completed' />";

            // Each element becomes one component in array order, so three findings give three
            // observations. A null element throws when klinikbulgu.Code is read.
            foreach (var klinikbulgu in KlinikBulgu)
            {
                xml += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.237' />
                            <cda:code code='KLINIK_BULGU_(HIV)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Klinik Bulgu (Hiv)' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(klinikbulgu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.237' codeSystemName='Klinik Bulgu (Hiv)' codeSystemVersion='2.0' displayName='" + Encode(klinikbulgu.Value) + @"' />
                            </cda:observation>
                        </cda:component>";
            }

            // Closes the organizer opened before the loop; it runs even when the loop adds
            // nothing, keeping the tags balanced.
            xml += @"</cda:organizer>
                    </cda:component>";

            // Same rule as the CD4 count: only null skips it, and the text is escaped and written
            // under xsi:type INT.
            if (ViralYuk != null)
            {
                xml += @"<!--Viral Yük (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.378' />
                                    <cda:code code='VIRAL_YUK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Viral Yük' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + Encode(ViralYuk) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }
            // The anti-HIV test date is a DateTime and is written unconditionally, with
            // default(DateTime) converted when it was never set.
            xml += @" <!--Anti Hiv Testi Sonuç Tarihi (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.25' />
                                    <cda:code code='ANTI_HIV_TESTI_SONUC_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anti Hiv Testi Sonuç Tarihi' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='TS' value='" + Tools.ConvertDateTimeToString(AntiHivTestiSonucTarihi, false) + @"' />
                                  </cda:observation>
                                </cda:component>";

            // The opening of the organizer, its loop and its closing tags all sit inside this null
            // check, so a null array leaves out the whole cluster without unbalancing the tags.
            if (HivBulasmaYolu != null)
            {
                xml += @" <!--Hiv Bulaşma Yolu (Zorunlu)-->
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.39.172' />
                                    <cda:statusCode code='completed' />";
                // One component per route in array order; an empty non-null array still writes the
                // organizer with no components, and a null element throws on .Code.
                foreach (var hivBulasmaYolu in HivBulasmaYolu)
                {
                    xml += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.172' />
                            <cda:code code='HIV_BULASMA_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Bulaşma Yolu' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(hivBulasmaYolu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.182' codeSystemName='Hiv Bulaşma Yolu' codeSystemVersion='2.0' displayName='" + Encode(hivBulasmaYolu.Value) + @"' />
                            </cda:observation>
                        </cda:component>";
                }
                xml += @"</cda:organizer>
                    </cda:component>";
            }

            // The transfusion organizer is written every time, even when no transfusion data is
            // set; only the country and donor observations inside it are conditional.
            xml += @"<!--Hiv Enfekte Kan Transfüzyonu Bilgileri (Opsiyonel)-->
                                <cda:component>
                                  <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.3' />
                                    <cda:code code='HIV_ENFEKTE_KAN_TRANSFUZYONU_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hiv Enfekte Kan Transfüzyonu Bilgileri' />
                                    <cda:statusCode code='completed' />";
            // The effectiveTime sits directly after statusCode and before the optional
            // observations, and is always emitted because its DateTime source cannot be null.
            xml += @"<!--Hiv Enfekte Kan Transfüzyonu Tarihi (Opsiyonel)-->
                                    <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(HivEnfekteKanTransfuzyonuTarihi, false) + @"' />";
            // The country is optional; its Code and Value fill the CD attributes as in the other
            // coded blocks.
            if (KanTransfuzyonuYapilanUlke != null)
            {
                xml += @"<!--Kan Transfüzyonu Yapılan Ülke (Opsiyonel)-->
                            <cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.223' />
                                <cda:code code='KAN_TRANSFUZYONU_YAPILAN_ULKE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Transfüzyonu Yapılan Ülke' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(KanTransfuzyonuYapilanUlke.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.552' codeSystemName='Ülkeler' codeSystemVersion='2.0' displayName='" + Encode(KanTransfuzyonuYapilanUlke.Value) + @"' />
                                </cda:observation>
                            </cda:component>";
            }
            // Only null is tested, so an empty string still writes an empty ST value; the code is
            // escaped and placed as element text.
            if (HivEnfekteKanveKanUrunleriDonoruHastaKodu != null)
            {
                xml += @"<!--Hiv Enfekte Kan Ve Kan Ürünleri Donörü Hasta Kodu (Opsiyonel)-->
                            <cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.178' />
                                <cda:code code='HIV_ENFEKTE_KAN_VE_KAN_URUNLERI_DONORU_HASTA_KODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Enfekte Kan Ve Kan Ürünleri Donörü Hasta Kodu' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + Encode(HivEnfekteKanveKanUrunleriDonoruHastaKodu) + @"</cda:value>
                                </cda:observation>
                            </cda:component>";
            }

            // Closes the transfusion organizer, and must follow both optional blocks so that they
            // end up inside it.
            xml += @"</cda:organizer>
                         </cda:component>";
            // Writes the confirmation act and the injection-use observation in one append. The
            // act's effectiveTime carries the confirmation test date. The act's participant
            // carries the confirming institution only through the location id extension.
            xml += @"<!--Hiv Doğrulama Test Sonucu Bilgileri (Zorunlu)-->
                                <cda:component>
                                  <cda:act classCode='ACT' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.4' />
                                    <cda:code code='HIV_DOGRULAMA_TEST_SONUCU_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hiv Doğrulama Test Sonucu Bilgileri' />
                                    <!--Hiv Doğrulama Testi Sonuç Tarihi (Zorunlu)-->
                                    <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(HivDogrulamaTestiSonucTarihi, false) + @"' />
                                    <!-- (Zorunlu)-->
                                    <cda:participant typeCode='LOC'>
                                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.174' />
                                      <cda:participantRole classCode='SDLOC'>
                                        <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + Encode(HivDogrulamasiniYapanKurum.Code) + @"' />
                                      </cda:participantRole>
                                    </cda:participant>
                                  </cda:act>
                                </cda:component>
                                <!--Enjeksiyon Yoluyla Madde Kullanımı (Zorunlu)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.130' />
                                    <cda:code code='ENJEKSIYON_YOLUYLA_MADDE_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Enjeksiyon Yoluyla Madde Kullanımı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(EnjeksiyonYoluylaMaddeKullanimi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.155' codeSystemName='Enjeksiyon Yoluyla Madde Kullanımı' codeSystemVersion='2.0' displayName='" + Encode(EnjeksiyonYoluylaMaddeKullanimi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            // The partner cluster needs both arrays; if either is null, nothing from either array
            // is written. Entries are not paired: all nationalities come first, then all partner
            // details. Two nationalities and one detail therefore give three entryRelationships in
            // the order nationality, nationality, detail.
            if (CinselPartnerBilgileri != null && CinselPartnerinUyrugu != null)
            {
                xml += @"<!--Cinsel Partnerler (Opsiyonel)-->
                        <cda:component>
                            <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.39.5' />
                            <cda:statusCode code='completed' />
                            <cda:component>
                                <cda:act classCode='ACT' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.39.5' />
                                <cda:code code='CINSEL_PARTNERLER' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Cinsel Partnerler' />";

                // Each nationality becomes one entryRelationship of the CINSEL_PARTNERLER act; a
                // null element throws when .Code is read.
                foreach (var cinselpartnerinuyrugu in CinselPartnerinUyrugu)
                {
                    xml += @"<!--Cinsel Partnerin Uyruğu (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.79' />
                                    <cda:code code='CINSEL_PARTNERIN_UYRUGU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cinsel Partnerin Uyruğu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(cinselpartnerinuyrugu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.52' codeSystemName='Cinsel Partnerin Uyruğu' codeSystemVersion='2.0' displayName='" + Encode(cinselpartnerinuyrugu.Value) + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>";
                }
                // Each detail entry is appended after every nationality entry, inside the same
                // act; an empty array simply adds none.
                foreach (var cinselpartnerbilgileri in CinselPartnerBilgileri)
                {
                    xml += @"<!--Cinsel Partner Bilgileri (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.78' />
                                    <cda:code code='CINSEL_PARTNER_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cinsel Partner Bilgileri' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(cinselpartnerbilgileri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.135' codeSystemName='Cinsel Partner Bilgileri' codeSystemVersion='2.0' displayName='" + Encode(cinselpartnerbilgileri.Value) + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>";
                }
                // Closes the act and its wrapping component, in reverse order of opening.
                xml += @"
                                </cda:act>
                            </cda:component>";

                // Closes the partner organizer and its outer component; both closing appends run
                // only when the opening did, inside the same check.
                xml += @"</cda:organizer>
                        </cda:component>";
            }
            // The mother's patient code is optional; only null skips it, and the code is written
            // as escaped ST element text.
            if (AnneHivHastaKodu != null)
            {
                xml += @"<!--Anne Hiv Hasta Kodu (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.19' />
                                    <cda:code code='ANNE_HIV_HASTA_KODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anne Hiv Hasta Kodu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + Encode(AnneHivHastaKodu) + @"</cda:value>
                                  </cda:observation>
                                </cda:component>";
            }

            // ARV treatment status is optional and is the last block before the outer elements
            // close, so it appears last in the organizer.
            if (ArvTedavisiAlmaDurumu != null)
            {
                xml += @"<!--Arv Tedavisi Alma Durumu (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.30' />
                                    <cda:code code='ARV_TEDAVISI_ALMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Arv Tedavisi Alma Durumu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Encode(ArvTedavisiAlmaDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.110' codeSystemName='Arv Tedavisi Alma Durumu' codeSystemVersion='2.0' displayName='" + Encode(ArvTedavisiAlmaDurumu.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
            }


            // Closes the organizer, entry, section and outer component opened in the first
            // literal. Well-formed output depends on every earlier block having balanced its own
            // tags.
            xml += @"
                              </cda:organizer>
                            </cda:entry>
                          </cda:section>
                        </cda:component>";

            // The result is plain text and is not parsed or validated here, so any imbalance in
            // the appends above would be returned as is.
            return xml;
        }
    }




}
