/*
 * Base class that most Skrs classes here derive from, holding name, code, update date, an active
 * flag and IslemeDevam, each set through Setting().NotifyPropertyChanged.
 */
using Core.Model;


namespace NordeZa.Entity.SolriRa
{
    [ClassSettingAttribute(true)]
    public class SkrsBase : Core.Model.Entity
    {
        public string adi;
        public string kodu;
        public System.DateTime guncellemeTarihi;
        public bool aktif;
        public bool islemeDevam;



        #region Dynamic Fields

        /// <summary>
        /// Adi and Kodu pass false as the second attribute argument along with an empty-value
        /// message; the other three pass true, and only GuncellemeTarihi also has a message.
        /// </summary>
        [FieldSettingAttribute(true, false, "Adını Boş Geçemezsiniz.")]
        public string Adi
        {
            get { return adi; }
            // The setter does not assign adi; the name and value go to NotifyPropertyChanged
            // instead.
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSettingAttribute(true, false, "Kodunu Boş Geçemezsiniz.")]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }

        [FieldSettingAttribute(true, true, "Güncelleme Tarihini Boş Geçemezisiniz.")]
        public System.DateTime GuncellemeTarihi
        {
            get { return guncellemeTarihi; }
            set { Setting().NotifyPropertyChanged("GuncellemeTarihi", value); }
        }

        [FieldSettingAttribute(true, true)]
        public bool Aktif
        {
            get { return aktif; }
            set { Setting().NotifyPropertyChanged("Aktif", value); }
        }

        [FieldSettingAttribute(true, true)]
        public bool IslemeDevam
        {
            get { return islemeDevam; }
            set { Setting().NotifyPropertyChanged("IslemeDevam", value); }
        }
        #endregion
    }
}
