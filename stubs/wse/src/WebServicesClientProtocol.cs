// Stand-in for WSE 3.0 (Microsoft.Web.Services3), written for this project from its callers in
// 002_FenromexMedula (SecurityTokens and the Medula proxies): a SOAP client whose RequestSoapContext
// carries a WS-Security header with a plain-text UsernameToken and a Timestamp. The proxies send it
// through [SoapHeader("WsseSecurity")]; the header is the one 002's OptikSaglikTesisleriTest shows.
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Security;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private readonly SoapContext _requestSoapContext = new SoapContext();

        public SoapContext RequestSoapContext
        {
            get { return _requestSoapContext; }
        }

        /// <summary>
        /// The header written with each call; null (no header) while no token is added.
        /// </summary>
        [XmlIgnore]
        public SecurityHeader WsseSecurity
        {
            get { return _requestSoapContext.Security.ToHeader(); }
            set { }
        }
    }

    public class SoapContext
    {
        private readonly Security.Security _security = new Security.Security();

        public Security.Security Security
        {
            get { return _security; }
        }
    }
}
