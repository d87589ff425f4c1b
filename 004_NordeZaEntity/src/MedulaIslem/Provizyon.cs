/*
 * Entity that holds a patient TC number and wraps calls to the Medula ProvizyonIslemleriService.
 * The service lets it list a patient's follow-ups, read one follow-up, open a new one through
 * hastaKabul and delete one through takipSil. TakipleriniBul and TakipNoAl read the tcNo field, so
 * TcNo must be set before calling them. Each method makes its own client with credentials from
 * Bellek.Parametre and a facility code parsed from GssUserName. Unlike the helper lookups, these
 * methods return raw results and show no message.
 */
using System;
using Core.Model;
using NordeZa.Medula.ProvizyonIslemleri;

namespace NordeZa.Entity.MedulaIslem
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip = false, ClassJoinClause = "", IsTable = true, IsView = false)]
    public class Provizyon : BaseEntity
    {
        #region Properties

        private string tcNo;
        public string TcNo
        {
            get { return tcNo; }
            // Assigns the field directly and then raises the change through the entity's own
            // NotifyPropertyChanged. The DoktorIslem entities use Setting() for this instead.
            set { tcNo = value; NotifyPropertyChanged("TcNo"); }
        }
        #endregion

        #region Methods

        public object TakipleriniBul()
        {
            HastaTakipAraGirisDVO provizyonTakipGiris = new HastaTakipAraGirisDVO();

            // Only the TC number identifies the patient. The social security and card numbers go
            // out as empty strings.
            provizyonTakipGiris.hastaSosyalGuvenlikNo = "";
            provizyonTakipGiris.karneNo = "";
            provizyonTakipGiris.hastaTCKimlikNo = tcNo;
            // Parsing GssUserName as Int32 throws FormatException or OverflowException for a
            // non-numeric or too-large name, before any request is made.
            provizyonTakipGiris.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);

            ProvizyonIslemleriService servis = new ProvizyonIslemleriService();
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            servis.PreAuthenticate = true;
            HastaTakipAraCevapDVO results = servis.hastaninTakipleriniBul(provizyonTakipGiris);
            // Returns the hastaTakipleri member of the reply as object. The rest of the reply is
            // discarded.
            return results.hastaTakipleri;
        }

        /// <summary>
        /// Reads one follow-up by its number and returns the whole TakipDVO reply. It does not use
        /// tcNo.
        /// </summary>
        public object TakipBul(string takipNo)
        {
            TakipOkuGirisDVO provizyonTakipGiris = new TakipOkuGirisDVO();

            provizyonTakipGiris.takipNo = takipNo;
            provizyonTakipGiris.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);

            ProvizyonIslemleriService servis = new ProvizyonIslemleriService();
            // Setting PreAuthenticate before or after Credentials has the same effect, as long as
            // both are set before the call.
            servis.PreAuthenticate = true;
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            TakipDVO results = servis.takipOku(provizyonTakipGiris);
            return results;
        }

        /// <summary>
        /// Rethrows the Error carried by the completed-event arguments. When Error is null it does
        /// nothing.
        /// </summary>
        private void servis_hastaninTakipleriniBulCompleted(object sender, hastaninTakipleriniBulCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                throw e.Error;
            }
        }

        /// <summary>
        /// Sends a new claim through hastaKabul and returns only the takipNo from the reply.
        /// </summary>
        public string TakipNoAl()
        {
            ProvizyonGirisDVO hastaninProvDedaylari = new ProvizyonGirisDVO();

            /// TC. Kimlik Numarası
            hastaninProvDedaylari.hastaTCKimlikNo = tcNo;

            /// Prooizyon Tarihi
            hastaninProvDedaylari.provizyonTarihi = Service.CurrentDateTime.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
            /// Provizyon Tipi
            hastaninProvDedaylari.provizyonTipi = "N";
            /// Sosyal Güvenlik Numarası
            hastaninProvDedaylari.hastaSosyalGuvNo = "";
            /// SağlıkTesisi Kodu
            hastaninProvDedaylari.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);
            /// Sigortalı Türü
            hastaninProvDedaylari.sigortaliTuru = "2";
            /// Devredilen Kurum
            hastaninProvDedaylari.devredilenKurum = "17";
            /// Takip Türü
            hastaninProvDedaylari.takipTuru = "1";
            /// Karne Numarası
            hastaninProvDedaylari.hastaKarneNo = "0000000";

            // Opens a claim with the fixed values set above and today's date as dd.MM.yyyy.
            ProvizyonIslemleriService prov = new ProvizyonIslemleriService();
            prov.PreAuthenticate = true;
            prov.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            // No try/catch here, so a service fault propagates to the caller and no number is
            // returned.
            ProvizyonCevapDVO servisResult = prov.hastaKabul(hastaninProvDedaylari);
            return servisResult.takipNo;
        }

        /// <summary>
        /// Sends the number and facility code to takipSil and returns the takipNo echoed in the
        /// reply.
        /// </summary>
        public string TakipNoSil(string takipNo)
        {

            TakipSilGirisDVO ProvizyonIptal = new TakipSilGirisDVO();

            // Takip Numarası
            ProvizyonIptal.takipNo = takipNo;

            // Sağlık Tesisi Kodu
            ProvizyonIptal.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);

            // Nesneyi Oluştur
            ProvizyonIslemleriService prov = new ProvizyonIslemleriService();


            prov.PreAuthenticate = true;
            prov.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);

            // Servisten Sonuç Dön
            TakipSilCevapDVO servisResult = prov.takipSil(ProvizyonIptal);
            return servisResult.takipNo;
        }

        #endregion
    }
}
