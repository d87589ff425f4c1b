/*
 * Builds the SOAP request text that asks for deletion of a clinical document, with one method for
 * documents coded MUAYENE and one for YATAN_HASTA, and returns that text unsent in
 * OperationResult.GidenXml. Each method first passes its entity to Validation.EntityKontrol. It
 * then concatenates a head template, the patient fragment from hasta.OutXml() and a tail template,
 * filling in values from the entity and from static Header members. As a last step it turns every
 * single quote into a double quote. Header's credential, sender and institution values are read at
 * call time, so they must be set before either method runs.
 */
using System;
using System.Security;
using SolriRa.Entity.Core;

namespace SolriRa.Entity.MuayeneMsvs
{
    /// <summary>
    /// Has no fields. Each call builds a complete message from its argument and Header alone, so
    /// one instance can serve any number of calls.
    /// </summary>
    public class MsvsSil
    {
        /// <summary>
        /// Returns a new result with only GidenXml set. A null muayene, or a null hasta,
        /// gizlilikDerecesi or poliklinik on it, ends in a NullReferenceException while the text is
        /// built, unless the check below throws first.
        /// </summary>
        public OperationResult MuayeneSil(MuayeneSil muayene)
        {
            // A fresh result per call, so results from earlier calls are never shared or
            // overwritten.
            OperationResult result = new OperationResult();
            //Validation
            Validation val = new Validation();
            // Runs before any field is read. Nothing here reads what it returns, so the build goes
            // on unless this call throws.
            val.EntityKontrol(muayene);

            // The message is assembled in three appends (head template, raw patient fragment, tail
            // template), and the order of these appends is the element order of the XML.
            string txtMessage;
            // Attributes are single-quoted, which a verbatim string holds without doubling, and
            // the final Replace turns them into double quotes. Each entity or Header string goes
            // through SecurityElement.Escape, which turns <, >, &, " and ' into entities, so a
            // protokolNo of A<1'B is written as A&lt;1&apos;B. The message id extension is a new
            // GUID on every call, so two calls for the same document carry different ids.
            // creationTime comes from the clock, while effectiveTime comes from
            // muayeneBaslangicTarihi. islemKodu, islemNedeni and paketKodu are fixed text here.
            txtMessage = @"<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing' xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd' xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>
                            <soap:Header>
                                <wsse:Security>
                                <wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>
                                <wsse:Username>" + SecurityElement.Escape(Header.SolriRaKullaniciAdi) + @"</wsse:Username> 
                                <wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + SecurityElement.Escape(Header.SolriRaSifre) + @"</wsse:Password> 
                                </wsse:UsernameToken>
                                </wsse:Security>
                                <param:SolriRaParameters xmlns:param='http://solrira.saglik.gov.tr/parametreler/'>
                                    <!--Sağlık Net II tarafından kullanılan bir takım genel paramatreler burda tanımlanmıştır-->
                                    <!--Dokümanın silinmek istenme nedeninin kodu-->
                                    <param:parameter name='islemKodu'>2</param:parameter>
                                    <!--Dokümanın neden silinmek istendiği-->
                                    <param:parameter name='islemNedeni'>Döküman iptal edildi</param:parameter>
                                    <!--Aşağıdaki parametreler ilerde kullanılmak üzere ayrılmıştır (reserved for future use)-->
                                    <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>
                                    <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>
                                    <param:parameter name='paketKodu'>3</param:parameter>
                                </param:SolriRaParameters>
                            </soap:Header>
                            <soap:Body>
                            <MCCI_IN000004TR01 xmlns='urn:hl7-org:v3'>
                            <id root='2.16.840.1.113883.3.129.2.1.2' extension='" + Guid.NewGuid().ToString() + @"' /> 
                            <creationTime value='" + Tools.ConvertDateTimeToString(DateTime.Now,true) + @"' /> 
                            <responseModeCode code='Q' /> 
                            <interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000004TR01' /> 
                            <processingCode code='P' /> 
                            <processingModeCode code='T' /> 
                            <acceptAckCode code='AL' /> 
                            <receiver typeCode='RCV'>
                            <device classCode='DEV' determinerCode='INSTANCE'>
                            <id root='2.16.840.1.113883.3.129.1.1.5' extension='USBS' /> 
                            </device>
                            </receiver>
                            <sender typeCode='SND'>
                            <device classCode='DEV' determinerCode='INSTANCE'>
                            <id root='2.16.840.1.113883.3.129.1.1.5' extension='" + SecurityElement.Escape(Header.SenderKod) + @"' /> 
                            </device>
                            </sender>
                            <controlActEvent classCode='CACT' moodCode='EVN'>
                            <subject typeCode='SUBJ'>
                            <ClinicalDocument xmlns='urn:hl7-org:v3' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:cda='urn:hl7-org:v3'>
                            <typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040' /> 
                            <templateId root='2.16.840.1.113883.3.129.3.1.3' /> 
                            <id root='2.16.840.1.113883.3.129.2.1.3' extension='" + SecurityElement.Escape(muayene.protokolNo) + @"' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' /> 
                            <code code='MUAYENE' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' /> 
                            <effectiveTime value='" + Tools.ConvertDateTimeToString(muayene.muayeneBaslangicTarihi,true) + @"' /> 
                            <confidentialityCode code='" + SecurityElement.Escape(muayene.gizlilikDerecesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='" + SecurityElement.Escape(muayene.gizlilikDerecesi.Value) + @"' /> ";

            // Appended without escaping, between confidentialityCode and author. Its text must
            // therefore already be a well-formed XML fragment that fits at this point inside
            // ClinicalDocument.
            txtMessage += muayene.hasta.OutXml();

            // DateTime.Now is read a second time here, so the author time can be slightly later
            // than creationTime. hekimKimlikNo fills both the author id and the PRF participant
            // id, and poliklinik gives the LOC participant code and display name. The closing tags
            // at the end close elements opened in the head template, so the two literals have to
            // be edited together to keep the document well-formed.
            txtMessage += @"<author>
                            <time value='" + Tools.ConvertDateTimeToString(DateTime.Now,true) + @"' /> 
                            <assignedAuthor classCode='ASSIGNED'>
                            <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(muayene.hekimKimlikNo) + @"' displayable='true' assigningAuthorityName='T.C. NVI' /> 
                            </assignedAuthor>
                            </author>
                            <custodian>
                            <assignedCustodian>
                            <representedCustodianOrganization>
                            <id root='2.16.840.1.113883.3.129.1.1.6' extension='" + SecurityElement.Escape(Header.KurumKod) + @"' /> 
                            <name>" + SecurityElement.Escape(Header.KurumAd) + @"</name> 
                            </representedCustodianOrganization>
                            </assignedCustodian>
                            </custodian>
                            <participant typeCode='LOC'>
                            <templateId root='2.16.840.1.113883.3.129.3.4.274' /> 
                            <associatedEntity classCode='SDLOC'>
                            <code code='" + SecurityElement.Escape(muayene.poliklinik.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(muayene.poliklinik.Value) + @"' /> 
                            </associatedEntity>
                            </participant>
                            <participant typeCode='PRF'>
                            <templateId root='2.16.840.1.113883.3.129.3.4.166' /> 
                            <associatedEntity classCode='PSN'>
                            <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(muayene.hekimKimlikNo) + @"' /> 
                            </associatedEntity>
                            </participant>
                            <component>
                            <nonXMLBody>
                            <text>Delete the specified clinical document</text> 
                            </nonXMLBody>
                            </component>
                            </ClinicalDocument>
                            </subject>
                            </controlActEvent>
                            </MCCI_IN000004TR01>
                            </soap:Body>
                            </soap:Envelope>";

            // This converts every single quote in the finished text to a double quote, so all
            // attributes end up double-quoted. It must run last, after all values are appended.
            // Escaped values already carry &apos; instead of ', so they are unaffected. Any
            // literal ' inside the text returned by hasta.OutXml() is converted as well.
            txtMessage = txtMessage.Replace("'", "\"");

            // Only the outgoing text is stored; nothing in this method sends it or fills in a
            // response.
            result.GidenXml = txtMessage;


            return result;
        }

        /// <summary>
        /// Same steps and same field use as MuayeneSil. The message differs only in its templateId,
        /// the document code YATAN_HASTA, paketKodu 7 instead of 3, the body text and the namespace
        /// declarations on ClinicalDocument. The same null cases end in a NullReferenceException.
        /// </summary>
        public OperationResult YatanHastaSil(YatanHastaSil yatan)
        {
            OperationResult result = new OperationResult();
            //Validation
            Validation val = new Validation();
            // As above, only an exception from this check stops the message from being built.
            val.EntityKontrol(yatan);

            string txtMessage;
            // ClinicalDocument here declares only the cda prefix but uses xsi:schemaLocation. It
            // takes the default HL7 namespace from MCCI_IN000004TR01 and the xsi prefix from the
            // Envelope, so removing either outer declaration would leave its elements or that
            // attribute unbound. Escaping and the fresh GUID work as in MuayeneSil.
            txtMessage = @"<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'
    xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'
    xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema'
    xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing'
    xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd'
    xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>
    <soap:Header>
        <wsse:Security>
            <wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>
                <wsse:Username>" + SecurityElement.Escape(Header.SolriRaKullaniciAdi) + @"</wsse:Username>
                <wsse:Password
                    Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'
                    >" + SecurityElement.Escape(Header.SolriRaSifre) + @"</wsse:Password>
            </wsse:UsernameToken>
        </wsse:Security>
        <param:SolriRaParameters xmlns:param='http://solrira.saglik.gov.tr/parametreler/'>
          <!--Sağlık Net II tarafından kullanılan bir takım genel paramatreler burda tanımlanmıştır-->
          <!--Dokümanın silinmek istenme nedeninin kodu-->
          <param:parameter name='islemKodu'>2</param:parameter>
          <!--Dokümanın neden silinmek istendiği-->
          <param:parameter name='islemNedeni'>Döküman iptal edildi</param:parameter>
          <!--Aşağıdaki parametreler ilerde kullanılmak üzere ayrılmıştır (reserved for future use)-->
          <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>
          <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>
          <param:parameter name='paketKodu'>7</param:parameter>
        </param:SolriRaParameters>
   </soap:Header>
    <soap:Body>
        <MCCI_IN000004TR01 xmlns='urn:hl7-org:v3'>
            <id root='2.16.840.1.113883.3.129.2.1.2' extension='" + Guid.NewGuid().ToString() + @"' /> 
            <creationTime value='" + Tools.ConvertDateTimeToString(DateTime.Now,true) + @"' /> 
            <responseModeCode code='Q'/>
            <interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000004TR01'/>
            <processingCode code='P'/>
            <processingModeCode code='T'/>
            <acceptAckCode code='AL'/>
            <receiver typeCode='RCV'>
                <device classCode='DEV' determinerCode='INSTANCE'>
                    <id root='2.16.840.1.113883.3.129.1.1.5' extension='USBS'/>
                </device>
            </receiver>
            <sender typeCode='SND'>
                <device classCode='DEV' determinerCode='INSTANCE'>
                   <id root='2.16.840.1.113883.3.129.1.1.5' extension='" + SecurityElement.Escape(Header.SenderKod) + @"'/>
                </device>
            </sender>
            <controlActEvent classCode='CACT' moodCode='EVN'>
                <subject typeCode='SUBJ'>
                    <ClinicalDocument xsi:schemaLocation='urn:hl7-org:v3 CDA.xsd'
                        xmlns:cda='urn:hl7-org:v3'>
                        <typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040'/>
                        <templateId root='2.16.840.1.113883.3.129.3.1.7'/>
                        <id root='2.16.840.1.113883.3.129.2.1.3'
                            extension='" + SecurityElement.Escape(yatan.protokolNo) + @"' displayable='true'
                            assigningAuthorityName='T.C. Sağlık Bakanlığı'/>
                        <code code='YATAN_HASTA' codeSystem='2.16.840.1.113883.3.129.2.2.1'
                            codeSystemName='Döküman Tipi'/>
                              <effectiveTime value='" + Tools.ConvertDateTimeToString(yatan.muayeneBaslangicTarihi, true) + @"' /> 
                              <confidentialityCode code='" + SecurityElement.Escape(yatan.gizlilikDerecesi.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='" + SecurityElement.Escape(yatan.gizlilikDerecesi.Value) + @"' />  ";
            // The patient fragment is inserted raw at the same position as in MuayeneSil, right
            // after confidentialityCode.
            txtMessage += yatan.hasta.OutXml();
            // Same author, custodian and participant layout as MuayeneSil, with the author time
            // again a separate DateTime.Now read.
            txtMessage += @"<author>
                              <time value='" + Tools.ConvertDateTimeToString(DateTime.Now,true) + @"' /> 
                              <assignedAuthor classCode='ASSIGNED'>
                              <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(yatan.hekimKimlikNo) + @"' displayable='true' assigningAuthorityName='T.C. NVI' /> 
                            </assignedAuthor>
                        </author>
                        <custodian>
                              <assignedCustodian>
                              <representedCustodianOrganization>
                              <id root='2.16.840.1.113883.3.129.1.1.6' extension='" + SecurityElement.Escape(Header.KurumKod) + @"' /> 
                              <name>" + SecurityElement.Escape(Header.KurumAd) + @"</name> 
                              </representedCustodianOrganization>
                              </assignedCustodian>
                        </custodian>
                        <participant typeCode='LOC'>
                            <templateId root='2.16.840.1.113883.3.129.3.4.274'/>
                            <associatedEntity classCode='SDLOC'>
                                <code code='" + SecurityElement.Escape(yatan.poliklinik.Code) + @"' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + SecurityElement.Escape(yatan.poliklinik.Value) + @"' />
                            </associatedEntity>
                        </participant>
                        <participant typeCode='PRF'>
                            <templateId root='2.16.840.1.113883.3.129.3.4.166'/>
                            <associatedEntity classCode='PSN'>
                                <id root='2.16.840.1.113883.3.129.1.1.1' extension='" + SecurityElement.Escape(yatan.hekimKimlikNo) + @"'/>
                            </associatedEntity>
                        </participant>
                        <component>
                            <nonXMLBody>
                                <text>Yatan Hasta Sil</text>
                            </nonXMLBody>
                        </component>
                    </ClinicalDocument>
                </subject>
            </controlActEvent>
        </MCCI_IN000004TR01>
    </soap:Body>
</soap:Envelope>";

            // This quote conversion must stay the final step on the text. Escaped values hold
            // &apos; and are untouched.
            txtMessage = txtMessage.Replace("'", "\"");

            // The result carries the converted text only, exactly as MuayeneSil returns it.
            result.GidenXml = txtMessage;


            return result;
        }
    }
}
