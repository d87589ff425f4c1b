/*
 * Turns one patient's diabetes dataset into a CDA XML fragment held as a string. The caller fills
 * the public properties, then OutXml walks them in a fixed order and appends verbatim-string
 * templates to one accumulator. Required observations are written every time, and optional ones
 * only when their data is present. Each coded value and free-text measure passes through Escape
 * before it is placed in an attribute, and dates go through Tools.ConvertDateTimeToString. The
 * class holds no state besides its properties, so OutXml can be called repeatedly and always
 * reflects the values set at the moment of the call.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Property bag plus its serializer. Each CodeSystem supplies Code and Value, which OutXml
    /// writes as the code and displayName attributes of a CD value. OutXml reads
    /// DiyabetliHastaBasvuruNedeni, InsulinPompasi, Egzersiz,
    /// DiyabetHastasinaEgzersizOnerilmeDurumu, DiyetTedavisiTibbiBeslenmeTedavisi, Tiroid and
    /// DiyabetEgitimi without a null check. These must be set before calling it, or it throws
    /// NullReferenceException. The array properties may be null or empty.
    /// </summary>
    public class Diyabet
    {
        #region Properties

        /// <summary>
        /// İlk Tanı Tarihi
        /// </summary>
		/// <NoMSVS></NoMSVS>
        [NotNull] public DateTime IlkTaniTarihi { get; set; }

        /// <summary>
        /// Bel Çevresi
        /// </summary>
        public string BelCevresi { get; set; }

        /// <summary>
        /// Kalça Çevresi
        /// </summary>
        public string KalcaCevresi { get; set; }

        /// <summary>
        /// Diyabetli Hasta Başvuru Nedeni
        /// </summary>
        [NotNull] public CodeSystem DiyabetliHastaBasvuruNedeni { get; set; }

        /// <summary>
        /// Diyabet ile İlişkili Mevcut Nefropati
        /// </summary>
        public CodeSystem[] Nefropati { get; set; }

        /// <summary>
        /// İnsülin Pompası
        /// </summary>
        [NotNull] public CodeSystem InsulinPompasi { get; set; }

        /// <summary>
        /// İnsülin Pompası İlk Veriliş Tarihi
        /// </summary>
        /// <NoMSVS></NoMSVS>
        public DateTime InsulinPompasiIlkVerilisTarihi { get; set; }

        /// <summary>
        /// İnsülin Enjeksiyon Yerlerinin Muayene Sonucu
        /// </summary>
        public CodeSystem[] InsulinEnjeksiyonYerleriMuayeneSonucu { get; set; }

        /// <summary>
        /// Egzersiz
        /// </summary>
        [NotNull] public CodeSystem Egzersiz { get; set; }

        /// <summary>
        /// Diyabet Hastasına Egzersiz Önerilme Durumu
        /// </summary>
        [NotNull] public CodeSystem DiyabetHastasinaEgzersizOnerilmeDurumu { get; set; }

        /// <summary>
        /// Diyabet İlaç Tedavi Şekli
        /// </summary>
        [NotNull] public CodeSystem[] DiyabetIlacTedaviSekli { get; set; }

        /// <summary>
        /// Diyabet Komplikasyonları
        /// </summary>
        [NotNull] public CodeSystem[] DiyabetKomplikasyonlari { get; set; }

        /// <summary>
        /// Diyet Tedavisi (Tıbbi Beslenme Tedavisi)
        /// </summary>
        [NotNull] public CodeSystem DiyetTedavisiTibbiBeslenmeTedavisi { get; set; }

        /// <summary>
        /// Diyabetli Hasta Aile Öyküsü
        /// </summary>
        [NotNull] public CodeSystem[] DiyabetHastaAileOykusu { get; set; }

        /// <summary>
        /// Diyabetli Çocuğun Doğum Ağırlığı
        /// </summary>
        public string DiyabetliCocugunDogumAgirligi { get; set; }

        /// <summary>
        /// Diyabetli Çocuğun Doğum Haftası
        /// </summary>
        public CodeSystem DiyabetliCocugunDogumHaftasi { get; set; }

        /// <summary>
        /// Diyabetli Çocuğun Puberte Gelişimi
        /// </summary>
        public CodeSystem DiyabetliCocugunPuberteGelisimi { get; set; }

        /// <summary>
        /// Tiroid Muayenesi
        /// </summary>
        [NotNull] public CodeSystem Tiroid { get; set; }

        /// <summary>
        /// Diyabet Eğitimi
        /// </summary>
        [NotNull] public CodeSystem DiyabetEgitimi { get; set; }

        /// <summary>
        /// Birlikte Görülen Ek Hastalıklar
        /// </summary>
        public CodeSystem[] BirlikteGorulenEkHastaliklar { get; set; }

        #endregion

        /// <summary>
        /// Converts any value to text and replaces the XML-special characters with entity
        /// references, so a value cannot close the single-quoted attribute it is written into. For
        /// example, "O'Neil &lt;3" becomes "O&amp;apos;Neil &amp;lt;3".
        /// </summary>
        private static string Escape(object value)
        {
            // Convert.ToString turns a null object into an empty string, so a null Code or Value
            // produces an empty attribute here instead of an exception.
            return SecurityElement.Escape(Convert.ToString(value));
        }

        /// <summary>
        /// Builds the fragment top-down. It opens the outer component, section, entry and cluster
        /// organizer, appends each data element as a component, and closes all four wrappers at the
        /// end. The result is not a standalone document: the cda and xsi prefixes are not declared
        /// in it, so it parses only when embedded in markup that declares them. Whitespace, line
        /// breaks and the XML comments inside the templates are copied into the output as written.
        /// </summary>
        public string OutXml()
        {
            #region output item

            // Opening wrappers plus the first-diagnosis date, which is always written.
            // IlkTaniTarihi is a non-nullable DateTime, so if it was never assigned it still gets
            // formatted, holding DateTime.MinValue.
            string OUTPUT = @"<cda:component>
                          <!-- Diyabet MSVS section
                            --> 
                          <cda:section>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.2.42' /> 
                            <cda:code code='DIYABET' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Diyabet Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.42.0' /> 
                            <cda:statusCode code='completed' /> 
                          <!-- İlk Tanı Tarihi (Zorunlu)
                            --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.192' /> 
                            <cda:code code='ILK_TANI_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlk Tanı Tarihi' /> 
                            <cda:value xsi:type='TS' value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(IlkTaniTarihi, false) + @"' /> 
                            </cda:observation>
                            </cda:component>";

            // Waist circumference is emitted only for a non-null, non-empty string. A
            // whitespace-only string still passes this test and is written.
            if (!string.IsNullOrEmpty(BelCevresi))
            {
                // The text becomes the PQ value with a fixed unit of cm and is not checked for
                // being numeric. Input such as "85,5" or "abc" goes out as given, apart from
                // escaping.
                OUTPUT += @"<!--Bel Çevresi (Opsiyonel)-->
                        <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.67' />
                            <cda:code code='BEL_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bel Çevresi' />
                            <cda:value xsi:type='PQ' value='" + Escape(BelCevresi) + @"' unit='cm' />
                          </cda:observation>
                        </cda:component>";
            }

            // Same rule as the waist measure: skipped when null or empty, otherwise written after
            // escaping with unit cm.
            if (!string.IsNullOrEmpty(KalcaCevresi))
            {
                OUTPUT += @"<!-- Kalça Çevresi (Opsiyonel)
                            --> 
                            <cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.214' /> 
                            <cda:code code='KALCA_CEVRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kalça Çevresi' /> 
                            <cda:value xsi:type='PQ' value='" + Escape(KalcaCevresi) + @"' unit='cm' /> 
                            </cda:observation>
                            </cda:component>";
            }

            // The application reason is always written. DiyabetliHastaBasvuruNedeni must not be
            // null, because its Code and Value are read directly.
            OUTPUT += @" 

                            <!-- Diyabetli Hasta Başvuru Nedeni (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.95' /> 
                              <cda:code code='DIYABETLI_HASTA_BASVURU_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabetli Hasta Başvuru Nedeni' /> 
                              <cda:value xsi:type='CD' code='" + Escape(DiyabetliHastaBasvuruNedeni.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.143' codeSystemName='Diyabetli Hasta Başvuru Nedeni' codeSystemVersion='2.0' displayName='" + Escape(DiyabetliHastaBasvuruNedeni.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";

            // Nephropathy gets its own nested cluster organizer, opened here only when the array
            // has at least one entry. A null or empty array therefore leaves no trace in the
            // output.
            if (Nefropati != null && Nefropati.Count() > 0)
            {
                OUTPUT += @"<!-- Nefropati (Opsiyonel)
                                --> 
                                <cda:component>
                                <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.283' /> 
                                <cda:statusCode code='completed' />";
                if (Nefropati != null && Nefropati.Count() > 0)
                {
                    // Each element becomes its own observation inside the nested organizer, in
                    // array order. Duplicates are written as many times as they occur. Elements
                    // are dereferenced, so a null element inside the array throws
                    // NullReferenceException.
                    foreach (var data in Nefropati)
                    {
                        OUTPUT += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.283' /> 
                            <cda:code code='NEFROPATI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nefropati' /> 
                            <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.283' codeSystemName='Nefropati' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                            </cda:observation>
                            </cda:component>";
                    }
                }
                // Closes the nested organizer and its component. This append must stay inside the
                // enclosing condition so the opening and closing tags stay paired.
                OUTPUT += @"
                                </cda:organizer>
                                </cda:component>";
            }

            // The insulin pump element is required, and its Code also decides whether the next
            // block is written, so InsulinPompasi must be set.
            OUTPUT += @"<!-- İnsülin Pompası (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.195' /> 
                      <cda:code code='INSULIN_POMPASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İnsülin Pompası' /> 
                      <cda:value xsi:type='CD' code='" + Escape(InsulinPompasi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.195' codeSystemName='İnsülin Pompası' codeSystemVersion='2.0' displayName='" + Escape(InsulinPompasi.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";

            // The pump start date is added only when the pump Code is exactly the string "1",
            // using an ordinal, case-sensitive comparison. Any other value, including " 1" or
            // null, omits the block. When the block is included, InsulinPompasiIlkVerilisTarihi is
            // formatted even if it was never assigned, in which case it holds DateTime.MinValue.
            if (InsulinPompasi.Code == "1")
            {
                OUTPUT += @"<!-- İnsülin Pompası İlk Veriliş Tarihi (Opsiyonel)
                        --> 
                        <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.196' /> 
                        <cda:code code='INSULIN_POMPASI_ILK_VERILIS_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İnsülin Pompası İlk Veriliş Tarihi' /> 
                        <cda:value xsi:type='TS' value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(InsulinPompasiIlkVerilisTarihi, false) + @"' /> 
                        </cda:observation>
                        </cda:component>";
            }

            // Injection-site findings follow the nephropathy pattern: the nested organizer appears
            // only when at least one finding exists.
            if (InsulinEnjeksiyonYerleriMuayeneSonucu != null && InsulinEnjeksiyonYerleriMuayeneSonucu.Count() > 0)
            {
                OUTPUT += @"

                        <!-- İnsülin Enjeksiyon Yerleri Muayene Sonucu (Opsiyonel)
                        --> 
                        <cda:component>
                        <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.194' /> 
                        <cda:statusCode code='completed' />";

                // One component per finding, in array order. Both the code and the display text
                // come from the element, so a null element throws.
                foreach (var data in InsulinEnjeksiyonYerleriMuayeneSonucu)
                {
                    OUTPUT += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.194' /> 
                              <cda:code code='INSULIN_ENJEKSIYON_YERLERI_MUAYENE_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İnsülin Enjeksiyon Yerleri Muayene Sonucu' /> 
                              <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.194' codeSystemName='İnsülin Enjeksiyon Yerleri Muayene Sonucu' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }

                // Closes the injection-site organizer opened above, keeping the tags balanced
                // before the required exercise elements follow.
                OUTPUT += @"
                        </cda:organizer>
                        </cda:component>";
            }

            // Exercise and the exercise recommendation are required single values. This same
            // literal also opens the organizer for drug treatment forms, which is closed by the
            // literal after the loop below, not here.
            OUTPUT += @" <!-- Egzersiz (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.126' /> 
                          <cda:code code='EGZERSIZ' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Egzersiz' /> 
                          <cda:value xsi:type='CD' code='" + Escape(Egzersiz.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.58' codeSystemName='Egzersiz' codeSystemVersion='2.0' displayName='" + Escape(Egzersiz.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>

                        <!-- Diyabet Hastasına Egzersiz Önerilme Durumu (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.96' /> 
                          <cda:code code='DIYABET_HASTASINA_EGZERSIZ_ONERILME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabet Hastasına Egzersiz Önerilme Durumu' /> 
                          <cda:value xsi:type='CD' code='" + Escape(DiyabetHastasinaEgzersizOnerilmeDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.144' codeSystemName='Diyabet Hastasına Egzersiz Önerilme Durumu' codeSystemVersion='2.0' displayName='" + Escape(DiyabetHastasinaEgzersizOnerilmeDurumu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>

                         <!-- Diyabet İlaç Tedavi Şekli (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.97' /> 
                          <cda:statusCode code='completed' />";

            // Unlike the optional groups, the drug-treatment organizer is opened and closed
            // whatever this check finds. With a null or empty array, the output still holds an
            // organizer containing only its statusCode.
            if (DiyabetIlacTedaviSekli != null && DiyabetIlacTedaviSekli.Count() > 0)
            {
                foreach (var data in DiyabetIlacTedaviSekli)
                {
                    // Each treatment form is written as a separate observation under the shared
                    // organizer, keeping array order.
                    OUTPUT += @" <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.97' /> 
                          <cda:code code='DIYABET_ILAC_TEDAVI_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabet İlaç Tedavi Şekli' /> 
                          <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.145' codeSystemName='Diyabet İlaç Tedavi Şekli' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }

            // One literal both closes the drug-treatment organizer and opens the complications
            // organizer. Moving or removing either group means splitting this string so the tags
            // stay balanced.
            OUTPUT += @"   
                          </cda:organizer>
                          </cda:component>

                        <!-- Diyabet Komplikasyonları (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.98' /> 
                          <cda:statusCode code='completed' />";
            // Complications behave like drug treatment: a null or empty array still yields an
            // empty organizer, because its opening and closing are outside this check.
            if (DiyabetKomplikasyonlari != null && DiyabetKomplikasyonlari.Count() > 0)
            {
                foreach (var data in DiyabetKomplikasyonlari)
                {
                    // Each complication is written as its own observation, in array order. A null
                    // element throws when its Code is read.
                    OUTPUT += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.98' /> 
                              <cda:code code='DIYABET_KOMPLIKASYONLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabet Komplikasyonları' /> 
                              <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.146' codeSystemName='Diyabet Komplikasyonları' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }

            // Closes the complications organizer, writes the required diet therapy observation,
            // and opens the family history organizer, all in one append.
            // DiyetTedavisiTibbiBeslenmeTedavisi must be non-null.
            OUTPUT += @"
                          </cda:organizer>
                          </cda:component>

                          <!-- Diyet Tedavisi (Tıbbi Beslenme Tedavisi) (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.107' /> 
                          <cda:code code='DIYET_TEDAVISI_(TIBBI_BESLENME_TEDAVISI)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyet Tedavisi (Tıbbi Beslenme Tedavisi)' /> 
                          <cda:value xsi:type='CD' code='" + Escape(DiyetTedavisiTibbiBeslenmeTedavisi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.55' codeSystemName='Diyet Tedavisi (Tıbbi Beslenme Tedavisi)' codeSystemVersion='2.0' displayName='" + Escape(DiyetTedavisiTibbiBeslenmeTedavisi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>

                        <!-- Diyabetli Hasta Aile Öyküsü (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.99' /> 
                          <cda:statusCode code='completed' />";

            // Family history follows the same required-group rule: entries are optional, but the
            // organizer that holds them is always present.
            if (DiyabetHastaAileOykusu != null && DiyabetHastaAileOykusu.Count() > 0)
            {
                foreach (var data in DiyabetHastaAileOykusu)
                {
                    // One observation per family history entry, in array order.
                    OUTPUT += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.99' /> 
                              <cda:code code='DIYABETLI_HASTA_AILE_OYKUSU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabetli Hasta Aile Öyküsü' /> 
                              <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.147' codeSystemName='Diyabetli Hasta Aile Öyküsü' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
            }

            // Closes the family history organizer opened in the earlier literal. After this, every
            // required group before the child block is complete.
            OUTPUT += @"
                          </cda:organizer>
                          </cda:component>";

            // The child block is written when at least one of three fields is present: a non-empty
            // weight string, or a non-null birth week, or a non-null puberty object. For example,
            // if only DiyabetliCocugunDogumHaftasi is set, the output is an act with a single
            // entryRelationship for the birth week.
            if (!string.IsNullOrEmpty(DiyabetliCocugunDogumAgirligi) ||
                (DiyabetliCocugunDogumHaftasi != null) ||
                (DiyabetliCocugunPuberteGelisimi != null))
            {
                // The child data is wrapped in an act, not an organizer. Its code comes from a
                // different code system than the observations, and its parts attach as
                // entryRelationship with typeCode COMP instead of component.
                OUTPUT += @"
                            <!-- Diyabetli Çocuk Bilgileri (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:act classCode='ACT' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.42.1' /> 
                              <cda:code code='DIYABETLI_COCUK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Diyabetli Çocuk Bilgileri' />";

                // Birth weight is free text written as a PQ with unit g. As with the body
                // measures, it is not checked for being numeric.
                if (!string.IsNullOrEmpty(DiyabetliCocugunDogumAgirligi))
                {
                    OUTPUT += @"<!-- Diyabetli Çocuğun Doğum Ağırlığı (Opsiyonel)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.100' /> 
                              <cda:code code='DIYABETLI_COCUGUN_DOGUM_AGIRLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabetli Çocuğun Doğum Ağırlığı' /> 
                              <cda:value xsi:type='PQ' value='" + Escape(DiyabetliCocugunDogumAgirligi) + @"' unit='g' /> 
                              </cda:observation>
                              </cda:entryRelationship>";
                }
                // A non-null object is enough to write this block. Its Code or Value may still be
                // null and would then produce empty attributes through Escape.
                if (DiyabetliCocugunDogumHaftasi != null)
                {
                    OUTPUT += @" <!-- Diyabetli Çocuğun Doğum Haftası (Opsiyonel)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.101' /> 
                              <cda:code code='DIYABETLI_COCUGUN_DOGUM_HAFTASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabetli Çocuğun Doğum Haftası' /> 
                              <cda:value xsi:type='CD' code='" + Escape(DiyabetliCocugunDogumHaftasi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.148' codeSystemName='Diyabetli Çocuğun Doğum Haftası' codeSystemVersion='2.0' displayName='" + Escape(DiyabetliCocugunDogumHaftasi.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>";
                }
                // Same rule as the birth week: the object only needs to be non-null, and its null
                // members become empty attributes.
                if (DiyabetliCocugunPuberteGelisimi != null)
                {
                    OUTPUT += @"<!-- Diyabetli Çocuğun Puberte Gelişimi (Opsiyonel)
                              --> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.102' /> 
                              <cda:code code='DIYABETLI_COCUGUN_PUBERTE_GELISIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabetli Çocuğun Puberte Gelişimi' /> 
                              <cda:value xsi:type='CD' code='" + Escape(DiyabetliCocugunPuberteGelisimi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.149' codeSystemName='Diyabetli Çocuğun Puberte Gelişimi' codeSystemVersion='2.0' displayName='" + Escape(DiyabetliCocugunPuberteGelisimi.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>";
                }

                // Closes the act and its component. This runs only inside the condition that
                // opened them, so the tags stay paired.
                OUTPUT += @"
                              </cda:act>
                              </cda:component>";
            }

            // Thyroid examination and diabetes education are required. Both Tiroid and
            // DiyabetEgitimi must be set, because their Code and Value are read directly.
            OUTPUT += @"

                             <!-- Tiroid Muayenesi (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.354' /> 
                              <cda:code code='TIROID_MUAYENESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tiroid Muayenesi' /> 
                              <cda:value xsi:type='CD' code='" + Escape(Tiroid.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.56' codeSystemName='Tiroid Muayenesi' codeSystemVersion='2.0' displayName='" + Escape(Tiroid.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>

                             <!-- Diyabet Eğitimi (Zorunlu)
                              --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.94' /> 
                              <cda:code code='DIYABET_EGITIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyabet Eğitimi' /> 
                              <cda:value xsi:type='CD' code='" + Escape(DiyabetEgitimi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.142' codeSystemName='Diyabet Eğitimi' codeSystemVersion='2.0' displayName='" + Escape(DiyabetEgitimi.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";

            // Additional diseases are optional. Their nested organizer is written only when the
            // array has at least one entry.
            if (BirlikteGorulenEkHastaliklar != null && BirlikteGorulenEkHastaliklar.Count() > 0)
            {
                OUTPUT += @" <!-- Birlikte Görülen Ek Hastalıklar (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.42.72' /> 
                                <cda:statusCode code='completed' />";

                // Each disease becomes one observation in array order. A null element throws when
                // its Code is read.
                foreach (var data in BirlikteGorulenEkHastaliklar)
                {
                    OUTPUT += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.72' /> 
                              <cda:code code='BIRLIKTE_GORULEN_EK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Birlikte Görülen Ek Hastalıklar' /> 
                              <cda:value xsi:type='CD' code='" + Escape(data.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.57' codeSystemName='Birlikte Görülen Ek Hastalıklar' codeSystemVersion='2.0' displayName='" + Escape(data.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the additional-disease organizer. The outer organizer opened at the start
                // is still open at this point.
                OUTPUT += @"</cda:organizer>
                         </cda:component>";
            }
            // Closes, in reverse order, the organizer, entry, section and component opened at the
            // start. Anything appended after this would fall outside the diabetes section.
            OUTPUT += @"
                                </cda:organizer>
                                </cda:entry>
                                </cda:section>
                                </cda:component>";
            #endregion

            // Returns the assembled fragment. Nothing is cached, so each call rebuilds it from the
            // current property values.
            return (OUTPUT);
        }
    }
}
