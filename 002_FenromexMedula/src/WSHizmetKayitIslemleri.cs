/*
 * Wraps the Medula service-record web service for cancelling, saving and reading services. Each
 * method creates a fresh proxy, applies a username token through SecurityTokens and points it at
 * the configured URL. It then records the request on userInfo before the call and the reply after
 * it. Any exception from the call is rethrown as a MedulaException with code "1000" and the
 * original message appended.
 */
using System;
using Fenromex.Helper;
using Fenromex.Medula.hizmetKayitIslemleriWS;


namespace Fenromex.Medula
{
    public class WSHizmetKayitIslemleri : BaseServis
    {
        /// <summary>
        /// Endpoint taken from application settings when the instance is created; it is set on
        /// every proxy created below.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_hizmetKayitIslemleriWS_HizmetKayitIslemleriServiceService;
        public WSHizmetKayitIslemleri(UserInfo info)
            : base(info)
        {
           

        }
        
        public hizmetIptalCevapDVO hizmetIptal(hizmetIptalGirisDVO giris)
        {
            // A new proxy is built for each call, so no proxy state is shared between calls.
            HizmetKayitIslemleriServiceService islemler = new HizmetKayitIslemleriServiceService();
            SecurityTokens.UsernameToken(islemler);           
            islemler.Url = Url;

            hizmetIptalCevapDVO cevap;
            try
            {
                // The request is stored before the call, so it is still available on userInfo when
                // the call fails; the reply is stored only on success.
                userInfo.WebServisGiris = giris;
                cevap = islemler.hizmetIptal(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception e)
            {
                // Every failure, whatever its cause, is reported with the same code and connection
                // message; only e.Message is carried over.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + e.Message);
            }            
            return cevap;
        }

        public hizmetKayitCevapDVO hizmetKayit(hizmetKayitGirisDVO giris)
        {
            HizmetKayitIslemleriServiceService islemler = new HizmetKayitIslemleriServiceService();
            SecurityTokens.UsernameToken(islemler);
           
            islemler.Url = Url;

            hizmetKayitCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Same sequence as hizmetIptal: token, URL, store request, call, store reply.
                cevap = islemler.hizmetKayit(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception e)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + e.Message);
            }
            
            return cevap;
        }
        

        public hizmetOkuCevapDVO hizmetOku(hizmetOkuGirisDVO giris)
        {
            HizmetKayitIslemleriServiceService islemler = new HizmetKayitIslemleriServiceService();
            SecurityTokens.UsernameToken(islemler);            
            islemler.Url = Url;

            hizmetOkuCevapDVO cevap;

            try
            {
                userInfo.WebServisGiris = giris;
                // Reads service records with the same token, URL and error handling as the other
                // two methods.
                cevap = islemler.hizmetOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception e)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + e.Message);
            }
            return cevap;
            
        }
    

    }
}
