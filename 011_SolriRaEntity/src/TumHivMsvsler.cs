/*
 * Builds one HL7 v3 SOAP message with document code HIV and package code 2, posts it to the WSHiv
 * address from the application settings, and turns the reply into an OperationResult. The caller
 * sets mesaj_id, HastaID and muayene, plus any of up to ten section objects, then calls
 * SendToWebService. Header values come from the static Header; some of them, along with the clinic
 * code and name, pass through SecurityElement.Escape. Each section that is set is validated and
 * its OutXml appended, in a fixed order, inside structuredBody. The reply is searched as plain
 * text for the accept code, a result code or error display names, the same way for every section
 * mix.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Security;
using SolriRa.Entity.Core;
namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the data for one submission. SendToWebService reads HastaID, mesaj_id, hasta, muayene
    /// and the section properties. It does not read the other int and string fields.
    /// </summary>
    public class TumHivMsvsler
    {
        /// <summary>
        /// FormID, FrmTip, AltFrmTip, ZorunluMsvsTip, AnaTani and TeshisID are not read by
        /// SendToWebService in this class.
        /// </summary>
        public int FormID = 0;
        /// <summary>
        /// Sent as the recordTarget patient id, formatted with the default int-to-string
        /// conversion. The national identity number is not used as the patient id.
        /// </summary>
        public int HastaID = 0;
        public int FrmTip = 0;
        public int AltFrmTip = 0;
        public string ZorunluMsvsTip;
        public string AnaTani;
        public int TeshisID = 0;

        /// <summary>
        /// Hasta bilgisi
        /// </summary>
        public Hasta hasta { get; set; }

        /// <summary>
        /// HastaKabul bilgisi
        /// </summary>
        [NotNull]
        public HastaKabul hastaKabul { get; set; }

        /// <summary>
        /// Hasta çıkış bilgisi
        /// </summary>
        [NotNull]
        public HastaCikis hastaCikisi { get; set; }

        /// <summary>
        /// muayene is read while the envelope is built (visit start time and Poliklinik code and
        /// name), which happens before the section checks. So it has to be set before the call.
        /// </summary>
        [NotNull]
        public Muayene muayene { get; set; }
        /// <summary>
        /// Ası bildirimi
        /// </summary>
        public Asi asi { get; set; }

        /// <summary>
        /// Aşı ertelem ve iptal bildirimi
        /// </summary>
        public AsiErtelemeIptal asiErtelemeIptal { get; set; }

        /// <summary>
        /// Aşı sonrası ısteme etkisi bildirimi
        /// </summary>
        public AsiSonrasiIstenmeyenEtki asiSonrasiIstenmeyenEtki { get; set; }

        /// <summary>
        /// Hiv izlem bildirimi
        /// </summary>
        public HivIzlem hivIzlem { get; set; }

        /// <summary>
        /// Hiv tespit 
        /// </summary>
        public HivTespit hivTespit { get; set; }

        /// <summary>
        /// Reçete bilgisi
        /// </summary>
        public Recete recete { get; set; }

        /// <summary>
        /// Tetkik istem(Tetkik Sonuc bildirimi)
        /// </summary>
        public TetkikSonuc tetkikSonuc { get; set; }

        /// <summary>
        /// Tetkik İstem bildirimi
        /// </summary>
        public TetkikTalep tetkikTalep { get; set; }

        /// <summary>
        /// Written as the extension of the message id element. An unset value concatenates as an
        /// empty string.
        /// </summary>
        public string mesaj_id { get; set; }

        public OperationResult SendToWebService(bool sadecexml)
        {
            // One result object is returned on every path. It is filled either from the
            // acknowledgement or by the catch block.
            OperationResult operationResult = new OperationResult();
             // Exceptions from validation, the HTTP request or the reply slicing are all caught at
             // the end and returned as a failed result carrying the exception message.
             try
            { 
             Validation valid = new Validation();
             // hasta is only validated here; its contents are not written into the message. If
             // EntityKontrol throws, nothing is built or sent.
             if (hasta != null)
             {
                 valid.EntityKontrol(hasta);
             }


            // The envelope is written with single quotes so it can sit inside C# string literals.
            // They are turned into double quotes below, before the sections are appended.
            string sendXML =
            "<?xml version='1.0' encoding='UTF-8'?>\r\n" +
            "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing' xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd' xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>\r\n" +
            "  <soap:Header>\r\n" +
            "    <wsse:Security>\r\n" +
            "      <wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>\r\n" +
            "        <wsse:Username>" + SecurityElement.Escape(Header.SolriRaKullaniciAdi) + "</wsse:Username>\r\n" +
            "        <wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + SecurityElement.Escape(Header.SolriRaSifre) + "</wsse:Password>\r\n" +
            "      </wsse:UsernameToken>\r\n" +
            "    </wsse:Security>\r\n" +
            "    <param:SolriRaParameters xmlns:param='http://solrira.saglik.gov.tr/parametreler/'>\r\n" +
            "      <!--Sağlık Net II tarafından kullanılan bir takım genel paramatreler burda tanımlanmıştır-->\r\n" +
            "      <!--Aşağıdaki parametreler ilerde kullanılmak üzere ayrılmıştır (reserved for future use)-->\r\n" +
            "      <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>\r\n" +
            "      <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>\r\n" +
            "      <param:parameter name='paketKodu'>2</param:parameter>\r\n" +
            "    </param:SolriRaParameters>\r\n" +
            "  </soap:Header>\r\n" +
            "  <soap:Body>\r\n" +
            "    <MCCI_IN000001TR01 xmlns='urn:hl7-org:v3'>\r\n" +
            "      <!--HL7 Doküman ID'si-->\r\n" +
            "      <id root='2.16.840.1.113883.3.129.2.1.2' extension='" + mesaj_id + "' />\r\n" +
            "      <!--HL7 Dokümanının gönderilme zamanı-->\r\n" +
            "      <creationTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + "' />\r\n" +
            "      <responseModeCode code='Q' />\r\n" +
            "      <interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000001TR01' />\r\n" +
            "      <processingCode code='P' />\r\n" +
            "      <processingModeCode code='T' />\r\n" +
            "      <acceptAckCode code='AL' />\r\n" +
            "      <receiver typeCode='RCV'>\r\n" +
            "        <device determinerCode='INSTANCE' classCode='DEV'>\r\n" +
            "          <id root='2.16.840.1.113883.3.129.1.1.5' extension='e-Sağlık' />\r\n" +
            "        </device>\r\n" +
            "      </receiver>\r\n" +
            "      <sender typeCode='SND'>\r\n" +
            "        <device determinerCode='INSTANCE' classCode='DEV'>\r\n" +
            "          <id root='2.16.840.1.113883.3.129.1.1.5' extension='" + Header.SenderKod + "' />\r\n" +
            "        </device>\r\n" +
            "      </sender>\r\n" +
            "      <controlActEvent moodCode='EVN' classCode='CACT'>\r\n" +
            "        <subject typeCode='SUBJ'>\r\n" +
            "          <cda:ClinicalDocument xmlns:cda='urn:hl7-org:v3'>\r\n" +
            "            <cda:typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040' />\r\n" +
            "            <cda:templateId root='2.16.840.1.113883.3.129.3.1.2' />\r\n" +
            "            <cda:id root='2.16.840.1.113883.3.129.2.1.3' extension='" + Header.ProtokolNo + "' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' />\r\n" +
            "            <cda:code code='HIV' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' />\r\n" +
            "            <cda:effectiveTime value='" + SolriRa.Entity.Core.Tools.ConvertDateTimeToString(muayene.MuayeneBaslangicTarihi, true) + "' />\r\n" +
            "            <cda:confidentialityCode code='1' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='Normal' />\r\n" +
            "            <cda:recordTarget>\r\n" +
            "              <cda:patientRole classCode='PAT'>\r\n" +
            "                <cda:templateId root='2.16.840.1.113883.3.129.3.6.5' />\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.9' extension='" + HastaID + "' />\r\n" +
            "              </cda:patientRole>\r\n" +
            "            </cda:recordTarget>\r\n" +
            "            <cda:author>\r\n" +
            "              <cda:time value='" + Core.Tools.ConvertDateTimeToString(DateTime.Now, true) + "' />\r\n" +
            "              <cda:assignedAuthor classCode='ASSIGNED'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Header.HekimKimlikNo + "' displayable='true' assigningAuthorityName='T.C. NVI' />\r\n" +
            "              </cda:assignedAuthor>\r\n" +
            "            </cda:author>\r\n" +
            "            <cda:custodian>\r\n" +
            "              <cda:assignedCustodian>\r\n" +
            "                <cda:representedCustodianOrganization>\r\n" +
            "                  <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + Header.KurumKod + "' />\r\n" +
            "                  <cda:name>" + SecurityElement.Escape(Header.KurumAd) + "</cda:name>\r\n" +
            "                </cda:representedCustodianOrganization>\r\n" +
            "              </cda:assignedCustodian>\r\n" +
            "            </cda:custodian>\r\n" +
            "            <cda:participant typeCode='LOC'>\r\n" +
            "              <cda:templateId root='2.16.840.1.113883.3.129.3.4.274' />\r\n" +
            "              <cda:associatedEntity classCode='SDLOC'>\r\n" +
            "                <cda:code code='" + SecurityElement.Escape(muayene.Poliklinik.Code) + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(muayene.Poliklinik.Value) + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "            <cda:participant typeCode='PRF'>\r\n" +
            "              <cda:templateId root='2.16.840.1.113883.3.129.3.4.166' />\r\n" +
            "              <cda:associatedEntity classCode='PSN'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Header.HekimKimlikNo + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "\t\t\t\t<cda:component>\r\n" +
            "\t\t\t\t\t<cda:structuredBody>";
            // Only the envelope written above has its single quotes turned into double quotes.
            sendXML = sendXML.Replace("'", "\"");

            // Sections are appended in this fixed order: acceptance, visit, discharge, test
            // request, test result, vaccination, vaccination postponement, post-vaccination
            // effect, HIV follow-up, HIV detection. Each one that is set is validated before its
            // text is added, and null ones are skipped. If a validation throws, nothing has been
            // sent yet.
            if (hastaKabul != null)
            {
                valid.EntityKontrol(hastaKabul);
                sendXML += hastaKabul.OutXml();

            }
            // Unlike the other sections, a set muayene both feeds the envelope fields above and
            // adds its own section XML here.
            if (muayene != null)
            {
                valid.EntityKontrol(muayene);
                sendXML += muayene.OutXml();

            }
            if (hastaCikisi != null)
            {
                valid.EntityKontrol(hastaCikisi);
                sendXML += hastaCikisi.OutXml();

            }

            if (tetkikTalep != null)
            {
                valid.EntityKontrol(tetkikTalep);
                sendXML += tetkikTalep.OutXml();
            }
            if (tetkikSonuc != null)
            {
                valid.EntityKontrol(tetkikSonuc);
                sendXML += tetkikSonuc.OutXml();
            }
            if (asi != null)
            {
                valid.EntityKontrol(asi);
                sendXML += asi.OutXml();
            }
            if (asiErtelemeIptal != null)
            {
                valid.EntityKontrol(asiErtelemeIptal);
                sendXML += asiErtelemeIptal.OutXml();
            }
            if (asiSonrasiIstenmeyenEtki != null)
            {
                valid.EntityKontrol(asiSonrasiIstenmeyenEtki);
                sendXML += asiSonrasiIstenmeyenEtki.OutXml();
            }
            if (hivIzlem != null)
            {
                valid.EntityKontrol(hivIzlem);
                sendXML += hivIzlem.OutXml();
            }
            if (hivTespit != null)
            {
                valid.EntityKontrol(hivTespit);
                sendXML += hivTespit.OutXml();
            }


            // Closes, in reverse order, every element the envelope opened. It has to come after
            // the last section.
            sendXML +=
            "\r\n                </cda:structuredBody>\r\n" +
            "                </cda:component>\r\n" +
            "                </cda:ClinicalDocument>\r\n" +
            "                </subject>\r\n" +
            "                </controlActEvent>\r\n" +
            "                </MCCI_IN000001TR01>\r\n" +
            "                </soap:Body>\r\n" +
            "                </soap:Envelope>";
             // The full outgoing text is stored before sending, so it is kept even if the request
             // throws.
             operationResult.GidenXml = sendXML;
            string buf = sendXML;
            // The endpoint comes from the WSHiv setting. The SOAPAction value matches the body's
            // root element name.
            HttpWebRequest req = WebRequest.Create(Properties.Settings.Default.WSHiv) as HttpWebRequest;
            req.Headers.Add("SOAPAction", "\"urn:hl7-org:v3:MCCI_IN000001TR01\"");
            req.ContentType = "text/xml; charset=\"utf-8\"";
            req.Accept = "text/xml";
            req.Method = "POST";
            // StreamWriter(Stream) writes UTF-8 without a byte-order mark, matching the declared
            // charset. Disposing the writer flushes all text before the request stream closes.
            using(Stream stm = req.GetRequestStream())
            {
                using (StreamWriter stmw = new StreamWriter(stm))
                {
                    stmw.Write(buf);
                    stmw.Close();
                }
            }

            // An HTTP error status makes GetResponse throw a WebException, which the catch
            // handles. In that case DonenXml is not set.
            HttpWebResponse res = req.GetResponse() as HttpWebResponse;
            Stream ReceiveStream = res.GetResponseStream();
            StreamReader sr = new StreamReader(ReceiveStream);
            string ResultXml = sr.ReadToEnd();
            operationResult.DonenXml=ResultXml;
            sendXML = "";
            // Acceptance is an exact text match on <typeCode code="AA"/> written with double
            // quotes. Any other spelling falls through to the error branch.
            string filter = "<typeCode code='AA'/>";
            filter = filter.Replace("'", "\"");
            bool basarili = ResultXml.Contains(filter);
            if (basarili == true)
            {
                // Takes the text between the first <message> and first </message> tags. The result
                // code is then cut out of that text.
                string openTag = "<message>", closeTag = "</message>";
                int start = ResultXml.IndexOf(openTag);
                int end = ResultXml.IndexOf(closeTag);
                ResultXml = ResultXml.Substring(start + openTag.Length, end - (start + openTag.Length));
                string attribute = "extension";
                // The code starts 2 characters past "extension", skipping '="', and stops 13
                // characters before the end of the message text. Example: message text of length
                // 40 with "extension" at index 5 gives a start of 16 and a length of 40-14-15 =
                // 11.
                start = ResultXml.IndexOf(attribute);
                string islemkodu = ResultXml.Substring(start + attribute.Length + 2, ResultXml.Length - (start + attribute.Length) - 15);
                operationResult.isSuccess = true;
                operationResult.islemKodu = islemkodu;
            }
            else
            {
                // The check is detailStart > 0, so a tag at position 0 is not taken. When the tag
                // is missing, isSuccess and errorMessage stay as OperationResult initialized them.
                int detailStart = ResultXml.IndexOf("<acknowledgementDetail>");
                if (detailStart > 0)
                {
                    // 23 is the length of "<acknowledgementDetail>", so detailStart now points
                    // just past the opening tag.
                    detailStart += 23;
                    // The detail text is split on '>', so each piece is one tag missing its
                    // closing bracket. Count()-1 leaves out the piece after the final '>'.
                    int detailEnd = ResultXml.IndexOf("</acknowledgementDetail>");
                    int length = ResultXml.Length;
                    ResultXml = ResultXml.Substring(detailStart, detailEnd - detailStart);
                    string[] Hatalar = ResultXml.Split('>');
                    ResultXml = "";
                    sendXML = "";
                    for (int i = 0; i < Hatalar.Count() - 1; i++)
                    {
                        string parca = Hatalar[i];
                        parca += ">";
                        // Example: <code code="E1" displayName="Missing field"/ with '>' restored
                        // gives buff displayName="Missing field"/. Removing the first 13
                        // characters and the last 2 leaves Missing field.
                        int nameStart = parca.IndexOf("displayName");
                        int nameEnd = parca.IndexOf(">");

                        string buff = parca.Substring(nameStart, nameEnd - nameStart);
                        sendXML += buff.Substring(13, buff.Length - 15);
                        sendXML += "\r\n";

                    }
                    ResultXml = sendXML;
                    operationResult.isSuccess = false;
                    // errorMessage holds every display name found, each followed by a line break.
                    operationResult.errorMessage = sendXML;
                }

            }
                return operationResult;
        }
        catch (Exception ex)
        {
            // The same failure shape is used for validation, network and parsing errors.
            operationResult.isSuccess = false;
            operationResult.errorMessage = ex.Message;
            return operationResult;
        }
        }

        
        /// <summary>
        /// Static, so shared by all instances. SendToWebService keeps the exchanged XML on the
        /// OperationResult, not in these fields.
        /// </summary>
        public static string GelenXml = " ";
        public static string GidenXml = " ";
    }
}
