/*
 * Holds one person's record as returned by the identity web service and fills it by querying that
 * service with an 11-character number. A caller sets TcKimlikNo, then calls TcKimlikNoSorgula.
 * That method validates the number and the stored credentials, sends one request through a new
 * service client, and copies every member of the returned TCKimlikNoKisiBilgi into the matching
 * property. All state lives in private string fields behind plain get/set properties, so any value
 * can also be set directly and none is parsed or checked. Each failure stops the query with an
 * exception before any property is changed.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using NordeZa.Entity;
using Core.Model;
using Core.Model.Exceptions;
using System.Xml.Serialization;
using NordeZa.TcKimlikWebService;

namespace NordeZa.Entity.TcKimlikSorgulama
{
    public class TcKimlik
    {
        #region Fields

        /// <summary>
        /// Every field is a string that stays null until TcKimlikNoSorgula succeeds or a setter
        /// assigns it; dates and codes are kept exactly as the service sends them, with no parsing.
        /// </summary>
        private string tcKimlikNo;
        private string adField;
        private string soyadField;
        private string dogumTarihField;
        private string dogumYerField;
        private string anaAdField;
        private string babaAdField;
        private string cinsiyetField;
        private string dinField;
        private string durumField;
        private string medeniHalField;
        private string aileSiraNoField;
        private string bireySiraNoField;
        private string ciltAdField;
        private string ciltKodField;
        private string ilAdField;
        private string ilKodField;
        private string ilceAdField;
        private string ilceKodField;
        private string cuzdanSeriField;
        private string cuzdanNoField;
        private string verildigiIlceAdField;
        private string verildigiIlceKodField;
        private string verilmeNedenField;
        private string verilmeTarihField;

        #endregion

        /// <summary>
        /// Tc Kimlik Numarasını alır veya belirtir.
        /// </summary>
        public string TcKimlikNo
        {
            get { return tcKimlikNo; }
            // The setter accepts any value; length and digit checks happen only when
            // TcKimlikNoSorgula runs, so a bad number surfaces at query time rather than here.
            set { tcKimlikNo = value; }
        }

        /// <summary>
        /// Runs the lookup for the current TcKimlikNo and overwrites all person properties on
        /// success; it returns nothing, so results are read from the properties afterwards.
        /// </summary>
        public void TcKimlikNoSorgula()
        {
            // Only length is checked here: null or "1234567890" (10 characters) throws
            // NullException, while an 11-character value containing letters passes this test and
            // fails in the following long.Parse with a FormatException instead.
            if (string.IsNullOrEmpty(TcKimlikNo) || TcKimlikNo.Length != 11)
            {
                throw new NullException("Tc Kimlik Numarasında Problem Var.");
            }

            //11 HANELİ TC KİMLİK NO'SU KONTROL EDİLİYOR
            long l = long.Parse(TcKimlikNo);

            // Both credentials must be present before any network call; the user name must also be
            // numeric, since it is passed through int.Parse, which throws FormatException for text
            // and OverflowException above Int32.MaxValue.
            if (string.IsNullOrEmpty(Bellek.Parametre.TcKimlikUserName) || string.IsNullOrEmpty(Bellek.Parametre.TcKimlikPassword))
            {
                throw new NullException("Tc Kimlik Sorgulaması İçin Gerekli Kullanıcı Adı ve Şifre Bilgileri Boş veya Hatalıdır.");
            }
            //TCKİMLİK WEBSERVİSE BAĞLANILIYOR ************
            TcKimlikWebService.Service tcKimlikWebsService = new TcKimlikWebService.Service();

            //KULLANICI ADI VE ŞİFRE GİRİLİYOR
            TCKimlikNoKisiBilgi kisibilgi = tcKimlikWebsService.TCKimlikNoSorgula(int.Parse(Bellek.Parametre.TcKimlikUserName), Bellek.Parametre.TcKimlikPassword, l);

            // The service reports errors in the Hata member instead of throwing; a non-empty value
            // becomes a NullException carrying that text, and because this check comes before the
            // copy, the object keeps its previous values.
            if (!string.IsNullOrEmpty(kisibilgi.Hata))
            {
                throw new NullException("Tc Kimlik Sorgulamada Hata :" + kisibilgi.Hata);
            }

            // Copies each response member into the same-named property one to one; nothing is
            // trimmed, converted or validated, so empty or null values from the service overwrite
            // earlier ones as they are.
            Ad = kisibilgi.Ad;
            AileSiraNo = kisibilgi.AileSiraNo;
            AnaAd = kisibilgi.AnaAd;
            BabaAd = kisibilgi.BabaAd;
            BireySiraNo = kisibilgi.BireySiraNo;
            CiltAd = kisibilgi.CiltAd;
            CiltKod = kisibilgi.CiltKod;
            Cinsiyet = kisibilgi.Cinsiyet;
            CuzdanNo = kisibilgi.CuzdanNo;
            CuzdanSeri = kisibilgi.CuzdanSeri;
            Din = kisibilgi.Din;
            DogumTarih = kisibilgi.DogumTarih;
            DogumYer = kisibilgi.DogumYer;
            Durum = kisibilgi.Durum;
            IlAd = kisibilgi.IlAd;
            IlceAd = kisibilgi.IlceAd;
            IlceKod = kisibilgi.IlceKod;
            IlKod = kisibilgi.IlKod;
            MedeniHal = kisibilgi.MedeniHal;
            Soyad = kisibilgi.Soyad;
            VerildigiIlceAd = kisibilgi.VerildigiIlceAd;
            VerildigiIlceKod = kisibilgi.VerildigiIlceKod;
            verilmeNeden = kisibilgi.verilmeNeden;
            VerilmeTarih = kisibilgi.VerilmeTarih;
        }

        /// <summary>
        /// Ad and the properties after it only read and write their backing field; values set
        /// directly before or after a query are kept until the next successful TcKimlikNoSorgula
        /// replaces them.
        /// </summary>
        public string Ad
        {
            get
            {
                return this.adField;
            }
            set
            {
                this.adField = value;
            }
        }

        public string Soyad
        {
            get
            {
                return this.soyadField;
            }
            set
            {
                this.soyadField = value;
            }
        }

        public string DogumTarih
        {
            get
            {
                return this.dogumTarihField;
            }
            set
            {
                this.dogumTarihField = value;
            }
        }

        public string DogumYer
        {
            get
            {
                return this.dogumYerField;
            }
            set
            {
                this.dogumYerField = value;
            }
        }

        public string AnaAd
        {
            get
            {
                return this.anaAdField;
            }
            set
            {
                this.anaAdField = value;
            }
        }

        public string BabaAd
        {
            get
            {
                return this.babaAdField;
            }
            set
            {
                this.babaAdField = value;
            }
        }

        public string Cinsiyet
        {
            get
            {
                return this.cinsiyetField;
            }
            set
            {
                this.cinsiyetField = value;
            }
        }

        public string Din
        {
            get
            {
                return this.dinField;
            }
            set
            {
                this.dinField = value;
            }
        }

        public string Durum
        {
            get
            {
                return this.durumField;
            }
            set
            {
                this.durumField = value;
            }
        }

        public string MedeniHal
        {
            get
            {
                return this.medeniHalField;
            }
            set
            {
                this.medeniHalField = value;
            }
        }

        public string AileSiraNo
        {
            get
            {
                return this.aileSiraNoField;
            }
            set
            {
                this.aileSiraNoField = value;
            }
        }

        public string BireySiraNo
        {
            get
            {
                return this.bireySiraNoField;
            }
            set
            {
                this.bireySiraNoField = value;
            }
        }

        public string CiltAd
        {
            get
            {
                return this.ciltAdField;
            }
            set
            {
                this.ciltAdField = value;
            }
        }

        public string CiltKod
        {
            get
            {
                return this.ciltKodField;
            }
            set
            {
                this.ciltKodField = value;
            }
        }

        public string IlAd
        {
            get
            {
                return this.ilAdField;
            }
            set
            {
                this.ilAdField = value;
            }
        }

        public string IlKod
        {
            get
            {
                return this.ilKodField;
            }
            set
            {
                this.ilKodField = value;
            }
        }

        public string IlceAd
        {
            get
            {
                return this.ilceAdField;
            }
            set
            {
                this.ilceAdField = value;
            }
        }

        public string IlceKod
        {
            get
            {
                return this.ilceKodField;
            }
            set
            {
                this.ilceKodField = value;
            }
        }

        public string CuzdanSeri
        {
            get
            {
                return this.cuzdanSeriField;
            }
            set
            {
                this.cuzdanSeriField = value;
            }
        }

        public string CuzdanNo
        {
            get
            {
                return this.cuzdanNoField;
            }
            set
            {
                this.cuzdanNoField = value;
            }
        }

        public string VerildigiIlceAd
        {
            get
            {
                return this.verildigiIlceAdField;
            }
            set
            {
                this.verildigiIlceAdField = value;
            }
        }

        public string VerildigiIlceKod
        {
            get
            {
                return this.verildigiIlceKodField;
            }
            set
            {
                this.verildigiIlceKodField = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours this property starts with a lower-case letter, as does the
        /// response member it is copied from; renaming it changes the public name callers use.
        /// </summary>
        public string verilmeNeden
        {
            get
            {
                return this.verilmeNedenField;
            }
            set
            {
                this.verilmeNedenField = value;
            }
        }

        /// <summary>
        /// The issue date is kept as the raw string from the service, like DogumTarih; callers that
        /// need a DateTime must parse it themselves.
        /// </summary>
        public string VerilmeTarih
        {
            get
            {
                return this.verilmeTarihField;
            }
            set
            {
                this.verilmeTarihField = value;
            }
        }
    }
}
