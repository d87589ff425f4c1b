/*
 * Wraps each operation of the SorgulaWSService proxy in a method that builds a new proxy, points
 * it at the configured Url, makes one call and returns the CevapDTO. Every method stores the
 * response in userInfo.WebServisCevap, and the two methods that take an IsgoremezlikRaporDVO also
 * store that input in userInfo.WebServisGiris, so userInfo holds the last exchange. Any exception
 * thrown inside a call block is rethrown as a MedulaException with code "1000". Only
 * rapor2VerIptal and saglikKurulunaSevkIptal check sonucKodu; the other methods leave the returned
 * code to the caller. No username token is attached here, unlike in the optik wrappers.
 */
using System;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using Fenromex.Helper;

namespace Fenromex.Medula.WSService
{
    public class WSIsGoremezlik:BaseServis
    {
        /// <summary>
        /// Read from application settings when each instance is created. Every method copies it
        /// onto its new proxy, so calls go to this configured address rather than the proxy's
        /// built-in one.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_isGoremezlikWS_SorgulaWSService;
             
        /// <summary>
        /// SecurityTokens.SertifikaHastasıDuzeltme runs once per instance, so it has already run
        /// before any method below can be called. info goes to BaseServis, and the userInfo written
        /// below comes from there.
        /// </summary>
        public WSIsGoremezlik(UserInfo info):base(info)
        {
            SecurityTokens.SertifikaHastasıDuzeltme();
        }

        public isGoremezlikWS.CevapDTO raporSil(string rtn, int rsn, int vaka, string tesisKodu)
        {
            // No proxy instance is shared, so each call starts from a fresh proxy whose only
            // setting is Url.
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.raporSil(rtn, rsn, vaka, tesisKodu);
                // The response is stored even when it reports a business error, because this
                // method checks no result code.
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                // Every exception is caught here, including SOAP faults raised by the server. A
                // server rejection and a network failure therefore both reach the caller as code
                // "1000", with the original message appended after a newline.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        /// <summary>
        /// rtn and rsn are passed straight to the operation in the same order as raporSil takes
        /// them, with no local checks.
        /// </summary>
        public isGoremezlikWS.CevapDTO rapor2Ver(string rtn, int rsn, string rapordurum, string duzenlemeturu)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.rapor2Ver(rtn, rsn, rapordurum, duzenlemeturu);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO raporListesiGetir(string tcNO, string tesisKodu)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.raporListesiGetir(tcNO, tesisKodu);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO mevcutRaporGetir(string tcKimlikNo)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.mevcutRaporGetir(tcKimlikNo);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        /// <summary>
        /// password travels as an ordinary argument of raporGetir, not through a security token.
        /// The second argument is saporSiraNo exactly as named.
        /// </summary>
        public isGoremezlikWS.CevapDTO raporGetir(string raporTakipNo, string saporSiraNo, string tesisKodu, string password)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.raporGetir(raporTakipNo,saporSiraNo,tesisKodu,password);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO raporGuncelle(isGoremezlikWS.IsgoremezlikRaporDVO giris)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                // The input is recorded before the call, so userInfo.WebServisGiris holds it even
                // when the call throws and no response is stored.
                userInfo.WebServisGiris = giris;
                sonuc = service.raporGuncelle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        /// <summary>
        /// bashekimTcNo and password are plain operation arguments, and nothing is attached to the
        /// proxy for authentication.
        /// </summary>
        public isGoremezlikWS.CevapDTO raporOnayla(string raporTakipNo, string raporSiraNo, string tesisKodu, string bashekimTcNo, string password)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.raporOnayla(raporTakipNo,raporSiraNo,tesisKodu,bashekimTcNo,password);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO raporOnSecim(isGoremezlikWS.IsgoremezlikRaporDVO giris)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                // As in raporGuncelle, the request is recorded first so it is kept even if the
                // call fails.
                userInfo.WebServisGiris = giris;
                sonuc = service.raporOnSecim(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO saglikKurulunaSevket(string rtn, int rsn, string rapordurum)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.saglikKurulunaSevket(rtn, rsn, rapordurum);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO rapor2VerIptal(string rtn)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.rapor2VerIptal(rtn);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // This check sits outside the try, so its MedulaException is not caught and rewrapped
            // as "1000". Zero means success. Any other code, such as 3, is thrown as
            // MedulaException("3", hataMesaji), after the failing response has already been stored
            // in WebServisCevap.
            if (sonuc.sonucKodu != 0)
            {
                throw new MedulaException(sonuc.sonucKodu.ToString(), sonuc.hataMesaji);

            }

            return sonuc;
        }

        public isGoremezlikWS.CevapDTO saglikKurulunaSevkIptal(string rtn)
        {
            var service = new isGoremezlikWS.SorgulaWSService();
            service.Url = Url;
            isGoremezlikWS.CevapDTO sonuc;
            try
            {
                sonuc = service.saglikKurulunaSevkIptal(rtn);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }

            // Same rule as rapor2VerIptal: a nonzero sonucKodu becomes a MedulaException carrying
            // the code and hataMesaji, so only a zero-code response is returned.
            if (sonuc.sonucKodu != 0)
            {
                throw new MedulaException(sonuc.sonucKodu.ToString(), sonuc.hataMesaji);
            }

            return sonuc;
        }
    }
}
