/*
 * Wraps seven operations of a report web service using the same steps as the other service
 * classes: a new proxy per call, SecurityTokens.UsernameToken, the Url from settings, request and
 * response stored on userInfo, and transport failures thrown as MedulaException "1000". Here
 * sonucKodu is numeric and the message field is sonucAciklamasi. Only raporBilgisiBul,
 * raporBilgisiBulRaporTakipNodan and ilacRaporDuzelt throw on a nonzero code. The other four
 * return the reply without checking it.
 */
using System;
using Fenromex.Helper;
using Microsoft.Web.Services3;

namespace Fenromex.Medula
{
    public class WSRaporIslemleri : BaseServis
    {
        /// <summary>
        /// Read from settings at construction and assigned to each proxy, so every operation in
        /// this class goes to that one address.
        /// </summary>
        string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_raporIslemleriWS_RaporIslemleriService;

        /// <summary>
        /// Forwards the UserInfo to BaseServis; each method writes its latest request and response
        /// to it.
        /// </summary>
        public WSRaporIslemleri(UserInfo info) : base(info) { }



        /// <summary>
        /// raporSorguDVO altındaki bilgilere göre sorgulama yaparak raporların çekildiği metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO raporBilgisiBul(raporIslemleriWS.raporSorguDVO giris)
        {
            // Checks the reply code, unlike the save, delete and TC lookup methods in this class.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                // Stored first, so a failed call still leaves this request visible in userInfo.
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.raporBilgisiBul(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Wraps every failure in the try block in the same way, keeping only ex.Message.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // sonucKodu is compared as a number here, not as the string "0000" used by the
            // referral and commitment classes. It is converted to text only for the exception. For
            // example, a value of 0 returns the reply, while a value of 12 throws
            // MedulaException("12", sonucAciklamasi).
            if (cevap.sonucKodu != 0)
            {
                throw new MedulaException(cevap.sonucKodu.ToString(), cevap.sonucAciklamasi);
            }

            return cevap;
        }




        /// <summary>
        /// Bu metot ile; Rapor takip numarasına göre nodan alınan rapor bilgilerini bulmaya çalışırken istenen 
        /// bilgiler dair hareketler yapılmıştır.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO raporBilgisiBulRaporTakipNodan(raporIslemleriWS.raporOkuRaporTakipNodanDVO giris)
        {
            // Same steps and same numeric check as raporBilgisiBul, but the request is a
            // raporOkuRaporTakipNodanDVO.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.raporBilgisiBulRaporTakipNodan(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            if (cevap.sonucKodu != 0)
            {
                throw new MedulaException(cevap.sonucKodu.ToString(), cevap.sonucAciklamasi);
            }

            return cevap;
        }



        /// <summary>
        /// TC Kimlik No ile medulada kayitli olan raporlari rapor nodanlarini bulmak icin yapilan metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapTCKimlikNodanDVO raporBilgisiBulTCKimlikNodan(raporIslemleriWS.raporOkuTCKimlikNodanDVO giris)
        {
            // No code check follows, so a lookup that the service rejects still returns normally.
            // The caller has to inspect the raporCevapTCKimlikNodanDVO itself.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapTCKimlikNodanDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.raporBilgisiBulTCKimlikNodan(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }




        /// <summary>
        /// Medulaya giriş yapılan özelliklere göre rapor kaydının yapıldığı metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO raporBilgisiKaydet(raporIslemleriWS.raporGirisDVO giris)
        {
            // Returns the reply unchecked, so a failed save shows up only in the reply's own
            // fields.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.raporBilgisiKaydet(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }







        /// <summary>
        /// Rapor silme metodudlar.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO raporBilgisiSil(raporIslemleriWS.raporSorguDVO giris)
        {
            // Takes the same raporSorguDVO as raporBilgisiBul but does not check the reply code.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.raporBilgisiSil(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }



        /// <summary>
        /// Takip numarası ile rapor kaydının yapıldığı metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO takipNoileRaporBilgisiKaydet(raporIslemleriWS.raporGirisDVO giris)
        {
            // Shares raporGirisDVO with raporBilgisiKaydet and differs only in the proxy operation
            // it calls. Like that method, it does not check the reply code.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.takipNoileRaporBilgisiKaydet(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return cevap;
        }



        /// <summary>
        /// İlaç raporunun düzeltilmesini sağlayan metottur.
        /// </summary>
        /// <param name="giris"></param>
        /// <returns></returns>
        public raporIslemleriWS.raporCevapDVO ilacRaporDuzelt(raporIslemleriWS.ilacRaporDuzeltDVO giris)
        {
            // One of three methods in this class that throw on a nonzero sonucKodu.
            raporIslemleriWS.RaporIslemleriService istekProxy = new raporIslemleriWS.RaporIslemleriService();
            SecurityTokens.UsernameToken(istekProxy);

            istekProxy.Url = Url;

            raporIslemleriWS.raporCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = istekProxy.ilacRaporDuzelt(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // Kept outside the try block so that a service error keeps its numeric code as the
            // exception code instead of becoming "1000".
            if (cevap.sonucKodu != 0)
            {
                throw new MedulaException(cevap.sonucKodu.ToString(), cevap.sonucAciklamasi);
            }

            // Reached only when sonucKodu is 0.
            return cevap;
        }
    }
}
