/*
 * Wraps seven list queries of one web service in methods that all follow the same steps. Each
 * method builds a new proxy, applies SecurityTokens.UsernameToken to it, and points it at the
 * address read from settings. It then stores the request and the response on the inherited
 * userInfo. Any exception raised during the call becomes a MedulaException with code "1000". No
 * result code in a response is inspected here, so callers receive exactly what the service
 * returns.
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;

namespace Fenromex.Medula
{
    public class WSSaglikTesisiYardimciIslemler : BaseServis
    {
        /// <summary>
        /// This is an instance field initializer, so the settings value is read each time an object
        /// is constructed. Every method copies it onto its proxy, so each call goes to the
        /// configured address and not to any default the proxy carries.
        /// </summary>
        string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_saglikTesisiYardimciIslemleriWS_SaglikTesisiYardimciIslemleriService;

        /// <summary>
        /// Only forwards the UserInfo to BaseServis; the methods below write the last request and
        /// response through the inherited userInfo.
        /// </summary>
        public WSSaglikTesisiYardimciIslemler(UserInfo info) : base(info) { }

        /// <summary>
        /// This method is the template for the other six. A proxy is created per call, so nothing
        /// on a proxy is reused. Two calls running at once on one instance still share userInfo,
        /// and whichever writes last wins.
        /// </summary>
        public saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguCevapDVO etkinMaddeSutListesiSorgula(saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            // Runs before the call is made, as it does in every method of these classes.
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguCevapDVO cevap;
            try
            {
                // The request is stored before the call, so it is recorded even when the call
                // throws. WebServisCevap is assigned only when the call returns.
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.etkinMaddeSutListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Any exception from the try block, including one from the userInfo assignments,
                // is replaced. The new message is the fixed text, a newline, then ex.Message. ex
                // itself is not passed on, so its type and stack trace are lost to the caller.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // The response goes back without any check of a result code it may carry. A
            // service-side error therefore reaches the caller as a normal return value.
            return cevap;
        }

        /// <summary>
        /// Same steps as etkinMaddeSutListesiSorgula, with its own request and response types.
        /// </summary>
        public saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguCevapDVO etkinMaddeListesiSorgula(saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.etkinMaddeListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }

        /// <summary>
        /// This method and the four after it share ilacListesiSorguIstekDVO and
        /// ilacListesiSorguCevapDVO. They differ only in which proxy operation they invoke, so one
        /// request object can be sent to any of the five.
        /// </summary>
        public saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO kirmiziReceteIlacListesiSorgula(saglikTesisiYardimciIslemleriWS.ilacListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.kirmiziReceteIlacListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }

        public saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO morReceteIlacListesiSorgula(saglikTesisiYardimciIslemleriWS.ilacListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.morReceteIlacListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }

        public saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO normalReceteIlacListesiSorgula(saglikTesisiYardimciIslemleriWS.ilacListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.normalReceteIlacListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }

        public saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO yesilReceteIlacListesiSorgula(saglikTesisiYardimciIslemleriWS.ilacListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.yesilReceteIlacListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }

        /// <summary>
        /// Last of the five list variants; its failure handling matches the rest, and its result is
        /// also returned unchecked.
        /// </summary>
        public saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO turuncuReceteIlacListesiSorgula(saglikTesisiYardimciIslemleriWS.ilacListesiSorguIstekDVO giris)
        {
            saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService istekProxy = new saglikTesisiYardimciIslemleriWS.SaglikTesisiYardimciIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.turuncuReceteIlacListesiSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }
    }
}
