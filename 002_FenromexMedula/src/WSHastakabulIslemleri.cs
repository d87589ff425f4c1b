/*
 * Wraps the hospital-admission SOAP service: each public method builds a fresh
 * HastaKabulIslemleriService proxy, attaches a username security token, points it at the
 * configured Url, sends one request and returns the reply. The request is stored on the shared
 * userInfo as WebServisGiris before the call, and the reply as WebServisCevap once it arrives, so
 * code holding that object can see the latest exchange. Any exception raised by the call is
 * rethrown as MedulaException with code "1000" and the original message appended. Most methods
 * also throw when the reply's sonucKodu is not "0000", while hastaKabulKimlikDogrulama and
 * hastaKabul return the reply unchecked.
 */
using System;
using System.Linq;
using Fenromex.Medula.hastaKabulIslemleri;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Microsoft.Web.Services3;
using DBLayer;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace Fenromex.Medula
{
    /// <summary>
    /// Each instance keeps the parameter table and endpoint taken at construction, and every method
    /// builds its own proxy, so no proxy state carries over between calls.
    /// </summary>
    public class WSHastakabulIslemleri : BaseServis
    {
        /// <summary>
        /// Set in the constructor and read only by hastaKabulIptal, which takes the facility code
        /// from it.
        /// </summary>
        Parametre _Parametre = null;
        /// <summary>
        /// Read once per instance from application settings, and assigned to each new proxy before
        /// it sends anything.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_hastaKabulIslemleri_HastaKabulIslemleriService;

        public WSHastakabulIslemleri(Fenromex.Helper.UserInfo info)
            : base(info)
        {
            // The cast uses as, so _Parametre is null when GetParametreTable returns something
            // other than a Parametre.
            _Parametre = info.GetParametreTable() as Fenromex.Hastane.Entities.Parametre;
        }
        /// <summary>
        /// Returns the service reply without checking sonucKodu, so a rejected identity check comes
        /// back as a normal result and the caller must inspect the code.
        /// </summary>
        public provizyonCevapDVO hastaKabulKimlikDogrulama(provizyonGirisDVO provGiris)
        {
            provizyonCevapDVO prov;
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            // The token is attached before the call on every proxy; each method repeats these
            // three set-up steps in the same order.
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;

            try
            {
                // The request is recorded before the call, so it is kept even when the call
                // throws, while WebServisCevap changes only when a reply arrives.
                userInfo.WebServisGiris = provGiris;
                prov = hks.hastaKabulKimlikDogrulama(provGiris);
                userInfo.WebServisCevap = prov;
            }
            catch (Exception ex)
            {
                // Only two strings are passed on, the fixed code "1000" and the text with
                // ex.Message appended, so callers see one code for every failure during the call
                // itself.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            return prov;
        }
        /// <summary>
        /// Unlike the other methods, this one builds its request from a tracking number and the
        /// facility code, so callers pass only takipNo.
        /// </summary>
        public takipSilCevapDVO hastaKabulIptal(string takipNo)
        {
            takipSilCevapDVO sonuc = null;
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;

            takipSilGirisDVO giris = new takipSilGirisDVO();
            // This runs outside the try, so a non-numeric GSSUserName raises FormatException
            // directly instead of MedulaException "1000", and a null string becomes 0.
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            giris.takipNo = takipNo;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.hastaKabulIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // A missing-record message is treated as success (code forced to
            // "0000"), so cancelling an admission the service no longer holds does not throw. This
            // relies on the message text, so the check fails silently if the service rewords it,
            // and a null sonucMesaji throws NullReferenceException here.
            if (sonuc.sonucMesaji.Contains("nolu sistemde bir takip kaydı bulunamadı"))
                sonuc.sonucKodu = "0000";
            // After the override above, any code other than "0000" is raised with the service's
            // own code and message, for example "1234" becomes MedulaException("1234",
            // sonucMesaji).
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }
        /// <summary>
        /// Like hastaKabulKimlikDogrulama, this returns the reply without checking its result code,
        /// so a refused admission reaches the caller as an ordinary return value.
        /// </summary>
        public provizyonCevapDVO hastaKabul(provizyonGirisDVO provGiris)
        {
            provizyonCevapDVO sonuc;
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;

            try
            {
                userInfo.WebServisGiris = provGiris;
                sonuc = hks.hastaKabul(provGiris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            return sonuc;
        }
        /// <summary>
        /// This is the first of several methods with the same shape: they send a caller-built
        /// request and convert a non-"0000" reply into an exception.
        /// </summary>
        public hastaYatisOkuCevapDVO hastaYatisOku(hastaYatisOkuDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            hastaYatisOkuCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.hastaYatisOku(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // The check runs only after a reply has arrived, so transport failures and service
            // rejections reach the caller as two separate kinds of MedulaException.
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// The cancel call shares its reply type with hastaCikisKayit, and both go through the same
        /// "0000" check.
        /// </summary>
        public hastaCikisCevapDVO hastaCikisIptal(hastaCikisIptalDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            hastaCikisCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.hastaCikisIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// The discharge is confirmed only when the reply code is "0000", and any other code is
        /// thrown.
        /// </summary>
        public hastaCikisCevapDVO hastaCikisKayit(hastaCikisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            hastaCikisCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.hastaCikisKayit(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// The input type takipOkuGirisDVO is also used by updateTedaviTipi, and both return
        /// takipDVO, whose sonucKodu is checked here like the other replies.
        /// </summary>
        public takipDVO hastaKabulOku(takipOkuGirisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            takipDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.hastaKabulOku(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// Sends the caller's provision change unaltered and checks the reply code.
        /// </summary>
        public provizyonDegistirCevapDVO updateProvizyonTipi(provizyonDegistirGirisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            provizyonDegistirCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.updateProvizyonTipi(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// Sends the caller's tracking-type change unaltered and checks the reply code.
        /// </summary>
        public takipTipiDegistirCevapDVO updateTakipTipi(takipTipiDegistirGirisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            takipTipiDegistirCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.updateTakipTipi(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// Takes the same read-request type as hastaKabulOku but calls the update operation,
        /// returning the full takipDVO rather than a dedicated reply type.
        /// </summary>
        public takipDVO updateTedaviTipi(takipOkuGirisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            takipDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.updateTedaviTipi(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// Sends the caller's treatment-kind change unaltered and checks the reply code.
        /// </summary>
        public tedaviTuruDegistirCevapDVO updateTedaviTuru(tedaviTuruDegistirGirisDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            tedaviTuruDegistirCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.updateTedaviTuru(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
        /// <summary>
        /// Reads application tracking data with the same set-up steps as the other methods, and
        /// throws on any result code other than "0000".
        /// </summary>
        public basvuruTakipOkuCevapDVO basvuruTakipOku(basvuruTakipOkuDVO giris)
        {
            HastaKabulIslemleriService hks = new HastaKabulIslemleriService();
            SecurityTokens.UsernameToken(hks);
            hks.Url = Url;
            basvuruTakipOkuCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = hks.basvuruTakipOku(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            return sonuc;
        }
    }
}
