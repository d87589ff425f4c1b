/*
 * Institution entry that extends SkrsBase with a web-service login name and password plus type,
 * province and district codes, all routed through NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true)]
    public class SkrsKurum : SkrsBase
    {
        public string kullaniciAdi;
        public string sifre;
        public string kurumTipi;
        public string ilKodu;
        public string ilceKodu;

        #region Dynamic Fields

        /// <summary>
        /// KullaniciAdi and Sifre pass false as the second attribute argument along with a message,
        /// as Adi and Kodu do in SkrsBase; the three code fields pass true without one.
        /// </summary>
        [FieldSetting(true, false, "Web Servisi İçin Kullanıcı Adını Belirtiniz.")]
        public string KullaniciAdi
        {
            get { return kullaniciAdi; }
            set { Setting().NotifyPropertyChanged("KullaniciAdi", value); }
        }

        [FieldSetting(true, false, "Web Servisi İçin Şifre Belirtiniz.")]
        public string Sifre
        {
            // The password is kept as a plain string in the public sifre field, and the getter
            // returns it unchanged.
            get { return sifre; }
            set { Setting().NotifyPropertyChanged("Sifre", value); }
        }

        [FieldSetting(true,true)]
        public string KurumTipi
        {
            get { return kurumTipi; }
            set { Setting().NotifyPropertyChanged("KurumTipi", value); }
        }

        [FieldSetting(true, true)]
        public string IlKodu
        {
            get { return ilKodu; }
            set { Setting().NotifyPropertyChanged("IlKodu", value); }
        }

        [FieldSetting(true, true)]
        public string IlceKodu
        {
            get { return ilceKodu; }
            set { Setting().NotifyPropertyChanged("IlceKodu", value); }
        }
        #endregion

    }
}
