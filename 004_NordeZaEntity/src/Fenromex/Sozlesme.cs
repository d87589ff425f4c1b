/*
 * Declares the Sozlesme entity on SOZLESME, with a required name, a key in SOZLESME_ID, and a
 * cancellation flag held as a string in IPTAL_FLG. SozlesmeKurumMap links it to a CariHesap.
 */
using NordeZa.Entity;
using Core.Model.Exceptions;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(true, "SOZLESME", true, true)]
    public class Sozlesme : EntityCustom 
    {      
        #region  Temel Entity Özellikleri

        public string adi;
        [FieldSetting(true, false, "Sözleşme Adını Boş Geçemezsiniz", "SOZLESME_ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public long iD;
        [FieldSetting(true, true, "", "SOZLESME_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        public string iptal;
        /// <summary>
        /// Iptal is a string, not a bool. No value is checked here, and any string is kept as
        /// given.
        /// </summary>
        [FieldSetting(true, false, "İptal Durumunu Boş Geçemezsiniz", "IPTAL_FLG")]
        public string Iptal
        {
            get { return iptal; }
            set { Setting().NotifyPropertyChanged("Iptal", value); }
        }

        #endregion

    }
}
