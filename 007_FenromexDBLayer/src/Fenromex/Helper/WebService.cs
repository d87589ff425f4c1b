/*
 * Sends one SOAP request over HTTP. The caller fills url, soapEnvolope and soapAction, calls
 * Execute, and reads ResponseStr and ErrorStr from the WebServiceSonuc it returns.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Fenromex.Helper
{
    public class WebServiceSonuc
    {
        /// <summary>
        /// null when the call went through.
        /// </summary>
        public string ErrorStr { get; set; }

        /// <summary>
        /// The reply body. It is also filled when the server answered with an error status, and
        /// stays null when no reply arrived.
        /// </summary>
        public string ResponseStr { get; set; }
    }

    /// <summary>
    /// Posts a hand-written SOAP envelope to url and gives back the reply text.
    /// </summary>
    public class WebService
    {
        public string url;
        public string soapEnvolope;
        public string soapAction;

        public WebServiceSonuc Execute()
        {
            var sonuc = new WebServiceSonuc();
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                request.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
                byte[] body = Encoding.UTF8.GetBytes(soapEnvolope);
                // The length is in UTF-8 bytes, not characters, since non-ASCII characters take
                // more than one byte.
                request.ContentLength = body.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    sonuc.ResponseStr = reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                // Only WebException is caught, and an error status such as a SOAP fault's 500
                // surfaces here. Its body is still read so the fault text reaches the caller;
                // other exceptions propagate.
                sonuc.ErrorStr = ex.Message;
                if (ex.Response != null)
                    using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        sonuc.ResponseStr = reader.ReadToEnd();
            }
            return sonuc;
        }
    }
}
