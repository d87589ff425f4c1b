/*
 * Turns a rabies prophylaxis follow-up record into an XML fragment for one CDA section, built as a
 * single string. OutXml writes a fixed header, then one organizer of address observations and one
 * of phone observations. It follows these with a single observation for the completion status and
 * an organizer of applied prophylaxis observations, closing each wrapper in the reverse of the
 * order it was opened. Every value taken from the properties passes through EscapeXml before it is
 * spliced into element text or a single-quoted attribute. The four properties are only read by
 * OutXml and are not changed by it.
 */
namespace SolriRa.Entity
{
    using System;
    using System.Linq;
    using System.Security;

    /// <summary>
    /// Holds the four inputs that OutXml reads; nothing is computed or cached between calls, so the
    /// output reflects the property values at the moment OutXml is called.
    /// </summary>
    public class KuduzProfilaksiIzlem
    {
        /// <summary>
        /// Adres Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public AdresBilgileri[]adresBilgileri
        { get; set; }

        /// <summary>
        /// Telefon Bilgileri (Zorunlu)
        /// </summary>
        [NotNull]
        public TelefonBilgileri[]telefonBilgileri
        { get; set; }

        /// <summary>
        /// Kuduz Profilaksisi Tamamlanma Durumu (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem KuduzProfilaksisiTamamlanmaDurumu
        { get; set; }

        /// <summary>
        /// Uygulanan Kuduz Profilaksisi (Zorunlu)
        /// </summary>
        [NotNull]
        public CodeSystem[] UygulananKuduzProfilaksisi
        { get; set; }

        /// <summary>
        /// Converts the value with ToString and replaces the five XML special characters with
        /// entities, so text such as A &amp; B becomes A &amp;amp; B and a quote inside a code
        /// cannot end the single-quoted attribute early. Null returns null, and because string
        /// concatenation treats null as an empty string, a null value leaves an empty attribute or
        /// element.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Returns the section as a fragment that uses the cda and xsi prefixes without declaring
        /// them, so it parses only inside a document that binds both. Each appended piece either
        /// opens or closes part of the nesting, so moving or dropping one of them leaves the tags
        /// unbalanced.
        /// </summary>
        public string OutXml()
        {
            // Opens the outer component, the section, its entry, the outer organizer and the
            // address organizer; the address organizer stays open until the next fixed block.
            string oXml = @"<cda:component>
                          <!-- Kuduz Profilaksi İzlem MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.36' /> 
                          <cda:code code='KUDUZ_PROFILAKSI_IZLEM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Kuduz Profilaksi İzlem Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.36.0' /> 
                          <cda:statusCode code='completed' /> 
                          <!-- Adres Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.36.1' /> 
                          <cda:statusCode code='completed' />";

            #region Adres Bilgileri
            // A null or empty address array skips the loop, but the wrapper around it is still
            // written and closed, which leaves an organizer holding only a template and a status.
            if (this.adresBilgileri != null && this.adresBilgileri.Count() > 0)
            {
                foreach (var item in this.adresBilgileri)
                {
                    // Adds one observation per address, in array order. AdresKodu,
                    // AdresKoduSeviyesi and AdresTipi are dereferenced without a check, so any of
                    // them being null throws NullReferenceException, while a null AcikAdres only
                    // yields an empty value element.
                    oXml += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.36.1' /> 
                          <cda:code code='ADRES_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Adres Bilgileri' /> 
                          <!-- Açık Adres (Opsiyonel)
                          --> 
                          <cda:value xsi:type='ST'>" + EscapeXml(item.AcikAdres) + @"</cda:value> 
                          <!-- Adres Kodu (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresKodu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.5' codeSystemName='Adres Kodu' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresKodu.Value) + @"' /> 
                          <!-- Adres Kodu Seviyesi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresKoduSeviyesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.424' codeSystemName='Adres Kodu Seviyesi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresKoduSeviyesi.Value) + @"' /> 
                          <!-- Adres Tipi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.AdresTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.18' codeSystemName='Adres Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.AdresTipi.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            #endregion
            // Closes the address organizer and its component, then opens the phone organizer the
            // same way, so the two groups are siblings rather than nested.
            oXml += @"
                         
                          </cda:organizer>
                          </cda:component>
                          <!-- Telefon Bilgileri (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.36.2' /> 
                          <cda:statusCode code='completed' />";

            #region Telefon Bilgileri
            if (this.telefonBilgileri != null && this.telefonBilgileri.Count() > 0)
            {
                foreach (var item in this.telefonBilgileri)
                {
                    // Adds one observation per phone. TelefonTipi must be non-null or its Code
                    // lookup throws, and the number is escaped as text into the value attribute.
                    oXml += @"<cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.36.2' /> 
                          <cda:code code='TELEFON_BILGILERI' codeSystem='2.16.840.1.113883.3.129.2.2.3' codeSystemName='Veri Kısmı' codeSystemVersion='2.0' displayName='Telefon Bilgileri' /> 
                          <!-- Telefon Tipi (Zorunlu)
                          --> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.TelefonTipi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.19' codeSystemName='Telefon Tipi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.TelefonTipi.Value) + @"' /> 
                          <!-- Telefon Numarası (Zorunlu)
                          --> 
                          <cda:value xsi:type='INT' value='" + EscapeXml(item.TelefonNo) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            #endregion
            // Closes the phone organizer, writes the completion status as a single coded
            // observation, and opens the organizer for applied prophylaxis.
            // KuduzProfilaksisiTamamlanmaDurumu is read without a null check, so a null value
            // throws before anything is returned.
            oXml += @"     </cda:organizer>
                          </cda:component>
                          <!-- Kuduz Profilaksisi Tamamlanma Durumu (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.242' /> 
                          <cda:code code='KUDUZ_PROFILAKSISI_TAMAMLANMA_DURUMU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Kuduz Profilaksisi Tamamlanma Durumu' /> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(this.KuduzProfilaksisiTamamlanmaDurumu.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.242' codeSystemName='Kuduz Profilaksisi Tamamlanma Durumu' codeSystemVersion='2.0' displayName='" + EscapeXml(this.KuduzProfilaksisiTamamlanmaDurumu.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>
                          <!-- Uygulanan Kuduz Profilaksisi (Zorunlu)
                          --> 
                          <cda:component>
                          <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.5.36.362' /> 
                          <cda:statusCode code='completed' />";
            #region Uygulanan Kuduz Profilaksisi
            // Each applied prophylaxis code becomes its own observation under one shared
            // organizer, and a null element in the array throws on item.Code. With a null or empty
            // array, the organizer is still written, but empty.
            if (this.UygulananKuduzProfilaksisi != null && this.UygulananKuduzProfilaksisi.Count() > 0)
            {
                foreach (var item in this.UygulananKuduzProfilaksisi)
                {
                    oXml += @"
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.362' /> 
                          <cda:code code='UYGULANAN_KUDUZ_PROFILAKSISI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Uygulanan Kuduz Profilaksisi' /> 
                          <cda:value xsi:type='CD' code='" + EscapeXml(item.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.362' codeSystemName='Uygulanan Kuduz Profilaksisi' codeSystemVersion='2.0' displayName='" + EscapeXml(item.Value) + @"' /> 
                          </cda:observation>
                          </cda:component>";
                }
            }
            #endregion
            // Closes, innermost first, the applied prophylaxis organizer, its component, the outer
            // organizer, the entry, the section and the outermost component opened by the header.
            oXml +=  @"     </cda:organizer>
                          </cda:component>
                          </cda:organizer>
                          </cda:entry>
                          </cda:section>
                          </cda:component>";

            return oXml;
        }
    }
}
