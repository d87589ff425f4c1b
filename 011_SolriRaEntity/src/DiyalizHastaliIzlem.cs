/*
 * Builds the "Diyaliz Hastasi İzlem" section of a CDA document as a single XML text fragment from
 * a set of coded properties. Callers fill the properties of DiyalizHastaliIzlem, including an
 * array of AgirlikBilgileri records, and then call OutXml. OutXml reads the properties once, in a
 * fixed order, and appends one observation per single value or one organizer per array. Properties
 * left null are either skipped or, for sections written unconditionally, cause a
 * NullReferenceException when OutXml reads them. Nothing is cached, so each call rebuilds the text
 * from the current property values.
 */
using System;
using System.Linq;
using SolriRa.Entity;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds one follow-up record as CodeSystem code/display pairs (read through Code and Value),
    /// plain strings for the integer fields, and weight records. OutXml is its only behaviour, and
    /// the class keeps no other state.
    /// </summary>
    public class DiyalizHastaliIzlem
    {
        /// <summary>
        /// OutXml writes this value without a null check, so a null here makes it throw when
        /// reading Code. The same holds for Sinekalest, TedaviSeyri and
        /// AntihipertansifIlacKullanimDurumu.
        /// </summary>
        [NotNull]
        public CodeSystem KullanilanDiyalizTedavisi { get; set; }

        /// <summary>
        /// Optional: when null, OutXml leaves out the whole observation for it. This
        /// null-means-omit rule applies to every single CodeSystem property except the four that
        /// are written unconditionally.
        /// </summary>
        public CodeSystem DamarErisimYolu { get; set; }

        public CodeSystem DiyalizorTipi { get; set; }

        public CodeSystem PeritonealGecirgenlik { get; set; }

        public CodeSystem DiyalizeGirmeSikligi { get; set; }

        /// <summary>
        /// A null or empty array still produces the enclosing organizer, holding only its
        /// templateId and statusCode. Each element must be non-null because OutXml reads its Code
        /// and Value. The same applies to AktifVitaminDKullanimi and AnemiTedavisiYontemi.
        /// </summary>
        [NotNull]
        public CodeSystem[] FosforBaglayiciAjan { get; set; }

        [NotNull]
        public CodeSystem[] AktifVitaminDKullanimi { get; set; }

        [NotNull]
        public CodeSystem[] AnemiTedavisiYontemi { get; set; }

        [NotNull]
        public CodeSystem Sinekalest { get; set; }

        public CodeSystem KanAkimHizi { get; set; }

        public CodeSystem DiyalizorAlani { get; set; }

        public CodeSystem PeritonDiyaliziKateterTipi { get; set; }

        public CodeSystem PeritonDiyaliziKateterYerlestirmeYontemi { get; set; }

        public CodeSystem PeritonDiyalizTunelYolu { get; set; }

        /// <summary>
        /// Escaped and copied as text into an INT value attribute. OutXml checks only for null, so
        /// an empty string still emits the observation with value=''. Nothing checks that the text
        /// is an integer.
        /// </summary>
        public string PeritonDiyalizKacinciKateter { get; set; }

        /// <summary>
        /// Unlike the three arrays above, a null or empty array here omits the whole organizer, not
        /// just its children.
        /// </summary>
        public CodeSystem[] PeritonDiyalizKomplikasyon { get; set; }

        /// <summary>
        /// Checked with IsNullOrEmpty, so both null and empty strings omit the observation.
        /// Otherwise the text goes unparsed into an INT value attribute.
        /// </summary>
        public string SeansSuresi { get; set; }

        public CodeSystem TedaviSeyri { get; set; }

        [NotNull]
        public CodeSystem AntihipertansifIlacKullanimDurumu { get; set; }

        /// <summary>
        /// Each entry becomes one observation with a nested AgirlikOlcumZamani observation. A null
        /// or empty array omits the organizer entirely, while a null entry makes OutXml throw.
        /// </summary>
        [NotNull]
        public AgirlikBilgileri[] AgirlikBilgileri { get; set; }

        /// <summary>
        /// Returns the section as a string, built by appending fixed XML templates in output order
        /// with caller values spliced into attributes after SecurityElement.Escape. The first
        /// template opens component, section, entry and organizer, and only the last append closes
        /// them, so any new block must go between the two. The result uses the cda and xsi prefixes
        /// without declaring them, so it parses only once placed inside an element that declares
        /// both namespaces.
        /// </summary>
        public string OutXml()
        {
            // Every spliced value is escaped because the attributes here are delimited by single
            // quotes. A Value of A'B becomes A&apos;B; unescaped, it would end the attribute early
            // and break the XML. The indentation inside the verbatim strings is copied into the
            // result as whitespace between elements.
            string xmlContent = @"<cda:component>
                          <!-- Diyaliz Hastasi İzlem MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.47' /> 
                          <cda:code code='DIYALIZ_HASTASI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Diyaliz Hastasi İzlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.47.0' /> 
                          <cda:statusCode code='completed' />

                        <!-- Kullanılan Diyaliz Tedavisi (Zorunlu)
                            --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.427' /> 
                            <cda:code code='KULLANILAN_DIYALIZ_TEDAVISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Diyaliz Tedavisi' /> 
                            <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(KullanilanDiyalizTedavisi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.427' codeSystemName='Kullanılan Diyaliz Tedavisi' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(KullanilanDiyalizTedavisi.Value) + @"' /> 
                            </cda:observation>
                            </cda:component>";
            // Each optional single value follows this pattern: it is skipped when null, otherwise
            // a complete component/observation pair is appended. An omitted value therefore leaves
            // no empty element behind.
            if (DamarErisimYolu != null)
            {
                xmlContent += @"     <!-- Damar Erişim Yolu (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.83' /> 
                              <cda:code code='DAMAR_ERISIM_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Damar Erişim Yolu' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(DamarErisimYolu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.137' codeSystemName='Damar Erişim Yolu' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(DamarErisimYolu.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            if (DiyalizorTipi != null)
            {
                xmlContent += @"     <!-- Diyalizör Tipi (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.106' /> 
                              <cda:code code='DIYALIZOR_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyalizör Tipi' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(DiyalizorTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.150' codeSystemName='Diyalizör Tipi' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(DiyalizorTipi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            if (PeritonealGecirgenlik != null)
            {
                xmlContent += @" <!-- Peritoneal Geçirgenlik (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.295' /> 
                          <cda:code code='PERITONEAL_GECIRGENLIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Peritoneal Geçirgenlik' /> 
                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(PeritonealGecirgenlik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.295' codeSystemName='Peritoneal Geçirgenlik' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(PeritonealGecirgenlik.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (DiyalizeGirmeSikligi != null)
            {
                xmlContent += @" <!-- Diyalize Girme Sıklığı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.105' /> 
                          <cda:code code='DIYALIZE_GIRME_SIKLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyalize Girme Sıklığı' /> 
                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(DiyalizeGirmeSikligi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.82' codeSystemName='Diyalize Girme Sıklığı' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(DiyalizeGirmeSikligi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // Opens the organizer for this list before the element check, so the organizer is
            // emitted even when the array is null or empty. The matching close comes in the next
            // unconditional append.
            xmlContent += @"
                          <!-- Fosfor Bağlayıcı Ajan (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.47.138' /> 
                          <cda:statusCode code='completed' />";
            // Count() is the LINQ extension over the array. With two entries, the loop appends two
            // sibling components inside the organizer, in array order.
            if (FosforBaglayiciAjan != null && FosforBaglayiciAjan.Count() > 0)
            {
                foreach (CodeSystem fosforBaglayiciAjan in FosforBaglayiciAjan)
                {
                    xmlContent += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.138' /> 
                          <cda:code code='FOSFOR_BAGLAYICI_AJAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Fosfor Bağlayıcı Ajan' /> 
                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(fosforBaglayiciAjan.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.161' codeSystemName='Fosfor Bağlayıcı Ajan' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(fosforBaglayiciAjan.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            // Closes the FosforBaglayiciAjan organizer and, in the same string, opens the
            // AktifVitaminDKullanimi organizer. These appends must stay paired around the loop or
            // the tags stop nesting.
            xmlContent += @"
                          </cda:organizer>
                          </cda:component>

                        <!-- Aktif Vitamin D Kullanımı (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.47.12' /> 
                          <cda:statusCode code='completed' />";
            if (AktifVitaminDKullanimi != null && AktifVitaminDKullanimi.Count() > 0)
            {
                foreach (var aktifVitaminDKullanimi in AktifVitaminDKullanimi)
                {
                    xmlContent += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.12' /> 
                              <cda:code code='AKTIF_VITAMIN_D_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aktif Vitamin D Kullanımı' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(aktifVitaminDKullanimi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.84' codeSystemName='Aktif Vitamin D Kullanımı' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(aktifVitaminDKullanimi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }
            // Same close-then-open hand-off: the AktifVitaminDKullanimi organizer ends and the
            // AnemiTedavisiYontemi organizer begins, with its statusCode written before any child.
            xmlContent += @"
                          </cda:organizer>
                          </cda:component>

                      <!-- Anemi Tedavisi Yöntemi (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.47.18' /> 
                      <cda:statusCode code='completed' />";
            if (AnemiTedavisiYontemi != null && AnemiTedavisiYontemi.Count() > 0)
            {
                foreach (var anemiTedavisiYontemi in AnemiTedavisiYontemi)
                {
                    xmlContent += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.18' /> 
                              <cda:code code='ANEMI_TEDAVISI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anemi Tedavisi Yöntemi' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(anemiTedavisiYontemi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.80' codeSystemName='Anemi Tedavisi Yöntemi' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(anemiTedavisiYontemi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }
            // Closes the AnemiTedavisiYontemi organizer and writes the Sinekalest observation
            // without a null check, so a null Sinekalest throws here.
            xmlContent += @"
                      </cda:organizer>
                      </cda:component>

                    <!-- Sinekalset (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.324' /> 
                      <cda:code code='SINEKALSET' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sinekalset' /> 
                      <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Sinekalest.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.324' codeSystemName='Sinekalset' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(Sinekalest.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            if (KanAkimHizi != null)
            {
                xmlContent += @"<!-- Kan Akım Hızı (Opsiyonel)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.428' /> 
                      <cda:code code='KAN_AKIM_HIZI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Akım Hızı' /> 
                      <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(KanAkimHizi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.428' codeSystemName='Kan Akım Hızı' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(KanAkimHizi.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            if (DiyalizorAlani != null)
            {
                xmlContent += @"<!-- Diyalizör Alanı (Opsiyonel)
                        --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.429' /> 
                        <cda:code code='DIYALIZOR_ALANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyalizör Alanı' /> 
                        <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(DiyalizorAlani.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.429' codeSystemName='Diyalizör Alanı' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(DiyalizorAlani.Value) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            }
            if (PeritonDiyaliziKateterTipi != null)
            {
                xmlContent += @"<!-- Periton Diyalizi Kateter Tipi (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.430' /> 
                          <cda:code code='PERITON_DIYALIZI_KATETER_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Periton Diyalizi Kateter Tipi' /> 
                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(PeritonDiyaliziKateterTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.430' codeSystemName='Periton Diyalizi Kateter Tipi' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(PeritonDiyaliziKateterTipi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (PeritonDiyaliziKateterYerlestirmeYontemi != null)
            {
                xmlContent += @"<!-- Periton Diyaliz Kateter Yerleştirme Yöntemi (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.431' /> 
                          <cda:code code='PERITON_DIYALIZ_KATETER_YERLESTIRME_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Periton Diyaliz Kateter Yerleştirme Yöntemi' /> 
                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(PeritonDiyaliziKateterYerlestirmeYontemi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.431' codeSystemName='Periton Diyaliz Kateter Yerleştirme Yöntemi' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(PeritonDiyaliziKateterYerlestirmeYontemi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            if (PeritonDiyalizTunelYolu != null)
            {
                xmlContent += @"<!-- Periton Diyaliz Tünel Yönü (Opsiyonel)
                            --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.432' /> 
                            <cda:code code='PERITON_DIYALIZ_TUNEL_YONU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Periton Diyaliz Tünel Yönü' /> 
                            <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(PeritonDiyalizTunelYolu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.432' codeSystemName='Periton Diyaliz Tünel Yönü' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(PeritonDiyalizTunelYolu.Value) + @"' /> 
                            </cda:observation>
                            </cda:component>";
            }
            // Writes an INT value instead of a coded CD value, so only the escaped string appears
            // and no code system attributes are written for the value.
            if (PeritonDiyalizKacinciKateter != null)
            {
                xmlContent += @"<!-- Periton Diyalizi Kaçıncı Kateter (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.433' /> 
                              <cda:code code='PERITON_DIYALIZI_KACINCI_KATETER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Periton Diyalizi Kaçıncı Kateter' /> 
                              <cda:value xsi:type='INT' value='" + System.Security.SecurityElement.Escape(PeritonDiyalizKacinciKateter) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            // The check comes before the organizer is opened, so the open and close tags of this
            // block are emitted together or not at all. An empty array yields nothing here, unlike
            // the three lists above, which always emit their organizer.
            if (PeritonDiyalizKomplikasyon != null && PeritonDiyalizKomplikasyon.Count() > 0)
            {
                xmlContent += @"

                             <!-- Periton Diyalizi Komplikasyon (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.47.434' /> 
                              <cda:statusCode code='completed' />";
                foreach (var peritonDiyalizKomplikasyon in PeritonDiyalizKomplikasyon)
                {
                    xmlContent += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.434' /> 
                              <cda:code code='PERITON_DIYALIZI_KOMPLIKASYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Periton Diyalizi Komplikasyon' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(peritonDiyalizKomplikasyon.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.434' codeSystemName='Periton Diyalizi Komplikasyon' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(peritonDiyalizKomplikasyon.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the organizer opened at the top of this block. It must stay inside the if
                // so the tags remain balanced.
                xmlContent += @"</cda:organizer>
                         </cda:component>";
            }
            if (!String.IsNullOrEmpty(SeansSuresi))
            {
                xmlContent += @"<!-- Seans Süresi (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.435' /> 
                          <cda:code code='SEANS_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Seans Süresi' /> 
                          <cda:value xsi:type='INT' value='" + System.Security.SecurityElement.Escape(SeansSuresi) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            // Both observations are written in one append without null checks. A null TedaviSeyri
            // or AntihipertansifIlacKullanimDurumu throws while the string is being built, before
            // anything is added.
            xmlContent += @"

                            <!-- Tedavinin Seyri (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.345' /> 
                              <cda:code code='TEDAVININ_SEYRI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavinin Seyri' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(TedaviSeyri.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.83' codeSystemName='Tedavinin Seyri' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(TedaviSeyri.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>

                            <!-- Antihipertansif İlaç Kullanım Durumu (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.436' /> 
                              <cda:code code='ANTIHIPERTANSIF_ILAC_KULLANIM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Antihipertansif İlaç Kullanım Durumu' /> 
                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(AntihipertansifIlacKullanimDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.436' codeSystemName='Antihipertansif İlaç Kullanım Durumu' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(AntihipertansifIlacKullanimDurumu.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            // Emitted only when there is at least one entry, with its open and close tags inside
            // the same if.
            if (AgirlikBilgileri != null && AgirlikBilgileri.Count() > 0)
            {
                xmlContent += @"<!-- Ağırlık Bilgileri (Opsiyonel)
                                  --> 
                                <cda:component>
                                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.5.47.1' /> 
                                  <cda:statusCode code='completed' />";
                foreach (var item in AgirlikBilgileri)
                {
                    // Each entry gives a PQ observation whose value is the escaped Agirlik text
                    // with unit fixed at g. It also gets an entryRelationship of type COMP holding
                    // the AgirlikOlcumZamani coded observation. Two entries give two such
                    // components in array order; a null entry or a null AgirlikOlcumZamani throws.
                    xmlContent += @"<cda:component>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.3.47.1' /> 
                                  <cda:code code='AGIRLIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Ağırlık Bilgileri' /> 
                                  <!-- Ağırlık (Zorunlu)
                                  --> 
                                  <cda:value xsi:type='PQ' value='" + System.Security.SecurityElement.Escape(item.Agirlik) + @"' unit='g' /> 
                                  <!-- Ağırlık Ölçüm Zamanı (Zorunlu)
                                  --> 
                                  <cda:entryRelationship typeCode='COMP'>
                                  <cda:observation classCode='OBS' moodCode='EVN'>
                                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.440' /> 
                                  <cda:code code='AGIRLIK_OLCUM_ZAMANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağırlık Ölçüm Zamanı' /> 
                                  <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(item.AgirlikOlcumZamani.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.440' codeSystemName='Ağırlık Ölçüm Zamanı' codeSystemVersion='2.0' displayName='" + System.Security.SecurityElement.Escape(item.AgirlikOlcumZamani.Value) + @"' /> 
                                  </cda:observation>
                                  </cda:entryRelationship>
                                  </cda:observation>
                                  </cda:component>";
                }
                // Closes the weight organizer inside the same if that opened it.
                xmlContent += @"</cda:organizer>
                         </cda:component>";
            }
            // Closes, innermost first, the organizer, entry, section and component opened by the
            // first template. Every block appended above must already be balanced for this to nest
            // correctly.
            xmlContent += @"</cda:organizer>
                                </cda:entry>
                                </cda:section>
                                </cda:component>";

            // Nothing here checks the text against a schema; the caller receives the fragment
            // exactly as concatenated.
            return xmlContent;
        }
    }

    /// <summary>
    /// One weight record read by OutXml. Agirlik is written as text into a PQ value in grams, and
    /// AgirlikOlcumZamani becomes a coded entry relationship under it.
    /// </summary>
    public class AgirlikBilgileri
    {
        /// <summary>
        /// Not parsed or converted, so the caller supplies the number as text already in grams. It
        /// is escaped before insertion.
        /// </summary>
        [NotNull]
        public string Agirlik { get; set; }

        /// <summary>
        /// Read for both Code and Value without a null check, so it must be set on every entry in
        /// the array.
        /// </summary>
        [NotNull]
        public CodeSystem AgirlikOlcumZamani { get; set; }
    }


}
