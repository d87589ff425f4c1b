/*
 * Turns eleven coded answers into one XML fragment for a clinical document. The fragment is a
 * component holding a section, whose single entry is a completed CLUSTER organizer with one
 * observation per answer. Sitma keeps the answers as CodeSystem properties. OutXml reads each
 * one's Code and Value, passes both through Esc for XML escaping, and splices them into fixed
 * template text. No other state is kept, so OutXml can be called any number of times once all
 * eleven properties are assigned, and each call builds a fresh string.
 */
namespace SolriRa.Entity
{
    /// <summary>
    /// A plain holder: every property has a public getter and setter, and nothing in this class
    /// checks values on assignment. OutXml reads every property without a null check.
    /// </summary>
    public class Sitma
    {
        /// <summary>
        /// Feeds the first observation (code KANIN_ALINIS_NEDENI, template root ending .3.4.226).
        /// Code fills the value's code attribute and Value its displayName. If this property is
        /// null, OutXml throws a NullReferenceException before any text is returned.
        /// </summary>
        [NotNull]
        public CodeSystem KaninAlisNedeni { get; set; }
        /// <summary>
        /// Feeds the second observation, KANIN_ALINDIGI_SURVEYANS_YONTEMI. Its value is emitted
        /// under codeSystem ending .1.2.225, which matches the last segment of its template root.
        /// </summary>
        [NotNull]
        public CodeSystem KaninAlindigiSurveyansYontemi { get; set; }
        /// <summary>
        /// Feeds the third observation, VAKANIN_OLUSMA_SEKLI; its template root and value
        /// codeSystem both end in .366.
        /// </summary>
        [NotNull]
        public CodeSystem VakaninOlusmaSekli { get; set; }
        /// <summary>
        /// Feeds the fourth observation, GAMETOSIT_DURUMU. Its value codeSystem ends .1.2.163 and
        /// its template root ends .3.4.140, so neither OID can be worked out from the other when
        /// entries are added or edited.
        /// </summary>
        [NotNull]
        public CodeSystem GametositDurumu { get; set; }
        /// <summary>
        /// Feeds the fifth observation, PARAZITIN_TURU; its template root and value codeSystem both
        /// end in .292.
        /// </summary>
        [NotNull]
        public CodeSystem ParazitinTuru { get; set; }
        /// <summary>
        /// Feeds the sixth observation, ANOFEL_DURUMU; its template root ends .3.4.24 and its value
        /// codeSystem ends .1.2.108.
        /// </summary>
        [NotNull]
        public CodeSystem AnofelDurumu { get; set; }
        /// <summary>
        /// Feeds the seventh observation, GECMISTE_ATES_NOBETI (template .155, value codeSystem
        /// .170).
        /// </summary>
        [NotNull]
        public CodeSystem GecmisteAtesNobeti { get; set; }
        /// <summary>
        /// Feeds the eighth observation, GECMISTE_TEDAVI_DURUMU (template .156, value codeSystem
        /// .171). As with every property, a null Code or Value still yields the element, with an
        /// empty attribute, because Esc turns null into an empty string.
        /// </summary>
        [NotNull]
        public CodeSystem GecmisteTedaviDurumu { get; set; }
        /// <summary>
        /// Feeds the ninth observation, BASKA_SITMA_VAKASI (template .57, value codeSystem .126).
        /// </summary>
        [NotNull]
        public CodeSystem BaskaSitmaVakasi { get; set; }
        /// <summary>
        /// Feeds the tenth observation, AYNI_EVDE_ATES_GECIREN_KISI_DURUMU (template .47, value
        /// codeSystem .120).
        /// </summary>
        [NotNull]
        public CodeSystem AyniEvdeAtesGecirenKisiDurumu { get; set; }
        /// <summary>
        /// Feeds the eleventh and last observation, INSEKTISIT_UYGULAMASI, whose template and value
        /// codeSystem both end in .193. The property is spelled Uygulanmasi, but the emitted code
        /// and display name read UYGULAMASI and Uygulaması, so a text search for one spelling
        /// misses the other.
        /// </summary>
        [NotNull]
        public CodeSystem InsektisitUygulanmasi { get; set; }

        /// <summary>
        /// Builds the fragment in one string concatenation. It reads each property twice, Code then
        /// Value, in the fixed order the observations appear. The cda and xsi prefixes are not
        /// declared in the output, so the string is well-formed XML only inside an enclosing
        /// document that binds both namespaces. Each line ends in carriage-return line-feed except
        /// the last, which stops at the closing component tag.
        /// </summary>
        public string OutXml()
        {
            // Every observation has the same layout: a component wrapping an OBS/EVN observation
            // with a templateId, a code naming the data element under the shared element code
            // system, and a CD value. Only the value's code and displayName come from the caller.
            // Every other attribute, including codeSystemVersion '2.0', is constant text, so any
            // change to the template means editing this literal. For example, a Value of a & b's
            // becomes displayName='a &amp; b&apos;s', and the single-quoted attribute stays
            // intact.
            string xml = "<cda:component>\r\n" +
                              "                              <!-- Sıtma MSVS section\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:section>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.2.38' /> \r\n" +
                              "                              <cda:code code='SITMA' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Sıtma Veriseti' /> \r\n" +
                              "                              <cda:entry>\r\n" +
                              "                              <cda:organizer classCode='CLUSTER' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.3.38.0' /> \r\n" +
                              "                              <cda:statusCode code='completed' /> \r\n" +
                              "                              <!-- Kanın Alınış Nedeni (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.226' /> \r\n" +
                              "                              <cda:code code='KANIN_ALINIS_NEDENI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kanın Alınış Nedeni' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.KaninAlisNedeni.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.226' codeSystemName='Kanın Alınış Nedeni' codeSystemVersion='2.0' displayName='" + Esc(this.KaninAlisNedeni.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Kanın Alındığı Sürveyans Yöntemi (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.225' /> \r\n" +
                              "                              <cda:code code='KANIN_ALINDIGI_SURVEYANS_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kanın Alındığı Sürveyans Yöntemi' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.KaninAlindigiSurveyansYontemi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.225' codeSystemName='Kanın Alındığı Sürveyans Yöntemi' codeSystemVersion='2.0' displayName='" + Esc(this.KaninAlindigiSurveyansYontemi.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Vakanın Oluşma Şekli (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.366' /> \r\n" +
                              "                              <cda:code code='VAKANIN_OLUSMA_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Vakanın Oluşma Şekli' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.VakaninOlusmaSekli.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.366' codeSystemName='Vakanın Oluşma Şekli' codeSystemVersion='2.0' displayName='" + Esc(this.VakaninOlusmaSekli.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Gametosit Durumu (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                               "                               <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.140' /> \r\n" +
                              "                              <cda:code code='GAMETOSIT_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gametosit Durumu' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.GametositDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.163' codeSystemName='Gametosit Durumu' codeSystemVersion='2.0' displayName='" + Esc(this.GametositDurumu.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Parazitin Türü (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.292' /> \r\n" +
                              "                              <cda:code code='PARAZITIN_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Parazitin Türü' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.ParazitinTuru.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.292' codeSystemName='Parazitin Türü' codeSystemVersion='2.0' displayName='" + Esc(this.ParazitinTuru.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Anofel Durumu (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.24' /> \r\n" +
                              "                              <cda:code code='ANOFEL_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Anofel Durumu' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.AnofelDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.108' codeSystemName='Anofel Durumu' codeSystemVersion='2.0' displayName='" + Esc(this.AnofelDurumu.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Geçmiste Ateş Nöbeti (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.155' /> \r\n" +
                              "                              <cda:code code='GECMISTE_ATES_NOBETI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Geçmiste Ateş Nöbeti' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.GecmisteAtesNobeti.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.170' codeSystemName='Geçmiste Ateş Nöbeti' codeSystemVersion='2.0' displayName='" + Esc(this.GecmisteAtesNobeti.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Geçmişte Tedavi Durumu (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.156' /> \r\n" +
                              "                              <cda:code code='GECMISTE_TEDAVI_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Geçmişte Tedavi Durumu' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.GecmisteTedaviDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.171' codeSystemName='Geçmişte Tedavi Durumu' codeSystemVersion='2.0' displayName='" + Esc(this.GecmisteTedaviDurumu.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Başka Sıtma Vakası (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.57' /> \r\n" +
                              "                              <cda:code code='BASKA_SITMA_VAKASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Başka Sıtma Vakası' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.BaskaSitmaVakasi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.126' codeSystemName='Başka Sıtma Vakası' codeSystemVersion='2.0' displayName='" + Esc(this.BaskaSitmaVakasi.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- Aynı Evde Ateş Geçiren Kişi Durumu (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.47' /> \r\n" +
                              "                              <cda:code code='AYNI_EVDE_ATES_GECIREN_KISI_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aynı Evde Ateş Geçiren Kişi Durumu' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.AyniEvdeAtesGecirenKisiDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.120' codeSystemName='Aynı Evde Ateş Geçiren Kişi Durumu' codeSystemVersion='2.0' displayName='" + Esc(this.AyniEvdeAtesGecirenKisiDurumu.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              <!-- İnsektisit Uygulaması (Zorunlu)\r\n" +
                              "                              --> \r\n" +
                              "                              <cda:component>\r\n" +
                              "                              <cda:observation classCode='OBS' moodCode='EVN'>\r\n" +
                              "                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.193' /> \r\n" +
                              "                              <cda:code code='INSEKTISIT_UYGULAMASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İnsektisit Uygulaması' /> \r\n" +
                              "                              <cda:value xsi:type='CD' code='" + Esc(this.InsektisitUygulanmasi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.193' codeSystemName='İnsektisit Uygulaması' codeSystemVersion='2.0' displayName='" + Esc(this.InsektisitUygulanmasi.Value) + "' /> \r\n" +
                              "                              </cda:observation>\r\n" +
                              "                              </cda:component>\r\n" +
                              "                              </cda:organizer>\r\n" +
                              "                              </cda:entry>\r\n" +
                              "                              </cda:section>\r\n" +
                              "                              </cda:component>";
            // The fragment is returned as one string; nothing is written or cached. A property
            // changed between calls therefore shows up in the next result.
            return xml;
        }

        /// <summary>
        /// Converts any value to text and then escapes it for XML. Convert.ToString turns a null
        /// reference into an empty string, so a missing Code or Value gives an empty attribute
        /// instead of an exception. Other objects are formatted by Convert.ToString, which uses the
        /// current culture for numbers and dates.
        /// </summary>
        private static string Esc(object value)
        {
            // SecurityElement.Escape replaces the five XML-sensitive characters (less-than,
            // greater-than, ampersand, double quote and apostrophe) with entity references. This
            // keeps a value that contains an apostrophe from closing the single-quoted attribute
            // early. For example, x<y becomes x&lt;y.
            return System.Security.SecurityElement.Escape(System.Convert.ToString(value));
        }
    }
}
