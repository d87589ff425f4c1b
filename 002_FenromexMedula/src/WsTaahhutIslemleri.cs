/*
 * Wraps four operations of a commitment web service. Each method builds its own proxy, applies
 * SecurityTokens.UsernameToken, sets the Url from settings, and records the request and response
 * on userInfo. A call that throws becomes MedulaException "1000". Every method then throws
 * MedulaException(sonucKodu, sonucMesaji) unless the reply's sonucKodu is "0000", so a normal
 * return always carries that code.
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;

namespace Fenromex.Medula
{
    public class WSTaahhutIslemleri : BaseServis
    {
        /// <summary>
        /// Taken from settings once per instance and applied to each proxy before it is used.
        /// </summary>
        string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_taahhutIslemleriWS_TaahhutIslemleriService;

        public WSTaahhutIslemleri(UserInfo info) : base(info) { }



        /// <summary>
        /// Taahhüt ile gelen kişilerin taahhüt işleminin kaydedilmesi.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public taahhutIslemleriWS.taahhutCevapDVO disTaahhutKayit(taahhutIslemleriWS.taahhutKayitDVO giris)
        {
            // The proxy is created inside the method, so one instance can be used for many calls
            // without any proxy state carrying over.
            taahhutIslemleriWS.TaahhutIslemleriService istekProxy = new taahhutIslemleriWS.TaahhutIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            taahhutIslemleriWS.taahhutCevapDVO cevap;

            try
            {
                // The request is recorded before the call, and the reply only after it returns.
                // After a transport failure, WebServisCevap is not updated by this call.
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.disTaahhutKayit(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Covers only the call and the userInfo assignments; the result-code check below
                // stays outside this block.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // String comparison: only exactly "0000" passes. For example, a reply with sonucKodu
            // "0001" throws MedulaException("0001", sonucMesaji), and the reply remains available
            // in userInfo.WebServisCevap.
            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }




        /// <summary>
        /// Tk Kimlik Numarası ve Taahhüt Numarasına göre girilen TK numarasına bağlı olan taahhüt bilgilerini bulan metotdur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public taahhutIslemleriWS.taahhutCevapDVO okuDisTaahhut(taahhutIslemleriWS.taahhutOkuDVO giris)
        {
            // Same steps as disTaahhutKayit; this method and silDisTaahhut both take taahhutOkuDVO
            // and return taahhutCevapDVO.
            taahhutIslemleriWS.TaahhutIslemleriService istekProxy = new taahhutIslemleriWS.TaahhutIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            taahhutIslemleriWS.taahhutCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.okuDisTaahhut(giris);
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
        /// Kişiye ait taahhüt bilgisini okuma metotdur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public taahhutIslemleriWS.taahhutKisiCevapDVO okuKisiDisTaahhut(taahhutIslemleriWS.taahhutKisiOkuDVO giris)
        {
            // Uses its own request and reply types (taahhutKisiOkuDVO, taahhutKisiCevapDVO) but
            // applies the same "0000" rule.
            taahhutIslemleriWS.TaahhutIslemleriService istekProxy = new taahhutIslemleriWS.TaahhutIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            taahhutIslemleriWS.taahhutKisiCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.okuKisiDisTaahhut(giris);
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
        /// İlgili HKN'e ait bir taahhüt bilgisini sisteme giriş yapılan kurumun sorumluluğu altından kaldırmak için kullanılan metod.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public taahhutIslemleriWS.taahhutCevapDVO silDisTaahhut(taahhutIslemleriWS.taahhutOkuDVO giris)
        {
            // Takes the same request type as okuDisTaahhut, so a request object built for the read
            // can also be sent here.
            taahhutIslemleriWS.TaahhutIslemleriService istekProxy = new taahhutIslemleriWS.TaahhutIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            taahhutIslemleriWS.taahhutCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.silDisTaahhut(giris);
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

            // Returned only after the reply has passed the "0000" check.
            return cevap;
        }
    }
}
