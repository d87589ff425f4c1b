/*
 * Builds XML fragment strings, with elements under the cda: prefix, for two kinds of test records:
 * results and requests. TetkikSonuc.OutXml walks its TetkikBilgileri array and writes one section
 * per item. Each section holds an institution participant, dated observations, a nested organizer
 * of result values and, optionally, an imaging organizer built from TetkikGonuntuleme items.
 * TetkikTalep.OutXml walks its TetkikMsvs array and writes one section per item, with one act for
 * each Tetkikler entry that carries the requesting institution and the test codes. Neither method
 * declares the cda prefix, so the caller must embed the returned text where that prefix is already
 * declared. An empty array yields an empty string from either method.
 */
namespace SolriRa.Entity
{
    using SolriRa.Entity.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security;

    /// <summary>
    /// Holds the institution id and the optional workplace registry number shared by every result
    /// in TetkikBilgileriList; OutXml repeats these header values inside each result section rather
    /// than writing them once.
    /// </summary>
    public class TetkikSonuc
    {
        [NotNull]
        public TetkikBilgileri[] TetkikBilgileriList { get; set; }

        /// <summary>
        /// Written into the extension attribute of the location participant's id, once in every
        /// section that OutXml produces.
        /// </summary>
        [NotNull]
        public string Kurum { get; set; }

        public string ProtokolNo { get; set; }

        /// <summary>
        /// When null or empty, the workplace registry observation is left out of every section;
        /// otherwise it is written as the text of an ST value.
        /// </summary>
        public string IsYeriSicilNo { get; set; }

        /// <summary>
        /// Accumulates the result by appending to one string; the order of the appends is the
        /// nesting order of the output. TetkikBilgileriList must be non-null, because foreach over
        /// a null array throws NullReferenceException, while an empty array returns an empty
        /// string.
        /// </summary>
        public string OutXml()
        {
            string str = "";
            // Each item produces a complete section: the opening tags written first are balanced
            // by the closing string at the end of this loop body, so sections are simply placed
            // back to back in list order.
            foreach (TetkikBilgileri tetkikBilgileri in this.TetkikBilgileriList)
            {
                // Opens component, section, entry and the outer organizer. All four stay open
                // until the closing string at the end of the loop body, so every fragment appended
                // in between lands inside this organizer.
                str = (str + "\r\n                    <!--Tetkik Sonucu-->\r\n                    <cda:component>\r\n                      <!--Tetkik Sonucu MSVS section-->\r\n                      <cda:section>\r\n                        <cda:templateId root='2.16.840.1.113883.3.129.3.2.11' />\r\n                        <cda:code code='TETKIK_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Tetkik Sonucu Veriseti' />\r\n                        <cda:entry>\r\n                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>\r\n                            <cda:templateId root='2.16.840.1.113883.3.129.3.3.11.0' />\r\n                            <cda:statusCode code='completed' />\r\n\r\n                            <!-- (Zorunlu)-->\r\n                            <cda:participant typeCode='LOC'>\r\n                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.352' />\r\n                              <cda:participantRole classCode='SDLOC'>\r\n                                <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + this.Kurum) + "' />\r\n                              </cda:participantRole>\r\n                            </cda:participant>";
                this.ProtokolNo = "";
                if (!string.IsNullOrEmpty(this.ProtokolNo))
                {
                    str = (str + "<!--Protokol Numarası (Opsiyonel)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.299' />\r\n                                <cda:code code='PROTOKOL_NUMARASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Protokol Numarası' />\r\n                                <cda:value xsi:type='ST'> " + this.ProtokolNo) + "</cda:value>\r\n                              </cda:observation>\r\n                            </cda:component>";
                }
                if (!string.IsNullOrEmpty(this.IsYeriSicilNo))
                {
                    str = (str + "\r\n                            <!--İşyeri Sicil No (Opsiyonel)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.207' />\r\n                                <cda:code code='ISYERI_SICIL_NO' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İşyeri Sicil No' />\r\n                                <cda:value xsi:type='ST'>" + this.IsYeriSicilNo) + "</cda:value>\r\n                              </cda:observation>\r\n                            </cda:component>";
                }
                // The sample time is always written, because a DateTime property cannot be null;
                // Tools.ConvertDateTimeToString is called with true here and with false for the
                // result date, so the two timestamps can be formatted differently.
                str = (str + "\r\n                            <!--Tetkik Örneğinin Alındığı Zaman (Opsiyonel)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.353' />\r\n                                <cda:code code='TETKIK_ORNEGININ_ALINDIGI_ZAMAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Örneğinin Alındığı Zaman' />\r\n                                <cda:value xsi:type='TS' value='" + Tools.ConvertDateTimeToString(tetkikBilgileri.TetkikOrnegiAlindigiZaman, true)) + "' />\r\n                              </cda:observation>\r\n                            </cda:component>";
                str = (str + "\r\n                           <!--Tetkik Sonuç Tarihi (Zorunlu)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.351' />\r\n                                <cda:code code='TETKIK_SONUC_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonuç Tarihi' />\r\n                                <cda:value xsi:type='TS' value='" + Tools.ConvertDateTimeToString(tetkikBilgileri.TetkikSonucTarihi, false)) + "' />\r\n                              </cda:observation>\r\n                            </cda:component>";
                // Tetkik must be non-null, or reading Code throws. The code goes into the code
                // attribute of a CD value, and displayName is fixed to a single space for every
                // item.
                str = (str + "\r\n                            <!--Tetkik (Zorunlu)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.348' />\r\n                                <cda:code code='TETKIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik' />\r\n                                <cda:value xsi:type='CD' code='" + tetkikBilgileri.Tetkik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.2' codeSystemName='SUT' codeSystemVersion='2.0' displayName=' ' />\r\n                              </cda:observation>\r\n                            </cda:component>";
                // A null TetkikZamani skips this observation. Both its Code and Value go through
                // SecurityElement.Escape, which turns &, <, >, quote and apostrophe into entities,
                // so for example a Value of a<b becomes a&lt;b inside the attribute.
                if (tetkikBilgileri.TetkikZamani != null)
                {
                    str = str + "\r\n                            <!--Tetkik İşlem Bilgisi (Opsiyonel)-->\r\n                            <cda:component>\r\n                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.515' />\r\n                                <cda:code code='TETKIK_ISLEM_BILGISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik İşlem Bilgisi' />\r\n                                <cda:value xsi:type='CD' code='" + SecurityElement.Escape(tetkikBilgileri.TetkikZamani.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.515' codeSystemName='Tetkik İşlem Bilgisi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(tetkikBilgileri.TetkikZamani.Value) + "' />\r\n                              </cda:observation>\r\n                            </cda:component>";
                }
                // Opens a nested component, organizer and act. Every entryRelationship appended
                // below goes inside this act, so the closing string that follows them must close
                // act, component, organizer and component in that reverse order.
                str = (str + "\r\n\r\n                        <!--Tetkik Bilgileri (Zorunlu)-->\r\n                        <cda:component>\r\n                            <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.11.1' />\r\n                            <cda:statusCode code='completed' />\r\n                            <cda:component>\r\n                                <cda:act classCode='ACT' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.3.11.1' />\r\n                                <cda:code code='TETKIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tetkik Bilgileri' />") + " ";
                // The numeric result is copied as given into the value attribute of a REAL
                // element, with no parsing, so the caller decides its text form, for example 5.2.
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucSayisal))
                {
                    str = (str + "\r\n                            <!--Tetkik Sonucu(Sayısal) (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.417' />\r\n                                <cda:code code='TETKIK_SONUCU(SAYISAL)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu(Sayısal)' />\r\n                                <cda:value xsi:type='REAL' value='" + tetkikBilgileri.TetkikSonucSayisal) + "' />\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                }
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucuBirimi))
                {
                    // The unit is escaped before it becomes element text, so mg/dL passes
                    // unchanged while <5 is written as &lt;5.
                    str = (str + "\r\n                            <!--Tetkik Sonucu Birimi (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.418' />\r\n                                <cda:code code='TETKIK_SONUCU_BIRIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu Birimi' />\r\n                                <cda:value xsi:type='ST'>" + SecurityElement.Escape(tetkikBilgileri.TetkikSonucuBirimi)) + "</cda:value>\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                }
                // The lower and upper reference bounds are checked separately, so either one may
                // appear without the other; each is placed unchanged in a REAL value attribute.
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucuBaslangicReferans))
                {
                    str = (str + "\r\n                            <!--Tetkik Sonucu Başlangıç Referans (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.419' />\r\n                                <cda:code code='TETKIK_SONUCU_BASLANGIC_REFERANS' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu Başlangıç Referans' />\r\n                                <cda:value xsi:type='REAL' value='" + tetkikBilgileri.TetkikSonucuBaslangicReferans) + "' />\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                }
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucuBitisReferans))
                {
                    str = (str + "\r\n                            <!--Tetkik Sonucu Bitiş Referans (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.420' />\r\n                                <cda:code code='TETKIK_SONUCU_BITIS_REFERANS' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu Bitiş Referans' />\r\n                                <cda:value xsi:type='REAL' value='" + tetkikBilgileri.TetkikSonucuBitisReferans) + "' />\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                }
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucuMetin))
                {
                    // The free-text result goes through SecurityElement.Escape and then becomes
                    // the text content of an ED value.
                    str = (str + "\r\n                            <!--Tetkik Sonucu (Metin) (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.350' />\r\n                                <cda:code code='TETKIK_SONUCU_(METIN)' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu (Metin)' />\r\n                                <cda:value xsi:type='ED'>" + SecurityElement.Escape(tetkikBilgileri.TetkikSonucuMetin)) + "</cda:value>\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                }
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucuEkAciklama))
                {
                    str = (str + "\r\n                        <!--Tetkik Sonucu Ek Açıklama (Opsiyonel)-->\r\n                        <cda:entryRelationship typeCode='COMP'>\r\n                            <cda:observation classCode='OBS' moodCode='EVN'>\r\n                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.421' />\r\n                            <cda:code code='TETKIK_SONUCU_EK_ACIKLAMA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Sonucu Ek Açıklama' />\r\n                            <cda:value xsi:type='ST'>" + SecurityElement.Escape(tetkikBilgileri.TetkikSonucuEkAciklama)) + "</cda:value>\r\n                            </cda:observation>\r\n                        </cda:entryRelationship>";
                }
                // The reference range type depends on the numeric result, not on the bounds, and
                // always carries code 1. With TetkikSonucSayisal set to 5.2, both the numeric
                // observation and this one appear; when it is empty, neither does.
                if (!string.IsNullOrEmpty(tetkikBilgileri.TetkikSonucSayisal))
                {
                    str = str + "\r\n                                <!--Referans Aralık Türü (Opsiyonel)-->\r\n                                <cda:entryRelationship typeCode='COMP'>\r\n                                    <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.514' />\r\n                                    <cda:code code='REFERANS_ARALIK_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Referans Aralık Türü' />\r\n                                    <cda:value xsi:type='CD' code='1' codeSystem='2.16.840.1.113883.3.129.1.2.514' codeSystemName='Referans Aralık Türü' codeSystemVersion='2.0' displayName='Tür 1' />\r\n                                    </cda:observation>\r\n                                </cda:entryRelationship>";
                }
                // Closes the act, component, organizer and component opened for the result values,
                // so the optional imaging organizer below becomes a sibling of that block inside
                // the outer organizer.
                str = str + "</cda:act></cda:component></cda:organizer></cda:component>";
                // A null list skips the imaging organizer entirely, while an empty list still
                // writes the organizer with its status code and no components.
                if (tetkikBilgileri.TetkikGonuntulemeList != null)
                {
                    str = str + "<!--Tetkik Görüntüleme Bilgileri (Opsiyonel)-->\r\n                            <cda:component>\r\n                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.5.11.3' />\r\n                                <cda:statusCode code='completed' />";
                    // Each imaging item gets its own component and act. All five fields are
                    // optional, so an item whose fields are all empty yields an act holding only
                    // its templateId and code.
                    foreach (TetkikGonuntuleme gonuntuleme in tetkikBilgileri.TetkikGonuntulemeList)
                    {
                        str = str + "<cda:component>\r\n                                  <cda:act classCode='ACT' moodCode='EVN'>\r\n                                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.11.3' />\r\n                                    <cda:code code='TETKIK_GORUNTULEME_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Bilgileri' />";
                        // The address, patient code and access code become element text, and each
                        // value element declares the xsi namespace locally for its xsi:type
                        // attribute.
                        if (!string.IsNullOrEmpty(gonuntuleme.TetkikGörüntülemeAdresi))
                        {
                            str = (str + "<!--Tetkik Görüntüleme Adresi (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.568' />\r\n                                <cda:code code='TETKIK_GORUNTULEME_ADRESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Adresi' />\r\n                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + gonuntuleme.TetkikGörüntülemeAdresi) + "</cda:value>\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                        }
                        if (!string.IsNullOrEmpty(gonuntuleme.TetkikGörüntülemeHastaKodu))
                        {
                            str = (str + "<!--Tetkik Görüntüleme Hasta Kodu (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.569' />\r\n                                <cda:code code='TETKIK_GORUNTULEME_HASTA_KODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Hasta Kodu' />\r\n                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + gonuntuleme.TetkikGörüntülemeHastaKodu) + "</cda:value>\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                        }
                        if (!string.IsNullOrEmpty(gonuntuleme.TetkikGörüntülemeVeriTipi))
                        {
                            // The data type, like the imaging type below, is written into the code
                            // attribute of a CD value with a fixed displayName of a period, rather
                            // than as element text.
                            str = (str + "<!--Tetkik Görüntüleme Veri Tipi (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.570' />\r\n                                <cda:code code='TETKIK_GORUNTULEME_VERI_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Veri Tipi' />\r\n                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + gonuntuleme.TetkikGörüntülemeVeriTipi) + "' codeSystem='2.16.840.1.113883.3.129.1.2.570' codeSystemName='Tetkik Görüntüleme Veri Tipi' codeSystemVersion='2.0' displayName='.' />\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                        }
                        if (!string.IsNullOrEmpty(gonuntuleme.TetkikGörüntülemeErişimKodu))
                        {
                            str = (str + "<!--Tetkik Görüntüleme Erişim Kodu (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.571' />\r\n                                <cda:code code='TETKIK_GORUNTULEME_ERISIM_KODU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Erişim Kodu' />\r\n                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ST'>" + gonuntuleme.TetkikGörüntülemeErişimKodu) + "</cda:value>\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                        }
                        if (!string.IsNullOrEmpty(gonuntuleme.TetkikGörüntülemeTipi))
                        {
                            str = (str + "<!--Tetkik Görüntüleme Tipi (Opsiyonel)-->\r\n                            <cda:entryRelationship typeCode='COMP'>\r\n                                <cda:observation classCode='OBS' moodCode='EVN'>\r\n                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.572' />\r\n                                <cda:code code='TETKIK_GORUNTULEME_TIPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik Görüntüleme Tipi' />\r\n                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + gonuntuleme.TetkikGörüntülemeTipi) + "' codeSystem='2.16.840.1.113883.3.129.1.2.572' codeSystemName='Tetkik Görüntüleme Tipi' codeSystemVersion='2.0' displayName='.' />\r\n                                </cda:observation>\r\n                            </cda:entryRelationship>";
                        }
                        // Closes the act and component opened for this imaging item before the
                        // next item starts.
                        str = str + "</cda:act></cda:component>";
                    }
                    // Closes the imaging organizer and its component after the last item.
                    str = str + "</cda:organizer></cda:component>";
                }
                // Closes the outer organizer, entry, section and component opened at the start of
                // this item, which keeps each section self-contained.
                str = str + "</cda:organizer>\r\n                        </cda:entry>\r\n                      </cda:section>\r\n                    </cda:component>";
            }
            return str;
        }
    }

    /// <summary>
    /// Carries optional imaging details for one test result; TetkikSonuc.OutXml writes an
    /// observation only for each property that is neither null nor empty.
    /// </summary>
    public class TetkikGonuntuleme
    {
        public string TetkikGörüntülemeAdresi { get; set; }

        public string TetkikGörüntülemeHastaKodu { get; set; }

        public string TetkikGörüntülemeVeriTipi { get; set; }

        public string TetkikGörüntülemeErişimKodu { get; set; }

        public string TetkikGörüntülemeTipi { get; set; }
    }

    /// <summary>
    /// Describes one test result; TetkikSonuc.OutXml reads it to fill one section, and its string
    /// properties act as switches, since null or empty leaves the matching element out.
    /// </summary>
    public class TetkikBilgileri
    {
        /// <summary>
        /// Being a DateTime, this value and TetkikSonucTarihi are always written; if unset, their
        /// default value is what gets formatted.
        /// </summary>
        public DateTime TetkikOrnegiAlindigiZaman { get; set; }

        [NotNull]
        public DateTime TetkikSonucTarihi { get; set; }

        [NotNull]
        public CodeSystem Tetkik { get; set; }

        public string OrnekID { get; set; }

        /// <summary>
        /// TetkikSonuc.OutXml treats a null value here as absent and skips the observation built
        /// from its Code and Value.
        /// </summary>
        [NotNull]
        public CodeSystem TetkikZamani { get; set; }

        /// <summary>
        /// Controls two elements: the REAL numeric observation and the fixed reference range type
        /// observation.
        /// </summary>
        public string TetkikSonucSayisal { get; set; }

        public string TetkikSonucuBirimi { get; set; }

        public string TetkikSonucuBaslangicReferans { get; set; }

        public string TetkikSonucuBitisReferans { get; set; }

        public string TetkikSonucuMetin { get; set; }

        public string TetkikSonucuEkAciklama { get; set; }

        /// <summary>
        /// Null and empty differ here: null leaves out the imaging organizer, while an empty list
        /// writes an organizer with no components.
        /// </summary>
        public List<TetkikGonuntuleme> TetkikGonuntulemeList { get; set; }
    }

    /// <summary>
    /// Wraps the request groups; OutXml turns each TetkikMsvs into one section and each of its
    /// Tetkikler into one act inside it.
    /// </summary>
    public class TetkikTalep
    {
        public TetkikMsvs[] TetkikMSVS { get; set; }

        /// <summary>
        /// Returns an empty string when TetkikMSVS is null or empty; otherwise it appends, for each
        /// group in array order, a section opening, one act per test and the matching closing tags.
        /// </summary>
        public string OutXml()
        {
            string empty = "";
            // The null test runs first, so Count is only called on a non-null array; Count on an
            // array equals its Length.
            if ((this.TetkikMSVS == null ? false : this.TetkikMSVS.Count<TetkikMsvs>() > 0))
            {
                TetkikMsvs[] tetkikMSVS = this.TetkikMSVS;
                for (int i = 0; i < tetkikMSVS.Length; i++)
                {
                    TetkikMsvs tetkikMsv = tetkikMSVS[i];
                    // Opens component, section, entry, the outer organizer, a component and an
                    // inner organizer. All six stay open until the closing string appended after
                    // the test loop.
                    empty = string.Concat(empty, "<cda:component>\r\n                          <!-- Tetkik Talep MSVS section--> \r\n                          <cda:section>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.10' /> \r\n                          <cda:code code='TETKIK_TALEP' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Tetkik Talep Veriseti' /> \r\n                          <cda:entry>\r\n                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.10.0' /> \r\n                          <cda:statusCode code='completed' /> \r\n                          <!-- Tetkik Bilgileri (Zorunlu)--> \r\n                          <cda:component>\r\n                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.10.1' /> \r\n                          <cda:statusCode code='completed' />");
                    // A null or empty Tetkik array still yields a full section, with an inner
                    // organizer that holds only its template id and status code.
                    if ((tetkikMsv.Tetkik == null ? false : tetkikMsv.Tetkik.Count<Tetkikler>() > 0))
                    {
                        Tetkikler[] tetkik = tetkikMsv.Tetkik;
                        for (int j = 0; j < tetkik.Length; j++)
                        {
                            Tetkikler tetkikler = tetkik[j];
                            // Removes the listed characters from the test name, one call per
                            // character, and writes each result back into Tetkik.Value, so the
                            // object passed in keeps the stripped text. For example, A<B & 'C'
                            // becomes A<B & C, then A<B  C, then AB  C.
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace("'", "");
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace("&", "");
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace("<", "");
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace(">", "");
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace("ˆ", "");
                            tetkikler.Tetkik.Value = tetkikler.Tetkik.Value.Replace("\"", "");
                            // Joins the text built so far with the new act's pieces in one Concat
                            // call, which gives the same result as appending the act to the end.
                            string str = empty;
                            // IstiyenKurum is repeated as the performer id in every act of the
                            // group. Tetkik and TetkikIstenmeDurumu must both be non-null, or
                            // reading their Code and Value throws.
                            string[] istiyenKurum = new string[] { str, "\r\n                          <cda:component>\r\n                          <cda:act classCode='ACT' moodCode='EVN'>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.10.1' /> \r\n                          <cda:code code='TETKIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tetkik Bilgileri' /> \r\n                          <!--  (Zorunlu)--> \r\n                          <cda:performer>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.349' /> \r\n                          <cda:assignedEntity>\r\n                          <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='", tetkikMsv.IstiyenKurum, "' /> \r\n                          </cda:assignedEntity>\r\n                          </cda:performer>\r\n                          <!-- Tetkik (Zorunlu)--> \r\n                          <cda:entryRelationship typeCode='COMP'>\r\n                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.348' /> \r\n                          <cda:code code='TETKIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik' /> \r\n                          <cda:value xsi:type='CD' code='", tetkikler.Tetkik.Code, "' codeSystem='2.16.840.1.113883.3.129.1.2.2' codeSystemName='SUT' codeSystemVersion='2.0' displayName='", tetkikler.Tetkik.Value, "' /> \r\n                          </cda:observation>\r\n                          </cda:entryRelationship>\r\n                          <!-- Tetkik İstenme Durumu (Zorunlu)--> \r\n                          <cda:entryRelationship typeCode='COMP'>\r\n                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.423' /> \r\n                          <cda:code code='TETKIK_ISTENME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik İstenme Durumu' /> \r\n                          <cda:value xsi:type='CD' code='", tetkikler.TetkikIstenmeDurumu.Code, "' codeSystem='2.16.840.1.113883.3.129.1.2.423' codeSystemName='Tetkik İstenme Durumu' codeSystemVersion='2.0' displayName='", tetkikler.TetkikIstenmeDurumu.Value, "' /> \r\n                          </cda:observation>\r\n                          </cda:entryRelationship>\r\n                          </cda:act>\r\n                          </cda:component>" };
                            empty = string.Concat(istiyenKurum);
                        }
                    }
                    // Closes the inner organizer, component, outer organizer, entry, section and
                    // component, in reverse of the opening order.
                    empty = string.Concat(empty, "\r\n                          </cda:organizer>\r\n                          </cda:component>\r\n                          </cda:organizer>\r\n                          </cda:entry>\r\n                          </cda:section>\r\n                          </cda:component>");
                }
            }
            return empty;
        }
    }

    /// <summary>
    /// One request group: every test in Tetkik is written under this group's section and tagged
    /// with the same IstiyenKurum.
    /// </summary>
    public class TetkikMsvs
    {
        public Tetkikler[] Tetkik { get; set; }

        [NotNull]
        public string IstiyenKurum { get; set; }
    }

    /// <summary>
    /// One requested test: its code and stripped name fill the Tetkik observation, and
    /// TetkikIstenmeDurumu supplies the code and display name of the request-status observation.
    /// </summary>
    public class Tetkikler
    {
        [NotNull]
        public CodeSystem Tetkik { get; set; }

        [NotNull]
        public CodeSystem TetkikIstenmeDurumu { get; set; }
    }
}
