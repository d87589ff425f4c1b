/*
 * Wraps the report operations of OptikSaglikTesisiRaporIslemleriService using the same sequence as
 * the prescription wrapper. Each method creates a proxy, sets Url, derives the login from the
 * request's doktorTcKimlikNo, and attaches a username token with the given Password. It then
 * records the request and response in userInfo and rethrows any exception from the call as
 * MedulaException "1000". Every request type, including the chief physician approval ones,
 * supplies doktorTcKimlikNo for the login. No method checks the returned result code, so success
 * or failure has to be read from the returned DVO. The public method names match the operations
 * except for eraporOnayBekleyenListe.
 */
using System;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using Fenromex.Helper;

namespace Fenromex.Medula.WSService
{
    public class WSOptikSaglikTesisiRaporIslemleri:BaseServis
    {
        /// <summary>
        /// A per-instance copy of the configured report service address, assigned to each new proxy
        /// before its call.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_optikSaglikTesisiRaporIslemleriWS_OptikSaglikTesisiRaporIslemleriService;

        /// <summary>
        /// SertifikaHastasıDuzeltme runs here, so constructing the wrapper is enough to have it
        /// done before any report call.
        /// </summary>
        public WSOptikSaglikTesisiRaporIslemleri(UserInfo info)
            : base(info)
        {
            Fenromex.Medula.SecurityTokens.SertifikaHastasıDuzeltme();
        }

        /// <summary>
        /// Returns eRaporSonucDVO, the same result type as eraporGiris, so callers can handle
        /// deletion and entry results alike.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eRaporSonucDVO eraporSil(optikSaglikTesisiRaporIslemleriWS.eraporSilDVO giris, string Password)
        {

            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            // Dereferencing giris here, outside the try, means a null request throws directly
            // instead of becoming a MedulaException.
            string login = giris.doktorTcKimlikNo.ToString();
            // The token has to be in place before the call. Password is only forwarded and never
            // stored by this class.
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eRaporSonucDVO sonuc;
            try
            {
                // Stored first, so a failed call still leaves the request in
                // userInfo.WebServisGiris while WebServisCevap keeps whatever it held before.
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporSil(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                // Any exception from the call or from recording its result is reported as code
                // "1000", with the original message after a newline.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// raporTesisDVO is the full report sent for entry. Its doktorTcKimlikNo doubles as the
        /// login for this call.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eRaporSonucDVO eraporGiris(optikSaglikTesisiRaporIslemleriWS.raporTesisDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eRaporSonucDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporGiris(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// The chief physician approval request still authenticates with its doktorTcKimlikNo
        /// field, not with a separate chief physician number.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayCevapDVO eraporBashekimOnay(optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            // The login is taken from the approval request, so the Password must belong to that
            // same identity number.
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporBashekimOnay(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Lists reports waiting for chief physician approval. Like the other queries, it returns
        /// the answer DVO unchecked.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayBekleyenListeSorguCevapDVO eraporBashekimOnayBekleyenListeSorgu(optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayBekleyenListeSorguIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporBashekimOnayBekleyenListeSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporBashekimOnayBekleyenListeSorgu(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// The public name drops the trailing Sorgu, but the method calls the
        /// eraporOnayBekleyenListeSorgu operation, as the call below shows.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListe(optikSaglikTesisiRaporIslemleriWS.eraporOnayBekleyenListeSorguIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporOnayBekleyenListeSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                // The operation name differs from this method's name; search for
                // eraporOnayBekleyenListeSorgu when tracing calls into the proxy.
                sonuc = service.eraporOnayBekleyenListeSorgu(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Queries a list of reports and returns eraporListeSorguCevapDVO. An empty result arrives
        /// here as a normal response, not as an exception.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporListeSorguCevapDVO eraporListeSorgula(optikSaglikTesisiRaporIslemleriWS.eraporListeSorguIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporListeSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporListeSorgula(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Single report query with the same token, recording and error-wrapping sequence as the
        /// list query above.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporSorguCevapDVO eraporSorgula(optikSaglikTesisiRaporIslemleriWS.eraporSorguIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporSorgula(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Approval by the reporting side. The chief physician step has its own method,
        /// eraporBashekimOnay.
        /// </summary>
        public optikSaglikTesisiRaporIslemleriWS.eraporOnayCevapDVO eraporOnay(optikSaglikTesisiRaporIslemleriWS.eraporOnayIstekDVO giris, string Password)
        {
            optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService service = new optikSaglikTesisiRaporIslemleriWS.OptikSaglikTesisiRaporIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            optikSaglikTesisiRaporIslemleriWS.eraporOnayCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.eraporOnay(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            // The result is returned without checking its code, so a rejected approval reaches the
            // caller as a normal return value.
            return sonuc;
        }
    }
}
