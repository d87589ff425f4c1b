/*
 * Holds one blood-donation record as coded values and turns it into a fragment of HL7 CDA XML
 * text. Each value written is a CodeSystem: its Code goes into the code attribute and its Value
 * into the displayName attribute of a CD value element, next to a fixed code system identifier
 * that depends on the field. OutXml builds the fragment in one pass by string concatenation, in
 * this order: three single observations, a cluster with one act per infection-agent entry, a
 * cluster with one act per immunohematologic test entry, the optional rejection data, and then the
 * closing tags. The two nested classes only carry the values for those per-entry acts. OutXml
 * reads the properties when it is called and stores nothing, so every property it needs must be
 * set before the call.
 */
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// The five properties marked [NotNull] are read by OutXml without any null check. The two
    /// without the attribute, KanBagiscisiRedDurumu and KanBagiscisiRedNedenleri, are tested first
    /// and left out of the output when they are absent.
    /// </summary>
    public class KanBagisi
    {
        /// <summary>
        /// Written as the blood group observation. OutXml reads Code and Value directly, so a null
        /// here makes it throw NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem KanGrubu { set; get; }

        /// <summary>
        /// Written as the donation-type observation. Its value element is the only one in this
        /// class that declares the xsi namespace itself.
        /// </summary>
        [NotNull]
        public CodeSystem KanBagisininTuru { set; get; }

        /// <summary>
        /// Written as the donated blood product observation, the last of the three required single
        /// observations before the infection-agent cluster.
        /// </summary>
        [NotNull]
        public CodeSystem BagislananKanTuru { set; get; }

        /// <summary>
        /// Each element becomes one act in the infection-agent cluster, in array order. An empty
        /// array still produces the cluster with its templateId and statusCode but no acts. A null
        /// array makes the foreach throw.
        /// </summary>
        [NotNull]
        public KanBagiscisiEnfeksiyonEtkeniBilgileri[] kanBagiscisiEnfeksiyonEtkeniBilgileri { set; get; }

        /// <summary>
        /// Each element becomes one act in the immunohematologic test cluster, in array order.
        /// Empty and null arrays behave the same way as the infection-agent array.
        /// </summary>
        [NotNull]
        public KanBagisiImmunohematolojikTestBilgileri[] kanBagisiImmunohematolojikTestBilgileri { set; get; }

        /// <summary>
        /// When this is null, the rejection-status observation is left out entirely rather than
        /// written empty.
        /// </summary>
        public CodeSystem KanBagiscisiRedDurumu { set; get; }

        /// <summary>
        /// The rejection-reason cluster is written only when this array is non-null and has at
        /// least one element, so an empty array and null give the same output. The elements
        /// themselves are not null-checked.
        /// </summary>
        public CodeSystem[] KanBagiscisiRedNedenleri { set; get; }

        /// <summary>
        /// Values for one act in the infection-agent cluster. OutXml always writes the agent
        /// itself. Each of the other three values becomes its own entryRelationship only when it is
        /// non-null, in the fixed order screening order, method, result.
        /// </summary>
        public class KanBagiscisiEnfeksiyonEtkeniBilgileri
        {
            [NotNull]
            public CodeSystem KanBagiscisiEnfeksiyonEtkenleri { set; get; }

            public CodeSystem KanBagiscisiEnfeksiyonEtkeniTaramaSirasi { set; get; }

            public CodeSystem KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri { set; get; }

            public CodeSystem KanBagiscisiEnfeksiyonEtkeniTaramaSonucu { set; get; }

        }

        /// <summary>
        /// Values for one act in the immunohematologic test cluster. When the optional method is
        /// present it is written before the required test.
        /// </summary>
        public class KanBagisiImmunohematolojikTestBilgileri
        {
            public CodeSystem BagislananKanIcinImmunohematolojikTestYontemleri { set; get; }


            [NotNull]
            public CodeSystem BagislananKanIcinImmunohematolojikTestler { set; get; }
        }

        /// <summary>
        /// Returns the fragment as a single string that starts with a cda:component and ends with
        /// its closing tag. The cda prefix is never declared here, and xsi is declared only on the
        /// donation-type value, so the text parses as XML only inside a context that binds both
        /// prefixes.
        /// </summary>
        public string OutXml()
        {
            // This block opens four elements that stay open until the end of the method: the outer
            // component, the section, the entry and the top organizer. Its last literal also opens
            // the infection-agent component and organizer, which are closed after the first loop.
            // Any change to the elements opened here needs a matching change to the closing
            // strings.
            var hl7XML = @"<cda:component>
                      <!-- Kan Bagisi MSVS section--> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.50' /> 
                      <cda:code code='KAN_BAGISI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kan Bagisi Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.50.0' /> 
                      <cda:statusCode code='completed' />"

                      //Kan Grubu (Zorunlu)
                      + @" <!-- Kan Grubu (Zorunlu)--> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.222' /> 
                      <cda:code code='KAN_GRUBU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Grubu' /> 
                      <cda:value xsi:type='CD' code='" + KanGrubu.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.12' codeSystemName='Kan Grubu' codeSystemVersion='2.0' displayName='" + KanGrubu.Value + @"' /> 
                      </cda:observation>
                      </cda:component>"

                      //Kan Bağışının Türü (Zorunlu)
                      + @"<!--Kan Bağışının Türü (Zorunlu)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.215' />
                        <cda:code code='KAN_BAGISININ_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışının Türü' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KanBagisininTuru.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.215' codeSystemName='Kan Bağışının Türü' codeSystemVersion='2.0' displayName='" + KanBagisininTuru.Value + @"' />
                      </cda:observation>
                    </cda:component>"

                      //Bağışlanan Kan Türü (Zorunlu)  
                      + @"<!-- Bağışlanan Kan Türü (Zorunlu) --> 
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.52' /> 
                      <cda:code code='BAGISLANAN_KAN_TURU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bağışlanan Kan Türü' /> 
                      <cda:value xsi:type='CD' code='" + BagislananKanTuru.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.123' codeSystemName='Bağışlanan Kan Türü' codeSystemVersion='2.0' displayName='" + BagislananKanTuru.Value + @"' /> 
                      </cda:observation>
                      </cda:component>"

                      //Kan Bağışçısı Enfeksiyon Etkeni Bilgileri (Zorunlu)
                      + @"<!-- Kan Bağışçısı Enfeksiyon Etkeni Bilgileri (Zorunlu) --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.50.1' /> 
                          <cda:statusCode code='completed' />";

            // Writes one act per element. The agent observation is appended first and without a
            // check, so an element whose KanBagiscisiEnfeksiyonEtkenleri is null makes OutXml
            // throw NullReferenceException.
            foreach (var KanBagiscisiEnfeksiyonEtkeniBilgisi in kanBagiscisiEnfeksiyonEtkeniBilgileri)
            {
                hl7XML +=
                    @" <cda:component>
                          <cda:act classCode='ACT' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.50.1' /> 
                          <cda:code code='KAN_BAGISCISI_ENFEKSIYON_ETKENI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Enfeksiyon Etkeni Bilgileri' /> 
                          <!-- Kan Bağışçısı Enfeksiyon Etkenleri (Zorunlu) -->
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.219' /> 
                          <cda:code code='KAN_BAGISCISI_ENFEKSIYON_ETKENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Enfeksiyon Etkenleri' /> 
                          <cda:value xsi:type='CD' code='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkenleri.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.219' codeSystemName='Kan Bağışçısı Enfeksiyon Etkenleri' codeSystemVersion='2.0' displayName='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkenleri.Value + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                // Only the presence of the screening-order value is tested here. The value written
                // is the code and display name held in this property.
                if (KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi != null)
                {
                    hl7XML += @"<!-- Kan Bağışçısı Enfeksiyon Etkeni Tarama Sırası (Opsiyonel) -->
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.216' /> 
                          <cda:code code='KAN_BAGISCISI_ENFEKSIYON_ETKENI_TARAMA_SIRASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Sırası' /> 
                          <cda:value xsi:type='CD' code='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.216' codeSystemName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Sırası' codeSystemVersion='2.0' displayName='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSirasi.Value + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                }
                // This block follows the same rule as the screening order: it is written only when
                // the property is set, and otherwise nothing is written in its place.
                if (KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri != null)
                {
                    hl7XML += @" <!-- Kan Bağışçısı Enfeksiyon Etkeni Tarama Yöntemleri (Opsiyonel)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.218' /> 
                          <cda:code code='KAN_BAGISCISI_ENFEKSIYON_ETKENI_TARAMA_YONTEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Yöntemleri' /> 
                          <cda:value xsi:type='CD' code='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.218' codeSystemName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Yöntemleri' codeSystemVersion='2.0' displayName='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaYontemleri.Value + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                }
                if (KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu != null)
                {
                    hl7XML +=
                        @"
                          <!-- Kan Bağışçısı Enfeksiyon Etkeni Tarama Sonucu (Opsiyonel)--> 
                          <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.217' /> 
                          <cda:code code='KAN_BAGISCISI_ENFEKSIYON_ETKENI_TARAMA_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Sonucu' /> 
                          <cda:value xsi:type='CD' code='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.217' codeSystemName='Kan Bağışçısı Enfeksiyon Etkeni Tarama Sonucu' codeSystemVersion='2.0' displayName='" + KanBagiscisiEnfeksiyonEtkeniBilgisi.KanBagiscisiEnfeksiyonEtkeniTaramaSonucu.Value + @"' /> 
                          </cda:observation>
                          </cda:entryRelationship>";
                }
                // Closes the act and component opened at the start of this iteration. It must come
                // after all three optional blocks so that they end up inside the act.
                hl7XML += @"
                          </cda:act>
                          </cda:component>";
            }
            // Closes the infection-agent organizer and component opened at the end of the first
            // literal.
            hl7XML += @"</cda:organizer>
                     </cda:component>";

// Kan Bağışı İmmünohematolojik Test Bilgileri (Zorunlu)
            hl7XML += @"<!-- Kan Bağışı İmmünohematolojik Test Bilgileri (Zorunlu)--> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.50.2' /> 
                      <cda:statusCode code='completed' />";
            // Example: two elements produce two acts. An element with only the test set gives an
            // act with one entryRelationship, and an element with both values set gives two, with
            // the method first.
            foreach (var kanBagisiImmunohematolojikTestBilgisi in kanBagisiImmunohematolojikTestBilgileri)
            {
                hl7XML +=
@"<cda:component>
                      <cda:act classCode='ACT' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.50.2' /> 
                      <cda:code code='KAN_BAGISI_IMMUNOHEMATOLOJIK_TEST_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Kan Bağışı İmmünohematolojik Test Bilgileri' />";
                if (kanBagisiImmunohematolojikTestBilgisi.BagislananKanIcinImmunohematolojikTestYontemleri != null)
                {
                    hl7XML +=
                        @"<!-- Bağışlanan Kan İçin İmmünohematolojik Test Yöntemleri (Opsiyonel)-->
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.51' /> 
                      <cda:code code='BAGISLANAN_KAN_ICIN_IMMUNOHEMATOLOJIK_TEST_YONTEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bağışlanan Kan İçin İmmünohematolojik Test Yöntemleri' /> 
                      <cda:value xsi:type='CD' code='" + kanBagisiImmunohematolojikTestBilgisi.BagislananKanIcinImmunohematolojikTestYontemleri.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.122' codeSystemName='Bağışlanan Kan İçin İmmünohematolojik Test Yöntemleri' codeSystemVersion='2.0' displayName='" + kanBagisiImmunohematolojikTestBilgisi.BagislananKanIcinImmunohematolojikTestYontemleri.Value + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>";
                }
                // Writes the required test observation and also closes the act and component. The
                // optional method block above therefore has to be appended before this string.
                hl7XML +=
                    @"
                      <!-- Bağışlanan Kan İle İlgili İmmünohematolojik Testler (Zorunlu)--> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.50' /> 
                      <cda:code code='BAGISLANAN_KAN_ILE_ILGILI_IMMUNOHEMATOLOJIK_TESTLER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bağışlanan Kan İle İlgili İmmünohematolojik Testler' /> 
                      <cda:value xsi:type='CD' code='" + kanBagisiImmunohematolojikTestBilgisi.BagislananKanIcinImmunohematolojikTestler.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.121' codeSystemName='Bağışlanan Kan İle İlgili İmmünohematolojik Testler' codeSystemVersion='2.0' displayName='" + kanBagisiImmunohematolojikTestBilgisi.BagislananKanIcinImmunohematolojikTestler.Value + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>
                      </cda:act>
                      </cda:component>";
            }
            // Closes the immunohematologic organizer opened just before the loop. The optional
            // parts below sit directly inside the top organizer.
            hl7XML += @" </cda:organizer>
                      </cda:component>";

            // Kan Bağışçısı Red Durumu (Opsiyonel)
            if (KanBagiscisiRedDurumu != null)
            {
                hl7XML +=
                    @"<!-- Kan Bağışçısı Red Durumu (Opsiyonel)-->
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.220' /> 
                            <cda:code code='KAN_BAGISCISI_RED_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Red Durumu' /> 
                            <cda:value xsi:type='CD' code='" + KanBagiscisiRedDurumu.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.220' codeSystemName='Kan Bağışçısı Red Durumu' codeSystemVersion='2.0' displayName='" + KanBagiscisiRedDurumu.Value + @"' /> 
                            </cda:observation>
                            </cda:component>";
            }

            //Kan Bağışçısı Red Nedenleri (Opsiyonel)
            if (KanBagiscisiRedNedenleri != null && KanBagiscisiRedNedenleri.Count() > 0)
            {
                // The cluster's opening tag here and its closing tag further down are both inside
                // this branch, so an empty rejection-reason cluster is never written.
                hl7XML +=
                    @"<!-- Kan Bağışçısı Red Nedenleri (Opsiyonel)--> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.50.221' /> 
                          <cda:statusCode code='completed' />";
                // Writes one observation per reason, in array order, each with the same element
                // code. A null element makes the loop throw.
                foreach (var kanBagiscisiRedNedeni in KanBagiscisiRedNedenleri)
                {
                    hl7XML +=
                    @" <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.221' /> 
                          <cda:code code='KAN_BAGISCISI_RED_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kan Bağışçısı Red Nedenleri' /> 
                          <cda:value xsi:type='CD' code='" + kanBagiscisiRedNedeni.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.221' codeSystemName='Kan Bağışçısı Red Nedenleri' codeSystemVersion='2.0' displayName='" + kanBagiscisiRedNedeni.Value + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
                hl7XML += @"
                          </cda:organizer>
                          </cda:component>";
            }
            // Closes the top organizer, entry, section and outer component opened in the first
            // literal, innermost first.
            hl7XML +=
                    @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";
            // The result depends only on the current property values, so calling OutXml again
            // without changes returns the same text.
            return hl7XML;
        }
    }
}
