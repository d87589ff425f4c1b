/*
 * Builds one XML section fragment for a poisoning record by joining fixed template text with this
 * object's property values. OutXml is the only entry point: it opens the outer component, section,
 * entry and organizer. It then writes an address cluster and a phone cluster and an act holding
 * the event details. After those come an optional antidote cluster and three required coded
 * clusters, and last it closes every open tag. Text and coded values pass through Escape, and
 * dates pass through Tools.ConvertDateTimeToString. The class keeps no state beyond its
 * properties, so the result depends only on what is set before the call.
 */
using SolriRa.Entity.Core;
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Security;

namespace SolriRa.Entity
{
    /// <summary>
    /// Six members in declaration order, so their default underlying values are 0 through 5;
    /// inserting or reordering members changes the number any stored or compared integer maps to.
    /// </summary>
    public enum HastaTipi
    {
        VatandasHasta,
        VatansizHasta,
        YabanciHasta,
        YenidoganHasta,
        YenidogandanVatandasaGecis,
        GizliHasta
    }

    /// <summary>
    /// Properties are read only when OutXml runs; OutXml dereferences every required array and
    /// CodeSystem directly, so each must be non-null at that point.
    /// </summary>
    public class Zehirlenme
    {

        #region ZEHIRLENME
        
        /// <summary>
        /// OutXml writes one observation per element, reading AcikAdres plus the Code and Value of
        /// AdresKodu, AdresKoduSeviyesi and AdresTipi. A null array, null element or null
        /// CodeSystem throws NullReferenceException. An empty array still writes the address
        /// organizer, holding only its templateId and statusCode.
        /// </summary>
        [NotNull]
        public AdresBilgileri[] adresBilgileri { get; set; }
        /// <summary>
        /// Each element becomes one observation carrying TelefonTipi as a coded value and TelefonNo
        /// in an INT value attribute. Null handling matches adresBilgileri: a null array, element
        /// or TelefonTipi throws, and an empty array leaves the organizer with no components.
        /// </summary>
        [NotNull]
        public TelefonBilgileri[] telefonBilgileri { get; set; }
        
        
        /// <summary>
        /// Written through Tools.ConvertDateTimeToString with true as the act's effectiveTime
        /// value, not as a separate observation.
        /// </summary>
        [NotNull]
        public DateTime OlayZamani { get; set; }
        
        /// <summary>
        /// Formatted the same way as OlayZamani, but placed in its own TS observation under an
        /// entryRelationship.
        /// </summary>
        [NotNull]
        public DateTime SikayetinBasladigiZaman { get; set; }

        /// <summary>
        /// Code becomes the code attribute and Value the displayName; either may be null, since
        /// Escape turns null into an empty string, but the object itself may not.
        /// </summary>
        [NotNull]
        public CodeSystem TopluZehirlenmeDurumu { get; set; }
        
        /// <summary>
        /// Written with the same code and codeSystem attributes as the address code inside each
        /// address entry, and it is the only value that declares the xsi namespace inline.
        /// </summary>
        [NotNull]
        public CodeSystem ZehirlemeninOlduguYer { get; set; }

        /// <summary>
        /// Concatenated with int's default ToString, not escaped, so 15 becomes value='15' and an
        /// unset property becomes value='0'; the unit comes only from MaruzKalmaZamanBirimi.
        /// </summary>
        [NotNull]
        public int MaruzKalmaSuresi { get; set; }

        [NotNull]
        public CodeSystem MaruzKalmaZamanBirimi { get; set; }

        /// <summary>
        /// The only optional collection: null or empty skips the whole antidote organizer, so no
        /// empty cluster is written for it.
        /// </summary>
        public CodeSystem[] Antidot { get; set; }

        /// <summary>
        /// Unlike Antidot there is no null or empty check; null throws at the loop, and empty still
        /// writes the organizer with no components.
        /// </summary>
        [NotNull]
        public CodeSystem[] ZehirlenmeyeNedenOlanEtken { get; set; }

        /// <summary>
        /// Same rules as ZehirlenmeyeNedenOlanEtken: a null array throws, and an empty array writes
        /// an organizer with no components.
        /// </summary>
        [NotNull]
        public CodeSystem[] ZehirlenmeOlusSekli { get; set; }

        /// <summary>
        /// Same rules again; this cluster is the last child written inside the act.
        /// </summary>
        [NotNull]
        public CodeSystem[] ZehirlenmeYolu { get; set; }

        /// <summary>
        /// Returns a fragment, not a document. The cda: and most xsi: prefixes are not declared in
        /// it, so it only parses with namespaces when embedded in an element that declares both.
        /// Each step appends to a single string in template order, and tags opened in one step are
        /// closed in later ones, so steps cannot be moved or dropped independently.
        /// </summary>
        public string OutXml()
        {
            // Leaves component, section, entry, the outer organizer, the address component and the
            // address organizer all open; the last two close in the next block after the loop, the
            // first four only at the very end.
            string xmlResult = @"<cda:component>
                      <!-- Zehirlenme MSVS section
                      --> 
                      <cda:section>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.2.59' /> 
                      <cda:code code='ZEHIRLENME' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Zehirlenme Veriseti' /> 
                      <cda:entry>
                      <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.59.0' /> 
                      <cda:statusCode code='completed' /> 
                      <!-- Adres Bilgileri (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.59.1' /> 
                      <cda:statusCode code='completed' />";
            // Each address adds a self-contained component and observation pair, so the number of
            // address components equals adresBilgileri.Length.
            foreach (var item in adresBilgileri)
            {
                xmlResult += @"
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.59.1' /> 
                      <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                      <!-- Açık Adres (Opsiyonel)
                      --> 
                      <cda:value xsi:type='ST'>" + Escape(item.AcikAdres) + @"</cda:value> 
                      <!-- Adres Kodu (Zorunlu)
                      --> 
                      <cda:value xsi:type='CD' code='" + Escape(item.AdresKodu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + Escape(item.AdresKodu.Value) + @"' /> 
                      <!-- Adres Kodu Seviyesi (Zorunlu)
                      --> 
                      <cda:value xsi:type='CD' code='" + Escape(item.AdresKoduSeviyesi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + Escape(item.AdresKoduSeviyesi.Value) + @"' /> 
                      <!-- Adres Tipi (Zorunlu)
                      --> 
                      <cda:value xsi:type='CD' code='" + Escape(item.AdresTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + Escape(item.AdresTipi.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the address organizer and component opened at the start, then opens the phone
            // organizer. The \r\n escapes and the line breaks inside verbatim strings only affect
            // whitespace, not structure.
            xmlResult += " \r\n                      </cda:organizer>\r\n                      </cda:component>" +
                   @"
                      <!-- Telefon Bilgileri (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.59.2' /> 
                      <cda:statusCode code='completed' />";
            // TelefonNo goes through Escape, which accepts any object and calls ToString, so the
            // INT value holds whatever text that produces.
            foreach (var item in telefonBilgileri)
            {
                xmlResult += @"
                      <cda:component>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.59.2' /> 
                      <cda:code code='TELEFON_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Telefon Bilgileri' /> 
                      <!-- Telefon Tipi (Zorunlu)
                      --> 
                      <cda:value xsi:type='CD' code='" + Escape(item.TelefonTipi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.19' codeSystemName='Telefon Tipi' codeSystemVersion='2.0' displayName='" + Escape(item.TelefonTipi.Value) + @"' /> 
                      <!-- Telefon Numarası (Zorunlu)
                      --> 
                      <cda:value xsi:type='INT' value='" + Escape(item.TelefonNo) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the phone organizer and component; nothing else is open at this level apart
            // from the four outer tags.
            xmlResult += " \r\n                      </cda:organizer>\r\n                      </cda:component>";


            // Opens the act that stays open until the route cluster closes; its entryRelationships
            // follow in a fixed order: complaint start, mass-poisoning status, place, exposure
            // duration, unit, antidote, agent, manner, route.
            xmlResult += @"<!-- Zehirlenme Bilgileri (Zorunlu)--> 
                      <cda:component>
                      <cda:act classCode='ACT' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.3.59.3' /> 
                      <cda:code code='ZEHIRLENME_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Zehirlenme Bilgileri' /> 
                      <!-- Olay Zamanı (Zorunlu)-->
                      " +
                      "<cda:effectiveTime value='" + Tools.ConvertDateTimeToString(OlayZamani, true) + @"' /> 
                      <!-- Şikayetin Başladığı Zaman (Zorunlu)-->
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.322' /> 
                      <cda:code code='SIKAYETIN_BASLADIGI_ZAMAN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Şikayetin Başladığı Zaman' /> 
                      <cda:value xsi:type='TS' value='" + Tools.ConvertDateTimeToString(SikayetinBasladigiZaman, true) + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>
                      <!-- Toplu Zehirlenme Durumu (Zorunlu)-->
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.355' /> 
                      <cda:code code='TOPLU_ZEHIRLENME_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Toplu Zehirlenme Durumu' /> 
                      " +
                      "<cda:value xsi:type='CD' code='" + Escape(TopluZehirlenmeDurumu.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.355' codeSystemName='Toplu Zehirlenme Durumu' codeSystemVersion='2.0' displayName='" + Escape(TopluZehirlenmeDurumu.Value) + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>

                        <!--Zehirlenmenin Olduğu Yer (Zorunlu)-->
                        <cda:entryRelationship typeCode='COMP'>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.393' />
                            <cda:code code='ZEHIRLENMENIN_OLDUGU_YER' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Zehirlenmenin Olduğu Yer' />
                            " +
                                "<cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + Escape(ZehirlemeninOlduguYer.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adresler' codeSystemVersion='2.0' displayName='" + Escape(ZehirlemeninOlduguYer.Value) + @"' />
                            </cda:observation>
                        </cda:entryRelationship>

                      <!-- Maruz Kalma Süresi (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.263' /> 
                      <cda:code code='MARUZ_KALMA_SURESI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Maruz Kalma Süresi' /> 
                      <cda:value xsi:type='INT' value='" + MaruzKalmaSuresi + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>
                      <!-- Maruz Kalma Zaman Birimi (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.264' /> 
                      <cda:code code='MARUZ_KALMA_ZAMAN_BIRIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Maruz Kalma Zaman Birimi' /> 
                      " +
                      "<cda:value xsi:type='CD' code='" + Escape(MaruzKalmaZamanBirimi.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.264' codeSystemName='Maruz Kalma Zaman Birimi' codeSystemVersion='2.0' displayName='" + Escape(MaruzKalmaZamanBirimi.Value) + @"' /> 
                      </cda:observation>
                      </cda:entryRelationship>";

            // Short-circuit evaluation means Count() is reached only for a non-null array; for an
            // array LINQ's Count reports its length, so a zero-length array is skipped here.
            if (Antidot != null && Antidot.Count() > 0)
            {
                // Opens the antidote entryRelationship and organizer, which must be closed inside
                // this same if block to keep tags balanced when Antidot is absent.
                xmlResult += @"<!-- Antidot (Opsiyonel)-->
 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.26' /> 
                      <cda:statusCode code='completed' />";
                // One component per antidote, each holding a single coded value built from the
                // item's Code and Value.
                foreach (var item in Antidot)
                {
                    xmlResult += @"
                      <cda:component typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.26' /> 
                      <cda:code code='ANTIDOT' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Antidot' /> 
                      " +
                               @"<cda:value xsi:type='CD' code='" + Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.3' codeSystemName='İlaçlar' codeSystemVersion='2.0' displayName='" + Escape(item.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
                }

                // Closing here rather than after the if keeps the output balanced in both
                // branches.
                xmlResult += @"
                      </cda:organizer>
                      </cda:entryRelationship>";
            }
            // Opens the causing-agent organizer unconditionally, so it appears even when the array
            // is empty.
            xmlResult += @"
                      <!-- Zehirlenmeye Neden Olan Etken (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.394' /> 
                      <cda:statusCode code='completed' />";
            // A null element throws here when item.Code is read, before Escape can treat the value
            // as empty.
            foreach (var item in ZehirlenmeyeNedenOlanEtken)
            {
                xmlResult += @"
                      <cda:component typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.394' /> 
                      <cda:code code='ZEHIRLENMEYE_NEDEN_OLAN_ETKEN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Zehirlenmeye Neden Olan Etken' /> 
                      " +
                           @"<cda:value xsi:type='CD' code='" + Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.394' codeSystemName='Zehirlenmeye Neden Olan Etken' codeSystemVersion='2.0' displayName='" + Escape(item.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the causing-agent organizer and its entryRelationship.
            xmlResult += " \r\n                      </cda:organizer>\r\n                      </cda:entryRelationship>";


            // Opens the manner cluster, built the same way as the agent cluster but with its own
            // templateId and code.
            xmlResult += @"
                      <!-- Zehirlenme Oluş Şekli (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.391' /> 
                      <cda:statusCode code='completed' />";
            // One coded component per element of ZehirlenmeOlusSekli, in array order.
            foreach (var item in ZehirlenmeOlusSekli)
            {
                xmlResult += @"
                      <cda:component typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.391' /> 
                      <cda:code code='ZEHIRLENME_OLUS_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Zehirlenme Oluş Şekli' /> 
                      " +
                           @"<cda:value xsi:type='CD' code='" + Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.391' codeSystemName='Zehirlenme Oluş Şekli' codeSystemVersion='2.0' displayName='" + Escape(item.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the manner organizer and entryRelationship before the route cluster opens.
            xmlResult += " \r\n                      </cda:organizer>\r\n                      </cda:entryRelationship>";

            // Opens the route cluster, the last child of the act.
            xmlResult += @"
                      <!-- Zehirlenme Yolu (Zorunlu)
                      --> 
                      <cda:entryRelationship typeCode='COMP'>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.392' /> 
                      <cda:statusCode code='completed' />";
            // Each element adds one component; the text starts without a leading newline, which
            // changes only whitespace.
            foreach (var item in ZehirlenmeYolu)
            {
                xmlResult += @"<cda:component typeCode='COMP'>
                      <cda:observation classCode='OBS' moodCode='EVN'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.4.392' /> 
                      <cda:code code='ZEHIRLENME_YOLU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Zehirlenme Yolu' /> 
                      " +
                           @"<cda:value xsi:type='CD' code='" + Escape(item.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.392' codeSystemName='Zehirlenme Yolu' codeSystemVersion='2.0' displayName='" + Escape(item.Value) + @"' /> 
                      </cda:observation>
                      </cda:component>";
            }
            // Closes the route organizer, its entryRelationship, then the act and the component
            // that wraps it.
            xmlResult += @"
                      </cda:organizer>
                      </cda:entryRelationship>
                      </cda:act>
                      </cda:component>";

            // Closes the outer organizer, entry, section and component opened at the start,
            // balancing every tag.
            xmlResult += @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";
            return xmlResult;
        }

        /// <summary>
        /// Inserted values sit both in element text and inside single-quoted attributes.
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities, so "A&amp;B's"
        /// becomes "A&amp;amp;B&amp;apos;s" and cannot end an attribute early. Null becomes an
        /// empty string, and any other object is escaped after ToString. Dates and MaruzKalmaSuresi
        /// are added without this method.
        /// </summary>
        private static string Escape(object value)
        {
            if (value == null)
                return string.Empty;
            return SecurityElement.Escape(value.ToString());
        }
        #endregion
    }
}
