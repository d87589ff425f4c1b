/*
 * Sends a query-mode HL7 v3 SOAP message about one examination and turns the reply into an
 * OperationResult. SendToWebService runs validation first, then builds the envelope. The
 * envelope's clinical document carries the protocol number, the patient fragment from
 * hasta.OutXml, the physician id and the clinic code. The method posts it over HTTP and reads the
 * reply as plain text. If the reply holds the success marker, isSuccess is set and the extracted
 * result number goes into islemKodu; otherwise the acknowledgement detail display names become
 * errorMessage. Credentials, sender and institution codes come from the shared Header members, and
 * the endpoint comes from application settings.
 */
namespace SolriRa.Entity.MuayeneMsvs
{
    using SolriRa.Entity.Core;
    using System;
    using System.Linq;
    using System.Net;
    using System.IO;
    using System.Security;
    using SolriRa.Entity;
    
    /// <summary>
    /// Holds the four inputs of one query, all read only inside SendToWebService. hasta and
    /// poliklinik are dereferenced directly, so a null in either ends in the catch block as an
    /// error message.
    /// </summary>
    public  class MuayeneSorgula
    {
        /// <summary>
        /// Supplies its own XML fragment through OutXml. That fragment is inserted between the
        /// document header elements and the author block.
        /// </summary>
        [NotNull]
        public Hasta hasta
        {
            get;
            set;
        }
        /// <summary>
        /// Escaped and written as the extension of the clinical document id.
        /// </summary>
        [NotNull]
        public string protokolNo {
            get;
            set;
        }
        /// <summary>
        /// Written twice: once as the author id and once as the performer participant id.
        /// </summary>
        [NotNull]
        public string hekimKimlikNo
        {
            get;
            set;
        }
        /// <summary>
        /// Code and Value become the code and displayName of the location participant.
        /// </summary>
        [NotNull]
        public CodeSystem poliklinik {
            get;
            set;
        }
        /// <summary>
        /// The whole body runs in one try block. A validation failure, a network error, an HTTP
        /// error status (GetResponse throws WebException for those) or a parsing error all end as
        /// isSuccess = false with the exception message, so callers never see an exception.
        /// </summary>
        public OperationResult SendToWebService()
        {
            OperationResult result = new OperationResult();
            try
            {
                Validation validation = new Validation();
                // Runs before any XML is built, so an exception from it stops the call before a
                // request is sent.
                validation.EntityKontrol(this);


                #region MSVS 3.0

                // The envelope is built with single-quoted attributes, and every interpolated
                // value passes through XmlEscape. The message id is a fresh Guid on each call,
                // while the UsernameToken Id is the same literal every time. DateTime.Now is read
                // separately for creationTime, effectiveTime and the author time, so the three
                // stamps can differ slightly.
                string request = "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing' xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd' xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>" +
                             "<soap:Header>" +
                             "<wsse:Security>" +
                             "<wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>" +
                             "<wsse:Username>" + XmlEscape(Header.SolriRaKullaniciAdi) + "</wsse:Username> " +
                             "<wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + XmlEscape(Header.SolriRaSifre) + "</wsse:Password> " +
                             "</wsse:UsernameToken>" +
                             "</wsse:Security> " +

                             "<sorguModu>0</sorguModu> " +

                             "</soap:Header>" +
                             "<soap:Body>" +
                             "<QUQI_IN000001TR01 xmlns='urn:hl7-org:v3'>" +
                             "<id root='2.16.840.1.113883.3.129.2.1.2' extension='" + Guid.NewGuid().ToString() + "' /> " +
                             "<creationTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + "' /> " +
                             "<responseModeCode code='Q' /> " +
                             "<interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000001TR01' /> " +
                             "<processingCode code='P' /> " +
                             "<processingModeCode code='T' /> " +
                             "<acceptAckCode code='AL' /> " +
                             "<receiver typeCode='RCV'>" +
                             "<device classCode='DEV' determinerCode='INSTANCE'>" +
                             "<id root='2.16.840.1.113883.3.129.1.1.5' extension='USBS' /> " +
                             "</device>" +
                             "</receiver>" +
                             "<sender typeCode='SND'>" +
                             "<device classCode='DEV' determinerCode='INSTANCE'>" +
                             "<id root='2.16.840.1.113883.3.129.1.1.5' extension='"+ XmlEscape(Header.SenderKod) +"' /> " +
                             "</device>" +
                             "</sender>" +
                             "<controlActEvent classCode='CACT' moodCode='EVN'>" +
                             "<subject typeCode='SUBJ'>" +
                             "<ClinicalDocument xmlns='urn:hl7-org:v3' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:cda='urn:hl7-org:v3'>" +
                             "<typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040' /> " +
                             "<templateId root='2.16.840.1.113883.3.129.3.1.3' /> " +
                             "<id root='2.16.840.1.113883.3.129.2.1.3' extension='" + XmlEscape(protokolNo) + "' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' /> " +
                             "<code code='MUAYENE' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' /> " +
                             "<effectiveTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + "' /> " +
                             "<confidentialityCode code='1' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='Normal' />  ";
                
                // The patient fragment is appended as produced, without escaping here. Its
                // single-quoted attributes are also converted by the quote Replace below.
                request = request + hasta.OutXml();

                // Closes the clinical document, the HL7 message and the SOAP envelope; the
                // nonXMLBody text is fixed.
                request = request + "<author>" +
                                    "<time value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + "' /> " +
                                    "<assignedAuthor classCode='ASSIGNED'>" +
                                    "<id root='2.16.840.1.113883.3.129.1.1.1' extension='" + XmlEscape(hekimKimlikNo) + "' displayable='true' assigningAuthorityName='T.C. NVI' /> " +
                                    "</assignedAuthor>" +
                                    "</author>" +
                                    "<custodian>" +
                                    "<assignedCustodian>" +
                                    "<representedCustodianOrganization>" +
                                    "<id root='2.16.840.1.113883.3.129.1.1.6' extension='" + XmlEscape(Header.KurumKod) + "' /> " +
                                    "<name>" + XmlEscape(Header.KurumAd) + "</name> " +
                                    "</representedCustodianOrganization>" +
                                    "</assignedCustodian>" +
                                    "</custodian>" +
                                    "<participant typeCode='LOC'>" +
                                    "<templateId root='2.16.840.1.113883.3.129.3.4.274' /> " +
                                    "<associatedEntity classCode='SDLOC'>" +
                                    "<code code='" + XmlEscape(poliklinik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + XmlEscape(poliklinik.Value) + "' /> " +
                                    "</associatedEntity>" +
                                    "</participant>" +
                                    "<participant typeCode='PRF'>" +
                                    "<templateId root='2.16.840.1.113883.3.129.3.4.166' /> " +
                                    "<associatedEntity classCode='PSN'>" +
                                    "<id root='2.16.840.1.113883.3.129.1.1.1' extension='" + XmlEscape(hekimKimlikNo) + "' /> " +
                                    "</associatedEntity>" +
                                    "</participant>" +
                                    "<component>" +
                                    "<nonXMLBody>" +
                                    "<text>Sorgu Modu : Sadece durum bilgisini Sorgula</text> " +
                                    "</nonXMLBody>" +
                                    "</component>" +
                                    "</ClinicalDocument>" +
                                    "</subject>" +
                                    "</controlActEvent>" +
                                    "</QUQI_IN000001TR01>" +
                                    "</soap:Body>" +
                                    "</soap:Envelope>";

                // Converts every literal single quote to a double quote. Escaped data contains
                // &apos; rather than a raw apostrophe, so data values are not changed by this.
                request = request.Replace("'", "\"");



                string sendingXMLString = request;

                // The endpoint URL comes from the WSMuayene application setting, and a new
                // HttpWebRequest is created for each call.
                var Request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Properties.Settings.Default.WSMuayene);

                #region data tanimlari
                // The SOAPAction value is itself wrapped in double quotes, as SOAP 1.1 headers are
                // written.
                Request.Headers.Add("SOAPAction", "\"urn:hl7-org:v3:QUQI_IN000001TR01\"");
                Request.ContentType = "text/xml; charset=\"utf-8\"";
                Request.Accept = "text/xml";
                Request.Method = "POST";

                #endregion

                // StreamWriter encodes with UTF-8 and no byte order mark by default, which matches
                // the charset declared in ContentType.
                using (Stream stm = Request.GetRequestStream())
                {
                    using (StreamWriter stmw = new StreamWriter(stm))
                    {
                        stmw.Write(sendingXMLString);
                        stmw.Close();
                    }
                }



                #endregion





                // GetResponse is called here and again on the next line. The reply body is then
                // read whole as a string and searched as text, not parsed as XML.
                if (Request.GetResponse() != null)
                {
                    HttpWebResponse response = Request.GetResponse() as HttpWebResponse;
                    Stream s = response.GetResponseStream();
                    StreamReader stm = new StreamReader(s);


                    String ResponseXML = stm.ReadToEnd();
                    // After the quote swap the marker reads <typeCode code="true"/>. The test is
                    // an exact substring match, so the reply must contain it with this exact
                    // spacing.
                    String SuccessString = "<typeCode code='true'/>";
                    SuccessString = SuccessString.Replace("'", "\"");


                    if (ResponseXML.Contains(SuccessString))
                    {

                        #region Method istek Cevabı

                        String start = "<message>";
                        Int32 start_index = ResponseXML.IndexOf(start);
                        Int32 end_index = ResponseXML.IndexOf("</message>");
                        // Keeps only the text between the first <message> and the first
                        // </message>. If either tag is missing, IndexOf returns -1 and Substring
                        // throws, which ends in the catch block.
                        ResponseXML = ResponseXML.Substring(start_index + start.Length, end_index - start_index - start.Length);



                        String sonuc_no_start = "extension";
                        start_index = ResponseXML.IndexOf(sonuc_no_start);
                        // The result number starts two characters after the word extension,
                        // skipping the = and the opening quote, and the length drops the last 13
                        // characters of the message text. For message text of length 40 with
                        // extension at index 10, the substring starts at 21 and is 40 - 21 - 13 =
                        // 6 characters long.
                        String sonuc_no = ResponseXML.Substring(start_index + sonuc_no_start.Length + 2, ResponseXML.Length - start_index - sonuc_no_start.Length - 15);

                        result.isSuccess = true;
                        result.islemKodu = sonuc_no;


                        #endregion
                    }
                    else
                    {
                        // startindex > 0 treats both a missing tag (-1) and a tag at position 0 as
                        // no detail. In that case the result is returned without any field set
                        // here.
                        Int32 startindex = ResponseXML.IndexOf("<acknowledgementDetail>");
                        if (startindex > 0)
                        {
                            // 23 is the length of <acknowledgementDetail>, so the slice starts
                            // right after the opening tag and ends before the closing one.
                            startindex = startindex + 23;
                            Int32 endindex = ResponseXML.IndexOf("</acknowledgementDetail>");
                            ResponseXML = ResponseXML.Substring(startindex, endindex - startindex);

                            // Each piece between '>' characters is one tag. The last piece, after
                            // the final '>', is skipped by the loop bound.
                            String[] DetayArray = ResponseXML.Split('>');
                            String HataMesajlari = "";
                            for (int i = 0; i < DetayArray.Count() - 1; i++)
                            {
                                string value = DetayArray[i];
                                value = value + ">";
                                int start1 = value.IndexOf("displayName");
                                int end1 = value.IndexOf(">");
                                // For a piece ending in displayName="Hata"/> the slice runs from
                                // displayName up to the '>', giving displayName="Hata"/ (19
                                // characters). Substring(13, 19 - 15) then skips displayName=" and
                                // drops the closing quote and slash, leaving Hata. A piece without
                                // displayName gives start1 = -1, and Substring throws.
                                string Hata = value.Substring(start1, end1 - start1);
                                HataMesajlari += Hata.Substring(13, Hata.Length - 15);
                                // Messages are joined with CRLF, so errorMessage ends with a
                                // trailing line break.
                                HataMesajlari += "\r\n";
                            }

                            result.isSuccess = false;
                            result.errorMessage = HataMesajlari;
                        }
                    }
                }

               

            }
            catch (Exception e)
            {
                result.isSuccess = false;
                result.errorMessage = e.Message;

            }
            return result;
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt; &gt; &amp; " and ' with entities, so a value does
        /// not end the surrounding quoted attribute or element. Null stays null, and concatenating
        /// null adds nothing to the string.
        /// </summary>
        private static string XmlEscape(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
