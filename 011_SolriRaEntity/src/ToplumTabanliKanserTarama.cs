/*
 * Holds coded screening results as CodeSystem values and renders them as a CDA section fragment in
 * an XML string. Callers set any subset of the properties and then call OutXml. OutXml walks the
 * properties in a fixed order. It emits one observation for each single-valued property, and for
 * each array property one CLUSTER organizer holding an observation per element. A property left
 * null is skipped entirely, so the output contains only what was set. No state changes between
 * calls, so OutXml reads the current property values each time and can be called repeatedly.
 */
namespace SolriRa.Entity
{
    /// <summary>
    /// Data holder whose only behavior is OutXml. The Code and Value strings of each set property
    /// are concatenated into the output as given, with no conversion.
    /// </summary>
    public class ToplumTabanliKanserTarama
    {
        /// <summary>
        /// Single coded result. When set, OutXml emits it first, directly after the outer
        /// organizer's statusCode. Its templateId and value codeSystem literals end in different
        /// numbers, so neither can be derived from the other when editing.
        /// </summary>
        public CodeSystem GaitadaGizliKanTesti { get; set; }

        /// <summary>
        /// Single coded result. It is emitted as one observation whose value carries this object's
        /// Code and Value.
        /// </summary>
        public CodeSystem KendiKendineMemeMuayenesi { get; set; }

        public CodeSystem KlinikMemeMuayenesi { get; set; }

        public CodeSystem Mamografi { get; set; }

        /// <summary>
        /// Emitted with the data element code MEME_BIYOPSI_SONUCLARI. Only that literal in OutXml
        /// decides the code, not this property's name.
        /// </summary>
        public CodeSystem MemeBiyopsiSonuc { get; set; }

        /// <summary>
        /// Independent of HPVTipleri. Both can be set, and each produces its own block.
        /// </summary>
        public CodeSystem HPVTaramaTesti { get; set; }

        public CodeSystem PapSmearTesti { get; set; }

        public CodeSystem ServikalSitolojiSonucu { get; set; }

        public CodeSystem ServikalBiyopsiSonucu { get; set; }

        public CodeSystem Kolonoskopi { get; set; }

        /// <summary>
        /// Each element becomes its own observation inside one shared organizer. Null leaves the
        /// organizer out entirely. An empty array still emits the organizer, with only its
        /// templateId and statusCode.
        /// </summary>
        public CodeSystem[] KolorektalBiyopsiSonuclari { get; set; }

        public CodeSystem Kolposkopi { get; set; }

        public CodeSystem KolonGoruntulemeYontemi { get; set; }

        /// <summary>
        /// Same array handling as KolorektalBiyopsiSonuclari: one nested organizer, with one
        /// observation per element in array order.
        /// </summary>
        public CodeSystem[] KolonoskopiKaliteKriterleri { get; set; }

        /// <summary>
        /// Array rendered as a nested organizer. Element order in the array is the order of the
        /// observations in the output.
        /// </summary>
        public CodeSystem[] MemedenBiyopsiAlimlari { get; set; }

        /// <summary>
        /// Array rendered as a nested organizer whose observations all share the data element code
        /// HPV_TIPLERI and differ only in their values.
        /// </summary>
        public CodeSystem[] HPVTipleri { get; set; }

        /// <summary>
        /// Emitted with xsi:type CD like every other property, so its Code and Value travel as a
        /// coded value.
        /// </summary>
        public CodeSystem KolonoskopininSuresi { get; set; }

        public CodeSystem Sigmoidoskopi { get; set; }

        public CodeSystem MamografiSonucu { get; set; }

        /// <summary>
        /// Builds the fragment by appending to one string in three stages: the opening wrapper, one
        /// block per non-null property in the order of the if statements, then the closing tags.
        /// The result starts with cda:component and ends with its matching close tag. No namespace
        /// prefix is declared at its root, so it parses only inside a document that binds cda.
        /// Example: with only Mamografi set to Code X and Value Y, the output is the wrapper, one
        /// observation whose value has code='X' displayName='Y', and the closing tags.
        /// </summary>
        public string OutXml()
        {
            // Opens four elements: component, section, entry and organizer. The final append
            // closes them in reverse order, so adding or removing a wrapper here needs the
            // matching change at the end.
            string returnString = "<cda:component>\r\n" +
                              "                          <!-- Toplum Tabanlı Kanser Tarama MSVS section\r\n" +
                              "                          --> \r\n" +
                              "                          <cda:section>\r\n" +
                              "                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.45' /> \r\n" +
                              "                          <cda:code code='TOPLUM_TABANLI_KANSER_TARAMA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Toplum Tabanlı Kanser Tarama Veriseti' /> \r\n" +
                              "                          <cda:entry>\r\n" +
                              "                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>\r\n" +
                              "                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.45.0' /> \r\n" +
                              "                          <cda:statusCode code='completed' />";


            // Each single-valued block has the same shape. A component wraps one observation. The
            // observation's code names the data element under the shared codeSystem ending in
            // 2.2.7. Its value carries the caller's Code and Value under a codeSystem specific to
            // that element.
            if (GaitadaGizliKanTesti != null)
            {
                // The XML comment text here is part of the emitted string, not a C# comment, so it
                // appears in the generated document.
                returnString += "<!-- Gaitada Gizli Kan Testi (Zorunlu)-->\r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.139' /> \r\n" +
                                "                          <cda:code code='GAITADA_GIZLI_KAN_TESTI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gaitada Gizli Kan Testi' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + GaitadaGizliKanTesti.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.162' codeSystemName='Gaitada Gizli Kan Testi' codeSystemVersion='2.0' displayName='" + GaitadaGizliKanTesti.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";
            }

            // When null, nothing is emitted in place of this observation, and the next block
            // follows directly.
            if (KendiKendineMemeMuayenesi != null)
            {
                // Code goes into the value's code attribute and Value into displayName. Each is
                // placed between single quotes inside the literal.
                returnString += " <!-- Kendi Kendine Meme Muayenesi (Opsiyonel)\r\n" +
                                "                          --> \r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.229' /> \r\n" +
                                "                          <cda:code code='KENDI_KENDINE_MEME_MUAYENESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kendi Kendine Meme Muayenesi' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + KendiKendineMemeMuayenesi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.229' codeSystemName='Kendi Kendine Meme Muayenesi' codeSystemVersion='2.0' displayName='" + KendiKendineMemeMuayenesi.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";
            }

            // Same pattern, with its own templateId and value codeSystem literals.
            if (KlinikMemeMuayenesi != null)
            {
                // This cda:value uses the xsi prefix without declaring it. Like every block up to
                // ServikalBiyopsiSonucu, it needs xsi bound by an enclosing element.
                returnString += "<!-- Klinik Meme Muayenesi (Opsiyonel)--> \r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.238' /> \r\n" +
                                "                          <cda:code code='KLINIK_MEME_MUAYENESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Klinik Meme Muayenesi' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + KlinikMemeMuayenesi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.238' codeSystemName='Klinik Meme Muayenesi' codeSystemVersion='2.0' displayName='" + KlinikMemeMuayenesi.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";
            }
            // Mamografi and MamografiSonucu are separate properties and separate blocks. Setting
            // both yields two observations, far apart in the output.
            if (Mamografi != null)
            {
                returnString += " <!-- Mamografi (Opsiyonel)-->\r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.262' /> \r\n" +
                                "                          <cda:code code='MAMOGRAFI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Mamografi' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + Mamografi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.262' codeSystemName='Mamografi' codeSystemVersion='2.0' displayName='" + Mamografi.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";
            }
            // Emitted after the breast examination blocks because the if statements fix the output
            // order.
            if (MemeBiyopsiSonuc != null)
            {
                // The data element code is the plural MEME_BIYOPSI_SONUCLARI, while the value
                // codeSystemName is Meme Biyopsi Sonuclari.
                returnString += " <!-- Meme Biyopsi Sonucu (Opsiyonel)-->\r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.267' /> \r\n" +
                                "                          <cda:code code='MEME_BIYOPSI_SONUCLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Meme Biyopsi Sonucu' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + MemeBiyopsiSonuc.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.267' codeSystemName='Meme Biyopsi Sonuclari' codeSystemVersion='2.0' displayName='" + MemeBiyopsiSonuc.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";

            }
            // Single HPV result. The HPVTipleri array is handled much later, as a nested
            // organizer.
            if (HPVTaramaTesti != null)
            {
                // Same observation shape. The templateId and the value codeSystem end in the same
                // number here.
                returnString += " <!-- HPV Tarama Testi (Opsiyonel)-->\r\n" +
                                "                          <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.181' /> \r\n" +
                                "                          <cda:code code='HPV_TARAMA_TESTI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='HPV Tarama Testi' /> \r\n" +
                                "                          <cda:value xsi:type='CD' code='" + HPVTaramaTesti.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.181' codeSystemName='HPV Tarama Testi' codeSystemVersion='2.0' displayName='" + HPVTaramaTesti.Value + "' /> \r\n" +
                                "                          </cda:observation>\r\n" +
                                "                          </cda:component>";
            }

            // Pap smear block. It is emitted only when the property is non-null.
            if (PapSmearTesti != null)
            {
                // The XML comment spans two lines, with its closing marker on the second. The
                // whitespace inside it has no effect on the parsed elements.
                returnString += " <!-- Pap Smear Testi (Opsiyonel)\r\n" +
                               "                          --> \r\n" +
                               "                          <cda:component>\r\n" +
                               "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                               "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.291' /> \r\n" +
                               "                          <cda:code code='PAP_SMEAR_TESTI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Pap Smear Testi' /> \r\n" +
                               "                          <cda:value xsi:type='CD' code='" + PapSmearTesti.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.291' codeSystemName='Pap Smear Testi' codeSystemVersion='2.0' displayName='" + PapSmearTesti.Value + "' /> \r\n" +
                               "                          </cda:observation>\r\n" +
                               "                          </cda:component>";
            }

            // Cytology result block, emitted after PapSmearTesti.
            if (ServikalSitolojiSonucu != null)
            {
                // Data element code SERVIKAL_SITOLOJI_SONUCLARI pairs with the value
                // codeSystemName Servikal Sitoloji Sonuclari.
                returnString += " <!-- Servikal Sitoloji Sonucu (Opsiyonel)\r\n" +
                               "                          --> \r\n" +
                               "                          <cda:component>\r\n" +
                               "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                               "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.313' /> \r\n" +
                               "                          <cda:code code='SERVIKAL_SITOLOJI_SONUCLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Servikal Sitoloji Sonucu' /> \r\n" +
                               "                          <cda:value xsi:type='CD' code='" + ServikalSitolojiSonucu.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.313' codeSystemName='Servikal Sitoloji Sonuclari' codeSystemVersion='2.0' displayName='" + ServikalSitolojiSonucu.Value + "' /> \r\n" +
                               "                          </cda:observation>\r\n" +
                               "                          </cda:component>";
            }

            // Last block that leaves xsi undeclared on cda:value.
            if (ServikalBiyopsiSonucu != null)
            {
                // The indentation of the observation line differs slightly from its neighbours.
                // Only the layout changes, not the XML structure.
                returnString += "<!-- Servikal Biyopsi Sonucu (Opsiyonel)\r\n" +
                               "                          --> \r\n" +
                               "                          <cda:component>\r\n" +
                               "                         <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                               "                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.312' /> \r\n" +
                               "                          <cda:code code='SERVIKAL_BIYOPSI_SONUCLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Servikal Biyopsi Sonucu' /> \r\n" +
                               "                          <cda:value xsi:type='CD' code='" + ServikalBiyopsiSonucu.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.312' codeSystemName='Servikal Biyopsi Sonuclari' codeSystemVersion='2.0' displayName='" + ServikalBiyopsiSonucu.Value + "' /> \r\n" +
                               "                          </cda:observation>\r\n" +
                               "                          </cda:component>";
            }
            // From here on, each cda:value declares xmlns:xsi itself. These blocks therefore
            // resolve xsi:type even where the enclosing document does not bind xsi.
            if (Kolonoskopi != null)
            {
                // Indentation here is deeper than in the earlier blocks, which changes only the
                // layout of the text.
                returnString += "<!--Kolonoskopi (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.517' />\r\n" +
                                "                            <cda:code code='KOLONOSKOPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolonoskopi' />\r\n" +
                                "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Kolonoskopi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.517' codeSystemName='Kolonoskopi' codeSystemVersion='2.0' displayName='" + Kolonoskopi.Value + "' />\r\n" +
                                "                          </cda:observation>\r\n" +
                                "                        </cda:component>";
            }

            // Only the array reference is checked. A non-null array of zero length still produces
            // the organizer with no child components.
            if (KolorektalBiyopsiSonuclari != null)
            {
                // Opens a nested organizer with its own templateId under the 3.5.45 root and
                // statusCode completed. Its two closing tags are appended after the loop, so the
                // loop body must stay balanced.
                returnString += "<!--Kolorektal Biyopsi Sonuclari (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.45.518' />\r\n" +
                                "                            <cda:statusCode code='completed' />";

                // Iterates in array order, so the output keeps the caller's ordering. A null
                // element throws NullReferenceException when item.Code is read, and no string is
                // returned.
                foreach (CodeSystem item in KolorektalBiyopsiSonuclari)
                {
                    // Every item repeats the same data element code and only the value differs.
                    // Duplicate elements produce duplicate observations.
                    returnString += "<cda:component>\r\n" +
                                    "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                    "                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.518' />\r\n" +
                                    "                                <cda:code code='KOLOREKTAL_BIYOPSI_SONUCLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolorektal Biyopsi Sonuclari' />\r\n" +
                                    "                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.518' codeSystemName='Kolorektal Biyopsi Sonuclari' codeSystemVersion='2.0' displayName='" + item.Value + "' />\r\n" +
                                    "                              </cda:observation>\r\n" +
                                    "                            </cda:component>";
                }
                // Closes the organizer and component opened before the loop. The leading spaces
                // and line break are only layout.
                returnString += "                        \r\n" +
                                "                          </cda:organizer>\r\n" +
                                "                        </cda:component>";
            }

            // Single coded result, emitted between the two array blocks for colorectal findings.
            if (Kolposkopi != null)
            {
                // Value codeSystem ending in 519 matches the templateId suffix.
                returnString += "<!--Kolposkopi (Opsiyonel)-->\r\n" +
                               "                        <cda:component>\r\n" +
                               "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                               "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.519' />\r\n" +
                               "                            <cda:code code='KOLPOSKOPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolposkopi' />\r\n" +
                               "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Kolposkopi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.519' codeSystemName='Kolposkopi' codeSystemVersion='2.0' displayName='" + Kolposkopi.Value + "' />\r\n" +
                               "                          </cda:observation>\r\n" +
                               "                        </cda:component>";
            }

            // Display names in this block contain non-ASCII letters. The returned .NET string
            // keeps them as characters, and their byte encoding depends on how the caller writes
            // the string.
            if (KolonGoruntulemeYontemi != null)
            {

                // The XML comment, displayName and codeSystemName all carry the accented text
                // verbatim.
                returnString += "<!--Kolon Görüntüleme Yöntemi (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.526' />\r\n" +
                                "                            <cda:code code='KOLON_GORUNTULEME_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolon Görüntüleme Yöntemi' />\r\n" +
                                "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KolonGoruntulemeYontemi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.526' codeSystemName='Kolon Görüntüleme Yöntemi' codeSystemVersion='2.0' displayName='" + KolonGoruntulemeYontemi.Value + "' />\r\n" +
                                "                          </cda:observation>\r\n" +
                                "                        </cda:component>";
            }

            // Second array block. With an empty array, the nested organizer is emitted with no
            // child observations.
            if (KolonoskopiKaliteKriterleri != null)
            {
                // The organizer templateId ends in 527, and the per-item observation templateId
                // below uses the same suffix under the 3.4 root.
                returnString += "<!--Kolonoskopi Kalite Kriterleri (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.45.527' />\r\n" +
                                "                            <cda:statusCode code='completed' />";

                // One observation per element. For example, an array of three elements yields
                // three components inside this organizer.
                foreach (CodeSystem item in KolonoskopiKaliteKriterleri)
                {
                    // Each item's Code and Value fill the value element, and the surrounding
                    // literals are identical for every item.
                    returnString += "<cda:component>\r\n" +
                                    "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                    "                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.527' />\r\n" +
                                    "                                <cda:code code='KOLONOSKOPI_KALITE_KRITERLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolonoskopi Kalite Kriterleri' />\r\n" +
                                    "                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.527' codeSystemName='Kolonoskopi Kalite Kriterleri' codeSystemVersion='2.0' displayName='" + item.Value + "' />\r\n" +
                                    "                              </cda:observation>\r\n" +
                                    "                            </cda:component>";

                }
                // Closes the organizer and its component. The leading space before the tag is
                // layout only.
                returnString += " </cda:organizer>\r\n" +
                                "                        </cda:component>";
            }

            // Array of breast biopsy entries, emitted after the colonoscopy quality organizer.
            if (MemedenBiyopsiAlimlari != null)
            {
                // Organizer templateId ends in 531. Its per-item observations use the 3.4.531
                // template.
                returnString += "<!--Memeden Biyopsi Alımları (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.45.531' />\r\n" +
                                "                            <cda:statusCode code='completed' />";

                // Loops over every element in order. A null element throws before the closing tags
                // are added.
                foreach (CodeSystem item in MemedenBiyopsiAlimlari)
                {
                    // The value codeSystemName is singular (Memeden Biyopsi Alımı) while the data
                    // element displayName is plural.
                    returnString += "<cda:component>\r\n" +
                                    "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                    "                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.531' />\r\n" +
                                    "                                <cda:code code='MEMEDEN_BIYOPSI_ALIMLARI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Memeden Biyopsi Alımları' />\r\n" +
                                    "                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.531' codeSystemName='Memeden Biyopsi Alımı' codeSystemVersion='2.0' displayName='" + item.Value + "' />\r\n" +
                                    "                              </cda:observation>\r\n" +
                                    "                            </cda:component>";
                }
                // Closes the nested organizer and component opened before this loop.
                returnString += "</cda:organizer>\r\n" +
                                "                        </cda:component>";
            }
            // Last array block. It is handled independently of HPVTaramaTesti.
            if (HPVTipleri != null)
            {
                // Opens the HPV types organizer with templateId ending in 532.
                returnString += "<!--HPV Tipleri (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.45.532' />\r\n" +
                                "                            <cda:statusCode code='completed' />";

                // Each element yields an observation, so the number of components equals the array
                // length.
                foreach (CodeSystem item in HPVTipleri)
                {
                    // The value codeSystemName is HPV Tipi, per item.
                    returnString += "<cda:component>\r\n" +
                                    "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                    "                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.532' />\r\n" +
                                    "                                <cda:code code='HPV_TIPLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='HPV Tipleri' />\r\n" +
                                    "                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.532' codeSystemName='HPV Tipi' codeSystemVersion='2.0' displayName='" + item.Value + "' />\r\n" +
                                    "                              </cda:observation>\r\n" +
                                    "                            </cda:component>";
                }
                // Closes the nested organizer and its component.
                returnString += "</cda:organizer>\r\n" +
                                "                        </cda:component>";
            }

            // Single-valued block emitted after all four array organizers.
            if (KolonoskopininSuresi != null)
            {
                // Emitted with xsi:type CD, the same coded type as every other block, whatever
                // string Code holds.
                returnString += "<!--Kolonoskopinin Süresi (Opsiyonel)-->\r\n" +
                               "                        <cda:component>\r\n" +
                               "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                               "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.528' />\r\n" +
                               "                            <cda:code code='KOLONOSKOPININ_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kolonoskopinin Süresi' />\r\n" +
                               "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KolonoskopininSuresi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.528' codeSystemName='Kolonoskopinin Süresi' codeSystemVersion='2.0' displayName='" + KolonoskopininSuresi.Value + "' />\r\n" +
                               "                          </cda:observation>\r\n" +
                               "                        </cda:component>";
            }

            // Single coded result with templateId and value codeSystem ending in 529.
            if (Sigmoidoskopi != null)
            {
                // Follows the same observation shape as the colonoscopy block.
                returnString += "<!--Sigmoidoskopi (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.529' />\r\n" +
                                "                            <cda:code code='SIGMOIDOSKOPI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sigmoidoskopi' />\r\n" +
                                "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Sigmoidoskopi.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.529' codeSystemName='Sigmoidoskopi' codeSystemVersion='2.0' displayName='" + Sigmoidoskopi.Value + "' />\r\n" +
                                "                          </cda:observation>\r\n" +
                                "                        </cda:component>";
            }
            // Last conditional block, so when set it is always the final observation before the
            // closing tags.
            if (MamografiSonucu != null)
            {
                // Template and value codeSystem end in 530, next to the 529 used for
                // Sigmoidoskopi.
                returnString += "<!--Mamografi Sonucu (Opsiyonel)-->\r\n" +
                                "                        <cda:component>\r\n" +
                                "                          <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                                "                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.530' />\r\n" +
                                "                            <cda:code code='MAMOGRAFI_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Mamografi Sonucu' />\r\n" +
                                "                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + MamografiSonucu.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.530' codeSystemName='Mamografi Sonucu' codeSystemVersion='2.0' displayName='" + MamografiSonucu.Value + "' />\r\n" +
                                "                          </cda:observation>\r\n" +
                                "                        </cda:component>";
            }

            // Closes the outer organizer, entry, section and component opened at the start, in
            // reverse order. Every conditional block above is self-contained, so this runs
            // whichever properties were set.
            returnString += "      \r\n" +
                           "                          </cda:organizer>\r\n" +
                           "                          </cda:entry>\r\n" +
                           "                          </cda:section>\r\n" +
                           "                          </cda:component>";
            // Returns the accumulated string. An instance with every property null yields just the
            // wrapper with an outer organizer that carries only its templateId and statusCode.
            return returnString;
        }
    }
}
