/*
 * Turns one substance-addiction notification record into an HL7 CDA XML fragment, returned as a
 * string for a caller to place into a larger document. The class holds the data in public
 * properties, and OutXml reads them in a fixed order, appending literal XML blocks to one growing
 * string. Each block belongs to one property or array. Required members are used without null
 * checks, so the caller must set them before calling. Optional members add their block only when
 * set. The frequency, route, first-use age and duration arrays run parallel: element 0 belongs to
 * the main substance and later elements to the other substances, in order.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the coded answers of one notification. Each CodeSystem member puts its Code into a
    /// code attribute and its Value into a displayName attribute of the output. There is no
    /// constructor or validation code, so OutXml relies entirely on the caller to fill the required
    /// members.
    /// </summary>
    public class MaddeBagimliligiBildirim
    {
        /// <summary>
        /// Sending unit, written as the code of the REFB participant at the head of the organizer.
        /// The attribute marks it as required, but nothing in this class checks it. Its Code and
        /// Value are read without a null check, so it must be set before OutXml runs.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem GonderenBirim { get; set; }
        /// <summary>
        /// Treatment centre type, written as the first observation component after the participant.
        /// It is read without a null check, like every member marked with this attribute.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem TedaviMerkeziTipi { get; set; }
        /// <summary>
        /// Region of residence, written as the first of the four entries inside the
        /// social-information observation. The order of those four entries is fixed by the literal,
        /// not by the order of the properties.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem YasadigiBolge { get; set; }
        /// <summary>
        /// Way of living, the second entry of the social-information observation. Its Code and
        /// Value are read unconditionally.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem YasamBicimi { get; set; }
        /// <summary>
        /// Education status, the third social-information entry. It is written with its own code
        /// system identifier, separate from the data-element code above it.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem OgrenimDurumu { get; set; }
        /// <summary>
        /// Employment status, the last of the four social-information entries. It closes that
        /// observation in the output.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem IsDurumu { get; set; }
        /// <summary>
        /// Main substance, written as the first entry of the main-substance act. Its frequency,
        /// route, first-use age and duration come from element 0 of the four parallel arrays, never
        /// from a field of its own.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem KullanilanEsasMadde { get; set; }
        /// <summary>
        /// Other substances. Each element becomes one act inside a separate organizer. A null or
        /// empty array leaves that whole organizer out. The element at position i (counting from 0)
        /// takes its companion values from element i + 1 of the parallel arrays.
        /// </summary>
        public CodeSystem[] KullanilanDigerMaddeler { get; set; }
        /// <summary>
        /// Usage frequency per substance: element 0 for the main substance, element n for the n-th
        /// other substance. A missing element only omits that entry. Elements beyond the number of
        /// other substances are never read. For example, with three elements and one other
        /// substance, element 2 is ignored.
        /// </summary>
        public CodeSystem[] MaddeKullanimSikligi { get; set; }
        /// <summary>
        /// Route of use per substance. It follows the same position scheme and the same omission
        /// rule as the frequency array, checked independently, so one substance can have a route
        /// entry without a frequency entry.
        /// </summary>
        public CodeSystem[] MaddeKullanimYolu { get; set; }
        /// <summary>
        /// Age at first use per substance. Each value is written as an INT value attribute, using
        /// the int's string form inside the concatenation. It follows the same position scheme as
        /// the frequency array.
        /// </summary>
        public int[] MaddeKullanimYasi { get; set; }
        /// <summary>
        /// Regular-use duration per substance, written as a PQ value with unit 'mo'. Element 0 is
        /// read for the main substance without any check, so the array must be non-null and hold at
        /// least one element on every call, not only when other substances exist.
        /// </summary>
        public int[] DuzeliMaddeKullanimSuresi { get; set; }

        /// <summary>
        /// Alcohol use. It is written directly under the organizer after the other-substance block,
        /// not inside either substance act. It is required and read without a null check.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem AlkolKullanimi { get; set; }
        /// <summary>
        /// Smoking status, written right after alcohol use and read without a null check.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem SigaraKullanimi { get; set; }
        /// <summary>
        /// Cigarette count as text. It is not parsed as a number, so whatever text is given is what
        /// ends up in the INT value attribute, after escaping.
        /// </summary>
        public String SigaraAdedi { get; set; }
        /// <summary>
        /// Lifetime injection-use status. It is always written and starts the injection-related
        /// group of components.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu { get; set; }
        /// <summary>
        /// Age at first injection, as text. A null or empty string omits its component. Otherwise
        /// the text becomes the INT value attribute exactly as given.
        /// </summary>
        public String EnjeksiyonIleIlkMaddeKullanimYasi { get; set; }
        /// <summary>
        /// Syringe-sharing status. It is optional: null leaves its component out, and nothing links
        /// it to the injection-use status above.
        /// </summary>
        public SolriRa.Entity.CodeSystem EnjektorPaylasimDurumu { get; set; }
        /// <summary>
        /// Communicable disease states. Each element becomes one observation inside its own
        /// organizer. A null or empty array leaves the organizer out. Duplicate elements are
        /// written once each.
        /// </summary>
        public CodeSystem[] BulasiciHastalikDurumu { get; set; }
        /// <summary>
        /// Treatment result. Null drops only its entry; the treatment act around it is still
        /// written, with just the treatment-type entry.
        /// </summary>
        public SolriRa.Entity.CodeSystem TedaviSonucuMaddeBagimliligi { get; set; }
        /// <summary>
        /// Applied treatment type, always written as the last entry of the treatment act. It is
        /// read without a null check.
        /// </summary>
        [NotNull]
        public SolriRa.Entity.CodeSystem UygulananTedaviTuruMaddeBagimliligi { get; set; }
        /// <summary>
        /// Patient code, written as the text content of the final ST value rather than as an
        /// attribute. It is passed through SecurityElement.Escape first.
        /// </summary>
        public String HastaKodu { get; set; }
       

        /// <summary>
        /// Builds the fragment by plain string concatenation in one fixed sequence: header,
        /// required blocks, optional blocks, then a closing literal. The result has no XML
        /// declaration and declares the cda prefix on its own root element. Nothing on the instance
        /// is changed, so calling it twice on the same data gives the same text.
        /// </summary>
        public string OutXml()
        {
            // Opens the outer component, section, entry and organizer, which stay open until the
            // closing literal. The optional main-substance entries are inline conditionals that
            // test for null and Length > 0 and then read element 0. The parentheses around each
            // conditional are needed because + binds tighter than ?:. For example, an empty route
            // array has Length 0, so an empty string is appended and no route entry appears.
            string retVal = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
                              <!--Madde Bağımlılığı Bildirim MSVS section-->
                              <cda:section>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.2.52' />
                                <cda:code code='MADDE_BAGIMLILIGI_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Madde Bağımlılığı Bildirim Veriseti' />
                                <cda:entry>
                                  <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.52.0' />
                                    <cda:statusCode code='completed' />
                                    <!-- (Zorunlu)-->
                                    <cda:participant typeCode='REFB'>
                                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.157' />
                                      <cda:participantRole classCode='ROL'>
                                        <cda:code code='" + GonderenBirim.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.172' codeSystemName='Gönderen Birim' codeSystemVersion='2.0' displayName='" + GonderenBirim.Value + @"' />
                                      </cda:participantRole>
                                    </cda:participant>
                                    <!--Tedavi Merkezi Tipi (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.341' />
                                        <cda:code code='TEDAVI_MERKEZI_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavi Merkezi Tipi' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + TedaviMerkeziTipi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.341' codeSystemName='Tedavi Merkezi Tipi' codeSystemVersion='2.0' displayName='" + TedaviMerkeziTipi.Value + @"' />
                                      </cda:observation>
                                    </cda:component>
                                    <!--Sosyal Bilgiler (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.52.1' />
                                        <cda:code code='SOSYAL_BILGILER' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Sosyal Bilgiler' />
                                        <!--Yaşadığı Bölge (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.383' />
                                            <cda:code code='YASADIGI_BOLGE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yaşadığı Bölge' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + YasadigiBolge.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.383' codeSystemName='Yaşadığı Bölge' codeSystemVersion='2.0' displayName='" + YasadigiBolge.Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                        <!--Yaşam Biçimi (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.384' />
                                            <cda:code code='YASAM_BICIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yaşam Biçimi' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + YasamBicimi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.384' codeSystemName='Yaşam Biçimi' codeSystemVersion='2.0' displayName='" + YasamBicimi.Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                        <!--Öğrenim Durumu (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.402' />
                                            <cda:code code='OGRENIM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Öğrenim Durumu' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + OgrenimDurumu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.14' codeSystemName='Öğrenim Durumu' codeSystemVersion='2.0' displayName='" + OgrenimDurumu.Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                        <!--İş Durumu (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.202' />
                                            <cda:code code='IS_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İş Durumu' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + IsDurumu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.15' codeSystemName='İş Durumu' codeSystemVersion='2.0' displayName='" + IsDurumu.Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                      </cda:observation>
                                    </cda:component>
                                    <!--Esas Madde Kullanım Bilgileri (Zorunlu)-->
                                    <cda:component>
                                      <cda:act classCode='ACT' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.52.2' />
                                        <cda:code code='ESAS_MADDE_KULLANIM_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Esas Madde Kullanım Bilgileri' />
                                        <!--Kullanılan Esas Madde (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.247' />
                                            <cda:code code='KULLANILAN_ESAS_MADDE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Esas Madde' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KullanilanEsasMadde.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.247' codeSystemName='Kullanılan Esas Madde' codeSystemVersion='2.0' displayName='" + KullanilanEsasMadde.Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>" + (MaddeKullanimSikligi != null && MaddeKullanimSikligi.Length > 0 ? @"
                                        <!--Madde Kullanım Sıklığı (Opsiyonel)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.258' />
                                            <cda:code code='MADDE_KULLANIM_SIKLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde Kullanım Sıklığı' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + MaddeKullanimSikligi[0].Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.258' codeSystemName='Madde Kullanım Sıklığı' codeSystemVersion='2.0' displayName='" + MaddeKullanimSikligi[0].Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>" : "") + (MaddeKullanimYolu != null && MaddeKullanimYolu.Length > 0 ? @"
                                        <!--Madde Kullanım Yolu (Opsiyonel)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.259' />
                                            <cda:code code='MADDE_KULLANIM_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde Kullanım Yolu' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + MaddeKullanimYolu[0].Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.259' codeSystemName='Madde Kullanım Yolu' codeSystemVersion='2.0' displayName='" + MaddeKullanimYolu[0].Value + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>" : "") + (MaddeKullanimYasi != null && MaddeKullanimYasi.Length > 0 ? @"
                                        <!--Madde İlk Kullanım Yaşı (Opsiyonel)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.257' />
                                            <cda:code code='MADDE_ILK_KULLANIM_YASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde İlk Kullanım Yaşı' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + MaddeKullanimYasi[0] + @"' />
                                          </cda:observation>
                                        </cda:entryRelationship>" : "") + @"
                                        <!--Düzenli Madde Kullanım Süresi (Zorunlu)-->
                                        <cda:entryRelationship typeCode='COMP'>
                                          <cda:observation classCode='OBS' moodCode='EVN'>
                                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.121' />
                                            <cda:code code='DUZENLI_MADDE_KULLANIM_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düzenli Madde Kullanım Süresi' />
                                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='PQ' value='" + DuzeliMaddeKullanimSuresi[0] + @"' unit='mo' />
                                          </cda:observation>
                                        </cda:entryRelationship>
                                      </cda:act>
                                    </cda:component>";
            //if not emtpy dizi
            if (KullanilanDigerMaddeler != null)
            {
                // The null test above guards this call. An empty array fails this test as well, so
                // the organizer is never opened without at least one act inside it.
                if (KullanilanDigerMaddeler.Count() > 0)
                {

                    // Opens the other-substances organizer. It is closed after the loop, inside
                    // this same branch, so the opening and closing tags are always written
                    // together or not at all.
                    retVal += @"<!--Diğer Madde Kullanım Bilgileri (Opsiyonel)-->
                                    <cda:component>
                                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.52.3' />
                                        <cda:statusCode code='completed' />";

                    // Writes one act per other substance, in array order. Duplicates are written
                    // once each. The parallel arrays hold the main substance at element 0 and the
                    // other substances after it, so sira is the element that belongs to item.
                    int sira = 1;
                    // Worked case: two other substances, a frequency array of length 2 and
                    // durations {6}. The first act (sira 1) gets frequency element 1, and its
                    // duration falls back to 6. The second act (sira 2) gets no frequency entry,
                    // because 2 > 2 is false, and again duration 6.
                    foreach (CodeSystem item in KullanilanDigerMaddeler)
                    {
                        // Each act takes frequency, route and age from element [sira] of
                        // MaddeKullanimSikligi, MaddeKullanimYolu and MaddeKullanimYasi, and leaves
                        // each entry out when the array has no such element. The duration is
                        // required: it takes DuzeliMaddeKullanimSuresi[sira], or element 0 when the
                        // array has none for this substance (the filler gives one duration for the
                        // record), so it needs at least one element whenever this loop runs.
                        retVal += @"<cda:component>
                                <cda:act classCode='ACT' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.52.3' />
                                <cda:code code='DIGER_MADDE_KULLANIM_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Diğer Madde Kullanım Bilgileri' />
                                <!--Kullanılan Diğer Madde (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.246' />
                                    <cda:code code='KULLANILAN_DIGER_MADDE' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Diğer Madde' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.246' codeSystemName='Kullanılan Diğer Maddeler' codeSystemVersion='2.0' displayName='" + item.Value + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>" + (MaddeKullanimSikligi != null && MaddeKullanimSikligi.Length > sira ? @"
                                <!--Madde Kullanım Sıklığı (Opsiyonel)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.258' />
                                    <cda:code code='MADDE_KULLANIM_SIKLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde Kullanım Sıklığı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + MaddeKullanimSikligi[sira].Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.258' codeSystemName='Madde Kullanım Sıklığı' codeSystemVersion='2.0' displayName='" + MaddeKullanimSikligi[sira].Value + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>" : "") + (MaddeKullanimYolu != null && MaddeKullanimYolu.Length > sira ? @"
                                <!--Madde Kullanım Yolu (Opsiyonel)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.259' />
                                    <cda:code code='MADDE_KULLANIM_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde Kullanım Yolu' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + MaddeKullanimYolu[sira].Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.259' codeSystemName='Madde Kullanım Yolu' codeSystemVersion='2.0' displayName='" + MaddeKullanimYolu[sira].Value + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>" : "") + (MaddeKullanimYasi != null && MaddeKullanimYasi.Length > sira ? @"
                                <!--Madde İlk Kullanım Yaşı (Opsiyonel)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.257' />
                                    <cda:code code='MADDE_ILK_KULLANIM_YASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Madde İlk Kullanım Yaşı' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + MaddeKullanimYasi[sira] + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>" : "") + @"
                                <!--Düzenli Madde Kullanım Süresi (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.121' />
                                    <cda:code code='DUZENLI_MADDE_KULLANIM_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düzenli Madde Kullanım Süresi' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='PQ' value='" + (DuzeliMaddeKullanimSuresi.Length > sira ? DuzeliMaddeKullanimSuresi[sira] : DuzeliMaddeKullanimSuresi[0]) + @"' unit='mo' />
                                    </cda:observation>
                                </cda:entryRelationship>
                                </cda:act>
                            </cda:component>";
                        // Advances once per item, duplicates included, so the k-th item (counting
                        // from 1) always reads element k. Moving this before the append would
                        // shift every companion value by one position.
                        sira++;
                    }
                    // Closes the organizer and component opened before the loop, still inside the
                    // non-empty branch.
                    retVal += @"</cda:organizer>
                      </cda:component>";
                }

            }
            // The appended space only separates elements. Alcohol and smoking are always written
            // here, so their order relative to the other-substance organizer before them and the
            // injection group after them is fixed.
            retVal += " " + @"
                                    <!--Alkol Kullanımı (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.14' />
                                        <cda:code code='ALKOL_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Alkol Kullanımı' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + AlkolKullanimi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.73' codeSystemName='Alkol Kullanımı' codeSystemVersion='2.0' displayName='" + AlkolKullanimi.Value + @"' />
                                      </cda:observation>
                                    </cda:component>
                                    <!--Sigara Kullanımı (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.321' />
                                        <cda:code code='SIGARA_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sigara Kullanımı' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + SigaraKullanimi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.16' codeSystemName='Sigara Kullanımı' codeSystemVersion='2.0' displayName='" + SigaraKullanimi.Value + @"' />
                                      </cda:observation>
                                    </cda:component>";

                                    // Written only when a count is given, as the count itself.
                                    if (!String.IsNullOrEmpty(SigaraAdedi))
                                    {

                                        // SecurityElement.Escape replaces <, >, &, ' and " with
                                        // entity references, so the count text cannot end the
                                        // single-quoted value attribute early.
                                        retVal += @"<!--Sigara Adedi (Opsiyonel)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.507' />
                                        <cda:code code='SIGARA_ADEDI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sigara Adedi' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + SecurityElement.Escape(SigaraAdedi) + @"' />
                                      </cda:observation>
                                    </cda:component>";
                                    }

            // Always written. From here to the treatment block, each component is a sibling under
            // the organizer in append order, so moving an append statement changes element order
            // in the output.
            retVal += @" <!--Yaşamında Enjeksiyon Yolu İle Madde Kullanım Durumu (Zorunlu)-->
                                    <cda:component>
                                      <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.385' />
                                        <cda:code code='YASAMINDA_ENJEKSIYON_YOLU_ILE_MADDE_KULLANIM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yaşamında Enjeksiyon Yolu İle Madde Kullanım Durumu' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.385' codeSystemName='Yaşamında Enjeksiyon Yolu İle Madde Kullanım Durumu' codeSystemVersion='2.0' displayName='" + YasamindaEnjeksiyonYoluIleMaddeKullanimDurumu.Value + @"' />
                                      </cda:observation>
                                    </cda:component>";

          


                                    // String.IsNullOrEmpty lets whitespace-only text through, so a
                                    // string of spaces still produces this component.
                                    if (!String.IsNullOrEmpty(EnjeksiyonIleIlkMaddeKullanimYasi))
                                    {
                                        // Writes the age text into the INT value attribute exactly
                                        // as stored in the property.
                                        retVal += @"<!--Enjeksiyon ile İlk Madde Kullanım Yaşı (Opsiyonel)-->
                        <cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.129' />
                            <cda:code code='ENJEKSIYON_ILE_ILK_MADDE_KULLANIM_YASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Enjeksiyon ile İlk Madde Kullanım Yaşı' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + EnjeksiyonIleIlkMaddeKullanimYasi + @"' />
                            </cda:observation>
                        </cda:component>";
                                    }
                                        // Only null is tested. Any non-null value is written, and
                                        // its Code and Value are read as they are.
                                        if (EnjektorPaylasimDurumu != null)
                                    {
                                        // Uses its own value code system, distinct from the
                                        // data-element code on the line above.
                                        retVal += @"<!--Enjektör Paylaşım Durumu (Opsiyonel)-->
                        <cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.131' />
                            <cda:code code='ENJEKTOR_PAYLASIM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Enjektör Paylaşım Durumu' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EnjektorPaylasimDurumu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.156' codeSystemName='Enjektör Paylaşım Durumu' codeSystemVersion='2.0' displayName='" + EnjektorPaylasimDurumu.Value + @"' />
                            </cda:observation>
                        </cda:component>";
                                    }

                                        // Same two-step test as for the other substances: null
                                        // first, then emptiness through Count().
                                        if (BulasiciHastalikDurumu!=null)
                                        {
                                            // Count() comes from System.Linq and equals the array
                                            // length here. Zero skips both the organizer and its
                                            // closing tags.
                                            if (BulasiciHastalikDurumu.Count() > 0)
                                            {
                                                // Opens the disease organizer, which is closed after
                                                // the loop within this same branch.
                                                retVal += @"<!--Bulaşıcı Hastalık Durumu (Opsiyonel)-->
                                    <cda:component>
                                    <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.52.74' />
                                    <cda:statusCode code='completed' />";
                                                // Writes one observation per element in array order.
                                                // Unlike the substance loop, it uses no index into
                                                // other arrays.
                                                foreach (CodeSystem item in BulasiciHastalikDurumu)
                                                {
                                                    // Each observation repeats the same data-element
                                                    // code and value code system, and differs only by
                                                    // the item's Code and Value.
                                                    retVal += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.74' />
                            <cda:code code='BULASICI_HASTALIK_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bulaşıcı Hastalık Durumu' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.134' codeSystemName='Bulaşıcı Hastalık Durumu' codeSystemVersion='2.0' displayName='" + item.Value + @"' />
                            </cda:observation>
                            </cda:component>";
                                                }
                                                // Closes the disease organizer and its component,
                                                // keeping the tags paired with the opening written
                                                // above.
                                                retVal += @"</cda:organizer>
                         </cda:component>";
                                                }               
                                        }
                                    // The final literal also closes the organizer, entry, section
                                    // and outer component opened in the first literal. Removing or
                                    // reordering those closing tags breaks the whole fragment, not
                                    // just this block. The treatment result is left out when not set.
                                    retVal += @" <!--Tedavi Bilgileri (Opsiyonel)-->
                            <cda:component>
                                <cda:act classCode='ACT' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.52.4' />
                                <cda:code code='TEDAVI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tedavi Bilgileri' />" + (TedaviSonucuMaddeBagimliligi != null ? @"
                                <!--Tedavi Sonucu ( Madde Bağımlılığı ) (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.343' />
                                    <cda:code code='TEDAVI_SONUCU_(_MADDE_BAGIMLILIGI_)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavi Sonucu ( Madde Bağımlılığı )' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + TedaviSonucuMaddeBagimliligi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.343' codeSystemName='Tedavi Sonucu ( Madde Bağımlılığı )' codeSystemVersion='2.0' displayName='" + TedaviSonucuMaddeBagimliligi.Value + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>" : "") + @"
                                <!--Uygulanan Tedavi Türü (Madde Bağımlılığı) (Zorunlu)-->
                                <cda:entryRelationship typeCode='COMP'>
                                    <cda:observation classCode='OBS' moodCode='EVN'>
                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.363' />
                                    <cda:code code='UYGULANAN_TEDAVI_TURU_(MADDE_BAGIMLILIGI)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Uygulanan Tedavi Türü (Madde Bağımlılığı)' />
                                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + UygulananTedaviTuruMaddeBagimliligi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.363' codeSystemName='Uygulanan Tedavi Türü (Madde Bağımlılığı)' codeSystemVersion='2.0' displayName='" + UygulananTedaviTuruMaddeBagimliligi.Value + @"' />
                                    </cda:observation>
                                </cda:entryRelationship>
                                </cda:act>
                            </cda:component>
                            <!--Hasta Kodu (Zorunlu)-->
                            <cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.162' />
                                <cda:code code='HASTA_KODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hasta Kodu' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + SecurityElement.Escape(HastaKodu) + @"</cda:value>
                                </cda:observation>
                            </cda:component>
                            </cda:organizer>
                        </cda:entry>
                        </cda:section>
                    </cda:component>";
            // Returns the whole accumulated fragment. Each call rebuilds it from the current
            // property values, so changes made between calls are reflected.
            return retVal;
        }

    }
}
