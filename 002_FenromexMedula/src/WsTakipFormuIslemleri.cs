/*
 * Wraps three operations of a follow-up form web service: save, read and delete. Each method
 * builds a new proxy, applies SecurityTokens.UsernameToken, sets the Url from settings, and
 * records the request and response on userInfo. Exceptions from the call become MedulaException
 * "1000". No reply code is checked, so service-reported errors reach the caller as normal return
 * values.
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;

namespace Fenromex.Medula
{
    public class WSTakipFormuIslemleri : BaseServis
    {
        /// <summary>
        /// Read from settings when the object is constructed; each method assigns it to its own
        /// proxy.
        /// </summary>
        string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_takipFormuIslemleriWS_TakipFormuIslemleriService;

        public WSTakipFormuIslemleri(UserInfo info) : base(info) { }



        /// <summary>
        /// Takip formu kayıt metodları.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public takipFormuIslemleriWS.takipFormuKaydetCevapDVO takipFormuKaydet(takipFormuIslemleriWS.takipFormuKaydetGirisDVO giris)
        {
            // Each operation has its own request and reply types, so nothing is shared between the
            // three methods except the address and userInfo.
            takipFormuIslemleriWS.TakipFormuIslemleriService istekProxy = new takipFormuIslemleriWS.TakipFormuIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            takipFormuIslemleriWS.takipFormuKaydetCevapDVO cevap;
            try
            {
                // Stored before the call, so userInfo reflects this request even when the call
                // throws.
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.takipFormuKaydet(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // Returned as received; the caller must inspect the reply to tell a successful save
            // from a rejected one.
            return cevap;
        }




        /// <summary>
        /// Takip formu okuma metodları.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public takipFormuIslemleriWS.takipFormuOkuCevapDVO takipFormuOku(takipFormuIslemleriWS.takipFormuOkuGirisDVO giris)
        {
            // Same steps as takipFormuKaydet, with the read request and reply types.
            takipFormuIslemleriWS.TakipFormuIslemleriService istekProxy = new takipFormuIslemleriWS.TakipFormuIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            takipFormuIslemleriWS.takipFormuOkuCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.takipFormuOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }





        /// <summary>
        /// Takip Formu silme metodudur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public takipFormuIslemleriWS.takipFormuSilCevapDVO takipFormuSil(takipFormuIslemleriWS.takipFormuSilGirisDVO giris)
        {
            // Same steps again; a failed delete is only visible in the returned
            // takipFormuSilCevapDVO.
            takipFormuIslemleriWS.TakipFormuIslemleriService istekProxy = new takipFormuIslemleriWS.TakipFormuIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            takipFormuIslemleriWS.takipFormuSilCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.takipFormuSil(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // Like the other two methods here, this returns the reply without checking any result
            // code it carries.
            return cevap;
        }
    }
}
