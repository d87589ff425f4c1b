/*
 * Turns one postpartum follow-up record into a fragment of CDA XML text. The class holds coded
 * answers, a date, counts and a hemoglobin string as settable properties. OutXml reads them in a
 * fixed order and concatenates string templates into one component/section/entry/organizer tree,
 * filling attribute values through the XmlAttr helper. Optional groups are skipped when their
 * property is null or, for arrays, empty. Required groups are always written and dereference their
 * values directly, so callers must fill those properties before calling OutXml. OutXml assigns no
 * properties and builds a new string on each call.
 */
using System;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
	/// <summary>
	/// Holds the values that OutXml reads. The auto-properties run no checks on assignment, so a
	/// required value left null only shows up as an exception when the XML is built.
	/// </summary>
	public class LohusaIzlem
	{
		/// <summary>
		/// Each element becomes one family-planning method observation. The array is enumerated
		/// without a null check, so it must be non-null. Each element's Code must also be non-null,
		/// because ToString is called on it before escaping. An empty array writes the act with no
		/// method entries.
		/// </summary>
		[NotNull]
		public CodeSystem[] KullanilanAilePlanlamasiYonetimi { get; set; }
		
		/// <summary>
		/// Optional. When null, the logistics observation is left out of the family-planning act.
		/// </summary>
		public CodeSystem AilePlanlamasiYonetimiLojistigi { get; set; }
		
		/// <summary>
		/// Required. Its Code and Value fill the code and displayName attributes, and a null object
		/// throws NullReferenceException inside OutXml.
		/// </summary>
		[NotNull]
		public CodeSystem DVitaminiLojistigiveDestegi { get; set; }
		
		/// <summary>
		/// Required in the same way as the vitamin D value. A null object throws when OutXml reads
		/// Code.
		/// </summary>
		[NotNull]
		public CodeSystem DemirLojistigiveDestegi { get; set; }
		
		/// <summary>
		/// Formatted by Tools.ConvertDateTimeToString, with false as the second argument, into the
		/// TS value of the termination-date observation. A DateTime is never null, so an unset
		/// property writes its default value.
		/// </summary>
		[NotNull]
		public DateTime GebelikSonlanmaTarihi { get; set; }
		
		/// <summary>
		/// Optional group. Null or empty skips the whole procedures organizer, not just its
		/// entries.
		/// </summary>
		public CodeSystem[] KadinSagligiIslemleri { get; set; }
		
		/// <summary>
		/// Unlike the other arrays, its wrapper organizer is always written. Null or empty yields
		/// an organizer holding only templateId and statusCode.
		/// </summary>
		[NotNull]
		public CodeSystem[] GebelikLohusalikSeyrindeTehlikeIsareti { get; set; }
		
		/// <summary>
		/// Optional. Written as ICD-10 coded observations inside their own organizer, and only when
		/// the array has at least one element.
		/// </summary>
		public CodeSystem[] KomplikasyonTanisi { get; set; }
		
		/// <summary>
		/// Optional single observation, omitted when null.
		/// </summary>
		public CodeSystem KonjentialAnomaliliDogumVarligi { get; set; }
		
		/// <summary>
		/// Required. Code and Value are read directly, so null throws NullReferenceException.
		/// </summary>
		[NotNull]
		public CodeSystem PostpartumDepresyon { get; set; }
		
		/// <summary>
		/// Written through int.ToString as the code attribute, e.g. 2 becomes code='2'.
		/// </summary>
		[NotNull]
		public int UterusInvolusyon { get; set; }
		
		/// <summary>
		/// Written like UterusInvolusyon. If it is never set it keeps the default 0, giving
		/// code='0'.
		/// </summary>
		[NotNull]
		public int KacıncıIzlem { get; set; }
		
		/// <summary>
		/// Kept as text, escaped and written as the REAL value without being parsed, so its format
		/// is whatever the caller supplies. Null omits the observation.
		/// </summary>
		public string Hemoglobin { get; set; }

		/// <summary>
		/// Escapes text for the single-quoted attributes in OutXml. SecurityElement.Escape replaces
		/// &lt;, &gt;, &amp;, " and ' with entity references, so A&amp;B becomes A&amp;amp;B. A
		/// null input returns null, and string concatenation writes that as nothing, giving an
		/// empty attribute such as code=''.
		/// </summary>
		private static string XmlAttr(object value)
		{
			return value == null ? null : SecurityElement.Escape(value.ToString());
		}


		/// <summary>
		/// Appends templates in document order, so an append that opens an element relies on a
		/// later append to close it. Moving or dropping a block breaks the nesting. The finished
		/// text is returned without being parsed or validated.
		/// </summary>
		public string OutXml()
		{
			// Opens the outer component, section, entry and organizer. All four stay open until
			// the last append before the return.
			string output = @"<cda:component>
                          <!-- Lohusa İzlem MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.18' /> 
                          <cda:code code='LOHUSA_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Lohusa İzlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.18.0' /> 
                          <cda:statusCode code='completed' /> ";

			// Opens the family-planning organizer, component and act. The act stays open so that
			// the method observations and the optional logistics entry become its
			// entryRelationship children.
			output += @"<!--Aile Planlaması Bilgileri (Zorunlu)-->
                <cda:component>
                  <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.5.18.1' />
                    <cda:statusCode code='completed' />
                    <cda:component>
                      <cda:act classCode='ACT' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.3.18.1' />
                        <cda:code code='AILE_PLANLAMASI_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Aile Planlaması Bilgileri' />
                        <!--Kullanılan Aile Planlaması Yöntemi (Zorunlu)-->";
			// No null guard here: a null array throws at this point, and no partial text is
			// returned.
			foreach(CodeSystem items in KullanilanAilePlanlamasiYonetimi) {
				// Unlike most coded values, displayName is a fixed '.' here, and xmlns:xsi is
				// declared on the value element itself.
				output += @"<cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.245' />
                        <cda:code code='KULLANILAN_AILE_PLANLAMASI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kullanılan Aile Planlaması Yöntemi' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+ XmlAttr(items.Code.ToString()) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.31' codeSystemName='Kullanılan Aile Planlaması Yöntemi' codeSystemVersion='2.0' displayName='.' />
                      </cda:observation>
                    </cda:entryRelationship>";
			}
			// The optional logistics entry is written once, after all the family-planning methods.
			if ((AilePlanlamasiYonetimiLojistigi)!=null) {
				// Code is passed to XmlAttr without ToString, so a null Code gives code='' instead
				// of an exception.
				output += @"<!--Aile Planlaması Yöntemi Lojistiği (Opsiyonel)-->
                        <cda:entryRelationship typeCode='COMP'>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.8' />
                            <cda:code code='AILE_PLANLAMASI_YONTEMI_LOJISTIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Aile Planlaması Yöntemi Lojistiği' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+ XmlAttr(AilePlanlamasiYonetimiLojistigi.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.103' codeSystemName='Aile Planlaması Yöntemi Lojistiği' codeSystemVersion='2.0' displayName='.' />
                          </cda:observation>
                        </cda:entryRelationship>";
			}
			// Closes, in reverse order, the act, component, organizer and component opened for
			// family planning.
			output += @"</cda:act>
                    </cda:component> 
                </cda:organizer>
               </cda:component>";
			// These value elements use the xsi prefix without declaring it. They are
			// namespace-well-formed only when an ancestor in the final document binds xsi, unlike
			// the family-planning values, which declare it locally.
			output += @"
                          <!-- D Vitamini Lojistiği ve Desteği (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.82' /> 
                          <cda:code code='D_VITAMINI_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='D Vitamini Lojistiği ve Desteği' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(DVitaminiLojistigiveDestegi.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.136' codeSystemName='D Vitamini Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='" + XmlAttr(DVitaminiLojistigiveDestegi.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Demir Lojistiği ve Desteği (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.87' /> 
                          <cda:code code='DEMIR_LOJISTIGI_VE_DESTEGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Demir Lojistiği ve Desteği' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(DemirLojistigiveDestegi.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.139' codeSystemName='Demir Lojistiği ve Desteği' codeSystemVersion='2.0' displayName='" + XmlAttr(DemirLojistigiveDestegi.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Gebelik Sonlanma Tarihi (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.145' /> 
                          <cda:code code='GEBELIK_SONLANMA_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelik Sonlanma Tarihi' /> 
                          <cda:value xsi:type='TS' value='" + Tools.ConvertDateTimeToString(GebelikSonlanmaTarihi, false) +@"' /> 
                          </cda:observation>
                          </cda:component>";
			// Count() is the LINQ extension over the array. When either check fails, neither the
			// organizer nor its closing tags are written, so opening and closing stay balanced.
			if ((KadinSagligiIslemleri!=null) && (KadinSagligiIslemleri.Count()>0)) {
				output += @" <!-- Kadın Sağlığı İşlemleri (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.18.212' /> 
                          <cda:statusCode code='completed' />";
				// One observation per element. Code and Value both pass through XmlAttr, so a null
				// in either becomes an empty attribute.
				foreach(CodeSystem items in KadinSagligiIslemleri) {
					output += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.212' /> 
                          <cda:code code='KADIN_SAGLIGI_ISLEMLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kadın Sağlığı İşlemleri' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(items.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.29' codeSystemName='Kadın Sağlığı İşlemleri' codeSystemVersion='2.0' displayName='" + XmlAttr(items.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>";
				}
				// Closes the procedures organizer and its component, inside the same guard that
				// opened them.
				output += @"</cda:organizer>
                         </cda:component>";
			}
			// Opened without any condition, unlike the optional groups. The closing append after
			// the guarded loop is unconditional too.
			output += @"
                          <!-- Gebelik/Lohusalık Seyrinde Tehlike İşareti (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.18.147' /> 
                          <cda:statusCode code='completed' />";
			// The guard skips only the entries. A null or empty array still leaves the already
			// opened organizer in place.
			if ((GebelikLohusalikSeyrindeTehlikeIsareti!=null) && (GebelikLohusalikSeyrindeTehlikeIsareti.Count()>0)) {
				foreach(CodeSystem items in GebelikLohusalikSeyrindeTehlikeIsareti) {
					output += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.147' /> 
                          <cda:code code='GEBELIK/LOHUSALIK_SEYRINDE_TEHLIKE_ISARETI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Gebelik/Lohusalık Seyrinde Tehlike İşareti' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(items.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.33' codeSystemName='Tehlike İşareti' codeSystemVersion='2.0' displayName='" + XmlAttr(items.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>";
				}
			}
			// Closes the danger-sign organizer whether or not any entries were added.
			output += @"

                          </cda:organizer>
                          </cda:component>";
			// Follows the same pattern as the procedures group: the organizer and its closing tags
			// are written only for a non-empty array.
			if ((KomplikasyonTanisi!=null) && (KomplikasyonTanisi.Count()>0)) {
				output += @" <!-- Komplikasyon Tanısı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.18.239' /> 
                          <cda:statusCode code='completed' />";
				foreach(CodeSystem items in KomplikasyonTanisi) {
					// Values are tagged with the ICD-10 code system, so Code is expected to hold
					// an ICD-10 code.
					output += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.239' /> 
                          <cda:code code='KOMPLIKASYON_TANISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Komplikasyon Tanısı' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(items.Code) +@"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='" + XmlAttr(items.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>";
				}
				// Closes the diagnosis organizer inside the same guard that opened it.
				output += @"</cda:organizer>
                         </cda:component>";
			}
			if (KonjentialAnomaliliDogumVarligi!=null) {
				// A single observation with no wrapping organizer, written only when the property
				// is set.
				output += @" <!-- Konjenital Anomalili Doğum Varlığı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.240' /> 
                          <cda:code code='KONJENITAL_ANOMALILI_DOGUM_VARLIGI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Konjenital Anomalili Doğum Varlığı' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(KonjentialAnomaliliDogumVarligi.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.28' codeSystemName='Konjenital Anomalili Doğum Varlığı' codeSystemVersion='2.0' displayName='" + XmlAttr(KonjentialAnomaliliDogumVarligi.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>";
			}
			// Always written. A null PostpartumDepresyon throws here, after all earlier text has
			// been built.
			output += @"
                          <!-- Postpartum Depresyon (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.296' /> 
                          <cda:code code='POSTPARTUM_DEPRESYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Postpartum Depresyon' /> 
                          <cda:value xsi:type='CD' code='" + XmlAttr(PostpartumDepresyon.Code) +@"' codeSystem='2.16.840.1.113883.3.129.1.2.296' codeSystemName='Postpartum Depresyon' codeSystemVersion='2.0' displayName='" + XmlAttr(PostpartumDepresyon.Value) +@"' /> 
                          </cda:observation>
                          </cda:component>";
			// Only null skips the entry, so any non-null string is written whatever its content.
			if ((Hemoglobin)!=null) {
				output += @"<!--Hemoglobin (Opsiyonel)-->
                <cda:component>
                  <cda:observation classCode='OBS' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.4.167' />
                    <cda:code code='HEMOGLOBIN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hemoglobin' />
                    <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='REAL' value='"+ XmlAttr(Hemoglobin) +@"' />
                  </cda:observation>
                </cda:component>";
			}
			// The two int values are concatenated without XmlAttr, because their text is only
			// digits and a sign.
			output += @"<!--Uterus İnvolüsyon (Zorunlu)-->
            <cda:component>
              <cda:observation classCode='OBS' moodCode='EVN'>
                <cda:templateId root='2.16.840.1.113883.3.129.3.4.510' />
                <cda:code code='UTERUS_INVOLUSYON' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Uterus İnvolüsyon' />
                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+ UterusInvolusyon.ToString() +@"' codeSystem='2.16.840.1.113883.3.129.1.2.510' codeSystemName='Uterus İnvolüsyon' codeSystemVersion='2.0' displayName='.' />
              </cda:observation>
            </cda:component>";
			// Always written, using the visit number as the code, e.g. 3 gives code='3'.
			output += @"<!--Kaçıncı İzlem (Zorunlu)-->
        <cda:component>
          <cda:observation classCode='OBS' moodCode='EVN'>
            <cda:templateId root='2.16.840.1.113883.3.129.3.4.228' />
            <cda:code code='KACINCI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kaçıncı İzlem' />
            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+ KacıncıIzlem.ToString() +@"' codeSystem='2.16.840.1.113883.3.129.1.2.228' codeSystemName='Kaçıncı İzlem' codeSystemVersion='2.0' displayName='.' />
          </cda:observation>
        </cda:component>";
			// Closes the organizer, entry, section and component opened by the first template,
			// which completes the fragment.
			output += @" </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";
			// The cda prefix is never declared in the returned text, so the fragment is
			// namespace-valid only when placed under an element that binds it.
			return output;
		}
	}
}
