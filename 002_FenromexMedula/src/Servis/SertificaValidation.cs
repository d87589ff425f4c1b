/*
 * The static constructor replaces the process-wide certificate callback, so TLS connections are
 * accepted only when no SSL policy errors are reported. It runs only when the class is first used.
 */
using System.Net.Security;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Fenromex.Medula.Servis
{
    public static class SertificaValidation
    {
        static SertificaValidation()
        {
            ServicePointManager.ServerCertificateValidationCallback = (s, certificate, chain, sslPolicyErrors) =>
            {
                return sslPolicyErrors == SslPolicyErrors.None;
            };
        }
    }
}
