/*
 * Builds one section of an HL7 CDA XML document for a home health care follow-up record by
 * concatenating literal markup with coded values taken from the properties. Each property holds a
 * CodeSystem whose Code and Value become the code and displayName attributes of one observation.
 * OutXml reads the properties and appends blocks in a fixed order: two required single
 * observations, two optional ones, two optional repeated groups, the transport group that is
 * always written, two more optional observations, and then the closing tags. Nothing is cached
 * between calls, so the properties must be set before OutXml is called, and the text always
 * reflects their current values.
 */
using System;
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the coded answers of one follow-up record. OutXml only reads the properties and never
    /// changes them, so the same instance can be rendered any number of times and gives identical
    /// text while its properties stay the same.
    /// </summary>
    public class EvdeSaglikHizmetiIzlem
    {
        /// <summary>
        /// Required in the output. OutXml reads Agri.Code and Agri.Value without a null check, so a
        /// null Agri makes the call throw NullReferenceException before any text is returned.
        /// OutXml itself never looks at the attribute.
        /// </summary>
        [NotNull]
        public CodeSystem Agri { get; set; }
        /// <summary>
        /// Follows the same rule as Agri: it is dereferenced unconditionally in the fixed head of
        /// the section, so it must be set before OutXml runs.
        /// </summary>
        [NotNull]
        public CodeSystem BasiDegerlendirmesi { get; set; }
        /// <summary>
        /// Optional single value. When it is null the whole component is left out; otherwise
        /// exactly one observation is written, directly after the two required ones.
        /// </summary>
        public CodeSystem Beslenme { get; set; }
        /// <summary>
        /// Optional. When it is null its component is omitted; otherwise one observation follows
        /// the Beslenme block.
        /// </summary>
        public CodeSystem PsikolojkDurumDegerlendirme { get; set; }
        /// <summary>
        /// Optional list. A null or empty array writes nothing. Otherwise each element becomes one
        /// observation inside a shared organizer, in array order. Elements are dereferenced, so a
        /// null element inside the array throws.
        /// </summary>
        public CodeSystem[] VerilenEgitimler { get; set; }
        /// <summary>
        /// Same rules as VerilenEgitimler: null or empty writes nothing, and each element becomes
        /// one observation under its own organizer, in array order.
        /// </summary>
        public CodeSystem[] BirSonrakiHzimetIhtiyaci { get; set; }
        /// <summary>
        /// Although it carries the same attribute as the two required single values, it is handled
        /// differently. The surrounding organizer is written even when this is null or empty, and
        /// in that case it holds only its templateId and statusCode.
        /// </summary>
        [NotNull]
        public CodeSystem[] EvdeSaglikHızmetleriHastaNakil { get; set; }
        /// <summary>
        /// Optional. When it is null its component is omitted; otherwise it is written after the
        /// transport group.
        /// </summary>
        public CodeSystem EvdeSaglikHizmetininSonlandirilmasi { get; set; }
        /// <summary>
        /// Optional and written last. Its value is the only one whose codeSystemName, 'İller',
        /// differs from the element's displayName.
        /// </summary>
        public CodeSystem HizmetAlinacakIl { get; set; }

        /// <summary>
        /// Returns the section as a single string. The string opens component, section, entry and
        /// organizer at the start and closes them in reverse order at the end, so every block in
        /// between must open and close its own elements or the nesting breaks. The cda and xsi
        /// prefixes are not declared in this fragment, so it parses only when inserted into a
        /// document that declares them.
        /// </summary>
        public string OutXml()
        {
            // Writes the fixed head of the section and the two required observations. Each
            // interpolated value passes through Convert.ToString and then SecurityElement.Escape,
            // which turns &, <, >, double quote and apostrophe into entities. Because the
            // attributes are single-quoted, a value such as 3'lü becomes 3&apos;lü and cannot end
            // the attribute early.
            string evde = "<cda:component>" + "\r\n" +
                          "                          <!-- Evde Saglik Hizmeti Izlem MSVS section" + "\r\n" +
                          "                          --> " +
                          "\r\n" + "                          <cda:section>" + "\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.54' /> " +
                          "\r\n" +
                          "                          <cda:code code='EVDE_SAGLIK_HIZMETI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Evde Saglik Hizmeti Izlem Veriseti' /> " +
                          "\r\n" + "                          <cda:entry>" + "\r\n" +
                          "                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>" + "\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.54.0' /> " +
                          "\r\n" + "                          <cda:statusCode code='completed' />" + "\r\n" +
                          "\r\n" +
                          "                        <!-- Ağrı (Zorunlu)" + "\r\n" +
                          "                          --> " + "\r\n" +
                          "                          <cda:component>" + "\r\n" +
                          "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.7' /> " +
                          "\r\n" +
                          "                          <cda:code code='AGRI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağrı' /> " +
                          "\r\n" +
                          "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(Agri.Code)) +
                          "' codeSystem='2.16.840.1.113883.3.129.1.2.102' codeSystemName='Ağrı' codeSystemVersion='2.0' displayName='" +
                          System.Security.SecurityElement.Escape(Convert.ToString(Agri.Value)) + "' /> " + "\r\n" +
                          "                          </cda:observation>" + "\r\n" +
                          "                          </cda:component>" + "\r\n" +
                          "\r\n" +
                          "                          <!-- Bası Değerlendirmesi (Zorunlu)" + "\r\n" +
                          "                          --> " + "\r\n" +
                          "                          <cda:component>" + "\r\n" +
                          "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                          "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.55' /> " +
                          "\r\n" +
                          "                          <cda:code code='BASI_DEGERLENDIRMESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bası Değerlendirmesi' /> " +
                          "\r\n" +
                          "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(BasiDegerlendirmesi.Code)) +
                          "' codeSystem='2.16.840.1.113883.3.129.1.2.125' codeSystemName='Bası Değerlendirmesi' codeSystemVersion='2.0' displayName='" +
                          System.Security.SecurityElement.Escape(Convert.ToString(BasiDegerlendirmesi.Value)) + "' /> " + "\r\n" +
                          "                          </cda:observation>" + "\r\n" +
                          "                          </cda:component>";

            // The optional blocks follow in a fixed order. Each one is appended only when its
            // property is non-null, so the relative order of whatever is emitted never depends on
            // which ones are set.
            if (Beslenme != null)
            {
                // The leading space and the missing line break before the XML comment only change
                // layout, because whitespace between elements carries no meaning in XML.
                evde += " <!-- Beslenme (Opsiyonel)" + "\r\n" + "                          --> " + "\r\n" +
                        "                          <cda:component>" + "\r\n" +
                        "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                        "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.68' /> " + "\r\n" +
                        "                          <cda:code code='BESLENME' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Beslenme' /> " +
                        "\r\n" + "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(Beslenme.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.131' codeSystemName='Beslenme' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(Beslenme.Value)) + "' /> " + "\r\n" +
                        "                          </cda:observation>" + "\r\n" +
                        "                          </cda:component>";
            }

            // Same pattern as Beslenme: a null value skips the whole block, so no empty
            // observation is ever produced.
            if (PsikolojkDurumDegerlendirme != null)
            {
                // Has the same observation shape as the other single values. Only the templateId,
                // the code element and the value's codeSystem differ.
                evde += "<!-- Psikolojik Durum Değerlendirmesi (Opsiyonel)" + "\r\n" +
                    "                          --> " + "\r\n" +
                    "                          <cda:component>" + "\r\n" +
                    "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                    "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.302' /> " + "\r\n" +
                    "                          <cda:code code='PSIKOLOJIK_DURUM_DEGERLENDIRMESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Psikolojik Durum Değerlendirmesi' /> " +
                        "\r\n" +
                        "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(PsikolojkDurumDegerlendirme.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.302' codeSystemName='Psikolojik Durum Değerlendirmesi' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(PsikolojkDurumDegerlendirme.Value)) + "' /> " + "\r\n" +
                        "                          </cda:observation>" + "\r\n" +
                        "                          </cda:component>";
            }

            // Count() is the LINQ extension, which is why System.Linq is imported; on an array it
            // returns the same number as Length. The check skips both a null array and an empty
            // one, so no empty organizer is written for this group.
            if (VerilenEgitimler != null && VerilenEgitimler.Count() > 0)
            {

                // Opens a wrapper component and organizer before the loop, and they are closed
                // after it. The loop body must therefore append only complete component elements.
                evde += " <!-- Verilen Eğitimler (Opsiyonel)" + "\r\n" +
                    "                          --> " + "\r\n" +
                    "                          <cda:component>" + "\r\n" +
                    "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>" + "\r\n" +
                    "                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.54.376' /> " + "\r\n" +
                    "                          <cda:statusCode code='completed' />";
                // With two elements whose codes are 1 and 3, this produces two sibling
                // component/observation pairs. Both carry the same VERILEN_EGITIMLER code element
                // and differ only in the value's code and displayName.
                foreach (var item in VerilenEgitimler)
                {
                    evde += "<cda:component>" + "\r\n" +
                            "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                            "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.376' /> " +
                            "\r\n" +
                            "                          <cda:code code='VERILEN_EGITIMLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Verilen Eğitimler' /> " +
                            "\r\n" + "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(item.Code)) +
                            "' codeSystem='2.16.840.1.113883.3.129.1.2.376' codeSystemName='Verilen Eğitimler' codeSystemVersion='2.0' displayName='" +
                            System.Security.SecurityElement.Escape(Convert.ToString(item.Value)) + "' /> " + "\r\n" +
                            "                          </cda:observation>" + "\r\n" +
                            "                          </cda:component>";
                }
                // Closes the organizer and component opened before the loop. It sits inside the
                // same if, so an opening tag is never left without its closing tag.
                evde += " " + "\r\n" +
                        "                          </cda:organizer>" + "\r\n" +
                        "                          </cda:component>";
            }

            // Repeats the list pattern: null or empty writes nothing, and otherwise one organizer
            // wraps one observation per element.
            if (BirSonrakiHzimetIhtiyaci != null && BirSonrakiHzimetIhtiyaci.Count() > 0)
            {
                evde +=
                    " <!-- Bir Sonraki Hizmet İhtiyacı (Opsiyonel)" + "\r\n" +
                    "                              --> " + "\r\n" +
                    "                              <cda:component>" + "\r\n" +
                    "                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>" + "\r\n" +
                    "                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.54.70' /> " +
                    "\r\n" + "                              <cda:statusCode code='completed' />";
                // Elements are written in array order, one observation each. A null element throws
                // at item.Code.
                foreach (var item in BirSonrakiHzimetIhtiyaci)
                {
                    evde +=
                        " <cda:component>" + "\r\n" +
                        "                              <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                        "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.70' /> " +
                        "\r\n" +
                        "                              <cda:code code='BIR_SONRAKI_HIZMET_IHTIYACI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bir Sonraki Hizmet İhtiyacı' /> " +
                        "\r\n" + "                              <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(item.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.133' codeSystemName='Bir Sonraki Hizmet İhtiyacı' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(item.Value)) + "' /> " + "\r\n" +
                        "                              </cda:observation>" + "\r\n" +
                        "                              </cda:component>";
                }
                // Closes the organizer and component opened just before this loop, still inside
                // the guarding if.
                evde += "     </cda:organizer>" + "\r\n" +
                        "                              </cda:component>";
            }

                // Written unconditionally, unlike every other group. The transport organizer is
                // opened even when there are no items to put in it.
                evde +=
                    "<!-- Evde Sağlık Hizmetleri Hasta Nakli (Zorunlu)" + "\r\n" +
                    "                          --> " + "\r\n" +
                    "                          <cda:component>" + "\r\n" +
                    "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>" + "\r\n" +
                    "                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.54.135' /> " +
                    "\r\n" + "                          <cda:statusCode code='completed' />";
            // Only the items are guarded. With a null or empty array the loop is skipped, but the
            // organizer opened above and closed below still appear in the output.
            if(EvdeSaglikHızmetleriHastaNakil != null && EvdeSaglikHızmetleriHastaNakil.Count()>0)
            {
                foreach (var item in EvdeSaglikHızmetleriHastaNakil)
            {
                    // Each item becomes one observation, in array order. A null item throws at
                    // item.Code.
                    evde +=
                        " <cda:component>" + "\r\n" +
                        "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                        "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.135' /> " +
                        "\r\n" +
                        "                          <cda:code code='EVDE_SAGLIK_HIZMETLERI_HASTA_NAKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Evde Sağlık Hizmetleri Hasta Nakli' /> " +
                        "\r\n" + "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(item.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.160' codeSystemName='Evde Sağlık Hizmetleri Hasta Nakli' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(item.Value)) + "' /> " + "\r\n" +
                        "                          </cda:observation>" + "\r\n" +
                        "                          </cda:component>";
                }
            }
            // Closes the transport organizer unconditionally, matching the unconditional opening
            // above. Moving only one of the two into the if would unbalance the tags whenever the
            // array is empty.
            evde += "     " + "\r\n" +
                        "                          </cda:organizer>" + "\r\n" +
                        "                          </cda:component>";

            // Optional. It always comes after the transport group, regardless of which earlier
            // optional blocks were written.
            if (EvdeSaglikHizmetininSonlandirilmasi != null)
            {
                // The value is escaped like every other one, so markup characters in the code or
                // display name cannot break the surrounding element.
                evde += " <!-- Evde Sağlık Hizmetinin Sonlandırılması (Opsiyonel)" + "\r\n" +
                        "                          --> " + "\r\n" +
                        "                          <cda:component>" + "\r\n" +
                        "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                        "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.134' /> " + "\r\n" +
                        "                          <cda:code code='EVDE_SAGLIK_HIZMETININ_SONLANDIRILMASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Evde Sağlık Hizmetinin Sonlandırılması' /> " +
                        "\r\n" +
                        "                          <cda:value xsi:type='CD' code='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(EvdeSaglikHizmetininSonlandirilmasi.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.159' codeSystemName='Evde Sağlık Hizmetinin Sonlandırılması' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(EvdeSaglikHizmetininSonlandirilmasi.Value)) + "' /> " + "\r\n" +
                        "                          </cda:observation>" + "\r\n" +
                        "                          </cda:component>";
            }

            // The last optional block. After it, the closing tags for the organizer, entry,
            // section and component that were opened in the head are appended, in reverse order of
            // opening.
            if (HizmetAlinacakIl != null)
            {
                evde += "<!-- Hizmet Alınacak İl (Opsiyonel)" + "\r\n" +
                        "                          --> " + "\r\n" +
                        "                          <cda:component>" + "\r\n" +
                        "                          <cda:observation classCode='OBS' moodCode='EVN'>" + "\r\n" +
                        "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.437' /> " + "\r\n" +
                        "                          <cda:code code='HIZMET_ALINACAK_IL' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hizmet Alınacak İl' /> " +
                        "\r\n" + "                          <cda:value xsi:type='CD' code='" + System.Security.SecurityElement.Escape(Convert.ToString(HizmetAlinacakIl.Code)) +
                        "' codeSystem='2.16.840.1.113883.3.129.1.2.437' codeSystemName='İller' codeSystemVersion='2.0' displayName='" +
                        System.Security.SecurityElement.Escape(Convert.ToString(HizmetAlinacakIl.Value)) + "' /> " + "\r\n" +
                        "                          </cda:observation>" + "\r\n" +
                        "                          </cda:component>";
            }

            //#ENTRY
            evde += "\r\n" + "                          </cda:organizer>" +
                    "</cda:entry>" + "\r\n" +
                    "                     </cda:section>" + "\r\n" +
                    "                     </cda:component>";
            //#END ENTRY

            return evde;
        }
    }
}
