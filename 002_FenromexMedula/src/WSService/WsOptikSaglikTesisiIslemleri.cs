/*
 * Wraps the prescription operations of OptikSaglikTesisiReceteIslemleriService. Each method first
 * builds a new proxy and sets the configured Url. It then attaches a username token made from the
 * request's doktorTcKimlikNo and the given Password. Next it records the request in
 * userInfo.WebServisGiris, calls the operation, and records the response in
 * userInfo.WebServisCevap. Exceptions from the call become MedulaException code "1000", but no
 * method checks the returned result, so callers must inspect the returned DVO themselves.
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
    public class WSOptikSaglikTesisiIslemleri:BaseServis
    {
        /// <summary>
        /// Read from settings once per instance and copied onto every proxy this class creates.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_OptikSaglikTesisiReceteIslemleriWS_OptikSaglikTesisiReceteIslemleriService;

        /// <summary>
        /// As in the other instance wrappers, SertifikaHastasıDuzeltme runs once per instance,
        /// before any operation can be called.
        /// </summary>
        public WSOptikSaglikTesisiIslemleri(UserInfo info):base(info)
        {
            Fenromex.Medula.SecurityTokens.SertifikaHastasıDuzeltme();
        }

        public OptikSaglikTesisiReceteIslemleriWS.sonucDVO ereceteKaydet(OptikSaglikTesisiReceteIslemleriWS.receteTesisDVO giris, string Password)
        {
            OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService service = new OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService();
            service.Url = Url;
            // The login comes from the request itself, so giris must not be null. This line and
            // the token step sit outside the try, so a failure here surfaces as its own exception
            // type rather than as code "1000".
            string login = giris.doktorTcKimlikNo.ToString();
            // The token is attached to the proxy before the operation is invoked. Password is only
            // passed on here and is not kept in this class.
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            OptikSaglikTesisiReceteIslemleriWS.sonucDVO sonuc;
            try
            {
                // The request is stored before the call, so it stays available in userInfo even
                // when the call throws.
                userInfo.WebServisGiris = giris;
                sonuc = service.ereceteKaydet(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                // Catches everything from the call and the recording steps. The message has no
                // period before the newline, unlike the isGoremezlik wrapper, so code matching on
                // the text must allow for both forms.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        public OptikSaglikTesisiReceteIslemleriWS.sonucDVO ereceteSil(OptikSaglikTesisiReceteIslemleriWS.ereceteSilDVO giris, string Password)
        {

            OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService service = new OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService();
            service.Url = Url;
            // ereceteSilDVO must carry doktorTcKimlikNo as well, since deletion authenticates the
            // same way as saving.
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            OptikSaglikTesisiReceteIslemleriWS.sonucDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.ereceteSil(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Unlike ereceteKaydet and ereceteSil, this method returns the list query's own answer
        /// type rather than sonucDVO.
        /// </summary>
        public OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguCevapDVO ereceteListeSorgu(OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguIstekDVO giris, string Password)
        {
            OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService service = new OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.ereceteListeSorgu(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        public OptikSaglikTesisiReceteIslemleriWS.ereceteSorguCevapDVO ereceteSorgula(OptikSaglikTesisiReceteIslemleriWS.ereceteSorguIstekDVO giris, string Password)
        {
            OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService service = new OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            OptikSaglikTesisiReceteIslemleriWS.ereceteSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.ereceteSorgula(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// The signed request is sent exactly as the caller built it. This method does no signing
        /// of its own and adds only the username token.
        /// </summary>
        public OptikSaglikTesisiReceteIslemleriWS.imzaliEreceteGirisCevapDVO imzaliEreceteGiris(OptikSaglikTesisiReceteIslemleriWS.imzaliEreceteGirisIstekDVO giris, string Password)
        {
            OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService service = new OptikSaglikTesisiReceteIslemleriWS.OptikSaglikTesisiReceteIslemleriService();
            service.Url = Url;
            string login = giris.doktorTcKimlikNo.ToString();
            Fenromex.Medula.SecurityTokens.UsernameToken(service, login, Password);
            OptikSaglikTesisiReceteIslemleriWS.imzaliEreceteGirisCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = service.imzaliEreceteGiris(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }

            return sonuc;
        }
    }
}
