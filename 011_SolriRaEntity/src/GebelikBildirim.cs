/*
 * Builds one CDA section, coded GEBELIK_BILDIRIM, as a string of cda-prefixed XML from the values
 * held in the properties. OutXml appends fixed literal blocks in a set order: SON_ADET_TARIHI,
 * KAN_GRUBU, the optional BABANIN_KAN_GRUBU, the two birth counts, an organizer of DUSUK_BILGILERI
 * acts, KACINCI_GEBELIK and ONCEKI_DOGUM_DURUMU, and then closes the tags the first block opened.
 * Which optional blocks appear depends only on property values read at call time, so every
 * property should be set before OutXml is called. CodeSystem values pass through EscapeAttribute,
 * while integers are concatenated directly as digits.
 */
#region

using System;
using System.Security;

#endregion

namespace SolriRa.Entity
{
    /// <summary>
    /// Mutable holder for one GEBELIK_BILDIRIM section with no validation of its own; OutXml reads
    /// every property once per call and keeps no state between calls.
    /// </summary>
    public class GebelikBildirim
    {
        /// <summary>
        /// Written through Core.Tools.ConvertDateTimeToString into the TS value of SON_ADET_TARIHI;
        /// a DateTime can never be null, so an instance that was never assigned still emits
        /// default(DateTime).
        /// </summary>
        [NotNull]
        public DateTime SonAdetTarihi { get; set; }

        /// <summary>
        /// OutXml reads KanGrubu.Code and KanGrubu.Value without a null check, so a null KanGrubu
        /// makes the call throw NullReferenceException and no string is returned.
        /// </summary>
        [NotNull]
        public CodeSystem KanGrubu { get; set; }

        /// <summary>
        /// Drives two things: its Code and Value fill the ONCEKI_DOGUM_DURUMU element, which is
        /// always appended, and a Code equal to the string "1" (ordinal, case-sensitive ==) also
        /// switches on both birth-count blocks; a null instance throws.
        /// </summary>
        [NotNull]
        public CodeSystem OncekiDoğumDurumu { get; set; }

        /// <summary>
        /// Optional: null leaves the BABANIN_KAN_GRUBU component out entirely, and when set it is
        /// written with the same code system as KanGrubu.
        /// </summary>
        public CodeSystem BabaninKanGrubu { get; set; }
        /// <summary>
        /// Both birth counts are written only when OncekiDoğumDurumu.Code is "1", and then with no
        /// further check, so 0 or a negative value is emitted as it stands.
        /// </summary>
        public int CanliDoğanBebekSayisi { get; set; }
        public int ÖlüDoğanBebekSayisi { get; set; }
        /// <summary>
        /// Each of the three miscarriage counts that is above zero becomes its own DUSUK_BILGILERI
        /// act, while zero or negative values are skipped.
        /// </summary>
        public int İsteyerekDüşük { get; set; }
        public int KendiliğindenDüşük { get; set; }

        public int TerapotikDüşük { get; set; }
        /// <summary>
        /// The KACINCI_GEBELIK element is appended only for values above zero, so the default 0
        /// leaves it out.
        /// </summary>
        public int KaçıncıGebelik { get; set; }

        /// <summary>
        /// Returns null for null input, and string concatenation turns that null into an empty
        /// attribute value; otherwise SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and '
        /// with entities so the text cannot end the single-quoted attribute early, e.g. "A'B"
        /// becomes "A&amp;apos;B".
        /// </summary>
        private static string EscapeAttribute(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Starts from a fresh string on each call, so repeated calls on unchanged properties give
        /// identical output. The opening literal leaves component, section, entry and organizer
        /// open, and the last append closes them; every conditional block in between opens and
        /// closes its own elements so that the pairing holds whichever blocks are chosen.
        /// </summary>
        public string OutXml()
        {
            // Opens the section and its organizer, then writes the two observations that have no
            // condition, SON_ADET_TARIHI and KAN_GRUBU, with KanGrubu's Code going to code and its
            // Value to displayName.
            string xml = @"<cda:component>
                      <!-- Gebelik Bildirim MSVS section
                      --> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.13' /> 
                      <cda:code code='GEBELIK_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Gebelik Bildirim Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.13.0' /> 
                      <cda:statusCode code='completed' /> 
                      <!-- Son Adet Tarihi (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.326' /> 
                      <cda:code code='SON_ADET_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Son Adet Tarihi' /> 
                      <cda:value xsi:type='TS' value='" + Core.Tools.ConvertDateTimeToString(SonAdetTarihi) + @"' /> 
                      </cda:observation>
                      </cda:component>
                      <!-- Kan Grubu (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.222' /> 
                      <cda:code code='KAN_GRUBU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Grubu' /> 
                      <cda:value xsi:type='CD' code='" + EscapeAttribute(KanGrubu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.12' codeSystemName='Kan Grubu' codeSystemVersion='2.0' displayName='" + EscapeAttribute(KanGrubu.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            if (BabaninKanGrubu != null)
                xml += @"<!-- Babanın Kan Grubu (Opsiyonel)
                      --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.49' /> 
                      <cda:code code='BABANIN_KAN_GRUBU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Babanın Kan Grubu' /> 
                      <cda:value xsi:type='CD' code='" + EscapeAttribute(BabaninKanGrubu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.12' codeSystemName='Kan Grubu' codeSystemVersion='2.0' displayName='" + EscapeAttribute(BabaninKanGrubu.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";

            // Compares against the exact string "1": a Code of "01" or " 1" fails and both count
            // blocks are dropped, and a null Code simply compares false rather than throwing.
            if (OncekiDoğumDurumu.Code == "1")
            {
                xml +=
                    @"<!--Canlı Doğan Bebek Sayısı (Opsiyonel)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.76' />
                        <cda:code code='CANLI_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Canlı Doğan Bebek Sayısı' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                    CanliDoğanBebekSayisi +
                    @"' />
                      </cda:observation>
                    </cda:component>";

                xml +=
                    @"<!--Ölü Doğan Bebek Sayısı (Opsiyonel)-->
                    <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.403' />
                        <cda:code code='OLU_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ölü Doğan Bebek Sayısı' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                    ÖlüDoğanBebekSayisi + @"' />
                        </cda:observation>
                    </cda:component>";
            }

            // The wrapping organizer is opened only if at least one count is positive, so an
            // organizer with no acts is never produced. Worked example: İsteyerekDüşük 2,
            // KendiliğindenDüşük 0 and TerapotikDüşük 1 give one organizer holding two acts, first
            // DUSUK_TURU code 3 with count 1, then code 1 with count 2.
            if (İsteyerekDüşük > 0 || KendiliğindenDüşük > 0 || TerapotikDüşük > 0)
            {
                xml += @"<!--Düşük Bilgileri (Opsiyonel)-->
                <cda:component>
                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.13.1' />
                    <cda:statusCode code='completed' />";
                // Acts are appended in the fixed order terapotik, isteyerek, kendiliğinden,
                // whatever order the properties were set in; each block hardcodes its DUSUK_TURU
                // code and displayName, and only the DUSUK_SAYISI value comes from the property.
                if (TerapotikDüşük > 0)
                    xml +=
                        @"<cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.13.1' />
                            <cda:code code='DUSUK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Düşük Bilgileri' />
                            <!--Düşük Türü (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.119' />
                                <cda:code code='DUSUK_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Türü' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='3' codeSystem='2.16.840.1.113883.3.129.1.2.152' codeSystemName='Düşük Türü' codeSystemVersion='2.0' displayName='Terapotik düşük' />
                              </cda:observation>
                            </cda:entryRelationship>
                            <!--Düşük Sayısı (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.118' />
                                <cda:code code='DUSUK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Sayısı' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                        TerapotikDüşük + @"' />
                              </cda:observation>
                            </cda:entryRelationship>
                          </cda:act>
                        </cda:component>";
                if (İsteyerekDüşük > 0)
                    xml +=
                        @"<cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.13.1' />
                            <cda:code code='DUSUK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Düşük Bilgileri' />
                            <!--Düşük Türü (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.119' />
                                <cda:code code='DUSUK_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Türü' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='1' codeSystem='2.16.840.1.113883.3.129.1.2.152' codeSystemName='Düşük Türü' codeSystemVersion='2.0' displayName='isteyerek düşük' />
                              </cda:observation>
                            </cda:entryRelationship>
                            <!--Düşük Sayısı (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.118' />
                                <cda:code code='DUSUK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Sayısı' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                        İsteyerekDüşük + @"' />
                              </cda:observation>
                            </cda:entryRelationship>
                          </cda:act>
                        </cda:component>";

                if (KendiliğindenDüşük > 0)
                    xml +=
                        @"<cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.13.1' />
                            <cda:code code='DUSUK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Düşük Bilgileri' />
                            <!--Düşük Türü (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.119' />
                                <cda:code code='DUSUK_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Türü' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='2' codeSystem='2.16.840.1.113883.3.129.1.2.152' codeSystemName='Düşük Türü' codeSystemVersion='2.0' displayName='kendiliğinden düşük' />
                              </cda:observation>
                            </cda:entryRelationship>
                            <!--Düşük Sayısı (Zorunlu)-->
                            <cda:entryRelationship typeCode='COMP'>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.118' />
                                <cda:code code='DUSUK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Düşük Sayısı' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                        KendiliğindenDüşük + @"' />
                              </cda:observation>
                            </cda:entryRelationship>
                          </cda:act>
                        </cda:component>";
                // Closes the organizer and component opened at the start of this if; it must stay
                // inside the same branch so that opening and closing tags stay paired.
                xml += @"</cda:organizer></cda:component> ";
            }

            // Appended after the miscarriage organizer and before ONCEKI_DOGUM_DURUMU, which fixes
            // its position among the organizer's components.
            if (KaçıncıGebelik > 0)
                xml +=
                    @"<!--Kaçıncı Gebelik (Zorunlu)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.227' />
                        <cda:code code='KACINCI_GEBELIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı Gebelik' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" +
                    KaçıncıGebelik + @"' />
                      </cda:observation>
                    </cda:component> ";

            // Always appended, even when OncekiDoğumDurumu.Code is not "1"; both Code and Value
            // are escaped, and a null Code or Value yields an empty attribute.
            xml += @"<!--Önceki Doğum Durumu (Zorunlu)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.501' />
                        <cda:code code='ONCEKI_DOGUM_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Önceki Doğum Durumu' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" +
                   EscapeAttribute(OncekiDoğumDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.501' codeSystemName='Önceki Doğum Durumu' codeSystemVersion='2.0' displayName='" +
                   EscapeAttribute(OncekiDoğumDurumu.Value) + @"' />
                      </cda:observation>
                    </cda:component>";

            // Closes organizer, entry, section and the outer component from the first literal, in
            // reverse order of opening.
            xml += @" 
                      </cda:organizer>
                      </cda:entry>
                      </cda:section>
                      </cda:component>";

            return xml;
        }
    }
}
