/*
 * Turns the patient's background record into the XML of one HASTA_OZLUK section. OutXml writes the
 * section wrapper and the required address and phone observations. It then appends each optional
 * element through Kod, Liste and Sayi, which return an empty string when their value is absent.
 * Every data value passes through Escape before it is joined into the markup, while each element's
 * code, display name and numbers are fixed literals chosen in OutXml. The result is a fragment,
 * not a whole document.
 */
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// The patient's background record (HASTA_OZLUK). SolriRaMsvs.msvsHastaOzlukDoldur fills it from
    /// MSVS_HASTA_OZLUK and TumHastaOzlukMsvsler places OutXml inside the document's structuredBody.
    /// The NotNull members are the ones the filler always creates.
    /// </summary>
    public class HastaOzluk
    {
        /// <summary>
        /// OutXml dereferences this without a null check, and also its AdresKodu, AdresKoduSeviyesi
        /// and AdresTipi, so all of them must be set before OutXml is called or it throws
        /// NullReferenceException.
        /// </summary>
        [NotNull]
        public AdresBilgileri adresBilgileri { get; set; }
        /// <summary>
        /// OutXml dereferences its TelefonTipi as well, so both must be set. TelefonNo is written
        /// into an INT value attribute.
        /// </summary>
        [NotNull]
        public TelefonBilgileri telefonBilgileri { get; set; }
        /// <summary>
        /// Written as an ST value only when neither null nor empty; otherwise no E_POSTA component
        /// appears.
        /// </summary>
        public string EPosta { get; set; }
        /// <summary>
        /// Each single CodeSystem is optional in the output: Kod skips a null one, so leaving it
        /// unset removes the element rather than writing an empty code.
        /// </summary>
        public CodeSystem MedeniHali { get; set; }
        [NotNull]
        public CodeSystem AmeliyatGecmisi { get; set; }
        [NotNull]
        public CodeSystem YaralanmaGecmisi { get; set; }
        public CodeSystem AlkolKullanimi { get; set; }
        public CodeSystem MaddeKullanimi { get; set; }
        public CodeSystem SigaraKullanimi { get; set; }
        /// <summary>
        /// Zero counts as not entered and omits SIGARA_ADEDI; any other value, negative included,
        /// is written as an INT.
        /// </summary>
        public int SigaraAdeti { get; set; }
        public CodeSystem KanGrubu { get; set; }
        /// <summary>
        /// The three arrays become organizers through Liste. A null or empty array writes nothing,
        /// and null items inside a non-empty array are skipped one by one.
        /// </summary>
        public CodeSystem[] Alerjiler { get; set; }
        public CodeSystem[] DuzenliKullanilanIlaclar { get; set; }
        [NotNull]
        public CodeSystem OzurlulukDurumu { get; set; }
        public CodeSystem[] ProtezVeOrtezler { get; set; }
        public CodeSystem IsDurumu { get; set; }
        public CodeSystem GelirDurumu { get; set; }
        public CodeSystem Meslek { get; set; }
        public CodeSystem OgrenimDurumu { get; set; }
        public CodeSystem OgrencininSinifi { get; set; }
        public CodeSystem SosyalGuvence { get; set; }
        /// <summary>
        /// Written as a PQ with unit g, so the value is read as grams: 72000 gives value='72000'
        /// unit='g'. Zero omits it.
        /// </summary>
        public int Agirlik { get; set; }
        /// <summary>
        /// Written as a PQ in cm; zero omits it.
        /// </summary>
        public int Boy { get; set; }
        /// <summary>
        /// Written as a plain INT with no unit; zero omits it.
        /// </summary>
        public int EvlenmeYasi { get; set; }

        private static string Escape(object value)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with entities, so a value can sit
            // inside an attribute or element. The builders' later swap of ' for " cannot alter it.
            // A null value yields null, which concatenation turns into an empty string.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// One coded observation; nothing when the code is null, as for every optional element.
        /// </summary>
        private static string Kod(string code, string displayName, string templateNo, string codeSystemNo, CodeSystem cs)
        {
            if (cs == null) return "";
            // code and displayName are not escaped because OutXml passes only fixed literals.
            // templateNo goes into the observation's templateId and codeSystemNo into the value's
            // code system, so for MEDENI_HALI the value's codeSystem ends in .1.2.13.
            return @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4." + templateNo + @"' /> 
                          <cda:code code='" + code + "' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='" + displayName + @"' /> 
                          <cda:value xsi:type='CD' code='" + Escape(cs.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2." + codeSystemNo + "' codeSystemName='" + displayName + "' codeSystemVersion='2.0' displayName='" + Escape(cs.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
        }

        /// <summary>
        /// A list of codes as one organizer; nothing when the list is null or empty.
        /// </summary>
        private static string Liste(string code, string displayName, string templateNo, string codeSystemNo, CodeSystem[] liste)
        {
            // Returning early for an empty array also keeps an organizer with no components out of
            // the output.
            if (liste == null || liste.Length == 0) return "";
            // The organizer's templateId puts templateNo under a different root from the
            // observations inside it, which Kod builds with the same templateNo.
            string xml = @"
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.1." + templateNo + @"' /> 
                          <cda:statusCode code='completed' />";
            // Each item becomes one observation through Kod, sharing the list's code and code
            // system. For Alerjiler with two entries this yields one organizer holding two
            // components, and a null entry adds an empty string.
            foreach (CodeSystem item in liste)
            {
                xml += Kod(code, displayName, templateNo, codeSystemNo, item);
            }
            return xml + @"
                          </cda:organizer>
                          </cda:component>";
        }

        /// <summary>
        /// A number with its unit (PQ) or a plain count (INT, unit null); 0 means not entered.
        /// </summary>
        private static string Sayi(string code, string displayName, string templateNo, int value, string unit)
        {
            if (value == 0) return "";
            // The type text closes the xsi:type attribute itself. With unit null and value 10 it
            // yields xsi:type='INT' value='10'; with unit cm and value 175 it yields xsi:type='PQ'
            // value='175' unit='cm'.
            return @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4." + templateNo + @"' /> 
                          <cda:code code='" + code + "' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='" + displayName + @"' /> 
                          <cda:value xsi:type='" + (unit == null ? "INT' value='" + value + "'" : "PQ' value='" + value + "' unit='" + unit + "'") + @" /> 
                          </cda:observation>
                          </cda:component>";
        }

        /// <summary>
        /// The HASTA_OZLUK section: address and phone (required), then the coded and numeric
        /// elements in the order of the record. The numbers that the other sections of this library
        /// use for the same data element are used here as well.
        /// </summary>
        public string OutXml()
        {
            // Opens component, section, entry and organizer. Every element below is added as a
            // component of that organizer, and the closing text at the end must close the same
            // four elements in reverse order.
            string xml = @"<cda:component>
                          <!-- Hasta Özlük MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.1' /> 
                          <cda:code code='HASTA_OZLUK' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Hasta Özlük Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.1.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Adres Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.1.1' /> 
                          <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                          <cda:value xsi:type='ST'>" + Escape(adresBilgileri.AcikAdres) + @"</cda:value> 
                          <cda:value xsi:type='CD' code='" + Escape(adresBilgileri.AdresKodu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + Escape(adresBilgileri.AdresKodu.Value) + @"' /> 
                          <cda:value xsi:type='CD' code='" + Escape(adresBilgileri.AdresKoduSeviyesi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + Escape(adresBilgileri.AdresKoduSeviyesi.Value) + @"' /> 
                          <cda:value xsi:type='CD' code='" + Escape(adresBilgileri.AdresTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + Escape(adresBilgileri.AdresTipi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Telefon Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.1.2' /> 
                          <cda:code code='TELEFON_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Telefon Bilgileri' /> 
                          <cda:value xsi:type='CD' code='" + Escape(telefonBilgileri.TelefonTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.19' codeSystemName='Telefon Tipi' codeSystemVersion='2.0' displayName='" + Escape(telefonBilgileri.TelefonTipi.Value) + @"' /> 
                          <cda:value xsi:type='INT' value='" + Escape(telefonBilgileri.TelefonNo) + @"' /> 
                          </cda:observation>
                          </cda:component>";

            // Unlike the other optional elements, this one is written inline because its value is
            // free text of type ST rather than a code.
            if (!string.IsNullOrEmpty(EPosta))
            {
                xml += @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.99' /> 
                          <cda:code code='E_POSTA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='E-Posta' /> 
                          <cda:value xsi:type='ST'>" + Escape(EPosta) + @"</cda:value> 
                          </cda:observation>
                          </cda:component>";
            }

            // The order of this chain is the order of the elements in the output. Each helper
            // returns an empty string for an absent value, so any subset of elements may be
            // missing without breaking the markup.
            xml += Kod("MEDENI_HALI", "Medeni Hali", "260", "13", MedeniHali)
                 + Kod("AMELIYAT_GECMISI", "Ameliyat Geçmişi", "17", "71", AmeliyatGecmisi)
                 + Kod("YARALANMA_GECMISI", "Yaralanma Geçmişi", "385", "72", YaralanmaGecmisi)
                 + Kod("ALKOL_KULLANIMI", "Alkol Kullanımı", "14", "73", AlkolKullanimi)
                 + Kod("MADDE_KULLANIMI", "Madde Kullanımı", "256", "74", MaddeKullanimi)
                 + Kod("SIGARA_KULLANIMI", "Sigara Kullanımı", "321", "16", SigaraKullanimi)
                 + Sayi("SIGARA_ADEDI", "Sigara Adedi", "507", SigaraAdeti, null)
                 + Kod("KAN_GRUBU", "Kan Grubu", "222", "12", KanGrubu)
                 + Liste("ALERJILER", "Alerjiler", "9", "75", Alerjiler)
                 + Liste("DUZENLI_KULLANILAN_ILACLAR", "Düzenli Kullanılan İlaçlar", "106", "76", DuzenliKullanilanIlaclar)
                 + Kod("OZURLULUK_DURUMU", "Özürlülük Durumu", "292", "8", OzurlulukDurumu)
                 + Liste("PROTEZ_VE_ORTEZLER", "Protez ve Ortezler", "302", "77", ProtezVeOrtezler)
                 + Kod("IS_DURUMU", "İş Durumu", "202", "15", IsDurumu)
                 + Kod("GELIR_DURUMU", "Gelir Durumu", "159", "10", GelirDurumu)
                 + Kod("MESLEK", "Meslek", "268", "4", Meslek)
                 + Kod("OGRENIM_DURUMU", "Öğrenim Durumu", "402", "14", OgrenimDurumu)
                 + Kod("OGRENCININ_SINIFI", "Öğrencinin Sınıfı", "283", "353", OgrencininSinifi)
                 + Kod("SOSYAL_GUVENCE_DURUMU", "Sosyal Güvence Durumu", "327", "11", SosyalGuvence)
                 + Sayi("AGIRLIK", "Ağırlık", "5", Agirlik, "g")
                 + Sayi("BOY", "Boy", "73", Boy, "cm")
                 + Sayi("EVLENME_YASI", "Evlenme Yaşı", "127", EvlenmeYasi, null);

            // Closes organizer, entry, section and component, matching the opening text.
            xml += @"
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
            // Each call rebuilds the string from the current property values; nothing is cached.
            return xml;
        }
    }
}
