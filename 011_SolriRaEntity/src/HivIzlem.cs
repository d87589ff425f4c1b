/*
 * Builds an HL7 CDA XML fragment for the HIV follow-up data set from the properties of one
 * HivIzlem object. OutXml is the only method. It appends fixed XML templates to a string in a set
 * order and fills each template with escaped code/displayName pairs or plain text. Optional parts
 * are written only when their property is non-null, or non-zero for the two integer properties.
 * The result is one outer component/section/entry/organizer shell, and every block written in
 * between is nested inside it.
 */
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Plain data holder that is filled by its caller and then serialized with OutXml. No field is
    /// validated anywhere, so any checking happens only as a side effect of OutXml dereferencing a
    /// field.
    /// </summary>
    public class HivIzlem
    {
        /// <summary>
        /// Required. OutXml reads HivVakaTuru.Code and HivVakaTuru.Value with no null check, so a
        /// null value makes OutXml throw NullReferenceException no matter what this attribute
        /// declares.
        /// </summary>
        [NotNull]
        public CodeSystem HivVakaTuru { get; set; }
        /// <summary>
        /// Optional. When it is null, the Klinik Bulgu organizer is left out. When it is a non-null
        /// empty array, an empty organizer with no observation components is still written. Each
        /// element is dereferenced, so a null element throws.
        /// </summary>
        public CodeSystem[] KlinikBulguHiv { get; set; }
        /// <summary>
        /// Optional. When set, its AdresKodu, AdresKoduSeviyesi and AdresTipi members must also be
        /// non-null, because OutXml reads their Code and Value directly. AcikAdres may be null and
        /// then gives an empty text value.
        /// </summary>
        public AdresBilgileri AdresBilgileri { get; set; }
        /// <summary>
        /// Required in practice. OutXml runs foreach over this array without a null check, so null
        /// throws NullReferenceException. An empty array writes an organizer with no observations.
        /// </summary>
        public CodeSystem[] HivBulasmaYolu { get; set; }
        public CodeSystem[] VerilenProfilaksiTedavisi { get; set; }
        public CodeSystem ArvTedavisiAlmaDurumu { get; set; }
        public CodeSystem ArvTedavisineUyum { get; set; }
        public CodeSystem[] ArvtedavisineUyumsuzlukNedenleri { get; set; }
        public CodeSystem EnjeksiyonYoluylaMaddeKullanimi { get; set; }
        public CodeSystem YerineKoymaTedavisiAliyor { get; set; }
        public string HivDegerlendirme { get; set; }
        /// <summary>
        /// Zero counts as "not given": OutXml writes the CD4 observation only when the value is
        /// non-zero, so a measured count of 0 never appears in the output. Negative values are
        /// written as they are.
        /// </summary>
        public int Cd4HucreSayimi { get; set; }
        public CodeSystem HepatitBVarligi { get; set; }
        public CodeSystem HepatitCVarligi { get; set; }
        /// <summary>
        /// Same zero-means-absent rule as Cd4HucreSayimi. This value also decides, together with
        /// the other four observation fields, whether the Gözlemler organizer is opened.
        /// </summary>
        public int ViralYuk { get; set; }
        /// <summary>
        /// Makes a value fit for XML text or single-quoted attributes. SecurityElement.Escape
        /// replaces &lt;, &gt;, &amp;, " and ' with entities, so "A&amp;B's" becomes
        /// "A&amp;amp;B&amp;apos;s". Escaping the apostrophe matters here because every attribute
        /// in the templates is single-quoted. A null input returns null, and string concatenation
        /// turns that null into an empty string, so code='' is written.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        /// <summary>
        /// Returns the whole fragment as one string; nothing is parsed or checked as XML. Blocks
        /// are appended in a fixed order: address, case type, clinical findings, transmission
        /// route, prophylaxis, the ARV fields, injection drug use, substitution therapy, then
        /// observations. Each block closes its own tags, and the final append closes the shell
        /// opened first. Any new block must be fully balanced and placed before that final append.
        /// </summary>
        public string OutXml()
        {
            // Opens the outer shell, and the final append must close each of these elements in
            // reverse order. Only the cda namespace is declared here; every value element that
            // uses xsi:type declares the xsi namespace itself.
            string xml = @"
                    <cda:component xmlns:cda='urn:hl7-org:v3'>
                      <!--Hiv İzlem MSVS section-->
                      <cda:section>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.2.40' />
                        <cda:code code='HIV_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Hiv İzlem Veriseti' />
                        <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.40.0' />
                            <cda:statusCode code='completed' />";
            //Adres Bilgileri
            if (AdresBilgileri != null)
            {
                // Address block is an organizer wrapping a single observation that carries four
                // value elements: the free-text address as ST, then three CD codes. Only the
                // free-text part tolerates a null. The three coded parts need their CodeSystem
                // objects to be present.
                xml = xml + @"<!--Adres Bilgileri (Opsiyonel)-->
                            <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.40.1' />
                                <cda:statusCode code='completed' />
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.40.1' />
                                    <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' />
                                    <!--Açık Adres (Opsiyonel)-->
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + EscapeXml(AdresBilgileri.AcikAdres) + @"</cda:value>
                                    <!--Adres Kodu (Zorunlu)-->
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(AdresBilgileri.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + EscapeXml(AdresBilgileri.AdresKodu.Value) + @"' />
                                    <!--Adres Kodu Seviyesi (Zorunlu)-->
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(AdresBilgileri.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + EscapeXml(AdresBilgileri.AdresKoduSeviyesi.Value) + @"' />
                                    <!--Adres Tipi (Zorunlu)-->
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(AdresBilgileri.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(AdresBilgileri.AdresTipi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>
                              </cda:organizer>
                            </cda:component>";
            }
            // Always written, even when every optional part is missing, so the section always
            // holds at least the case type and the transmission-route organizer.
            xml = xml + @"<!--Hiv Vaka Türü (Zorunlu)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.180' />
                        <cda:code code='HIV_VAKA_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Vaka Türü' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(HivVakaTuru.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.180' codeSystemName='Hiv Vaka Türü' codeSystemVersion='2.0' displayName='" + EscapeXml(HivVakaTuru.Value) + @"' />
                      </cda:observation>
                    </cda:component>";
            //Klinik Bulgu (Hiv) array
            if (KlinikBulguHiv != null)
            {
                // Opens the organizer before the loop and closes it after the loop, so all
                // findings share one CLUSTER organizer. For an array of two codes, this gives one
                // organizer holding two observation components.
                xml = xml + @"<!--Klinik Bulgu (Hiv) (Opsiyonel)-->
                        <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.40.237' />
                            <cda:statusCode code='completed' />";
                // Array order is kept in the output, and duplicate codes are written once per
                // occurrence with no de-duplication.
                foreach (var item in KlinikBulguHiv)
                {
                    // Each element becomes its own observation with the same template and code,
                    // differing only in the escaped code and displayName taken from the element.
                    xml = xml + @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.237' />
                                <cda:code code='KLINIK_BULGU_(HIV)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Klinik Bulgu (Hiv)' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.237' codeSystemName='Klinik Bulgu (Hiv)' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' />
                              </cda:observation>
                            </cda:component>";
                }
                // Closes the organizer opened before the loop. Without this step the later blocks
                // would end up nested inside the findings organizer.
                xml = xml + @"</cda:organizer>
                        </cda:component>";
            }
            //Hiv Bulaşma Yolu
            xml = xml + @"<!--Hiv Bulaşma Yolu (Zorunlu)-->
                    <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.40.172' />
                        <cda:statusCode code='completed' />";
            // Not guarded like the other arrays. The organizer opening tags are already appended
            // when this loop runs, and a null array throws here before anything is returned.
            foreach (var item in HivBulasmaYolu)
            {
                xml = xml + @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.172' />
                            <cda:code code='HIV_BULASMA_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Bulaşma Yolu' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.182' codeSystemName='Hiv Bulaşma Yolu' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' />
                          </cda:observation>
                        </cda:component>";
            }
            // Closes the transmission-route organizer, even when the array was empty and nothing
            // was written inside it.
            xml = xml + @"</cda:organizer>
                    </cda:component>";
            //Verilen Profilaksi Tedavisi
            if (VerilenProfilaksiTedavisi != null)
            {
                // Same open, loop, close pattern as the clinical findings block, with its own
                // template and code system. It is skipped entirely only when the array is null.
                xml = xml + @"<!--Verilen Profilaksi Tedavisi (Opsiyonel)-->
                            <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.40.377' />
                                <cda:statusCode code='completed' />";
                foreach (var item in VerilenProfilaksiTedavisi)
                {
                    xml = xml + @"<cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.377' />
                                    <cda:code code='VERILEN_PROFILAKSI_TEDAVISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verilen Profilaksi Tedavisi' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.377' codeSystemName='Verilen Profilaksi Tedavisi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' />
                                  </cda:observation>
                              </cda:component>";
                }
                // The leading space in this literal only changes whitespace in the output, not the
                // element structure.
                xml = xml + @" </cda:organizer>
                            </cda:component>";
            }
            //Arv Tedavisi Alma Durumu
            if (ArvTedavisiAlmaDurumu != null)
            {
                // Single coded observation written only when the property is non-null. Code and
                // displayName come from the same CodeSystem object.
                xml = xml + @"<!--Arv Tedavisi Alma Durumu (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.30' />
                                <cda:code code='ARV_TEDAVISI_ALMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Arv Tedavisi Alma Durumu' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(ArvTedavisiAlmaDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.110' codeSystemName='Arv Tedavisi Alma Durumu' codeSystemVersion='2.0' displayName='" + EscapeXml(ArvTedavisiAlmaDurumu.Value) + @"' />
                              </cda:observation>
                            </cda:component>";
            }
            // Independent of ArvTedavisiAlmaDurumu: either field can be written without the other,
            // because neither condition checks the other field.
            if (ArvTedavisineUyum != null)
            {
                xml = xml + @"<!--Arv Tedavisine Uyum (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.31' />
                                <cda:code code='ARV_TEDAVISINE_UYUM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Arv Tedavisine Uyum' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(ArvTedavisineUyum.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.111' codeSystemName='Arv Tedavisine Uyum' codeSystemVersion='2.0' displayName='" + EscapeXml(ArvTedavisineUyum.Value) + @"' />
                              </cda:observation>
                            </cda:component>";
            }
            //Arv Tedavisine Uyumsuzluk Nedenleri
            if (ArvtedavisineUyumsuzlukNedenleri != null)
            {
                // List of non-adherence reasons wrapped in one organizer. As with the other
                // optional arrays, a non-null empty array still writes an empty organizer.
                xml = xml + @"<!--Arv Tedavisine Uyumsuzluk Nedenleri (Opsiyonel)-->
                            <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.40.32' />
                                <cda:statusCode code='completed' />";
                foreach (var item in ArvtedavisineUyumsuzlukNedenleri)
                {
                    xml = xml + @"<cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.32' />
                                    <cda:code code='ARV_TEDAVISINE_UYUMSUZLUK_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Arv Tedavisine Uyumsuzluk Nedenleri' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.112' codeSystemName='Arv Tedavisine Uyumsuzluk Nedenleri' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' />
                                  </cda:observation>
                              </cda:component>";
                }
                xml = xml + @"</cda:organizer>
                            </cda:component>";
            }
            // Single optional coded observation. Its position after the ARV blocks is fixed by the
            // order of appends, not by any data.
            if (EnjeksiyonYoluylaMaddeKullanimi != null)
            {
                xml = xml + @"<!--Enjeksiyon Yoluyla Madde Kullanımı (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.130' />
                                <cda:code code='ENJEKSIYON_YOLUYLA_MADDE_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Enjeksiyon Yoluyla Madde Kullanımı' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(EnjeksiyonYoluylaMaddeKullanimi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.155' codeSystemName='Enjeksiyon Yoluyla Madde Kullanımı' codeSystemVersion='2.0' displayName='" + EscapeXml(EnjeksiyonYoluylaMaddeKullanimi.Value) + @"' />
                              </cda:observation>
                            </cda:component>";
            }
            //Yerine Koyma Tedavisi Alıyor
            if (YerineKoymaTedavisiAliyor != null)
            {
                // Last standalone observation before the grouped observations block. It is written
                // only when non-null.
                xml = xml + @"<!--Yerine Koyma Tedavisi Alıyor (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.390' />
                                <cda:code code='YERINE_KOYMA_TEDAVISI_ALIYOR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yerine Koyma Tedavisi Alıyor' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(YerineKoymaTedavisiAliyor.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.390' codeSystemName='Yerine Koyma Tedavisi Alıyor' codeSystemVersion='2.0' displayName='" + EscapeXml(YerineKoymaTedavisiAliyor.Value) + @"' />
                              </cda:observation>
                            </cda:component>";
            }
            //Gözlemler
            if (HivDegerlendirme != null || Cd4HucreSayimi != 0 || HepatitBVarligi != null || HepatitCVarligi != null || ViralYuk != 0)
            {
                // The wrapper is opened when at least one of the five observation fields is
                // present, and each field is then tested again on its own. With only ViralYuk =
                // 5000 set, for example, this organizer is opened and holds just the viral-load
                // component. Unlike the other organizers, this one also carries a code element
                // before its status code.
                xml = xml + @"<!--Gözlemler (Opsiyonel)-->
                            <cda:component>
                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.40.2' />
                                <cda:code code='GOZLEMLER' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Gözlemler' />
                                <cda:statusCode code='completed' />";
                //Hiv Değerlendirme
                if (HivDegerlendirme != null)
                {
                    xml = xml + @"<!--Hiv Değerlendirme (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.86' />
                                    <cda:code code='HIV_DEGERLENDIRME' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hiv Değerlendirme' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + EscapeXml(HivDegerlendirme) + @"</cda:value>
                                  </cda:observation>
                              </cda:component>";
                }
                //Cd4 Hücre Sayımı
                if (Cd4HucreSayimi != 0)
                {
                    // The integer is concatenated directly into the value attribute without
                    // EscapeXml, which is enough because int.ToString contains no characters that
                    // need escaping.
                    xml = xml + @"<!--Cd4 Hücre Sayımı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.77' />
                                    <cda:code code='CD4_HUCRE_SAYIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Cd4 Hücre Sayımı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + Cd4HucreSayimi + @"' />
                                  </cda:observation>
                                </cda:component>";
                }
                // Hepatitis B and C are separate coded observations, each written only when its
                // own CodeSystem is non-null.
                if (HepatitBVarligi != null)
                {
                    xml = xml + @"<!--Hepatit B Varlığı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.168' />
                                    <cda:code code='HEPATIT_B_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hepatit B Varlığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(HepatitBVarligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.179' codeSystemName='Hepatit B Varlığı' codeSystemVersion='2.0' displayName='" + EscapeXml(HepatitBVarligi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
                }
                if (HepatitCVarligi != null)
                {
                    xml = xml + @"<!--Hepatit C Varlığı (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.169' />
                                    <cda:code code='HEPATIT_C_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hepatit C Varlığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeXml(HepatitCVarligi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.184' codeSystemName='Hepatit C Varlığı' codeSystemVersion='2.0' displayName='" + EscapeXml(HepatitCVarligi.Value) + @"' />
                                  </cda:observation>
                                </cda:component>";
                }
                // When ViralYuk is 0 the component is left out. The surrounding organizer may
                // still have been opened because of another observation field.
                if (ViralYuk != 0)
                {
                    xml = xml + @"<!--Viral Yük (Opsiyonel)-->
                                <cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.378' />
                                    <cda:code code='VIRAL_YUK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Viral Yük' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + ViralYuk + @"' />
                                  </cda:observation>
                                </cda:component>";
                }
                // Closes the Gözlemler organizer and component. It sits inside the same if as the
                // opening, so the open and close tags always appear together.
                xml = xml + @"
                              </cda:organizer>
                            </cda:component>";
            }
            // Closes the organizer, entry, section and outer component opened in the first
            // literal. This always runs, so the returned fragment is balanced as long as every
            // block above was.
            xml = xml + @"
                          </cda:organizer>
                        </cda:entry>
                      </cda:section>
                    </cda:component>";
            // The caller receives the raw string, including the XML comments and indentation from
            // the literals. Nothing is cached, so each call rebuilds the string from the current
            // property values.
            return xml;
        }
    }
}
