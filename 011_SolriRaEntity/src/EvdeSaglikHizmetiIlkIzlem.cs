/*
 * Builds one HL7 CDA section for the Evde Saglik Hizmeti Ilk Izlem data set as XML text from coded
 * answers held in CodeSystem properties. OutXml reads the properties in a fixed order and appends
 * one observation component per value to a single string, using string.Format on verbatim
 * templates. Every code and display text passes through Xa, which escapes XML special characters
 * before the text lands in single-quoted attributes. Single-valued properties marked NotNull are
 * read without checks. Two list properties always produce a grouping organizer. The third list and
 * two optional single values are left out when absent.
 */
using System;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds only settable properties with no validation of its own. OutXml reads them at call
    /// time, so the XML reflects whatever values are set when it is called.
    /// </summary>
    public class EvdeSaglikHizmetiIlkIzlem
    {
        /// <summary>
        /// Its Code is written into a CD value whose codeSystem is labelled ICD-10, and its Value
        /// becomes the displayName.
        /// </summary>
        [NotNull]
        public CodeSystem EvdeSaglikHizmetineEsasHastalikGrubu { get; set; }

        [NotNull]
        public CodeSystem BasvuruTuru { get; set; }

        [NotNull]
        public CodeSystem BakimVeDestekIhtiyaci { get; set; }

        [NotNull]
        public CodeSystem Agri { get; set; }

        [NotNull]
        public CodeSystem BasiDegerlendirilmesi { get; set; }

        [NotNull]
        public CodeSystem YatagaBagimlilik { get; set; }

        /// <summary>
        /// Each element becomes one observation inside a nested CLUSTER organizer, in array order.
        /// The organizer itself is written even when this is null or empty.
        /// </summary>
        [NotNull]
        public CodeSystem[] KullandigiYardimciAraclar { get; set; }

        /// <summary>
        /// Treated like KullandigiYardimciAraclar: one observation per element, and the surrounding
        /// organizer is written even for null or empty.
        /// </summary>
        [NotNull]
        public CodeSystem[] PsikolojikDurumDegerlendirilmesi { get; set; }

        /// <summary>
        /// Optional list. When it is null or has no items, the whole organizer for it, including
        /// the comment and closing tags, is left out.
        /// </summary>
        public CodeSystem[] VerilenEgitimler { get; set; }

        [NotNull]
        public CodeSystem Aydinlatma { get; set; }

        [NotNull]
        public CodeSystem Beslenme { get; set; }

        [NotNull]
        public CodeSystem EvHijyeni { get; set; }

        [NotNull]
        public CodeSystem Guvenlik { get; set; }

        [NotNull]
        public CodeSystem Isinma { get; set; }

        [NotNull]
        public CodeSystem KisiselBakim { get; set; }

        [NotNull]
        public CodeSystem KisiselHijyen { get; set; }

        [NotNull]
        public CodeSystem KonutTipi { get; set; }

        /// <summary>
        /// Optional. When null, its component is skipped entirely rather than written with empty
        /// attributes.
        /// </summary>
        public CodeSystem KullanilanHelaTipi { get; set; }

        /// <summary>
        /// Optional in the same way as KullanilanHelaTipi: nothing is written for it when null.
        /// </summary>
        public CodeSystem BirSonrakiHizmetIhtiyaci { get; set; }

        /// <summary>
        /// Builds the result by repeated string concatenation, so the element order in the output
        /// is exactly the order of the statements below, and moving a statement moves its XML. Each
        /// template is a verbatim string passed through string.Format, so any literal brace added
        /// to a template must be doubled or the call throws FormatException. This applies even to
        /// the calls that pass no arguments. Whitespace, line breaks and XML comments inside the
        /// templates are copied into the output unchanged.
        /// </summary>
        public string OutXml()
        {
            // Opens the outer component, section, entry and CLUSTER organizer, which stay open
            // until the last fragment closes them, then adds the first observation. For example,
            // Code "X1" and Value "A & B" produce code='X1' and displayName='A &amp; B'. This
            // fragment is also the only one that declares the xsi prefix, on its value element.
            string _outxml =
                        string.Format(@"<cda:component>
                          <!-- Evde Saglik Hizmeti Ilk Izlem MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.53' /> 
                          <cda:code code='EVDE_SAGLIK_HIZMETI_ILK_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Evde Saglik Hizmeti Ilk Izlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.53.0' /> 
                          <cda:statusCode code='completed' /><!-- Evde Sağlık Hizmetine Esas Hastalık Grubu (Zorunlu)--> 
                           <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.133' />
                                <cda:code code='EVDE_SAGLIK_HIZMETINE_ESAS_HASTALIK_GRUBU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Evde Sağlık Hizmetine Esas Hastalık Grubu' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='{1}' />
                              </cda:observation>
                            </cda:component>", Xa(this.EvdeSaglikHizmetineEsasHastalikGrubu.Code), Xa(this.EvdeSaglikHizmetineEsasHastalikGrubu.Value));

            // Every mandatory single-valued fragment has the same shape: a fixed templateId and
            // data-element code, then a CD value filled from the property's Code and Value. If the
            // property is null, the member access throws NullReferenceException and no string is
            // returned.
            _outxml +=
            string.Format(@"<!-- Başvuru Türü (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.58' /> 
                          <cda:code code='BASVURU_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Başvuru Türü' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.127' codeSystemName='Başvuru Türü' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(this.BasvuruTuru.Code), Xa(this.BasvuruTuru.Value));

            // Only the templateId root, the element code and the value codeSystem differ between
            // these fragments. Changing one of those affects just this observation.
            _outxml +=
            string.Format(@"<!-- Bakım ve Destek İhtiyacı (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.53' /> 
                      <cda:code code='BAKIM_VE_DESTEK_IHTIYACI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bakım ve Destek İhtiyacı' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.124' codeSystemName='Bakım ve Destek İhtiyacı' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.BakimVeDestekIhtiyaci.Code), Xa(this.BakimVeDestekIhtiyaci.Value));

            // Uses the same pattern as the fragments around it; the property must be set before
            // OutXml runs.
            _outxml +=
            string.Format(@"<!-- Ağrı (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.7' /> 
                      <cda:code code='AGRI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağrı' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.102' codeSystemName='Ağrı' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.Agri.Code), Xa(this.Agri.Value));

            // The property name BasiDegerlendirilmesi differs in spelling from the element code
            // BASI_DEGERLENDIRMESI. Only the property name is used in C#, and only the code
            // appears in the XML.
            _outxml +=
            string.Format(@" <!-- Bası Değerlendirmesi (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.55' /> 
                      <cda:code code='BASI_DEGERLENDIRMESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bası Değerlendirmesi' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.125' codeSystemName='Bası Değerlendirmesi' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.BasiDegerlendirilmesi.Code), Xa(this.BasiDegerlendirilmesi.Value));

            // This is the last mandatory single value before the list organizers, so it sits
            // directly inside the outer organizer.
            _outxml +=
            string.Format(@" <!-- Yatağa Bağımlılık (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.386' /> 
                      <cda:code code='YATAGA_BAGIMLILIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Yatağa Bağımlılık' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.386' codeSystemName='Yatağa Bağımlılık' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.YatagaBagimlilik.Code), Xa(this.YatagaBagimlilik.Value));

            // Opens a nested organizer whose closing tags are appended after the check below,
            // whatever the array holds. The opening and closing fragments must therefore stay
            // paired.
            _outxml +=
            string.Format(@"<!-- Kullandığı Yardımcı Araçlar (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.53.244' /> 
                          <cda:statusCode code='completed' />");
            // Count() on an array returns its length. With null or zero items, the loop is skipped
            // and the organizer is left holding only its templateId and statusCode.
            if (this.KullandigiYardimciAraclar != null && this.KullandigiYardimciAraclar.Count() > 0)
            {

                // Each element's Code and Value are read directly, so every item in the array must
                // be non-null.
                foreach (CodeSystem KullandigiYardimciArac in this.KullandigiYardimciAraclar)
                {
                    _outxml += string.Format(@"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.244' /> 
                          <cda:code code='KULLANDIGI_YARDIMCI_ARACLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullandığı Yardımcı Araçlar' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.244' codeSystemName='Kullandığı Yardımcı Araçlar' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(KullandigiYardimciArac.Code), Xa(KullandigiYardimciArac.Value));
                }
            }

            // Closes the organizer opened for KullandigiYardimciAraclar. It runs unconditionally,
            // which matches the unconditional opening above.
            _outxml +=
            string.Format(@"     </cda:organizer>
                          </cda:component>");

            // Opens the organizer for the second list, with the same always-present layout as the
            // first.
            _outxml +=
            string.Format(@" <!-- Psikolojik Durum Değerlendirmesi (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.53.302' /> 
                          <cda:statusCode code='completed' />");

            // The same null-or-empty guard as for KullandigiYardimciAraclar, so an empty list
            // still yields a bare organizer.
            if (this.PsikolojikDurumDegerlendirilmesi != null && this.PsikolojikDurumDegerlendirilmesi.Count() > 0)
            {

                // The loop variable has the same name as the property. Inside the loop body, the
                // name refers to the current element, not the array, which is why Code and Value
                // can be read from it.
                foreach (CodeSystem PsikolojikDurumDegerlendirilmesi in this.PsikolojikDurumDegerlendirilmesi)
                {
                    _outxml +=
                        string.Format(@"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.302' /> 
                          <cda:code code='PSIKOLOJIK_DURUM_DEGERLENDIRMESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Psikolojik Durum Değerlendirmesi' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.302' codeSystemName='Psikolojik Durum Değerlendirmesi' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(PsikolojikDurumDegerlendirilmesi.Code), Xa(PsikolojikDurumDegerlendirilmesi.Value));
                }
            }

            // Closes the second organizer. It runs unconditionally, pairing with its unconditional
            // opening.
            _outxml +=
            string.Format(@"
                          </cda:organizer>
                          </cda:component>");

            // Unlike the two lists above, the opening, the items and the closing tags all sit
            // inside this check. A null or empty list leaves no trace in the output.
            if (this.VerilenEgitimler != null && this.VerilenEgitimler.Count() > 0)
            {
                _outxml +=
                string.Format(@" <!-- Verilen Eğitimler (Opsiyonel)
                            --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.53.376' /> 
                            <cda:statusCode code='completed' />");

                // Appends one observation per element in array order; each element must be
                // non-null.
                foreach (CodeSystem VerilenEgitim in this.VerilenEgitimler)
                {
                    _outxml +=
                    string.Format(@"<cda:component>
                             <cda:observation classCode='OBS' moodCode='EVN'>
                             <cda:templateId root='2.16.840.1.113883.3.129.3.4.376' /> 
                             <cda:code code='VERILEN_EGITIMLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verilen Eğitimler' /> 
                             <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.376' codeSystemName='Verilen Eğitimler' codeSystemVersion='2.0' displayName='{1}' /> 
                             </cda:observation>
                             </cda:component>", Xa(VerilenEgitim.Code), Xa(VerilenEgitim.Value));
                }

                // Closes the optional organizer. It must stay inside the same if block as its
                // opening, or the tags would no longer match.
                _outxml +=
                string.Format(@"   </cda:organizer>
                            </cda:component>");
            }

            // The remaining single values are appended after the list organizers, still inside the
            // outer organizer opened in the first fragment.
            _outxml +=
            string.Format(@"<!-- Aydınlatma (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.46' /> 
                      <cda:code code='AYDINLATMA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aydınlatma' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.119' codeSystemName='Aydınlatma' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.Aydinlatma.Code), Xa(this.Aydinlatma.Value));

            // A mandatory value written with the same template pattern; a null Beslenme throws
            // before any output is returned.
            _outxml +=
            string.Format(@" <!-- Beslenme (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.68' /> 
                      <cda:code code='BESLENME' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Beslenme' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.131' codeSystemName='Beslenme' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.Beslenme.Code), Xa(this.Beslenme.Value));

            // Another mandatory single value; its template differs only in identifiers and labels.
            _outxml +=
            string.Format(@"<!-- Ev Hijyeni (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.132' /> 
                          <cda:code code='EV_HIJYENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ev Hijyeni' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.157' codeSystemName='Ev Hijyeni' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(this.EvHijyeni.Code), Xa(this.EvHijyeni.Value));

            // Written unconditionally, so Guvenlik must be set.
            _outxml +=
            string.Format(@" <!-- Güvenlik (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.158' /> 
                      <cda:code code='GUVENLIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Güvenlik' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.173' codeSystemName='Güvenlik' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.Guvenlik.Code), Xa(this.Guvenlik.Value));

            // Here the templateId root and the value codeSystem share the same final number, as in
            // several fragments below. Each template is still independent, so changing one does
            // not affect the others.
            _outxml +=
            string.Format(@"<!-- Isınma (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.203' /> 
                          <cda:code code='ISINMA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Isınma' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.203' codeSystemName='Isınma' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(this.Isinma.Code), Xa(this.Isinma.Value));

            // A mandatory single value with the same template pattern.
            _outxml +=
            string.Format(@"<!-- Kişisel Bakım (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.232' /> 
                      <cda:code code='KISISEL_BAKIM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kişisel Bakım' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.232' codeSystemName='Kişisel Bakım' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.KisiselBakim.Code), Xa(this.KisiselBakim.Value));

            // A mandatory single value with the same template pattern.
            _outxml +=
            string.Format(@"<!-- Kişisel Hijyen (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.233' /> 
                      <cda:code code='KISISEL_HIJYEN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kişisel Hijyen' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.233' codeSystemName='Kişisel Hijyen' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.KisiselHijyen.Code), Xa(this.KisiselHijyen.Value));

            // The last mandatory single value. The optional values below may follow it or be
            // absent.
            _outxml +=
            string.Format(@"<!-- Konut Tipi (Zorunlu)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.241' /> 
                      <cda:code code='KONUT_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Konut Tipi' /> 
                      <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.241' codeSystemName='Konut Tipi' codeSystemVersion='2.0' displayName='{1}' /> 
                      </cda:observation>
                      </cda:component>", Xa(this.KonutTipi.Code), Xa(this.KonutTipi.Value));

            // Only a null check is made here. A non-null CodeSystem whose Code or Value is null is
            // still written, and Xa turns each of those into an empty attribute.
            if (this.KullanilanHelaTipi != null)
            {
                _outxml +=
                string.Format(@"<!-- Kullanılan Hela Tipi (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.248' /> 
                          <cda:code code='KULLANILAN_HELA_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Hela Tipi' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.248' codeSystemName='Kullanılan Hela Tipi' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(this.KullanilanHelaTipi.Code), Xa(this.KullanilanHelaTipi.Value));
            }

            // Follows the same rule as the previous optional value: omitted when null, written in
            // full otherwise.
            if (this.BirSonrakiHizmetIhtiyaci != null)
            {
                _outxml +=
                string.Format(@"<!-- Bir Sonraki Hizmet İhtiyacı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.70' /> 
                          <cda:code code='BIR_SONRAKI_HIZMET_IHTIYACI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bir Sonraki Hizmet İhtiyacı' /> 
                          <cda:value xsi:type='CD' code='{0}' codeSystem='2.16.840.1.113883.3.129.1.2.133' codeSystemName='Bir Sonraki Hizmet İhtiyacı' codeSystemVersion='2.0' displayName='{1}' /> 
                          </cda:observation>
                          </cda:component>", Xa(this.BirSonrakiHizmetIhtiyaci.Code), Xa(this.BirSonrakiHizmetIhtiyaci.Value));
            }

            // Closes, in reverse order, the organizer, entry, section and component opened in the
            // first fragment. The returned text is a fragment with no XML declaration and no
            // document root.
            _outxml +=
            string.Format(@"</cda:organizer>
                      </cda:entry>
                      </cda:section>
                      </cda:component>");

            // The string is returned as built. The code performs no schema or well-formedness
            // check beyond the escaping done by Xa.
            return _outxml;
        }

        /// <summary>
        /// Formats the argument with string.Format, which turns null into an empty string and calls
        /// ToString on any other object. SecurityElement.Escape then replaces &lt;, &gt;, &amp;, "
        /// and ' with entity references. Escaping the apostrophe matters because every attribute in
        /// the templates is single-quoted. For example, a'b becomes a&amp;apos;b, so the quote
        /// cannot end the attribute early.
        /// </summary>
        private static string Xa(object v)
        {
            return SecurityElement.Escape(string.Format("{0}", v));
        }

    }

}
