/*
 * Static lookups against the Medula YardimciIslemlerService web service, for doctors, drugs,
 * health facilities and follow-up records. Each method builds its input DVO, creates a new service
 * client with a NetworkCredential from Bellek.Parametre.GssUserName and GssUserPassword, and turns
 * on PreAuthenticate. It fills the facility code by parsing GssUserName as an Int32, then makes
 * the call. The reply's message and code are shown through Service.UyariVer and the result array
 * is returned. No method catches exceptions, so parse and service-call failures reach the caller.
 */
using System;
using System.Globalization;
using Core.Model;
using NordeZa.medula3.YardimciIslemler;


namespace NordeZa.Entity.MedulaIslem
{
    using static Core.Model.Utility;
    public class MedulaYardimciIslem : BaseEntity
    {
        #region Properties
        #endregion

        #region Publics

        /// <summary>
        /// Every argument is copied into the DVO unchanged. The message is shown whatever the
        /// result code, and the doktorlar array is returned without checking that code.
        /// </summary>
        public static object[] DoktorAra(string doktorAdi, string doktorSoyadi, string tescilNo, string diplomaNo)
        {
            DoktorAraGirisDVO girisDVO = new DoktorAraGirisDVO();
            YardimciIslemlerService servis = new YardimciIslemlerService();
            // Each call builds its own client and credential. No client or session is shared
            // between the lookups.
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            servis.PreAuthenticate = true;

            girisDVO.drAdi = doktorAdi;
            girisDVO.drDiplomaNo = diplomaNo;
            girisDVO.drSoyadi = doktorSoyadi;
            girisDVO.drTescilNo = tescilNo;
            // The facility code is the user name itself parsed as Int32. A non-numeric name throws
            // FormatException, and one beyond Int32 range throws OverflowException, both before
            // the service is called.
            girisDVO.saglikTesisiKodu = Int32.Parse(Bellek.Parametre.GssUserName);

            DoktorAraCevapDVO cevapDVO = servis.doktorAra(girisDVO);
            // Builds a two-line notice: the reply message, then a newline, then the reply code.
            string sonucMesaji = "Sonuç :" + cevapDVO.sonucMesaji + " \nSonuç Kodu :" + cevapDVO.sonucKodu;
            Service.UyariVer(sonucMesaji);
            return cevapDVO.doktorlar;
        }


        /// <summary>
        /// Barcode and drug name go out exactly as given. The same credential, facility-code and
        /// message steps follow as in DoktorAra.
        /// </summary>
        public static object[] IlacAra(string barkod, string ilacAdi)
        {
            IlacAraGirisDVO girisDVO = new IlacAraGirisDVO();
            YardimciIslemlerService servis = new YardimciIslemlerService();
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            servis.PreAuthenticate = true;

            girisDVO.barkod = barkod;
            girisDVO.ilacAdi = ilacAdi;
            girisDVO.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);

            IlacAraCevapDVO cevapDVO = servis.ilacAra(girisDVO);
            string sonucMesaji = "Sonuç :" + cevapDVO.sonucMesaji + " \nSonuç Kodu :" + cevapDVO.sonucKodu;
            Service.UyariVer(sonucMesaji);
            return cevapDVO.ilaclar;
        }
        /// <summary>
        /// The facility code sent with the request comes from GssUserName. The searched facility
        /// code, tesisKodu, is the separate string argument.
        /// </summary>
        public static object[] SaglikTesisAra(string tesisAdi, string ilKodu, string tesisKodu, string tesisTuru)
        {
            SaglikTesisiAraGirisDVO girisDVO = new SaglikTesisiAraGirisDVO();
            YardimciIslemlerService servis = new YardimciIslemlerService();
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            servis.PreAuthenticate = true;

            girisDVO.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);
            girisDVO.tesisAdi = tesisAdi;
            girisDVO.tesisIlKodu = ilKodu;
            girisDVO.tesisKodu = tesisKodu;
            girisDVO.tesisTuru = tesisTuru;

            SaglikTesisiAraCevapDVO cevapDVO = servis.saglikTesisiAra(girisDVO);
            string sonucMesaji = "Sonuç :" + cevapDVO.sonucMesaji + " \nSonuç Kodu :" + cevapDVO.sonucKodu;
            Service.UyariVer(sonucMesaji);
            return cevapDVO.tesisler;
        }
        /// <summary>
        /// Takes a TC number, a referral status and a date range, and returns the takipler array
        /// from the reply.
        /// </summary>
        public static object[] TakipAra(string tcno, string sevkDurumu, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            TakipAraGirisDVO girisDVO = new TakipAraGirisDVO();
            YardimciIslemlerService servis = new YardimciIslemlerService();
            servis.Credentials = new System.Net.NetworkCredential(Bellek.Parametre.GssUserName, Bellek.Parametre.GssUserPassword);
            servis.PreAuthenticate = true;
            // Dates are sent as dd.MM.yyyy, the format Medula reads, whatever the machine's
            // regional settings.
            string bastarih = baslangicTarihi.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
            string bittarih = bitisTarihi.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
            girisDVO.saglikTesisKodu = Int32.Parse(Bellek.Parametre.GssUserName);
            girisDVO.baslangicTarihi = bastarih;
            girisDVO.bitisTarihi = bittarih;
            girisDVO.hastaTCK = tcno;
            girisDVO.sevkDurumu = sevkDurumu;
            // Both dates and the facility code are already set on the DVO by this point. A parse
            // failure above stops the method before any request is sent.
            TakipAraCevapDVO cevapDVO = servis.takipAra(girisDVO);
            string sonucMesaji = "Sonuç :" + cevapDVO.sonucMesaji + " \nSonuç Kodu :" + cevapDVO.sonucKodu;
            Service.UyariVer(sonucMesaji);
            return cevapDVO.takipler;
        }


        #endregion

        #region Overrides
        #endregion

        #region Privates

        #endregion

        #region Events
        #endregion
    }
}
