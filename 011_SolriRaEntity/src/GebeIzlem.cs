/*
 * Builds one HL7 CDA XML fragment for a pregnancy follow-up dataset section by concatenating fixed
 * template strings with the values held in this class's properties. OutXml opens a component,
 * section, entry and organizer, then appends child components in a fixed order, and closes the
 * wrapper elements at the end. Single-valued required fields are always written. Array fields are
 * wrapped in their own nested organizer only when the array is non-null and non-empty. The one
 * optional single value is written only when it is not null.
 */
using System;
using System.Linq;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the inputs for one follow-up record. OutXml only reads these properties and never
    /// changes them, so it can be called repeatedly and returns the same text for the same values.
    /// </summary>
    public class GebeIzlem
    {
        #region Properties
        /// <summary>
        /// OutXml reads KacinciGebeIzlem.Code without a null check, so leaving this property null
        /// makes OutXml throw a NullReferenceException.
        /// </summary>
        [NotNull]
        public CodeSystem KacinciGebeIzlem { get; set; }
        /// <summary>
        /// Each string is written as the value of an INT-typed observation. OutXml does not check
        /// that it is numeric.
        /// </summary>
        public string[] FetusKalpSesi { get; set; }
        /// <summary>
        /// Concatenated as the REAL value with no check. A null string concatenates as empty, so
        /// null gives value=''.
        /// </summary>
        [NotNull]
        public string Hemoglobin { get; set; }
        /// <summary>
        /// Dereferenced unconditionally for its Code, so it must not be null when OutXml runs.
        /// </summary>
        [NotNull]
        public CodeSystem IdrardaProtein { get; set; }
        /// <summary>
        /// Written only when non-null and non-empty. An empty array produces no risk-factor
        /// organizer at all.
        /// </summary>
        [NotNull]
        public CodeSystem[] GebelikteRiskFaktorleri { get; set; }
        [NotNull]
        public CodeSystem[] GebelikLohusalikSeyrindeTehlikeIsareti { get; set; }
        /// <summary>
        /// This property and DVitaminLojistigiveDestegi are both read through .Code with no null
        /// check, so both must be set before OutXml is called.
        /// </summary>
        [NotNull]
        public CodeSystem DemirLojistigiveDestegi { get; set; }
        [NotNull]
        public CodeSystem DVitaminLojistigiveDestegi { get; set; }
        public CodeSystem[] KadinSagligiIslemleri { get; set; }
        public CodeSystem[] GestasyonelDiabetTaramasi { get; set; }
        /// <summary>
        /// The only optional single-valued field. Null omits its component entirely, while a
        /// non-null value is always written.
        /// </summary>
        public CodeSystem KonjenitalAnomaliliDogumVarligi { get; set; }
        public CodeSystem[] KomplikasyonTanisi { get; set; }
        /// <summary>
        /// A value type, so it is always emitted. If it is never set, its default of 0 produces
        /// code='0'.
        /// </summary>
        public Int32 GebelikteRiskDurumu { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the section as a single string. Elements appear in the order the appends run:
        /// visit number, optional fetal heart sounds, hemoglobin, urine protein, then risk factors,
        /// danger signs, iron, vitamin D, procedures, diabetes screening, anomaly, complications
        /// and finally risk status. Reordering the append blocks reorders the output XML.
        /// </summary>
        public string OutXml()
        {
            // Opens the component, section, entry and outer organizer, which stay open until the
            // final append. Everything appended in between lands inside that organizer.
            string tanim = @"<cda:component xmlns:cda='urn:hl7-org:v3'>
              <!--Gebe Izlem MSVS section-->
              <cda:section>
                <cda:templateId root='2.16.840.1.113883.3.129.3.2.14' />
                <cda:code code='GEBE_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Gebe Izlem Veriseti' />
                <cda:entry>
                  <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.14.0' />
                    <cda:statusCode code='completed' />
                    <!--Kaçıncı Gebe İzlem (Zorunlu)-->
                    <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.425' />
                        <cda:code code='KACINCI_GEBE_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı Gebe İzlem' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KacinciGebeIzlem.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.425' codeSystemName='Kaçıncı Gebe İzlem' />
                      </cda:observation>
                    </cda:component> ";

            // The null test must come first: Count() on a null array would throw
            // ArgumentNullException, and the short-circuit && stops it from running.
            if (FetusKalpSesi != null && FetusKalpSesi.Count() > 0)
            {
                // Opens a nested CLUSTER organizer that groups one observation per array element.
                // It is closed after the loop.
                tanim += @"<!--Fetus Kalp Sesi (Opsiyonel)-->
			<cda:component>
			  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.5.14.137' />
				<cda:statusCode code='completed' />";

                // For example, {"140","138"} produces one organizer containing two observation
                // components, with value='140' and value='138' in that order.
                foreach (var item in FetusKalpSesi) {
                    tanim += @"<cda:component>
					  <cda:observation classCode='OBS' moodCode='EVN'>
						<cda:templateId root='2.16.840.1.113883.3.129.3.4.137' />
						<cda:code code='FETUS_KALP_SESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Fetus Kalp Sesi' />
						<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='INT' value='" + item + @"' />
					  </cda:observation>
					</cda:component>";
                }

                // Closes the organizer and component opened before the loop. The \r\n\t\t\t
                // between the tags is only whitespace and does not change the XML structure.
                tanim += "</cda:organizer>" +
                    "\r\n\t\t\t</cda:component>";
            }

            // Writes both required observations in one append. Hemoglobin goes in as raw text, and
            // IdrardaProtein contributes only its Code.
            tanim += @"<!--Hemoglobin (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.167' />
            <cda:code code='HEMOGLOBIN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hemoglobin' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='REAL' value='" + Hemoglobin + @"' />
          </cda:observation>
        </cda:component>
        <!--İdrarda Protein (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.182' />
            <cda:code code='IDRARDA_PROTEIN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='İdrarda Protein' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + IdrardaProtein.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.36' codeSystemName='İdrarda Protein' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";

            // Uses the same open, loop, close pattern as the fetal heart block, but each element
            // contributes its Code to a CD value instead of an INT.
            if (GebelikteRiskFaktorleri != null && GebelikteRiskFaktorleri.Count() > 0) {
                tanim += @"<!--Gebelikte Risk Faktörleri (Zorunlu)-->
			<cda:component>
			  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.5.14.148' />
				<cda:statusCode code='completed' />";

                // Each CodeSystem element is dereferenced for Code, so a null entry inside the
                // array throws even though the array itself passed the check.
                foreach (var item in GebelikteRiskFaktorleri) {
                    tanim += @"<cda:component>
					  <cda:observation classCode='OBS' moodCode='EVN'>
						<cda:templateId root='2.16.840.1.113883.3.129.3.4.148' />
						<cda:code code='GEBELIKTE_RISK_FAKTORLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelikte Risk Faktörleri' />
						<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.38' codeSystemName='Gebelikte Risk Faktörleri' codeSystemVersion='2.0' displayName='.' />
					  </cda:observation>
					</cda:component>";
                }

                // Must stay paired with the opening append at 93. Dropping it would leave the
                // organizer and component unclosed and break the outer structure.
                tanim += "</cda:organizer>" +
                    "\r\n\t\t\t</cda:component>";
            }

            // Same optional-cluster rule as above: the danger-sign organizer appears only for a
            // non-null, non-empty array.
            if (GebelikLohusalikSeyrindeTehlikeIsareti != null && GebelikLohusalikSeyrindeTehlikeIsareti.Count() > 0) {
                tanim += @"<!--Gebelik/Lohusalık Seyrinde Tehlike İşareti (Zorunlu)-->
			<cda:component>
			  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.5.14.147' />
				<cda:statusCode code='completed' />";

                // Each danger sign becomes its own observation component inside the shared
                // organizer, in array order.
                foreach (var item in GebelikLohusalikSeyrindeTehlikeIsareti) {
                    tanim += @"<cda:component>
					  <cda:observation classCode='OBS' moodCode='EVN'>
						<cda:templateId root='2.16.840.1.113883.3.129.3.4.147' />
						<cda:code code='GEBELIK/LOHUSALIK_SEYRINDE_TEHLIKE_ISARETI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelik/Lohusalık Seyrinde Tehlike İşareti' />
						<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.33' codeSystemName='Tehlike İşareti' codeSystemVersion='2.0' displayName='.' />
					  </cda:observation>
					</cda:component>";
                }

                // Closes the danger-sign organizer and component before the required iron and
                // vitamin D observations are appended.
                tanim += "</cda:organizer>" +
                    "\r\n\t\t\t</cda:component>";
            }


            // Both supplement observations are appended together and are always present, reading
            // Code from each property.
            tanim += @"<!--Demir Lojistiği ve Desteği (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.87' />
            <cda:code code='DEMIR_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Demir Lojistiği ve Desteği' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + DemirLojistigiveDestegi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.139' codeSystemName='Demir Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>
        <!--D Vitamini Lojistiği ve Desteği (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.82' />
            <cda:code code='D_VITAMINI_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='D Vitamini Lojistiği ve Desteği' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + DVitaminLojistigiveDestegi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.136' codeSystemName='D Vitamini Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";

            // The women's-health procedures cluster is skipped for null or empty input.
            if (KadinSagligiIslemleri != null && KadinSagligiIslemleri.Count() > 0) {
                tanim += @"<!--Kadın Sağlığı İşlemleri (Opsiyonel)-->
			<cda:component>
			  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.5.14.212' />
				<cda:statusCode code='completed' />";
                // Elements are emitted in array order. Duplicate codes are not merged, so each
                // copy becomes its own component.
                foreach (var item in KadinSagligiIslemleri) {
                    tanim += @"<cda:component>
					  <cda:observation classCode='OBS' moodCode='EVN'>
						<cda:templateId root='2.16.840.1.113883.3.129.3.4.212' />
						<cda:code code='KADIN_SAGLIGI_ISLEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kadın Sağlığı İşlemleri' />
						<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.29' codeSystemName='Kadın Sağlığı İşlemleri' codeSystemVersion='2.0' displayName='.' />
					  </cda:observation>
					</cda:component>";
                }

                // Closes the procedures cluster opened at 153.
                tanim += "</cda:organizer>" +
                    "\r\n\t\t\t</cda:component>";
            }

            // The diabetes-screening cluster follows the same non-null, non-empty rule.
            if (GestasyonelDiabetTaramasi != null && GestasyonelDiabetTaramasi.Count() > 0)
            {
                tanim += @"<!--Gestasyonel Diabet Taraması (Opsiyonel)-->
                        <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.14.153' />
                            <cda:statusCode code='completed' />";
                // Each screening code becomes one CD observation within the cluster.
                foreach (var item in GestasyonelDiabetTaramasi)
                {
                    tanim += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.153' />
                            <cda:code code='GESTASYONEL_DIABET_TARAMASI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gestasyonel Diabet Taraması' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.169' codeSystemName='Gestasyonel Diabet Taraması' codeSystemVersion='2.0' displayName='.' />
                          </cda:observation>
                        </cda:component>";
                }

                // Closes the cluster without the whitespace used elsewhere. The resulting XML
                // nesting is the same.
                tanim += "</cda:organizer></cda:component>";
            }

            // Only a null check is needed here because this is a single value rather than an
            // array. A non-null object whose Code is null still emits code=''.
            if (KonjenitalAnomaliliDogumVarligi != null)
            {
                tanim += @"<!--Konjenital Anomalili Doğum Varlığı (Opsiyonel)-->
			<cda:component>
			  <cda:observation classCode='OBS' moodCode='EVN'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.4.240' />
				<cda:code code='KONJENITAL_ANOMALILI_DOGUM_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Konjenital Anomalili Doğum Varlığı' />
				<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + KonjenitalAnomaliliDogumVarligi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.28' codeSystemName='Konjenital Anomalili Doğum Varlığı' codeSystemVersion='2.0' displayName='.' />
			  </cda:observation>
			</cda:component>";
            }
            // Complication codes are written under the code system named ICD-10 in the template,
            // not under a dataset-specific value set.
            if (KomplikasyonTanisi != null && KomplikasyonTanisi.Count() > 0)
            {
                tanim += @"<!--Komplikasyon Tanısı (Opsiyonel)-->
			<cda:component>
			  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
				<cda:templateId root='2.16.840.1.113883.3.129.3.5.14.239' />
				<cda:statusCode code='completed' />";

                // Each element's Code is written as-is, so one component is produced per diagnosis
                // in the array.
                foreach (var item in KomplikasyonTanisi)
                {
                    tanim += @"<cda:component>
					  <cda:observation classCode='OBS' moodCode='EVN'>
						<cda:templateId root='2.16.840.1.113883.3.129.3.4.239' />
						<cda:code code='KOMPLIKASYON_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Komplikasyon Tanısı' />
						<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='.' />
					  </cda:observation>
					</cda:component>";
                }

                // Closes the complications cluster. This must happen before the risk-status
                // observation so that observation stays a sibling of the cluster and not a child
                // of it.
                tanim += "</cda:organizer>" +
                    "\r\n\t\t\t</cda:component>";
            }
            
            // Always appended last inside the outer organizer. GebelikteRiskDurumu.ToString()
            // turns the integer into the code text, so 2 becomes code='2'.
            tanim += @"<!--Gebelikte Risk Durumu (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.573' />
            <cda:code code='GEBELIKTE_RISK_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelikte Risk Durumu' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + GebelikteRiskDurumu.ToString() + @"' codeSystem='2.16.840.1.113883.3.129.1.2.573' codeSystemName='Gebelikte Risk Durumu' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";
                
            // Closes, in reverse order, the organizer, entry, section and component opened in the
            // first template.
            tanim += @"</cda:organizer>
    </cda:entry>
  </cda:section>
</cda:component>";
            // The result is a fragment rooted at cda:component with the namespace declared on it,
            // not a complete document.
            return tanim;
        }
        #endregion
    }
}
