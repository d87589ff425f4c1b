/*
 * Wraps each operation of the SaglikTesisiReceteIslemleriService SOAP proxy in its own method,
 * covering both the plain e-recete calls and the imzali variants. Each method builds a fresh proxy
 * and points it at the configured Url. It then attaches a username token made from the request's
 * doktorTcKimlikNo and the caller's password, and sends the request. The request and response are
 * recorded on the userInfo object inherited from BaseServis, so the last exchange can be read
 * after the call returns or fails. A failure while sending becomes MedulaException code "1000",
 * and all methods except ereceteSil and ereceteGiris also turn any result code other than "0000"
 * into a MedulaException.
 */
using System;
using Microsoft.Web.Services3;
using Fenromex.Medula.ereceteIslemeriWS;
using Fenromex.Helper;

namespace Fenromex.Medula
{
    /// <summary>
    /// Keeps no per-call state of its own apart from Url, because every method creates its own
    /// proxy. All methods do write to the same inherited userInfo, so two calls running at once on
    /// one instance would overwrite each other's recorded request and response.
    /// </summary>
    public class WSEReceteIslemleri : BaseServis
    {
        /// <summary>
        /// Read from the application settings when the instance is created. Each method copies this
        /// field into the new proxy it builds, so a setting changed after construction does not
        /// reach an existing instance.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_ereceteIslemeriWS_SaglikTesisiReceteIslemleriService;

        /// <summary>
        /// The UserInfo is handed to BaseServis. The methods below then write the last request and
        /// response to the inherited userInfo.
        /// </summary>
        public WSEReceteIslemleri(UserInfo info)
            : base(info)
        {
            // Called once per construction, so it has run before any method of this instance sends
            // a request.
            SecurityTokens.SertifikaHastasıDuzeltme(); 
        }

        #region E-Reçete
        /// <summary>
        /// Returns the response without looking at sonucKodu, so a request the service rejects
        /// comes back as a normal return value and the caller must check the code itself. Only a
        /// failure of the call itself raises MedulaException here.
        /// </summary>
        public ereceteSilCevapDVO ereceteSil(ereceteSilIstekDVO giris, string Password)
        {
            // A new proxy is built on every call, so the Url and token set below apply only to
            // this one request.
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            // The doctor's identity number, as text, becomes the token's user name. giris is read
            // here, outside the try, so a null request raises NullReferenceException rather than
            // MedulaException.
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            // The token is attached before the send below, so it goes out with this request. The
            // password is passed on as given and is not checked in this class.
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteSilCevapDVO sonuc ;
            try
            {
                // The request is recorded before sending. If the call throws, userInfo therefore
                // holds this request next to the previous call's WebServisCevap.
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteSil(giris);
                // Reached only when the proxy returned, so WebServisCevap is updated on every
                // completed call, including one whose result code is not "0000".
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                // Any exception from the try block is replaced by code "1000", whatever its cause
                // or type. Only its Message text survives, appended after a newline.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Follows the same send-and-record steps as ereceteSil, but then also checks the result
        /// code before returning.
        /// </summary>
        public ereceteAciklamaEkleCevapDVO ereceteAciklamaEkle(ereceteAciklamaEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteAciklamaEkleCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteAciklamaEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // Only the exact string "0000" counts as success, so a null or empty sonucKodu also
            // throws. A null response would raise NullReferenceException here, unwrapped, because
            // this check sits outside the try.
            if (sonuc.sonucKodu != "0000")
            {
                // The service's own code and message are passed through, so callers see the
                // service's reason rather than the generic "1000" text.
                throw new MedulaException(sonuc.sonucKodu ,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. When a code other than "0000" throws, WebServisCevap already holds
        /// the rejected response, so the caller can still read its fields from userInfo after
        /// catching the exception.
        /// </summary>
        public ereceteIlacAciklamaEkleCevapDVO ereceteIlacAciklamaEkle(ereceteIlacAciklamaEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteIlacAciklamaEkleCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteIlacAciklamaEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern with the TaniEkle request and response types. Any value this
        /// returns carries sonucKodu "0000".
        /// </summary>
        public ereceteTaniEkleCevapDVO ereceteTaniEkle(ereceteTaniEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteTaniEkleCevapDVO sonuc  ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteTaniEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. The user name comes from this request's doktorTcKimlikNo, not from
        /// userInfo, so successive calls on one instance can authenticate as different doctors.
        /// </summary>
        public ereceteYatanHastaOnayiCevapDVO ereceteYatanHastaOnayi(ereceteYatanHastaOnayiIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteYatanHastaOnayiCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteYatanHastaOnayi(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern as ereceteYatanHastaOnayi with the Iptal types. The two methods
        /// share nothing except the recorded userInfo fields.
        /// </summary>
        public ereceteYatanHastaOnayiIptalCevapDVO ereceteYatanHastaOnayiIptal(ereceteYatanHastaOnayiIptalIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteYatanHastaOnayiIptalCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteYatanHastaOnayiIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. Example: a response with sonucKodu "0000" is returned unchanged. A
        /// response with any other code is recorded in WebServisCevap and then thrown as
        /// MedulaException carrying that code and sonucMesaji.
        /// </summary>
        public ereceteOnayCevapDVO ereceteOnay(ereceteOnayIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteOnayCevapDVO sonuc  ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteOnay(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000","Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. Trace: after a successful ereceteOnay, an ereceteOnayIptal whose
        /// send throws leaves userInfo holding the OnayIptal request but the earlier Onay response.
        /// </summary>
        public ereceteOnayIptalCevapDVO ereceteOnayIptal(ereceteOnayIptalIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteOnayIptalCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteOnayIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern for the EhuOnayi request type.
        /// </summary>
        public ereceteEhuOnayiCevapDVO ereceteEhuOnayi(ereceteEhuOnayiIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteEhuOnayiCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                // The proxy call is the only step whose failure is reported as "1000". The
                // result-code check after the catch reports the service's own code instead.
                sonuc = servis.ereceteEhuOnayi(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern as ereceteEhuOnayi, using the Iptal request and response types.
        /// </summary>
        public ereceteEhuOnayiIptalCevapDVO ereceteEhuOnayiIptal(ereceteEhuOnayiIptalIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteEhuOnayiIptalCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteEhuOnayiIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Like ereceteSil, returns the response without checking sonucKodu, so the caller must
        /// read sonucKodu and sonucMesaji itself.
        /// </summary>
        public ereceteGirisCevapDVO ereceteGiris(ereceteGirisIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            // Starting from null does not change the result: each path either assigns the proxy's
            // response or leaves through the throw in the catch.
            ereceteGirisCevapDVO sonuc=null;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteGiris(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı\n" + ex.Message);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. A returned response always has the success code, whatever else it
        /// carries.
        /// </summary>
        public ereceteListeSorguCevapDVO ereceteListeSorgu(ereceteListeSorguIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteListeSorguCevapDVO sonuc ;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteListeSorgu(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu,sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern, sending an ereceteSorguIstekDVO through the proxy's ereceteSorgula
        /// operation.
        /// </summary>
        public ereceteSorguCevapDVO ereceteSorgula(ereceteSorguIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            ereceteSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.ereceteSorgula(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        #endregion

        #region İmzalı E-Reçete
        /// <summary>
        /// Unlike ereceteGiris, this imzali counterpart checks the result code and throws on
        /// anything but "0000".
        /// </summary>
        public imzaliEreceteGirisCevapDVO imzaliEreceteGiris(imzaliEreceteGirisIstekDVO giris, string Password)
        {
            // The imzali methods use the same proxy type and the same settings Url as the plain
            // ones. Only the request and response types differ.
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteGirisCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteGiris(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern as ereceteAciklamaEkle, with the imzali request and response types.
        /// </summary>
        public imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkle(imzaliEreceteAciklamaEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteAciklamaEkleCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteAciklamaEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern as ereceteIlacAciklamaEkle, with the imzali types.
        /// </summary>
        public imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkle(imzaliEreceteIlacAciklamaEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteIlacAciklamaEkleCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteIlacAciklamaEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. A rejected response is still stored in WebServisCevap before the
        /// exception is thrown.
        /// </summary>
        public imzaliEreceteOnayCevapDVO imzaliEreceteOnay(imzaliEreceteOnayIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteOnayCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteOnay(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern. The token is built from the doktorTcKimlikNo of this Iptal
        /// request, not from the request that was earlier approved.
        /// </summary>
        public imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptal(imzaliEreceteOnayIptalIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteOnayIptalCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteOnayIptal(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Unlike ereceteSil, this imzali counterpart throws on any code other than "0000" instead
        /// of returning the rejected response.
        /// </summary>
        public imzaliEreceteSilCevapDVO imzaliEreceteSil(imzaliEreceteSilIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteSilCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteSil(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern for the imzali query.
        /// </summary>
        public imzaliEreceteSorguCevapDVO imzaliEreceteSorgu(imzaliEreceteSorguIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteSorguCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteSorgu(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                // As elsewhere, the cause of the failure is reduced to its message text under code
                // "1000".
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// Same checked pattern as ereceteTaniEkle, with the imzali types.
        /// </summary>
        public imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkle(imzaliEreceteTaniEkleIstekDVO giris, string Password)
        {
            SaglikTesisiReceteIslemleriService servis = new SaglikTesisiReceteIslemleriService();
            servis.Url = Url;
            string Kullanici = giris.doktorTcKimlikNo.ToString();
            SecurityTokens.UsernameToken(servis, Kullanici, Password);
            imzaliEreceteTaniEkleCevapDVO sonuc;
            try
            {
                userInfo.WebServisGiris = giris;
                sonuc = servis.imzaliEreceteTaniEkle(giris);
                userInfo.WebServisCevap = sonuc;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.\n" + ex.Message);
            }
            // Same success rule as every checked method: only the exact string "0000" lets the
            // response reach the caller.
            if (sonuc.sonucKodu != "0000")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            return sonuc;
        }
        #endregion
    }
}
