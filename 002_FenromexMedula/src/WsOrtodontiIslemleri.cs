/*
 * Static wrappers for three orthodontic form operations that keep no per-user state: nothing is
 * written to a UserInfo. The username token comes from the parameterless
 * SecurityTokens.UsernameToken overload rather than from the request. Each method creates a proxy,
 * attaches the token, sets Url and calls the operation. It turns any exception from the call into
 * MedulaException "1000" and then treats any sonucKodu other than the string "0000" as failure, so
 * only successful responses are returned.
 */
using System;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using Fenromex.Helper;

namespace Fenromex.Medula
{
    public static class WSOrtodontiIslemleri
    {
        /// <summary>
        /// Static, so it is read from settings once, when the class is first used. A later change
        /// to the setting within the same process is not seen here.
        /// </summary>
        private static string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_ortodontiIslemleriWS_OrtodontiIslemleriService;

        public static ortodontiIslemleriWS.ortodontiFormuIptalCevapDVO ortodontiFormuIptal(ortodontiIslemleriWS.ortodontiFormuIptalGirisDVO giris)
        {
            ortodontiIslemleriWS.OrtodontiIslemleriService service = new ortodontiIslemleriWS.OrtodontiIslemleriService();
            // The token is attached before Url is set, the reverse of the optik wrappers. Both
            // steps happen before the call.
            Fenromex.Medula.SecurityTokens.UsernameToken(service);
            service.Url = Url;
            ortodontiIslemleriWS.ortodontiFormuIptalCevapDVO sonuc;
            try
            {
                sonuc = service.ortodontiFormuIptal(giris);
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // sonucKodu is compared as a string, so a value such as "0" or "000" also counts as
            // failure. The check sits outside the try, so this exception carries the server's own
            // code and sonucMesaji instead of "1000".
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }

            return sonuc;
        }

        public static ortodontiIslemleriWS.ortodontiFormuKaydetCevapDVO ortodontiFormuKaydet(ortodontiIslemleriWS.ortodontiFormuKaydetGirisDVO giris)
        {
            ortodontiIslemleriWS.OrtodontiIslemleriService service = new ortodontiIslemleriWS.OrtodontiIslemleriService();
            Fenromex.Medula.SecurityTokens.UsernameToken(service);
            service.Url = Url;
            ortodontiIslemleriWS.ortodontiFormuKaydetCevapDVO sonuc;
            try
            {
                sonuc = service.ortodontiFormuKaydet(giris);
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // Same success rule as ortodontiFormuIptal: only "0000" lets the saved-form response
            // through.
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }

            return sonuc;
        }

        public static ortodontiIslemleriWS.ortodontiFormuOkuCevapDVO ortodontiFormuOku(ortodontiIslemleriWS.ortodontiFormuOkuGirisDVO giris)
        {
            ortodontiIslemleriWS.OrtodontiIslemleriService service = new ortodontiIslemleriWS.OrtodontiIslemleriService();
            Fenromex.Medula.SecurityTokens.UsernameToken(service);
            service.Url = Url;
            ortodontiIslemleriWS.ortodontiFormuOkuCevapDVO sonuc;
            try
            {
                sonuc = service.ortodontiFormuOku(giris);
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // A form read that the server rejects throws here, so callers never receive a failed
            // read response.
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }

            return sonuc;
        }
    }
}
