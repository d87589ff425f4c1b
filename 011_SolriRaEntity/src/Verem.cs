/*
 * Serializes one tuberculosis record into a CDA XML fragment and returns it as a string from
 * OutXml. The properties hold the data, and OutXml reads them in a fixed order. It appends one
 * component per data element to a single cluster organizer, which is wrapped in a section.
 * Required single values are dereferenced without null checks, while optional ones are guarded.
 * Each Code and Value passes through SecurityElement.Escape before it goes into a single-quoted
 * attribute. The cda and xsi prefixes are not declared in the fragment, so it only parses as
 * namespaced XML inside a document that binds them.
 */
using System;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Plain data holder whose only behaviour is OutXml; nothing is computed or validated when a
    /// property is set, so missing required values surface only when serializing.
    /// </summary>
    public class Verem
    {
        /// <summary>
        /// Each entry becomes its own observation inside the tutulum organizer. A null or empty
        /// array still yields that organizer, just with no observations in it.
        /// </summary>
        [NotNull]
        public CodeSystem[] VeremHastaligininTutulumYeri { get; set; }

        /// <summary>
        /// OutXml reads .Code and .Value with no null check, so leaving this null makes OutXml
        /// throw a NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem VeremOlguTanimi { get; set; }

        /// <summary>
        /// Handled like VeremHastaligininTutulumYeri: one observation per entry, and the wrapping
        /// organizer is written even when the array is null or empty.
        /// </summary>
        [NotNull]
        public CodeSystem[] VeremHastasiKlinikOrnegi { get; set; }

        /// <summary>
        /// Dereferenced unguarded in OutXml, so it must be set before serializing.
        /// </summary>
        [NotNull]
        public CodeSystem YaymaSonucu { get; set; }

        /// <summary>
        /// Written as the INT value attribute after escaping only; no numeric parsing happens, so
        /// "2" becomes value='2' and any non-digit text is passed through as is.
        /// </summary>
        [NotNull]
        public string BckSkarSayisi { get; set; }

        /// <summary>
        /// Optional; emitted only when neither null nor empty, as a PQ measurement with a fixed mm
        /// unit, so "12" becomes value='12' unit='mm'.
        /// </summary>
        public string TuberkulinDeriTestiSonucu { get; set; }

        /// <summary>
        /// Dereferenced unguarded in OutXml; must be non-null before serializing.
        /// </summary>
        [NotNull]
        public CodeSystem VeremHastasiTedaviYontemi { get; set; }

        /// <summary>
        /// Used only together with DgtUygulamaYeri. The DGT act is written only when both are
        /// non-null, so setting just one of them drops both from the output.
        /// </summary>
        public CodeSystem DgtUygulamasiniYapanKisi { get; set; }

        /// <summary>
        /// Partner of DgtUygulamasiniYapanKisi; see the guard in OutXml, which needs both to emit
        /// either.
        /// </summary>
        public CodeSystem DgtUygulamaYeri { get; set; }

        /// <summary>
        /// Dereferenced unguarded in OutXml; must be non-null before serializing.
        /// </summary>
        [NotNull]
        public CodeSystem HastaninTedaviyeUyumu { get; set; }

        /// <summary>
        /// Optional; its observation appears only when this is non-null.
        /// </summary>
        public CodeSystem KulturSonucu { get; set; }

        /// <summary>
        /// Optional list. A null or empty array omits its whole organizer, unlike the two required
        /// lists, which always write theirs.
        /// </summary>
        public CodeSystem[] IlacAdi { get; set; }

        /// <summary>
        /// Optional list with the same omit-when-empty rule as IlacAdi.
        /// </summary>
        public CodeSystem[] IlacDirenci { get; set; }

        /// <summary>
        /// Optional list with the same omit-when-empty rule as IlacAdi.
        /// </summary>
        public CodeSystem[] VeremTedaviSonucu { get; set; }


        /// <summary>
        /// Builds the fragment by repeated string concatenation, and the append order is the
        /// element order in the output. The order is: tutulum organizer, olgu tanımı, klinik örneği
        /// organizer, yayma, BCG skar, optional tüberkülin, tedavi yöntemi, optional DGT act,
        /// tedaviye uyumu, optional kültür, then the optional ilaç adı, ilaç direnci and tedavi
        /// sonucu organizers. It changes no state, so repeated calls on the same object return
        /// equal strings.
        /// </summary>
        public String OutXml()
        {
            // Opens the outer component, section, entry and cluster organizer. Their closing tags
            // are appended only at the end of the method, so every later append lands inside this
            // organizer.
            String result = @"<cda:component>
                          <!-- Verem MSVS section--> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.33' /> 
                          <cda:code code='VEREM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Verem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.33.0' /> 
                          <cda:statusCode code='completed' />";
            // The tutulum organizer is opened unconditionally, before the array is checked, which
            // is why an empty array still yields an empty organizer.
            result += @"<!-- Verem Hastalığının Tutulum Yeri (Zorunlu)--> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.33.368' /> 
                      <cda:statusCode code='completed' />";
            // Count() is the LINQ extension and equals the array length here. The null test must
            // come first, because Count() on a null array throws.
            if (VeremHastaligininTutulumYeri != null && VeremHastaligininTutulumYeri.Count() > 0)
            {
                // With two entries, two observation components are appended with the same
                // templateId and codeSystem, differing only in code and displayName.
                foreach (CodeSystem tmp in VeremHastaligininTutulumYeri)
                {
                    result += @" <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.368' /> 
                      <cda:code code='VEREM_HASTALIGININ_TUTULUM_YERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verem Hastalığının Tutulum Yeri' /> 
                      <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tmp.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.368' codeSystemName='Verem Hastalığının Tutulum Yeri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tmp.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
                }
            }
            // Closes the tutulum organizer whether or not any observation was added, keeping the
            // open and close tags paired.
            result += @"
                      </cda:organizer>
                      </cda:component>";

            // One literal holds the required olgu tanımı observation and the opening of the klinik
            // örneği organizer, so that organizer is opened even when its array later turns out to
            // be empty.
            result += @"<!-- Verem Olgu Tanımı (Zorunlu)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.371' /> 
                          <cda:code code='VEREM_OLGU_TANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verem Olgu Tanımı' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.VeremOlguTanimi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.371' codeSystemName='Verem Olgu Tanımı' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.VeremOlguTanimi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>

                        <!-- Verem Hastası Klinik Örneği (Zorunlu)--> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.33.439' /> 
                          <cda:statusCode code='completed' />";
            // Same null-then-count guard as the tutulum list; only the observations depend on it,
            // not the organizer.
            if (VeremHastasiKlinikOrnegi != null && VeremHastasiKlinikOrnegi.Count() > 0)
            {
                foreach (CodeSystem tmp in VeremHastasiKlinikOrnegi)
                {
                    result += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.439' /> 
                          <cda:code code='VEREM_HASTASI_KLINIK_ORNEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verem Hastası Klinik Örneği' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tmp.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.439' codeSystemName='Verem Hastası Klinik Örneği' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tmp.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            // Closes the klinik örneği organizer, then appends yayma sonucu and the BCG scar count
            // in one literal. Both required values are read without null checks.
            result += @"</cda:organizer>
                    </cda:component>

                  <!-- Yayma Sonucu (Zorunlu)--> 
                  <cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.389' /> 
                  <cda:code code='YAYMA_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yayma Sonucu' /> 
                  <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.YaymaSonucu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.389' codeSystemName='Yayma Sonucu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.YaymaSonucu.Value) + @"' /> 
                  </cda:observation>
                  </cda:component>

                <!-- Bcg Skar Sayısı (Zorunlu)-->
                  <cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.59' /> 
                  <cda:code code='BCG_SKAR_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bcg Skar Sayısı' /> 
                  <cda:value xsi:type='INT' value='" + SecurityElement.Escape(this.BckSkarSayisi) + @"' /> 
                  </cda:observation>
                  </cda:component>";
            // Both null and an empty string skip the element; whitespace-only text still passes
            // and is written.
            if (this.TuberkulinDeriTestiSonucu != null && this.TuberkulinDeriTestiSonucu != "")
                result += @"<!-- Tüberkülin Deri Testi Sonucu (Opsiyonel)-->
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.358' /> 
                              <cda:code code='TUBERKULIN_DERI_TESTI_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tüberkülin Deri Testi Sonucu' /> 
                              <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(this.TuberkulinDeriTestiSonucu) + @"' unit='mm' /> 
                              </cda:observation>
                              </cda:component>";
            // Required treatment method, appended unconditionally.
            result += @"<!-- Verem Hastası Tedavi Yöntemi (Zorunlu)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.369' /> 
                          <cda:code code='VEREM_HASTASI_TEDAVI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verem Hastası Tedavi Yöntemi' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.VeremHastasiTedaviYontemi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.369' codeSystemName='Verem Hastası Tedavi Yöntemi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.VeremHastasiTedaviYontemi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            // Both DGT values are children of one act, as two entryRelationship elements. If
            // either is null the whole act is skipped rather than written half-filled.
            if (this.DgtUygulamasiniYapanKisi != null && this.DgtUygulamaYeri != null)
                result += @" <!-- Verem Dgt Uygulamasi Bilgileri (Opsiyonel)-->
                              <cda:component>
                              <cda:act classCode='ACT' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.33.1' /> 
                              <cda:code code='VEREM_DGT_UYGULAMASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Verem Dgt Uygulamasi Bilgileri' /> 
                              <!-- Dgt Uygulamasını Yapan Kişi (Zorunlu)--> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.89' /> 
                              <cda:code code='DGT_UYGULAMASINI_YAPAN_KISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Dgt Uygulamasını Yapan Kişi' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.DgtUygulamasiniYapanKisi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.141' codeSystemName='Dgt Uygulamasını Yapan Kişi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.DgtUygulamasiniYapanKisi.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              <!-- Dgt Uygulama Yeri (Zorunlu)--> 
                              <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.88' /> 
                              <cda:code code='DGT_UYGULAMA_YERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Dgt Uygulama Yeri' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.DgtUygulamaYeri.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.140' codeSystemName='Dgt Uygulama Yeri' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.DgtUygulamaYeri.Value) + @"' /> 
                              </cda:observation>
                              </cda:entryRelationship>
                              </cda:act>
                              </cda:component>";
            // Required adherence observation, appended unconditionally.
            result += @"<!-- Hastanın Tedaviye Uyumu (Zorunlu)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.164' /> 
                          <cda:code code='HASTANIN_TEDAVIYE_UYUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hastanın Tedaviye Uyumu' /> 
                          <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.HastaninTedaviyeUyumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.177' codeSystemName='Hastanın Tedaviye Uyumu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.HastaninTedaviyeUyumu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            // The null check is the only guard; a CodeSystem with empty Code and Value is still
            // written.
            if (this.KulturSonucu != null)
                result += @" <!-- Kültür Sonucu (Opsiyonel)--> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.253' /> 
                              <cda:code code='KULTUR_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kültür Sonucu' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(this.KulturSonucu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.253' codeSystemName='Kültür Sonucu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.KulturSonucu.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
            // Here the organizer's opening is inside the guard, so a null or empty array leaves no
            // trace in the output.
            if (this.IlacAdi != null && this.IlacAdi.Count() > 0)
            {
                result += @"<!-- İlaç Adı (Verem) (Opsiyonel)-->
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.33.185' /> 
                              <cda:statusCode code='completed' />";
                // Each drug name adds one observation component to the organizer opened just
                // above.
                foreach (CodeSystem tmp in this.IlacAdi)
                {
                    result += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.185' /> 
                              <cda:code code='ILAC_ADI_(VEREM)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlaç Adı (Verem)' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tmp.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.185' codeSystemName='İlaç Adı (Verem)' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tmp.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // The closing tags sit inside the same guard, so they pair with the opening
                // appended above.
                result += @"       </cda:organizer>
                              </cda:component>";
            }
            // Same shape as the İlaç Adı block: organizer, one observation per entry, then close,
            // all only when the array has entries.
            if (this.IlacDirenci != null && this.IlacDirenci.Count() > 0)
            {
                result += @" <!-- İlaç Direnci (Verem) (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.33.186' /> 
                              <cda:statusCode code='completed' />";
                // Each resistance entry adds one observation component.
                foreach (CodeSystem tmp in this.IlacDirenci)
                {
                    result += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.186' /> 
                              <cda:code code='ILAC_DIRENCI_(VEREM)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İlaç Direnci (Verem)' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tmp.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.45' codeSystemName='İlaç Direnci' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tmp.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the ilaç direnci organizer inside its guard.
                result += @" 
                              </cda:organizer>
                              </cda:component>";
            }
            // Same omit-when-empty pattern for treatment outcomes.
            if (this.VeremTedaviSonucu != null && this.VeremTedaviSonucu.Count() > 0)
            {
                result += @" <!-- Verem Tedavi Sonucu (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.33.374' /> 
                              <cda:statusCode code='completed' />";

                // Each outcome entry adds one observation component.
                foreach (CodeSystem tmp in VeremTedaviSonucu)
                {
                    result += @" <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.374' /> 
                              <cda:code code='VEREM_TEDAVI_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verem Tedavi Sonucu' /> 
                              <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tmp.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.374' codeSystemName='Verem Tedavi Sonucu' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tmp.Value) + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                // Closes the tedavi sonucu organizer inside its guard.
                result += @"   
                              </cda:organizer>
                              </cda:component>";
            }
            // Closes the organizer, entry, section and component opened in the first literal.
            // Every path through the method reaches here, so the tags always balance.
            result += @" </cda:organizer>
                      </cda:entry>
                      </cda:section>
                      </cda:component>";

            // The result is only a fragment, with no XML declaration or root element.
            return result;
        }
    }
}
