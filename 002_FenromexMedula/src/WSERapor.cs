/*
 * Wraps the e-Rapor report operations of the SaglikTesisiRaporIslemleriService proxy, with one
 * public method per remote operation, each following the same sequence. A method builds a fresh
 * proxy, points it at the configured Url and installs the certificate validation callback through
 * SecurityTokens. It then sets HTTP credentials made from the request's doctorTcKimlikNo and the
 * caller's password. The request and response are written to the userInfo object held by
 * BaseServis around the call, so that object reflects the most recent operation. Any exception
 * from the call becomes a MedulaException with code "1000", and all methods except eraporGiris and
 * eraporSil also turn a sonucKodu other than "0000" into a MedulaException carrying the service's
 * own code and message.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security.Tokens;
using System;
using Fenromex.Helper;
using Fenromex.Medula.eraporWS;

namespace Fenromex.Medula
{
    public class WSERapor : BaseServis
    {
        /// <summary>
        /// Read from application settings when each instance is constructed; every method assigns
        /// this value to the new proxy it creates.
        /// </summary>
        private string Url = global::Fenromex.Medula.Properties.Settings.Default.Fenromex_Medula_eraporWS_SaglikTesisiRaporIslemleriService;
        /// <summary>
        /// Passes the caller's UserInfo to BaseServis; each method later writes the request it
        /// sends and the response it gets to userInfo.
        /// </summary>
        public WSERapor(UserInfo info)
            : base(info)
        {
            // Installs the process-wide server certificate callback as soon as the wrapper exists.
            // Each method installs it again before its own request, because ServicePointManager
            // holds a single callback for all HTTPS traffic and SecurityTokens.UsernameToken also
            // reassigns it.
            SecurityTokens.SertifikaHastasıDuzeltme();
        }
        #region E-Rapor

        #region e-Rapor Yeni Servisler (31-12-2015)

        //11.19.25.01 { [eraporAciklamaEkle] (e-Rapora Açıklama Ekleme)
        public EraporAciklamaEkleCevapDVO eraporAciklamaEkle(EraporAciklamaEkleIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            // The doctor's TC identity number becomes the user name of the HTTP credentials, so
            // the Password argument is paired with that number rather than with any fixed account.
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            // A new proxy per call means no URL or credentials carry over from an earlier
            // operation on this wrapper.
            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            // Reassigned here because the callback is process-wide and other code may have
            // replaced it since the constructor ran.
            SecurityTokens.SertifikaHastasıDuzeltme();
            // Credentials are set on the proxy itself; no WS-Security username token is added,
            // unlike the invoice wrapper that uses SecurityTokens.UsernameToken.
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporAciklamaEkleCevapDVO cevap;
            try
            {
                // The request is stored before the call. After a failure, WebServisGiris therefore
                // shows the request that failed, while WebServisCevap still holds the previous
                // response.
                userInfo.WebServisGiris = giris;
                cevap = servis.eraporAciklamaEkle(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                // Any exception from the call, whether transport, SOAP fault or authentication, is
                // reported under code "1000" with the original message appended. Only the message
                // is carried over, not the original exception object.
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            // Only "0000" counts as success. Any other value is rethrown with the service's own
            // code and message, after the response has already been stored in userInfo.
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            // Reached only with a "0000" result, so callers need not check sonucKodu again.
            return cevap;
        }
        //11.19.25.01 } [eraporAciklamaEkle] (e-Rapora Açıklama Ekleme)

        //11.19.25.02 { [eraporBashekimOnay] (e-Rapora Başhekim Onay Verme)
        public EraporBashekimOnayCevapDVO eraporBashekimOnay(EraporBashekimOnayIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            // Same credential source as eraporAciklamaEkle: the doctorTcKimlikNo on this request
            // type.
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporBashekimOnayCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Head-physician approval goes through the same proxy setup and error path; only
                // the request and response types differ.
                cevap = servis.eraporBashekimOnay(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.02 } [eraporBashekimOnay] (e-Rapora Başhekim Onay Verme)

        //11.19.25.03 { [eraporBashekimOnayRed] (e-Rapora Başhekim Onayını Red Etme)
        public EraporBashekimOnayRedCevapDVO eraporBashekimOnayRed(EraporBashekimOnayRedIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporBashekimOnayRedCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Rejecting the head-physician approval uses the same sequence, and a refused
                // rejection surfaces as a MedulaException from the check below.
                cevap = servis.eraporBashekimOnayRed(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.03 } [eraporBashekimOnayRed] (e-Rapora Başhekim Onayını Red Etme)

        //11.19.25.04 { [eraporTeshisEkle] (Erapora Teşhis Ekleme)
        public EraporTeshisEkleCevapDVO eraporTeshisEkle(EraporTeshisEkleIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporTeshisEkleCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // The diagnosis text is added through the same wrapped call; transport errors and
                // result-code errors are distinguished only by the code in the MedulaException.
                cevap = servis.eraporTeshisEkle(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.04 } [eraporTeshisEkle] (Erapora Teşhis Ekleme)

        //11.19.25.05 { [eraporTaniEkle] (Erapora ICD Tanısı Ekleme)
        public EraporTaniEkleCevapDVO eraporTaniEkle(EraporTaniEkleIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporTaniEkleCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // ICD diagnosis addition follows the same sequence; the response is stored in
                // userInfo even when its code is then rejected below.
                cevap = servis.eraporTaniEkle(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.05 } [eraporTaniEkle] (Erapora ICD Tanısı Ekleme)

        //11.19.25.06 { [eraporEtkinMaddeEkle] (Erapora Etkin Madde Ekleme)
        public EraporEtkinMaddeEkleCevapDVO eraporEtkinMaddeEkle(EraporEtkinMaddeEkleIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporEtkinMaddeEkleCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Active-substance addition follows the same sequence as the other add operations.
                cevap = servis.eraporEtkinMaddeEkle(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.06 } [eraporEtkinMaddeEkle] (Erapora Etkin Madde Ekleme)

        //11.19.25.07 { [eraporGiris] (e-Rapor Giriş Yapma)
        public EraporGirisCevapDVO eraporGiris(EraporGirisIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporGirisCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Report entry is sent the same way as the other operations, with credentials from
                // the request's doctorTcKimlikNo.
                cevap = servis.eraporGiris(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            // No sonucKodu check happens here. A response with a code other than "0000" is
            // returned as is, so the caller has to inspect sonucKodu itself.
            return cevap;
        }
        //11.19.25.07 } [eraporGiris] (e-Rapor Giriş Yapma)

        //11.19.25.08 { [eraporListeSorgula] (e-Rapor Liste Sorgulama)
        public EraporListeSorguCevapDVO eraporListeSorgula(EraporListeSorguIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporListeSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // List query; a non-"0000" code is raised below instead of returning an empty or
                // partial list.
                cevap = servis.eraporListeSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.08 } [eraporListeSorgula] (e-Rapor Liste Sorgulama)

        //11.19.25.09 { [eraporOnay] (e-Rapora Hekim Onay Verme)
        public EraporOnayCevapDVO eraporOnay(EraporOnayIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporOnayCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Physician approval uses the same proxy setup and error path as the
                // head-physician variant.
                cevap = servis.eraporOnay(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.09 } [eraporOnay] (e-Rapora Hekim Onay Verme)

        //11.19.25.10 { [eraporOnayBekleyenListeSorgu] (Hekim Onay Bekleyen E-Rapor Listesi Sorgulama)
        public EraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorgu(EraporOnayBekleyenListeSorguIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporOnayBekleyenListeSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Query of reports awaiting physician approval; the result is returned only when
                // its code is "0000".
                cevap = servis.eraporOnayBekleyenListeSorgu(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.10 } [eraporOnayBekleyenListeSorgu] (Hekim Onay Bekleyen E-Rapor Listesi Sorgulama)

        //11.19.25.11 { [eraporBashekimOnayBekleyenListeSorgu] (Başhekim Onay Bekleyen e-Rapor Listesi Sorgulama)
        public EraporBashekimOnayBekleyenListeSorguCevapDVO EraporBashekimOnayBekleyenListeSorgu(EraporBashekimOnayBekleyenListeSorguIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            // The public method name starts with a capital E, while the proxy operation it calls
            // starts with a lowercase e.
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporBashekimOnayBekleyenListeSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Query of reports awaiting head-physician approval; same result-code rule as the
                // physician list.
                cevap = servis.eraporBashekimOnayBekleyenListeSorgu(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.11 } [eraporBashekimOnayBekleyenListeSorgu] (Başhekim Onay Bekleyen e-Rapor Listesi Sorgulama)

        //11.19.25.12 { [eraporOnayRed] (E-Raporun Hekim Onayını Red Etme)
        public EraporOnayRedCevapDVO eraporOnayRed(EraporOnayRedIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporOnayRedCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Rejection of the physician approval follows the same sequence as
                // eraporBashekimOnayRed.
                cevap = servis.eraporOnayRed(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            return cevap;
        }
        //11.19.25.12 } [eraporOnayRed] (E-Raporun Hekim Onayını Red Etme)

        //11.19.25.13 { [eraporSil] (e-Rapor Silme)
        public EraporSilCevapDVO eraporSil(EraporSilIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporSilCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Deletion is sent through the same wrapped call as the other operations.
                cevap = servis.eraporSil(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            // As in eraporGiris, the response is returned without a sonucKodu check, so a refused
            // deletion comes back as a normal response.
            return cevap;
        }
        //11.19.25.13 } [eraporSil] (e-Rapor Silme)

        //11.19.25.14 { eraporSorgula (e-Rapor Sorgulama)
        public EraporSorguCevapDVO eraporSorgula(EraporSorguIstekDVO giris, string Password)
        {
            #region Yardımcı Metotlar
            string UserName = giris.doktorTcKimlikNo.ToString(); 
            #endregion

            SaglikTesisiRaporIslemleriService servis = new SaglikTesisiRaporIslemleriService();
            servis.Url = Url;
            SecurityTokens.SertifikaHastasıDuzeltme();
            servis.Credentials = new System.Net.NetworkCredential(UserName, Password);
            EraporSorguCevapDVO cevap;
            try
            {
                userInfo.WebServisGiris = giris;
                // Single-report query; the request and response still land in userInfo before the
                // result code is checked.
                cevap = servis.eraporSorgula(giris);
                userInfo.WebServisCevap = cevap;
            }
            catch (Exception ex)
            {
                throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı.Şifreniz Hatalı Olabilir.Kontrol Ediniz.Hata Mesajı:" + ex.Message);
            }
            if (cevap.sonucKodu != "0000")
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);

            // Only a "0000" response reaches this return.
            return cevap;
        }
        //11.19.25.14 } eraporSorgula (e-Rapor Sorgulama)
        #endregion

        #endregion
    }
}
