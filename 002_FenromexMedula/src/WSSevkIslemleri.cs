/*
 * Wraps seven operations of a referral web service, each sending one request object and returning
 * its reply. Every method builds its own proxy, applies SecurityTokens.UsernameToken, sets the Url
 * from settings, and records the request and response on userInfo. A failure to complete the call
 * is reported as MedulaException "1000". Unlike the list queries class, each method then checks
 * the reply's sonucKodu and throws when it is anything other than "0000". A normal return
 * therefore always means the service reported "0000".
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;

namespace Fenromex.Medula
{
    public class WSSevkIslemleri : BaseServis
    {
        /// <summary>
        /// This value is read from settings when the object is constructed and copied onto every
        /// proxy before each call.
        /// </summary>
        string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_sevkIslemleriWS_SevkIslemleriService;

        /// <summary>
        /// Passes the UserInfo to BaseServis; every method below updates its WebServisGiris and
        /// WebServisCevap.
        /// </summary>
        public WSSevkIslemleri(UserInfo info) : base(info) { }



        /// <summary>
        /// SEVK yetkisi olan birimlerin mutat dışı sevkleri sisteme kaydeden metod.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.mutatDisiRaporCevapDVO mutatDisiAracRaporKaydet(sevkIslemleriWS.mutatDisiRaporDVO giris)
        {
            // Creates a new proxy for this call only; nothing from earlier calls is reused apart
            // from the address and userInfo.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.mutatDisiRaporCevapDVO cevap;
            try
            {
                // Recorded before the call, so userInfo holds this request even if the call fails.
                // WebServisCevap changes only when a reply comes back.
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.mutatDisiAracRaporKaydet(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Transport-level failures all share code "1000", and only ex.Message is carried
                // into the new exception.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // The check sits outside the try block so that a service-reported error keeps its own
            // code. If it were inside, the catch would relabel it as "1000". For example, a reply
            // with sonucKodu "0000" is returned. Any other value, such as "1234", is thrown as
            // MedulaException("1234", sonucMesaji).
            if (cevap.sonucKodu != "0000")
            {
                // The reply has already been stored in userInfo.WebServisCevap, so a caller
                // handling this exception can still read the full reply there.
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }



        /// <summary>
        /// Medula sisteminde olan mutat dışı raporların silinmesi ile ilgilenen metod.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.mutatDisiIptalCevapDVO mutatDisiAracRaporSil(sevkIslemleriWS.mutatDisiRaporIptalDVO giris)
        {
            // Same steps as mutatDisiAracRaporKaydet, using the cancel request and reply types.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.mutatDisiIptalCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.mutatDisiAracRaporSil(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }




        /// <summary>
        /// Sevk giriş için yapılan metot.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.sevkCevapDVO sevkBildirim(sevkIslemleriWS.sevkBildirimDVO giris)
        {
            // Follows the same steps; its reply type sevkCevapDVO is shared with sevkKayit.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.sevkCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.sevkBildirim(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }



        /// <summary>
        /// Sevk iptali için yapılan metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.sevkIptalCevapDVO sevkBildirimIptal(sevkIslemleriWS.sevkBildirimIptalDVO giris)
        {
            // Uses sevkIptalCevapDVO, the same reply type that sevkKayitIptal returns.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.sevkIptalCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.sevkBildirimIptal(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }




        /// <summary>
        /// Sevk kaydı için yapılan metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.sevkCevapDVO sevkKayit(sevkIslemleriWS.sevkKayitDVO giris)
        {
            // Returns the same reply type as sevkBildirim but takes a sevkKayitDVO request and
            // calls a different operation.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.sevkCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.sevkKayit(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                // Reached only when the call itself succeeded; sonucMesaji from the reply becomes
                // the exception message unchanged.
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }



            return cevap;
        }



        /// <summary>
        /// sevkKayit altında sistemde kaydedilen bir sevk işlemini silmek için kullanılan metod.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.sevkIptalCevapDVO sevkKayitIptal(sevkIslemleriWS.sevkKayitIptalDVO giris)
        {
            // Same steps; its request type differs from sevkBildirimIptal's, although both return
            // sevkIptalCevapDVO.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.sevkIptalCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.sevkKayitIptal(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }




        /// <summary>
        /// sevkKayit altında kaydedilen sevkleri listelemek ile ilgilenen metot.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public sevkIslemleriWS.sevkListeCevapDVO sevkListele(sevkIslemleriWS.sevkListeDVO giris)
        {
            // The list request follows the same "0000" rule, so a caller never receives a list
            // from a reply whose code is anything else.
            sevkIslemleriWS.SevkIslemleriService istekProxy = new sevkIslemleriWS.SevkIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            sevkIslemleriWS.sevkListeCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.sevkListele(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            // Only replies whose sonucKodu equals "0000" reach this return.
            return cevap;
        }
    }
}
