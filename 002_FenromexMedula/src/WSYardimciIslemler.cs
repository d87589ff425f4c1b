/*
 * Wraps the auxiliary-operations SOAP service so that each public method sends one typed request
 * and returns its typed reply. Every method follows the same steps: it builds a fresh
 * YardimciIslemlerService proxy, passes it to SecurityTokens.UsernameToken, points it at the
 * configured Url, records the request and reply on the inherited userInfo, and turns failures into
 * MedulaException. Transport or proxy failures become code "1000" with the underlying message
 * appended. A reply whose sonucKodu is anything but "0000" becomes a MedulaException that carries
 * the service's own code and message. Each call overwrites the request recorded on userInfo, so
 * only the latest call's data is kept there.
 */
using System;
using Microsoft.Web.Services3;
using Fenromex.Helper;
using Fenromex.Medula.yardimciIslemlerWS;

namespace Fenromex.Medula
{
    /// <summary>
    /// Each method relies on BaseServis for userInfo, the object the constructor hands to the base
    /// class. Its WebServisGiris holds the last request sent, and its WebServisCevap holds the last
    /// reply actually received.
    /// </summary>
    public class WSYardimciIslemler : BaseServis
    {
        /// <summary>
        /// The endpoint is read from application settings once per instance, when this initializer
        /// runs. Changing the setting later does not affect an instance that already exists.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_yardimciIslemlerWS_YardimciIslemlerService;

        /// <summary>
        /// The UserInfo passed here is the object that every method writes its request and reply
        /// into, so a caller can inspect it after a call, including after one that threw.
        /// </summary>
        public WSYardimciIslemler(UserInfo info)
            : base(info)
        { }

        /// <summary>
        /// 7. Yardımcı İşlemler Web Servisi
        ///Yurt dışı işlemler için kişilerin kullanacakları sağlık yardım hakkını sorgulama web servisi
        /// </summary>
        public yurtDisiYardimHakkiGetirCevapDVO yurtDisiYardimHakkiGetir(yurtDisiYardimHakkiGetirGirisDVO giris)
        {
            // A new proxy is created on every call, so no URL or header state carries over from
            // one call to the next.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            // Token setup runs on the proxy before the URL is set and before any request goes out,
            // so each call carries whatever SecurityTokens.UsernameToken attaches.
            SecurityTokens.UsernameToken(servis);
            // Replaces whatever address the proxy held with the configured endpoint.
            servis.Url = Url;
            yurtDisiYardimHakkiGetirCevapDVO cevap;
            try
            {
                // The request is stored before the call so that it stays on record even if the
                // call throws. WebServisCevap is only set after a call returns, so after a throw
                // it still holds the previous call's reply.
                userInfo.WebServisGiris = giris;
                cevap = servis.yurtDisiYardimHakkiGetir(giris);
                // The reply is assigned before its result code is checked below, so a reply the
                // service rejected is still on record when that MedulaException propagates.
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try, whether network, SOAP fault or
                // deserialization, is reported under the one code "1000". Only the original
                // Message is kept, not the exception object itself.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // This check sits outside the try so a service-level error is not caught and
            // re-wrapped as "1000". For example, a reply with sonucKodu "0000" is returned, while
            // one with "9999" throws MedulaException("9999", sonucMesaji).
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }


        /// <summary>
        ///1. Yardımcı İşlemler Web Servisi
        ///Damar İzi Doğrulama İşlemi Web Servisi
        /// </summary>
        public damarIziDogrulamaSorguCevapDVO damarIziDogrulamaSorgu(damarIziDogrulamaSorguGirisDVO giris)
        {
            // Same sequence as yurtDisiYardimHakkiGetir: fresh proxy, token, Url, recorded
            // request, "1000" on a transport failure, and a service error for any sonucKodu other
            // than "0000".
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            damarIziDogrulamaSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.damarIziDogrulamaSorgu(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }


        /// <summary>
        ///2. Yardımcı İşlemler Web Servisi
        ///Etkin Madde ve SUT Kuralı Bilgileri Getirme Web Servisi
        ///</summary>
        public etkinMaddeSUTCevapDVO etkinMaddeSutKuraliGetir(etkinMaddeSUTGirisDVO giris)
        {

            // etkinMaddeSUTGirisDVO goes out and etkinMaddeSUTCevapDVO comes back. Only a "0000"
            // reply reaches the caller; every other outcome leaves as MedulaException.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            etkinMaddeSUTCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.etkinMaddeSutKuraliGetir(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 26. Yardımcı İşlemler Web Servisi
        ///Etkin Maddelerin Okunduğu Web Servisi
        /// </summary>
        public etkinMaddeOkuCevapDVO etkinMaddeleriOku(etkinMaddeOkuGirisDVO giris)
        {
            // Proxy and token are rebuilt here as in the other methods, so repeated calls create a
            // new proxy object each time.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            etkinMaddeOkuCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.etkinMaddeleriOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        ///3. Yardımcı İşlemler Web Servisi
        ///Özhaste Örnekli Listesi Sorgulama Web Servisi
        /// </summary>
        public orneklenmisCevapDVO getOrneklenmisTakipler(orneklenmisGirisDVO giris)
        {
            // The reply object is returned as received; nothing in it is copied or filtered here.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            orneklenmisCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.getOrneklenmisTakipler(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 5. Yardımcı İşlemler Web Servisi
        ///Hastanın yapmble etmek/rapor düzenlemek üzere yetkili olduğu sağlık tesislerini getirir
        /// </summary>
        public tesisListFromTCCevapDVO hastaTesisListesi(tesisListFromTCGirisDVO giris)
        {
            // tesisListFromTCGirisDVO is sent as given, because this wrapper does no validation of
            // its fields before the call.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            tesisListFromTCCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.hastaTesisListesi(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 13. Yardımcı İşlemler Web Servisi
        ///İlaç Arama Web Servisi
        /// </summary>
        public ilacAraCevapDVO ilacAra(ilacAraGirisDVO giris)
        {
            // A null giris is not rejected here; it is recorded on userInfo and handed to the
            // proxy as it is.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            ilacAraCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.ilacAra(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }


        /// <summary>
        /// 6. Yardımcı İşlemler Web Servisi
        ///Katılım payı bilgisini sorgulayan web servisi
        /// </summary>

        public katilimPayiCevapDVO katilimPayiUcreti(katilimPayiGirisDVO giris)
        {
            // Catching Exception also catches failures from the userInfo assignments inside the
            // try, and those are reported under the same "1000" code.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            katilimPayiCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.katilimPayiUcreti(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }


        /// <summary>
        ///11. Yardımcı İşlemler Web Servisi
        ///Evrak Bilgilerini İade Hakkı Olanlardan Getiren Web Servisi
        /// </summary>
        public evrakKesintiCevapDVO kesintiYapilmisIslemler(evrakKesintiGirisDVO giris)
        {
            // The "1000" message joins a fixed prefix and the caught exception's Message with a
            // newline, so the two parts appear on separate lines.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            evrakKesintiCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.kesintiYapilmisIslemler(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 4.Yardımcı İşlemler Web Servisi
        ///Kişi Tedavi Takip Detay Bilgisini Getirme Web Servisi
        /// </summary>

        public takipDetayFromTCDVO kisiTakipDetayBilgisiGetir(takipDetayFromTCGirisDVO giris)
        {
            // The reply type here is takipDetayFromTCDVO rather than a ...CevapDVO, but it carries
            // the same sonucKodu and sonucMesaji that are checked below.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            takipDetayFromTCDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.kisiTakipDetayBilgisiGetir(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 12.Yardımcı İşlemler Web Servisi
        ///Sağlık Tesisi Arama Web Servisi
        ///</summary>
        public saglikTesisiAraCevapDVO saglikTesisiAra(saglikTesisiAraGirisDVO giris)
        {
            // This repeats the shared flow, so a change to error handling in one method has to be
            // copied into every method to keep their behaviour the same.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            saglikTesisiAraCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.saglikTesisiAra(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        ///8. Yardımcı İşlemler Web Servisi
        ///Takip Numarası Sorgulama (TC Kimlik no ile) Web Servisi
        ///</summary>
        public takipAraCevapDVO takipAra(takipAraGirisDVO giris)
        {
            // takipAraGirisDVO goes in and takipAraCevapDVO comes out, under the same "0000"
            // success rule.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            takipAraCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.takipAra(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        /// 23. Yardımcı İşlemler Web Servisi
        ///Teşhis Kodlarının Okunduğu Web Servisi
        /// </summary>
        public teshisOkuCevapDVO teshisleriOku(teshisOkuGirisDVO giris)
        {
            // The request is recorded on userInfo like every other, replacing whatever the
            // previous call left there.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            teshisOkuCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.teshisleriOku(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

        /// <summary>
        ///10. Yardımcı İşlemler Web Servisi
        ///Cihaz ve İmplant Tanımlarında Kullanılacak Doktor Arama Web Servisi
        ///</summary>
        public doktorAraCevapDVO doktorAra(doktorAraGirisDVO giris)
        {
            // Differs from the other wrappers only in its DVO types and in the proxy method it
            // calls.
            YardimciIslemlerService servis = new YardimciIslemlerService();
            SecurityTokens.UsernameToken(servis);
            servis.Url = Url;
            doktorAraCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                cevap = servis.doktorAra(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            return cevap;
        }

    }
}
