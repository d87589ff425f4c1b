/*
 * Builds one CDA section, coded GEBELIK_SONUCU, as XML text from the properties of GebelikSonucu,
 * with DogumBilgileriGebelik supplying the three coded values of the DOGUM_BILGILERI act. OutXml
 * always writes SON_ADET_TARIHI, the result observation carrying the end date in effectiveTime,
 * and KACINCI_GEBELIK. The DOGUM_BILGILERI act and both birth counts appear only when
 * gebelikSonucu.Code is "1" and the matching value is present, while SEZARYAN_ENDIKASYON and the
 * ENDIKASYON_NEDENLERI organizer depend only on their own properties. Every string value is
 * escaped before it enters an attribute.
 */
using System;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Mutable holder for one GEBELIK_SONUCU section; counts and the pregnancy number are strings,
    /// so OutXml writes them verbatim after escaping, without checking that they hold digits.
    /// </summary>
    public class GebelikSonucu
    {
        /// <summary>
        /// SonAdetTarihi becomes the TS value of SON_ADET_TARIHI, and GebelikSonlanmaTarihi becomes
        /// the effectiveTime of the result observation; both pass through
        /// Core.Tools.ConvertDateTimeToString.
        /// </summary>
        [NotNull]
        public DateTime SonAdetTarihi { get; set; }

        [NotNull]
        public DateTime GebelikSonlanmaTarihi { get; set; }

        /// <summary>
        /// Code and Value are read without a null check, so null throws; a Code of exactly "1"
        /// enables the DOGUM_BILGILERI act and both birth counts.
        /// </summary>
        [NotNull]
        public CodeSystem gebelikSonucu { get; set; }

        /// <summary>
        /// Ignored unless gebelikSonucu.Code is "1"; when it is used, all three of its CodeSystem
        /// members are dereferenced, so each must be non-null.
        /// </summary>
        public DogumBilgileriGebelik dogumBilgileri { get; set; }

        /// <summary>
        /// Always written; null gives value='' because EscapeAttribute returns null and
        /// concatenation turns that into empty text.
        /// </summary>
        [NotNull]
        public string KacinciGebelik { get; set; }

        /// <summary>
        /// Written only when non-null, non-empty and gebelikSonucu.Code is "1"; a string of spaces
        /// counts as non-empty and is emitted.
        /// </summary>
        public string CanliDoganBebekSayisi { get; set; }
        public string OluDoganBebekSayisi { get; set; }
        /// <summary>
        /// Any non-empty string becomes the code attribute of SEZARYAN_ENDIKASYON, whatever
        /// gebelikSonucu holds, and displayName is always the fixed text '.'.
        /// </summary>
        public string SezaryanEndikasyon { get; set; }
        /// <summary>
        /// Null skips the organizer, while an empty array still emits it with no child components.
        /// Only each element's Code is written, Value is never read, and a null element throws
        /// NullReferenceException.
        /// </summary>
        public CodeSystem[] EndikasyonNedenleri { get; set; }

        /// <summary>
        /// Null stays null and becomes empty text when concatenated; otherwise
        /// SecurityElement.Escape turns &lt;, &gt;, &amp;, " and ' into entities, so "a&lt;b" is
        /// written as "a&amp;lt;b".
        /// </summary>
        private static string EscapeAttribute(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// The opening literal leaves component, section, entry and organizer open and the final
        /// append closes them; each conditional block in between is self-contained so any
        /// combination of optional parts keeps the tags paired.
        /// </summary>
        public string OutXml()
        {
            string xml = @"<cda:component>
                          <!-- Gebelik Sonucu MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.16' /> 
                          <cda:code code='GEBELIK_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Gebelik Sonucu Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.16.0' /> 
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
                          <!-- Gebelik Sonucu Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.16.1' /> 
                          <cda:code code='GEBELIK_SONUCU_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Gebelik Sonucu Bilgileri' /> 
                          <!-- Gebelik Sonlanma Tarihi (Zorunlu)
                          --> 
                          <cda:effectiveTime value='" + Core.Tools.ConvertDateTimeToString(GebelikSonlanmaTarihi) + @"' /> 
                          <!-- Gebelik Sonucu (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + EscapeAttribute(gebelikSonucu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.40' codeSystemName='Gebelik Sonucu' codeSystemVersion='2.0' displayName='" + EscapeAttribute(gebelikSonucu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            // Both conditions must hold: with dogumBilgileri set but gebelikSonucu.Code "2", the
            // act is left out and nothing reports it.
            if (dogumBilgileri != null && gebelikSonucu.Code == "1")
                xml += @"<!-- Doğum Bilgileri (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.16.2' /> 
                          <cda:code code='DOGUM_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Doğum Bilgileri' /> 
                          <!--  (Zorunlu)
                          --> 
                          <cda:participant typeCode='LOC'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.117' /> 
                          <cda:participantRole classCode='SDLOC'>
                          <cda:code code='" + EscapeAttribute(dogumBilgileri.DogumunGerceklestigiYer.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.35' codeSystemName='Doğumun Gerçekleştiği Yer' codeSystemVersion='2.0' displayName='" + EscapeAttribute(dogumBilgileri.DogumunGerceklestigiYer.Value) + @"' /> 
                          </cda:participantRole>
                          </cda:participant>
                          <!-- Doğum Yöntemi (Zorunlu)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.113' /> 
                          <cda:code code='DOGUM_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğum Yöntemi' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttribute(dogumBilgileri.DogumYontemi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.34' codeSystemName='Doğum Yöntemi' codeSystemVersion='2.0' displayName='" + EscapeAttribute(dogumBilgileri.DogumYontemi.Value) + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          <!-- Doğuma Yardım Eden (Zorunlu)
                          --> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.116' /> 
                          <cda:code code='DOGUMA_YARDIM_EDEN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Doğuma Yardım Eden' /> 
                          <cda:value xsi:type='CD' code='" + EscapeAttribute(dogumBilgileri.DogumaYardimEden.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.39' codeSystemName='Doğuma Yardım Eden' codeSystemVersion='2.0' displayName='" + EscapeAttribute(dogumBilgileri.DogumaYardimEden.Value) + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>
                          </cda:act>
                          </cda:component>";

            // Placed after the optional DOGUM_BILGILERI act and before the counts, which fixes
            // KACINCI_GEBELIK's position in the output.
            xml += @"
                          <!-- Kaçıncı Gebelik (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.227' /> 
                          <cda:code code='KACINCI_GEBELIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı Gebelik' /> 
                          <cda:value xsi:type='INT' value='" + EscapeAttribute(KacinciGebelik) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            if (!string.IsNullOrEmpty(CanliDoganBebekSayisi) && gebelikSonucu.Code == "1")
                xml += @"<!-- Canlı Doğan Bebek Sayısı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.76' /> 
                          <cda:code code='CANLI_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Canlı Doğan Bebek Sayısı' /> 
                          <cda:value xsi:type='INT' value='" + EscapeAttribute(CanliDoganBebekSayisi) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            if (!string.IsNullOrEmpty(OluDoganBebekSayisi) && gebelikSonucu.Code == "1")
                xml += @"<!-- Ölü Doğan Bebek Sayısı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.403' /> 
                          <cda:code code='OLU_DOGAN_BEBEK_SAYISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ölü Doğan Bebek Sayısı' /> 
                          <cda:value xsi:type='INT' value='" + EscapeAttribute(OluDoganBebekSayisi) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            if (!String.IsNullOrEmpty(SezaryanEndikasyon))
                xml += @"<!--Sezaryan Endikasyon (Opsiyonel)-->
                            <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.504' />
                                <cda:code code='SEZARYAN_ENDIKASYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sezaryan Endikasyon' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeAttribute(SezaryanEndikasyon) +
                       @"' codeSystem='2.16.840.1.113883.3.129.1.2.504' codeSystemName='Sezaryan Endikasyonlar' codeSystemVersion='2.0' displayName='.' />
                              </cda:observation>
                            </cda:component>";
            if (EndikasyonNedenleri != null)
            {
                xml += @"<!--Endikasyon Nedenleri (Opsiyonel)-->
                        <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.16.505' />
                            <cda:statusCode code='completed'/>";
                // One component per element, in array order; two reasons give two
                // ENDIKASYON_NEDENLERI observations inside the single organizer.
                foreach (var csEndNeden in EndikasyonNedenleri)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.505' />
                                <cda:code code='ENDIKASYON_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Endikasyon Nedenleri' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + EscapeAttribute(csEndNeden.Code) +
                           @"' codeSystem='2.16.840.1.113883.3.129.1.2.505' codeSystemName='Endikasyon Nedenleri' codeSystemVersion='2.0' displayName='.' />
                              </cda:observation>
                            </cda:component>";
                }
                // Closes the reasons organizer and its component inside the if, matching the
                // conditional opening above.
                xml += @"</cda:organizer></cda:component>";
            }
            // Closes the organizer, entry, section and component left open by the first literal.
            xml += @"     </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";

            return xml;
        }
    }

    /// <summary>
    /// Three coded values read only by the DOGUM_BILGILERI block, each giving its escaped Code to a
    /// code attribute and its escaped Value to displayName.
    /// </summary>
    public class DogumBilgileriGebelik
    {
        [NotNull]
        public CodeSystem DogumunGerceklestigiYer { get; set; }

        [NotNull]
        public CodeSystem DogumYontemi { get; set; }

        [NotNull]
        public CodeSystem DogumaYardimEden { get; set; }
    }
}
