/*
 * Builds an XML fragment string for one examination record by appending text blocks in a fixed
 * order. The order is: the header with start and end times, the optional complaint, history and
 * finding texts, the main and extra diagnoses, the procedures, the tests, the reports, the vital
 * signs, the examination type, and then the closing tags. Free text is escaped by hand in OutXml,
 * while most display names go through SecurityElement.Escape. Calling OutXml also changes some
 * input objects: procedure and test values lose certain characters, and report dates earlier than
 * the start time are raised to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;


namespace SolriRa.Entity
{
    /// <summary>
    /// Holds one examination's data in settable properties that OutXml reads. MuayeneTuru must be
    /// set before OutXml runs, because its Code and Value are read with no null check. AnaTani and
    /// the optional collections are checked first and their blocks skipped when they are missing.
    /// </summary>
    public class Muayene
    {
        #region Temel Alanlar (Masters)

        public string TeshisID { get; set; }

        /// <summary>
        /// Polikliniğin Kendi ID'si (Index table'dan ID numarası yazılır.)
        /// </summary>
        [NotNull]
        public CodeSystem Poliklinik { get; set; }

        /// <summary>
        /// Muayene Başlama Tarihi
        /// </summary>
        [NotNull]
        public DateTime MuayeneBaslangicTarihi { get; set; }

        /// <summary>
        /// Muayene Bitiş Tarihi
        /// </summary>
        [NotNull]
        public DateTime MuayeneBitisTarihi { get; set; }

        /// <summary>
        /// kişinin hastaneye gitmekteki ki nedeni
        /// </summary>
        public string Sikayeti { get; set; }

        /// <summary>
        /// Free-text history, written as an ST observation directly after the complaint and left
        /// out entirely when null or empty.
        /// </summary>
        public string Hikayesi { get; set; }

        /// <summary>
        /// hastanın hastalığıyla ilgili gözlemleri, hekime söyledikleri 
        /// </summary>
        public string Bulgu { get; set; }

        /// <summary>
        /// hastanın esas hastalığı
        /// </summary>
        [NotNull]
        public CodeSystem AnaTani { get; set; }

        /// <summary>
        /// ekstra hastalığı
        /// </summary>
        public CodeSystem[] EkTani { get; set; }

        /// <summary>
        /// yapılmış olan işlemler
        /// </summary>
        [NotNull]
        public List<CodeSystem> Mudahale { get; set; }

        /// <summary>
        /// acil, poliklinik vb.
        /// </summary>
        [NotNull]
        public CodeSystem MuayeneTuru { get; set; }

        /// <summary>
        /// birnevi alınan tahliller
        /// </summary>
        public CodeSystem[] Tetkik { get; set; }

        /// <summary>
        /// kişinin gideceği teşhis kağıdı numarası gibi belirteçleri
        /// </summary>
        public Rapor[] RaporBilgileri { get; set; }

        #region Hayati Bulgu

        /// <summary>
        /// Hasta Ağırlığı
        /// </summary>
        public string Agirlik { get; set; }

        /// <summary>
        /// Hasta Nabzı
        /// </summary>
        public string Nabiz { get; set; }

        /// <summary>
        /// Hasta Sistolik Kan Basıncı
        /// </summary>
        public string SistolikKanBasinci { get; set; }

        /// <summary>
        /// Hasta Diastolik Kan Basıncı
        /// </summary>
        public string DiastolikKanBasinci { get; set; }

        /// <summary>
        /// Hasta Boyu
        /// </summary>
        public string Boy { get; set; }

        /// <summary>
        /// Hasta Vücut Isısı
        /// </summary>
        public string VucutIsisi { get; set; }

        #endregion



        #endregion

        #region XML Oluşturma

        /// <summary>
        /// Returns a fragment that opens with cda:component and has no XML declaration. Its cda and
        /// xsi prefixes are bound nowhere in it except the single xmlns:xsi on the examination-type
        /// value, so it is only well-formed once placed inside an element that binds them. Each
        /// call rebuilds the whole string from the current property values.
        /// </summary>
        public string OutXml()
        {
            // Opens component, section, entry and organizer, and these stay open until the final
            // append. Every block added in between therefore becomes a child of this one
            // organizer, so any new block must be appended before that closing step. Both dates go
            // through Tools.ConvertDateTimeToString with true, and nothing checks that the end
            // time is later than the start.
            var strReturn = "<cda:component>" + Environment.NewLine +
           @"                          <!-- Muayene MSVS section--> " + Environment.NewLine +
           @"                          <cda:section>" + Environment.NewLine +
           @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.7' /> " + Environment.NewLine +
           @"                          <cda:code code='MUAYENE' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Muayene Veriseti' /> " + Environment.NewLine +
           @"                          <cda:entry>" + Environment.NewLine +
           @"                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>" + Environment.NewLine +
           @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.7.0' /> " + Environment.NewLine +
           @"                          <cda:statusCode code='completed' /> " + Environment.NewLine +
           @"                          <!-- Muayene Başlık Bilgileri (Zorunlu)--> " + Environment.NewLine +
           @"                          <cda:component>" + Environment.NewLine +
           @"                          <cda:encounter classCode='ENC' moodCode='EVN'>" + Environment.NewLine +
           @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.7.1' /> " + Environment.NewLine +
           @"                          <cda:code code='MUAYENE_BASLIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Muayene Başlık Bilgileri' /> " + Environment.NewLine +
           @"                          <!--  (Zorunlu)-->" + Environment.NewLine +
           @"                          <cda:effectiveTime>" + Environment.NewLine +
           @"                          <cda:low value='" + Tools.ConvertDateTimeToString(MuayeneBaslangicTarihi, true) + "' /> " + Environment.NewLine +
           @"                          <cda:high value='" + Tools.ConvertDateTimeToString(MuayeneBitisTarihi, true) + "' /> " + Environment.NewLine +
           @"                          </cda:effectiveTime>" + Environment.NewLine +
           @"                          </cda:encounter>" + Environment.NewLine +
           @"                          </cda:component>";

            // Escaping works on a local copy, so the property keeps its original text and a
            // second call to OutXml gives the same output.
            if (!string.IsNullOrEmpty(Sikayeti))
            {
                // The "<cda:" prefix is removed before escaping; once "<" becomes "&lt;" this
                // pattern would no longer match.
                var sikayeti = Sikayeti.Replace("<cda:", "");
                // "&" must be replaced first; done later, it would also rewrite the "&" inside
                // "&lt;" and "&gt;". For example "a<b & c" becomes "a&lt;b &amp; c".
                sikayeti = sikayeti.Replace(@"&", @"&amp;");
                sikayeti = sikayeti.Replace(@"<", @"&lt;");
                sikayeti = sikayeti.Replace(@">", @"&gt;");
                // Turns the modifier circumflex into a numeric character reference, so the
                // character reaches the output as an entity rather than as itself.
                sikayeti = sikayeti.Replace(@"ˆ", @"&#710;");

                // This block is only added when the complaint is non-empty, so a null or empty
                // complaint produces no observation at all. The escaped local copy is placed as
                // element text inside cda:value, which is why angle brackets and ampersands had to
                // be turned into entities above.
                strReturn += @"<!-- Sikayeti (Opsiyonel)--> " + Environment.NewLine +
                @"                          <cda:component>" + Environment.NewLine +
                @"                          <cda:observation classCode='OBS' moodCode='EVN'>" + Environment.NewLine +
                @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.323' /> " + Environment.NewLine +
                @"                          <cda:code code='SIKAYETI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sikayet' /> " + Environment.NewLine +
                @"                          <cda:value xsi:type='ST'>" + sikayeti + "</cda:value> " + Environment.NewLine +
                @"                          </cda:observation>" + Environment.NewLine +
                @"                          </cda:component>";
            }

            // Same cleanup and ordering as the complaint text, also on a local copy of the
            // property.
            if (!string.IsNullOrEmpty(Hikayesi))
            {
                var hikayesi = Hikayesi.Replace("<cda:", "");
                hikayesi = hikayesi.Replace(@"&", @"&amp;");
                hikayesi = hikayesi.Replace(@"<", @"&lt;");
                hikayesi = hikayesi.Replace(@">", @"&gt;");
                hikayesi = hikayesi.Replace(@"ˆ", @"&#710;");


                strReturn += @"<!-- Hikayesi (Opsiyonel) -->" + Environment.NewLine +
                @"                          <cda:component>" + Environment.NewLine +
                @"                          <cda:observation classCode='OBS' moodCode='EVN'>" + Environment.NewLine +
                @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.170' /> " + Environment.NewLine +
                @"                          <cda:code code='HIKAYESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hikayesi' /> " + Environment.NewLine +
                @"                          <cda:value xsi:type='ST'>" + hikayesi + "</cda:value> " + Environment.NewLine +
                @"                          </cda:observation>" + Environment.NewLine +
                @"                          </cda:component>";
            }

            // Same cleanup and ordering as the complaint text, also on a local copy of the
            // property.
            if (!string.IsNullOrEmpty(Bulgu))
            {
                var bulgu = Bulgu.Replace("<cda:", "");
                bulgu = bulgu.Replace(@"&", @"&amp;");
                bulgu = bulgu.Replace(@"<", @"&lt;");
                bulgu = bulgu.Replace(@">", @"&gt;");
                bulgu = bulgu.Replace(@"ˆ", @"&#710;");

                // The finding is placed as element text inside cda:value in the same way as the
                // complaint and history, and it is likewise skipped when null or empty.
                strReturn += @"<!-- Bulgu (Opsiyonel)-->" + Environment.NewLine +
                @"                          <cda:component>" + Environment.NewLine +
                @"                          <cda:observation classCode='OBS' moodCode='EVN'>" + Environment.NewLine +
                @"                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.75' /> " + Environment.NewLine +
                @"                          <cda:code code='BULGU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bulgu' /> " + Environment.NewLine +
                @"                          <cda:value xsi:type='ST'>" + bulgu + "</cda:value> " + Environment.NewLine +
                @"                          </cda:observation>" + Environment.NewLine +
                @"                          </cda:component>";
            }

            // A null AnaTani drops the whole main-diagnosis block instead of failing. When it is
            // set, Code is written unescaped, while Value is trimmed and then escaped, so Value
            // must not be null. For example, a Value of "  A & B " becomes displayName='A &amp;
            // B'.
            if (AnaTani != null)
            {
                strReturn += @"
                          <!-- Ana Tanı (Zorunlu)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.17' /> 
                          <cda:code code='ANA_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ana Tanı' /> 
                          <cda:value xsi:type='CD' code='" + AnaTani.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(AnaTani.Value.Trim()) + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }

            // An array with no items produces no extra-diagnosis organizer at all, not an empty
            // one. A non-empty array produces one organizer that holds one observation per item.
            if (EkTani != null && EkTani.Count() > 0)
            {
                strReturn += @"<!-- Ek Tanı (Opsiyonel)-->
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.7.128' /> 
                          <cda:statusCode code='completed' />";

                if (EkTani != null && EkTani.Count() > 0)
                {
                    // Each item gives one observation in array order. Every item and its Value
                    // must be non-null, because Value is trimmed before escaping.
                    foreach (var Item in EkTani)
                    {
                        strReturn += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.128' /> 
                          <cda:code code='EK_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ek Tanı' /> 
                          <cda:value xsi:type='CD' code='" + Item.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Item.Value.Trim()) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                }


                strReturn += @"
                          </cda:organizer>
                          </cda:component>";
            }

            // The procedure organizer is always written. When Mudahale is null or empty, the
            // organizer holds only its statusCode and has no procedure children.
            strReturn += @"     <!-- Müdahale (Zorunlu)--> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.7.275' /> 
                          <cda:statusCode code='completed' />";
            if (Mudahale != null)
            {
                foreach (var Item in Mudahale)
                {
                    // Removes ampersands, angle brackets, the circumflex and double quotes from
                    // the item's Value and writes the result back into the caller's CodeSystem
                    // object. For example, "A & <B>" becomes "A  B". Because these characters are
                    // removed, the later Escape call can only change apostrophes. Running OutXml a
                    // second time sees text that is already stripped and produces the same output.
                    Item.Value = Item.Value.Replace(@"&", @"");
                    Item.Value = Item.Value.Replace(@"<", @"");
                    Item.Value = Item.Value.Replace(@">", @"");
                    Item.Value = Item.Value.Replace(@"ˆ", @"");
                    Item.Value = Item.Value.Replace(@"""", @"");

                    // Item.Code is placed in the code attribute with no escaping. Only the
                    // stripped and escaped Value appears as the displayName.
                    strReturn += @"<cda:component>
                          <cda:procedure classCode='PROC' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.275' /> 
                          <cda:code code='" + Item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.2' codeSystemName='SUT' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Item.Value) + @"' /> 
                          </cda:procedure>
                          </cda:component>";
                }
            }

            // Closes the procedure organizer. The comment that follows is written even when no
            // test block comes after it.
            strReturn += @"
                          </cda:organizer>
                          </cda:component>
                          <!-- Tetkik Bilgileri (Opsiyonel)-->";
            // The test block nests component, organizer, component, act, and then a performer plus
            // an entryRelationship that contains a second organizer, which receives one
            // observation per test. A null or empty Tetkik leaves the whole nesting out.
            // Header.KurumKod is written into the performer id as it stands.
            if (Tetkik != null && Tetkik.Count() > 0)
            {
                strReturn += @"<cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.7.2' /> 
                          <cda:statusCode code='completed' /> 
                          <cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.7.2' /> 
                          <cda:code code='TETKIK_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Tetkik Bilgileri' /> 
                          <!--  (Zorunlu)--> 
                          <cda:performer>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.349' /> 
                          <cda:assignedEntity>
                          <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + Header.KurumKod + @"' /> 
                          </cda:assignedEntity>
                          </cda:performer>
                          <!-- Tetkik (Zorunlu)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.348' /> 
                          <cda:statusCode code='completed' /> ";
                // Each test goes through the same in-place removal of characters as the
                // procedures, so its CodeSystem object is also changed by the call.
                foreach (var Item in Tetkik)
                {
                    Item.Value = Item.Value.Replace(@"&", @"");
                    Item.Value = Item.Value.Replace(@"<", @"");
                    Item.Value = Item.Value.Replace(@">", @"");
                    Item.Value = Item.Value.Replace(@"ˆ", @"");
                    Item.Value = Item.Value.Replace(@"""", @"");

                    strReturn += @"
                          <cda:component typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.348' /> 
                          <cda:code code='TETKIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tetkik' /> 
                          <cda:value xsi:type='CD' code='" + Item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.2' codeSystemName='SUT' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }


                // Closes the inner organizer, entryRelationship, act and inner component in the
                // reverse of the order they were opened. A tag missed here would leave the outer
                // organizer's closing tag wrongly nested.
                strReturn += @" </cda:organizer>
                          </cda:entryRelationship>
                          </cda:act>
                          </cda:component>";


                // Closes the outer test organizer and its component, which completes the block
                // opened at the start of this branch.
                strReturn += "</cda:organizer>" + Environment.NewLine +
           @"                     </cda:component>";
            }

            // Reports are written only when the array has at least one item. Each report becomes
            // one observation inside a shared organizer.
            if (RaporBilgileri != null && RaporBilgileri.Count() > 0)
            {
                strReturn += @"<!-- Rapor Bilgileri (Opsiyonel)-->
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.7.3' /> 
                          <cda:statusCode code='completed' />";


                if (RaporBilgileri != null && RaporBilgileri.Count() > 0)
                {
                    foreach (var Item in RaporBilgileri)
                    {
                        // A report date at or before the examination start is overwritten with the
                        // start time in the Rapor object itself. For example, with a start of
                        // 10:00 and a report time of 09:30, both the report and the output carry
                        // 10:00. Later dates are left as they are.
                        if (Item.RaporTarihi <= MuayeneBaslangicTarihi)
                        {
                            Item.RaporTarihi = MuayeneBaslangicTarihi;
                        }


                        // RaporTuru and RaporunGecerlilikSuresi must be non-null, because their
                        // Code and Value are read directly. Their codes go out unescaped, while
                        // RaporDetayi and both Value texts pass through SecurityElement.Escape.
                        strReturn += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.7.3' /> 
                          <cda:code code='RAPOR_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Rapor Bilgileri' /> 
                          <!-- Rapor Tarihi (Zorunlu)--> 
                          <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(Item.RaporTarihi, true) + @"' /> 
                          <!-- Rapor Türü (Zorunlu)--> 
                          <cda:value xsi:type='CD' code='" + Item.RaporTuru.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.8' codeSystemName='Rapor Türü' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Item.RaporTuru.Value) + @"' /> 
                          <!-- Rapor Detayı (Zorunlu)--> 
                          <cda:value xsi:type='ST'>" + SecurityElement.Escape(Item.RaporDetayi) + @"</cda:value> 
                          <!-- Raporun Geçerlilik Süresi (Zorunlu)--> 
                          <cda:value xsi:type='CD' code='" + Item.RaporunGecerlilikSuresi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.307' codeSystemName='Raporun Geçerlilik Süresi' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(Item.RaporunGecerlilikSuresi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                    }
                }

                strReturn += @"
                          </cda:organizer>
                          </cda:component>";

            }


            // The vital-signs organizer is opened only when at least one of the six measurement
            // strings is non-empty. Each measurement inside it is tested again, so only filled
            // values appear, and they always come in the order weight, pulse, systolic, diastolic,
            // height, temperature.
            if (!string.IsNullOrEmpty(Agirlik) || !string.IsNullOrEmpty(Nabiz) || !string.IsNullOrEmpty(SistolikKanBasinci) || !string.IsNullOrEmpty(DiastolikKanBasinci) || !string.IsNullOrEmpty(Boy) || !string.IsNullOrEmpty(VucutIsisi))
            {
                strReturn += @"
                          <!-- Hayati Bulgular (Opsiyonel)--> 
                          <cda:component>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.7.4' /> 
                          <cda:code code='HAYATI_BULGULAR' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Hayati Bulgular' /> 
                          <cda:statusCode code='completed' />";

                // The weight text is escaped but never parsed or converted, and it is labelled
                // with unit g. An entry of "72500" is therefore written as value='72500' unit='g',
                // so callers must already supply grams.
                if (!string.IsNullOrEmpty(Agirlik))
                {
                    strReturn += @"<!-- Ağırlık (Opsiyonel)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.5' /> 
                          <cda:code code='AGIRLIK' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Ağırlık' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(Agirlik) + @"' unit='g' /> 
                          </cda:observation>
                          </cda:component>";
                }


                // The pulse text is written as given and labelled with unit min. No number check
                // happens here, so any non-empty string produces an element.
                if (!string.IsNullOrEmpty(Nabiz))
                {
                    strReturn += @"<!-- Nabız (Opsiyonel)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.280' /> 
                          <cda:code code='NABIZ' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Nabız' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(Nabiz) + @"' unit='min' /> 
                          </cda:observation>
                          </cda:component>";
                }


                // The systolic pressure text is written unconverted with unit mm[Hg], so it must
                // already be in that unit.
                if (!string.IsNullOrEmpty(SistolikKanBasinci))
                {
                    strReturn += @"<!-- Sistolik Kan Basıncı (Opsiyonel)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.325' /> 
                          <cda:code code='SISTOLIK_KAN_BASINCI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sistolik Kan Basıncı' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(SistolikKanBasinci) + @"' unit='mm[Hg]' /> 
                          </cda:observation>
                          </cda:component>";
                }

                // The diastolic pressure is handled the same way as systolic, with unit mm[Hg],
                // and it appears independently of whether systolic was given.
                if (!string.IsNullOrEmpty(DiastolikKanBasinci))
                {
                    strReturn += @"<!-- Diastolik Kan Basıncı (Opsiyonel)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.90' /> 
                          <cda:code code='DIASTOLIK_KAN_BASINCI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diastolik Kan Basıncı' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(DiastolikKanBasinci) + @"' unit='mm[Hg]' /> 
                          </cda:observation>
                          </cda:component>";
                }

                // The height text goes out as given with unit cm. A value entered in metres would
                // be written unchanged and still labelled cm.
                if (!string.IsNullOrEmpty(Boy))
                {
                    strReturn += @"<!-- Boy (Opsiyonel)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.73' /> 
                          <cda:code code='BOY' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Boy' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(Boy) + @"' unit='cm' /> 
                          </cda:observation>
                          </cda:component>";
                }

                // The temperature text goes out with unit cel and is escaped only. No range or
                // format check is applied.
                if (!string.IsNullOrEmpty(VucutIsisi))
                {
                    strReturn += @"<!-- Vücut Isısı (Opsiyonel)--> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.379' /> 
                          <cda:code code='VUCUT_ISISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Vücut Isısı' /> 
                          <cda:value xsi:type='PQ' value='" + SecurityElement.Escape(VucutIsisi) + @"' unit='cel' /> 
                          </cda:observation>
                          </cda:component>";
                }

                // Closes the vital-signs organizer and component. It runs only inside the branch
                // that opened them, so the tags stay balanced.
                strReturn += @"                       
                          </cda:organizer>
                          </cda:component>";
            }


            // This block is always written, so MuayeneTuru must be set: a null value makes the
            // Value and Code reads throw NullReferenceException. The cda:value element declares
            // xmlns:xsi on itself, and it is the only element in the fragment that does.
            strReturn += @"<!--Muayene Türü (Zorunlu)-->
                        <cda:component> 
                        <cda:observation moodCode='EVN' classCode='OBS'> 
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.521'/> 
                        <cda:code displayName='Muayene Türü' codeSystemName='Veri Elemanı' codeSystem='2.16.840.1.113883.3.129.2.2.7' code='MUAYENE_TURU' codeSystemVersion='2.0'/> 
                        <cda:value displayName='" + SecurityElement.Escape(MuayeneTuru.Value) + "' codeSystemName='Muayene Türü' codeSystem='2.16.840.1.113883.3.129.1.2.521' code='" + MuayeneTuru.Code + @"' codeSystemVersion='2.0' xsi:type='CD' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'/> 
                        </cda:observation> 
                        </cda:component>";

            // Closes the organizer, entry, section and component opened in the header block, in
            // reverse order. Every block appended before this line therefore sits inside that
            // organizer.
            strReturn += @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";

            // Returns the built text without storing it. Report dates and the procedure and test
            // values changed during the call stay changed in the caller's objects.
            return strReturn;
        }
        #endregion
    }
}
