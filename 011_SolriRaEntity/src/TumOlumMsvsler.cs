/*
 * Builds a SOAP request around an HL7 CDA clinical document coded OLUM_BILDIRIM, posts it to a
 * configured web service and turns the reply into an OperationResult. SendToWebService fills the
 * envelope from static Entity.Header values, the patient and the examination, then appends the XML
 * fragments of whichever of its three notification objects are set, in a fixed order. The reply is
 * read as plain text and scanned with string searches, not an XML parser, for an acceptance code,
 * a returned identifier or error display names. TutunKullanimi separately renders tobacco-use
 * answers as a CDA section fragment, emitting its optional parts only when they hold values.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds everything one submission needs; callers set the properties and then call
    /// SendToWebService once per message.
    /// </summary>
    public class TumOlumMsvsler
    {
        public static string GelenXml = " ";
        public static string GidenXml = " ";
        public int FormID;
        public int HastaID;
        public int FrmTip;
        public int AltFrmTip;
        public string ZorunluMsvsTip;
        public string AnaTani;
        public int TeshisID;

        /// <summary>
        /// Optional; when present it is validated and supplies the patient identifier placed in
        /// recordTarget.
        /// </summary>
        public Hasta hasta { get; set; }
        /// <summary>
        /// Required: SendToWebService reads muayene.Poliklinik without a null check, so it must be
        /// set, with a non-null Poliklinik, before sending.
        /// </summary>
        [NotNull]
        public Muayene muayene { get; set; }
        /// <summary>
        /// Becomes the extension of the HL7 message id, so each submission should carry its own
        /// value.
        /// </summary>
        public string mesaj_id { get; set; }

        /// <summary>
        /// Each of these three may be null; every non-null one contributes its OutXml fragment to
        /// the structured body.
        /// </summary>
        public OlumBildirim olumBildirim { get; set; }
        public BebekOlum bebekOlumBildirim { get; set; }
        public AnneOlum anneOlumBildirim { get; set; }
        /// <summary>
        /// Synchronous: validates, builds the whole envelope as one string, performs a blocking
        /// HTTP POST and parses the reply, so it can throw on validation, network or unexpected
        /// reply content.
        /// </summary>
        public OperationResult SendToWebService()
        {
            // One Validation instance checks hasta and the infant and mother notifications before
            // anything is sent.
            Validation val = new Validation();
            if (hasta != null)
            {
                val.EntityKontrol(hasta);
            }
            // Stays empty when there is no patient or the patient has neither kind of record,
            // giving an empty extension attribute.
            string HastaTcNo = "";
            if (hasta != null && hasta.vatandasHasta != null)
            {
                // A citizen patient's own number takes precedence; only when it is absent is the
                // newborn branch tried.
                HastaTcNo = hasta.vatandasHasta.HastaTcNo;
            }
            else if (hasta != null && hasta.yeniDoganHasta != null)
            {
                // For a newborn the mother's identity number is used in place of the patient's.
                HastaTcNo = hasta.yeniDoganHasta.AnneTcKimlikNo;
            }
            // Attribute values are written with single quotes here and converted to double quotes
            // after the document is complete; the credentials, message id, protocol number and
            // physician and institution codes all come from Entity.Header or the instance and are
            // concatenated straight into the markup, while only the institution name and clinic
            // display name go through SecurityElement.Escape so characters such as & or < in them
            // cannot break the XML.
            string xml = @"<?xml version='1.0' encoding='UTF-8'?>
    <soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing' xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd' xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>
      <soap:Header>
        <wsse:Security>
          <wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>
            <wsse:Username>" + Entity.Header.SolriRaKullaniciAdi + @"</wsse:Username>
            <wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + Entity.Header.SolriRaSifre + @"</wsse:Password>
          </wsse:UsernameToken>
        </wsse:Security>
        <param:SolriRaParameters xmlns:param='http://solrira.saglik.gov.tr/parametreler/'>
          <!--Sağlık Net II tarafından kullanılan bir takım genel paramatreler burda tanımlanmıştır-->
          <!--Aşağıdaki parametreler ilerde kullanılmak üzere ayrılmıştır (reserved for future use)-->
          <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>
          <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>
          <param:parameter name='paketKodu'>4</param:parameter>
        </param:SolriRaParameters>
      </soap:Header>
      <soap:Body>
        <MCCI_IN000001TR01 xmlns='urn:hl7-org:v3'>
          <!--HL7 Doküman ID'si-->
          <id root='2.16.840.1.113883.3.129.2.1.2' extension='" + this.mesaj_id + @"' />
          <!--HL7 Dokümanının gönderilme zamanı-->
          <creationTime value='" + Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + @"' />
          <responseModeCode code='Q' />
          <interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000001TR01' />
          <processingCode code='P' />
          <processingModeCode code='T' />
          <acceptAckCode code='AL' />
          <receiver typeCode='RCV'>
            <device determinerCode='INSTANCE' classCode='DEV'>
              <id root='2.16.840.1.113883.3.129.1.1.5' extension='e-Sağlık' />
            </device>
          </receiver>
          <sender typeCode='SND'>
            <device determinerCode='INSTANCE' classCode='DEV'>
              <id root='2.16.840.1.113883.3.129.1.1.5' extension='" + Entity.Header.SenderKod + @"' />
            </device>
          </sender>
          <controlActEvent moodCode='EVN' classCode='CACT'>
            <subject typeCode='SUBJ'>
              <cda:ClinicalDocument xmlns:cda='urn:hl7-org:v3'>
                <cda:typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040' />
                <cda:templateId root='2.16.840.1.113883.3.129.3.1.4' />
                <cda:id root='2.16.840.1.113883.3.129.2.1.3' extension='" + Entity.Header.ProtokolNo + @"' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' />
                <cda:code code='OLUM_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' />
                <cda:effectiveTime value='" + Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + @"' />
                <cda:confidentialityCode code='1' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='Normal' />
                <cda:recordTarget>
                  <cda:patientRole classCode='PAT'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.6.1' />
                    <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + HastaTcNo + @"' assigningAuthorityName='T.C. NVI' />
                  </cda:patientRole>
                </cda:recordTarget>
                <cda:author>
                  <cda:time value='20140207223628' />
                  <cda:assignedAuthor classCode='ASSIGNED'>
                    <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Entity.Header.HekimKimlikNo + @"' displayable='true' assigningAuthorityName='T.C. NVI' />
                  </cda:assignedAuthor>
                </cda:author>
                <cda:custodian>
                  <cda:assignedCustodian>
                    <cda:representedCustodianOrganization>
                      <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + Entity.Header.KurumKod + @"' />
                      <cda:name>" + SecurityElement.Escape(Entity.Header.KurumAd) + @"</cda:name>
                    </cda:representedCustodianOrganization>
                  </cda:assignedCustodian>
                </cda:custodian>
                <cda:participant typeCode='LOC'>
                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.274' />
                  <cda:associatedEntity classCode='SDLOC'>
                    <cda:code code='" + this.muayene.Poliklinik.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(this.muayene.Poliklinik.Value) + @"' />
                  </cda:associatedEntity>
                </cda:participant>
                <cda:participant typeCode='PRF'>
                  <cda:templateId root='2.16.840.1.113883.3.129.3.4.166' />
                  <cda:associatedEntity classCode='PSN'>
                    <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Entity.Header.HekimKimlikNo + @"' />
                  </cda:associatedEntity>
                </cda:participant>
                <cda:component>
				<cda:structuredBody>";
            // Fragments are appended in the order general, infant, mother, each inside the
            // structuredBody opened above.
            if (olumBildirim != null)
            {
                // Unlike the other two, this fragment is appended without an EntityKontrol call.
                xml = xml + olumBildirim.OutXml();
            }

            if (bebekOlumBildirim != null)
            {
                val.EntityKontrol(bebekOlumBildirim);
                xml = xml + bebekOlumBildirim.OutXml();
            }

            if (anneOlumBildirim != null)
            {
                val.EntityKontrol(anneOlumBildirim);
                xml = xml + anneOlumBildirim.OutXml();
            }

            // Closes every element opened in the header string, in reverse order, so the fragments
            // must leave their own elements balanced.
            xml = xml + @"
            </cda:structuredBody>
            </cda:component>
            </cda:ClinicalDocument>
            </subject>
            </controlActEvent>
            </MCCI_IN000001TR01>
            </soap:Body>
            </soap:Envelope>";

            // Turns every single quote in the finished text into a double quote, including any
            // apostrophe inside an inserted value, not only the attribute delimiters.
            xml = xml.Replace("'", "\"");
            OperationResult opr = new OperationResult();
            // The exact request text is kept on the result so callers can log or inspect what was
            // sent.
            opr.GidenXml = xml;
            string strPOST = xml;
            // The endpoint address comes from the WSOlumBildirim application setting.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.WSOlumBildirim);
            // The SOAPAction value is itself wrapped in double quotes, as SOAP 1.1 expects for
            // this header.
            req.Headers.Add("SOAPAction", "\"urn:hl7-org:v3:MCCI_IN000001TR01\"");
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Accept = "text/xml";
            req.Method = "POST";

            using (Stream stm = req.GetRequestStream())
            {
                using (StreamWriter stmw = new StreamWriter(stm))
                {
                    // Disposing the writer flushes the body into the request stream, so the
                    // request is complete before GetResponse is called.
                    stmw.Write(strPOST);
                    stmw.Close();
                }
            }
            // GetResponse throws a WebException for HTTP error statuses, so only replies with a
            // success status reach the parsing below.
            HttpWebResponse response = req.GetResponse() as HttpWebResponse;
            var dataStream = response.GetResponseStream();
            var reader = new StreamReader(dataStream);
            string Gelenxml = reader.ReadToEnd();
            // The raw reply is stored before any trimming, because Gelenxml is cut down in place
            // further on.
            opr.DonenXml = Gelenxml;

            xml = "";
            // Built with single quotes and converted so it matches the double-quoted markup
            // literally; any extra whitespace in the reply's tag makes the match fail and sends
            // control to the error branch.
            string check = "<typeCode code='AA'/>"; check = check.Replace("'", "\"");
            var result = (Gelenxml.Contains(check));

            if (result == true)
            {
                string s1 = "<message>";
                int index1 = Gelenxml.IndexOf(s1);
                int index2 = Gelenxml.IndexOf("</message>");
                // Keeps only the text between <message> and </message>; for example, if <message>
                // starts at index 100 and </message> at 160, the substring starts at 109 and is 51
                // characters long.
                Gelenxml = Gelenxml.Substring(index1 + s1.Length, index2 - index1 - s1.Length);

                string s2 = "extension";
                int index3 = Gelenxml.IndexOf(s2);
                // Starts two characters past the word extension, skipping the equals sign and
                // opening quote, and drops the final 13 characters of the message text, so the
                // value depends on the reply keeping exactly that layout.
                string id = Gelenxml.Substring(index3 + s2.Length + 2, Gelenxml.Length - index3 - s2.Length - 2 - 13);

                opr.isSuccess = true;
                // The identifier found in the reply is returned to the caller as islemKodu.
                opr.islemKodu = id;
            }
            else
            {
                // A reply without the acceptance code and without an acknowledgementDetail element
                // falls through with isSuccess and errorMessage left unset here.
                int index = Gelenxml.IndexOf("<acknowledgementDetail>");
                if (index > 0)
                {
                    // Moves past the 23 characters of the opening <acknowledgementDetail> tag.
                    index = index + 23;
                    int index2 = Gelenxml.IndexOf("</acknowledgementDetail>");
                    Gelenxml = Gelenxml.Substring(index, index2 - index);
                    // Splitting on '>' gives one piece per tag; the loop skips the last piece,
                    // which is whatever text follows the final '>'.
                    string[] str2 = Gelenxml.Split('>');
                    xml = "";
                    for (int i = 0; i < str2.Count() - 1; i++)
                    {
                        string str3 = str2[i];
                        // Restores the '>' removed by Split so that end below always finds a
                        // position.
                        str3 = str3 + ">";

                        // Every tag piece is expected to contain a displayName attribute; a piece
                        // without one gives start of -1 and Substring throws.
                        int start = str3.IndexOf("displayName");
                        int end = str3.IndexOf(">");
                        string text = str3.Substring(start, end - start);
                        // Drops the 13 characters of displayName=" and the last two characters;
                        // for the piece displayName="Hata"/ this leaves Hata, one error text per
                        // line.
                        xml += text.Substring(13, text.Length - 15);
                        xml += "\r\n";
                    }
                    opr.isSuccess = false;
                    opr.errorMessage = xml;
                }
            }
            return opr;
        }
    }
    /// <summary>
    /// Renders tobacco-use answers as one cda:component section; the fragment uses the cda and xsi
    /// prefixes without declaring them, so it is only well-formed inside a document that declares
    /// both.
    /// </summary>
    public class TutunKullanimi
    {
        /// <summary>
        /// Mandatory: OutXml iterates it without a null check, so a null array throws
        /// NullReferenceException, while an empty array yields an organizer with no observations.
        /// </summary>
        [NotNull]
        public CodeSystem[] BagimliOlduguUrun { get; set; }
        /// <summary>
        /// This and the remaining properties are optional; each is emitted only when set, and the
        /// arrays only when they hold at least one item.
        /// </summary>
        public CodeSystem SigaraKullanimi { get; set; }
        public CodeSystem[] TedaviSekli { get; set; }
        public CodeSystem[] TutunTedaviSonucu { get; set; }
        public CodeSystem TutunDumaninaMaruzKalma { get; set; }

        /// <summary>
        /// Builds the section in a fixed order: the required product list, then smoking, treatment
        /// types, treatment results and smoke exposure, each nested in the outer organizer opened
        /// first.
        /// </summary>
        public string OutXml()
        {
            string xml =
                @"<cda:component>
                          <!-- Tütün Kullanımı MSVS section
                          --> 
                          <cda:section>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.2.61' /> 
                          <cda:code code='TUTUN_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Tütün Kullanımı Veriseti' /> 
                          <cda:entry>
                          <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.3.61.0' /> 
                          <cda:statusCode code='completed' /> ";

            #region BagimliOlduguUrun
            xml +=
                @"<!-- Bağımlı Olduğu Ürün (Zorunlu)
                      --> 
                      <cda:component>
                      <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                      <cda:templateId root='2.16.840.1.113883.3.129.3.5.61.414' /> 
                      <cda:statusCode code='completed' />";

            // One observation per item, in array order; Code and Value are inserted without
            // escaping.
            foreach (CodeSystem item in BagimliOlduguUrun)
            {
                xml +=
                    @" <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.414' /> 
                          <cda:code code='BAGIMLI_OLDUGU_URUN' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Bağımlı Olduğu Ürün' /> 
                          <cda:value xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.414' codeSystemName='Bağımlı Olduğu Ürün' codeSystemVersion='2.0' displayName='" + item.Value + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }

            // Closes the product organizer even when the array was empty, keeping the nesting
            // balanced.
            xml +=
                @"
                      </cda:organizer>
                      </cda:component> ";
            #endregion

            #region SigaraKullanimi
            if (SigaraKullanimi != null)
            {
                xml +=
                    @"<!-- Sigara Kullanımı (Opsiyonel)
                          --> 
                          <cda:component>
                          <cda:observation classCode='OBS' moodCode='EVN'>
                          <cda:templateId root='2.16.840.1.113883.3.129.3.4.321' /> 
                          <cda:code code='SIGARA_KULLANIMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Sigara Kullanımı' /> 
                          <cda:value xsi:type='CD' code='" + SigaraKullanimi.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.16' codeSystemName='Sigara Kullanımı' codeSystemVersion='2.0' displayName='" + SigaraKullanimi.Value + @"' /> 
                          </cda:observation>
                          </cda:component>";
            }
            #endregion

            #region TedaviSekli
            // A null and an empty array are treated alike, so no empty treatment organizer is ever
            // written.
            if (TedaviSekli != null && TedaviSekli.Count() > 0)
            {
                xml += @"<!-- Tedavi Şekli (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.61.342' /> 
                              <cda:statusCode code='completed' />";

                // Each treatment type becomes its own observation under the shared organizer.
                foreach (CodeSystem item in TedaviSekli)
                {
                    xml += @"
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.342' /> 
                              <cda:code code='TEDAVI_SEKLI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tedavi Şekli' /> 
                              <cda:value xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.342' codeSystemName='Tedavi Şekli' codeSystemVersion='2.0' displayName='" + item.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }

                xml += @"     </cda:organizer>
                              </cda:component>";
            }
            #endregion

            #region TutunTedaviSonucu
            // The same null-or-empty rule as TedaviSekli decides whether this organizer appears at
            // all.
            if (TutunTedaviSonucu != null && TutunTedaviSonucu.Count() > 0)
            {
                xml += @"<!-- Tütün Tedavi Sonucu (Opsiyonel)
                              --> 
                              <cda:component>
                              <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.5.61.361' /> 
                              <cda:statusCode code='completed' />";
                foreach (CodeSystem item in TutunTedaviSonucu)
                {
                    xml += @"<cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.361' /> 
                              <cda:code code='TUTUN_TEDAVI_SONUCU' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tütün Tedavi Sonucu' /> 
                              <cda:value xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.361' codeSystemName='Tütün Tedavi Sonucu' codeSystemVersion='2.0' displayName='" + item.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
                }
                xml += @"    
                              </cda:organizer>
                              </cda:component>";
            }
            #endregion

            #region TutunDumaninaMaruzKalma
            // A single coded value, written as one observation rather than an organizer.
            if (TutunDumaninaMaruzKalma != null)
            {
                xml += @"<!-- Tütün Dumanına Maruz Kalma (Opsiyonel)
                                --> 
                              <cda:component>
                              <cda:observation classCode='OBS' moodCode='EVN'>
                              <cda:templateId root='2.16.840.1.113883.3.129.3.4.360' /> 
                              <cda:code code='TUTUN_DUMANINA_MARUZ_KALMA' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Tütün Dumanına Maruz Kalma' /> 
                              <cda:value xsi:type='CD' code='" + TutunDumaninaMaruzKalma.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.360' codeSystemName='Tütün Dumanına Maruz Kalma' codeSystemVersion='2.0' displayName='" + TutunDumaninaMaruzKalma.Value + @"' /> 
                              </cda:observation>
                              </cda:component>";
            }
            #endregion

            // Closes the outer organizer, entry, section and component opened at the start, in
            // reverse order.
            xml += @"</cda:organizer>
                     </cda:entry>
                     </cda:section>
                     </cda:component>";


            // Quotes are left as single quotes here; nothing in OutXml converts them to double
            // quotes.
            return xml;
        }
    }
}
