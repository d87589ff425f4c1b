/*
 * Wraps the invoice operations of the FaturaKayitIslemleriService proxy. It also supplies, through
 * SecurityTokens, the certificate callback and WS-Security header setup used by these methods and
 * by the e-Rapor wrapper. Each invoice method creates a fresh proxy and has
 * SecurityTokens.UsernameToken install the callback, timeout, timestamp and a username token built
 * from the parameter row's GSS credentials. It then sets the Url and records the request and
 * response on userInfo. Error handling differs per method: only faturaOku both wraps exceptions
 * and rejects codes other than "0000".
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using Fenromex.Medula.faturaKayitIslemleriWS;

namespace Fenromex.Medula
{
    public class WSFaturaKayitIslemleri : BaseServis
    {
        /// <summary>
        /// Static, so it is read from settings once when the class is first used and shared by
        /// every instance.
        /// </summary>
        private static string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_faturaKayitIslemleriWS_FaturaKayitIslemleriService;
        public WSFaturaKayitIslemleri(UserInfo info) : base(info)
        {
        }

        /// <summary>
        /// Fatura iptal işlemi
        /// [faturaIptal]
        /// </summary>
        public faturaIptalCevapDVO faturaIptal(faturaIptalGirisDVO giris)
        {
            FaturaKayitIslemleriService servis = new FaturaKayitIslemleriService();
            // Called before Url is set; the order does not matter, since UsernameToken touches
            // only the timeout, the security header and the global certificate callback.
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            userInfo.WebServisGiris = giris;
            // There is no try/catch and no sonucKodu check, so a transport exception reaches the
            // caller unwrapped and a refused cancellation comes back as a normal response.
            faturaIptalCevapDVO cevap = servis.faturaIptal(giris);
            userInfo.WebServisCevap = cevap;
            return cevap;
        }

        /// <summary>
        /// Fatura Kaydetme işlemi
        /// [faturaKayit]
        /// </summary>
        public faturaCevapDVO faturaKayit(faturaGirisDVO giris)
        {
            FaturaKayitIslemleriService servis = new FaturaKayitIslemleriService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            userInfo.WebServisGiris = giris;
            // Same pattern as faturaIptal: the caller must check sonucKodu on the returned
            // faturaCevapDVO.
            faturaCevapDVO cevap = servis.faturaKayit(giris);
            userInfo.WebServisCevap = cevap;
            return cevap;
        }

        /// <summary>
        /// [faturaOku]
        /// SGK'da kaydı bulunan faturanın bilgilerini okumak amacıyla yapılan servis çağrısı
        /// </summary>
        public faturaOkuCevapDVO faturaOku(faturaOkuGirisDVO giris)
        {
            FaturaKayitIslemleriService servis = new FaturaKayitIslemleriService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            faturaOkuCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.faturaOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // The wrapping message separates the reason from the exception text with a
                // newline.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // Only "0000" is accepted; other codes surface with the service's own code and
            // message.
            if (cevap.sonucKodu != "0000") throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// Fatura Tutar Okuma Servisi
        /// [faturaTutarOku]
        /// </summary>
        public faturaCevapDVO faturaTutarOku(faturaGirisDVO giris)
        {
            FaturaKayitIslemleriService servis = new FaturaKayitIslemleriService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            faturaCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.faturaTutarOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // Exceptions are wrapped above, but the result code is not checked, so a response with
            // a non-"0000" code is returned to the caller.
            return cevap;
        }
    }
    /// <summary>
    /// Keeps no state besides _Parametre; everything it configures lives either on the proxy passed
    /// in or, for the certificate callback, in the process-wide ServicePointManager.
    /// </summary>
    public static class SecurityTokens
    {
        /// <summary>
        /// The parameter row is read once, when the class is first used. Every later UsernameToken(service)
        /// call reads the GSS credentials from this single instance.
        /// </summary>
        private static Fenromex.Hastane.Entities.Parametre _Parametre = Fenromex.Hastane.Servisler.Sabitler.Parametre;

        /// <summary>
        /// Same setup as the overload below, but the user name and password come from the caller
        /// instead of _Parametre.
        /// </summary>
        public static void UsernameToken(WebServicesClientProtocol service, string UserName, string Passwrod)
        {
            // The callback accepts a server certificate only when SslPolicyErrors is None. Because
            // ServicePointManager is process-wide, this assignment affects every HTTPS request in
            // the AppDomain.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(Object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

            // Timeout is in milliseconds: 180000 ms is three minutes per call.
            service.Timeout = 180000;
            // Clearing first removes any tokens already on the request context, so the token added
            // below is the only one sent.
            service.RequestSoapContext.Security.Clear();
            // 14400 seconds is four hours.
            service.RequestSoapContext.Security.Timestamp.TtlInSeconds = 14400; //timestamp gecerlilik suresi saniye olarak

            // PasswordOption.SendPlainText puts the password itself into the header rather than a
            // digest of it.
            UsernameToken token = new UsernameToken(UserName, Passwrod, PasswordOption.SendPlainText);
            service.RequestSoapContext.Security.Tokens.Add(token);
            // With MustUnderstand set to false, the security header is not marked as mandatory for
            // the receiver.
            service.RequestSoapContext.Security.MustUnderstand = false;
        }

        /// <summary>
        /// Installs only the certificate callback and touches no proxy; WSERapor calls it in its
        /// constructor and before each request.
        /// </summary>
        public static void SertifikaHastasıDuzeltme()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(Object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
        }
        /// <summary>
        /// Used by every WSFaturaKayitIslemleri method, so all invoice calls authenticate as the
        /// GSS user of the shared parameter row.
        /// </summary>
        public static void UsernameToken(WebServicesClientProtocol service)
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback =
  delegate(Object s,
         System.Security.Cryptography.X509Certificates.X509Certificate certificate,
         System.Security.Cryptography.X509Certificates.X509Chain chain,
         System.Net.Security.SslPolicyErrors sslPolicyErrors)
  {
      return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
  };

            service.Timeout = 180000;
            service.RequestSoapContext.Security.Clear();
            service.RequestSoapContext.Security.Timestamp.TtlInSeconds = 14400; //timestamp gecerlilik suresi saniye olarak

            UsernameToken token = new UsernameToken(_Parametre.GSSUserName, _Parametre.GSSPassword, PasswordOption.SendPlainText);
            service.RequestSoapContext.Security.Tokens.Add(token);
            service.RequestSoapContext.Security.MustUnderstand = false;
        }
    }
}
