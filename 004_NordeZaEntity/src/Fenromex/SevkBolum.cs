/*
 * Maps SEVK_BOLUMLERI to a key in BOLUM_ID, a name in BOLUM_ADI and a long GSS_KODU code.
 */
using Core.Model.Exceptions;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
        [ClassSetting(true, "SEVK_BOLUMLERI", true, false)]
    public class SevkBolum : EntityCustom
    {
        #region Temel Entity Özellikleri
        public long iD;
        [FieldSetting(true, false, "", "BOLUM_ID")]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }



        public string adi;
        [FieldSetting(true, false, "", "BOLUM_ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }
        public long gssKodu;
        /// <summary>
        /// GssKodu, not ID, carries the trailing true in its FieldSetting. Being a long, an unset
        /// code reads as 0.
        /// </summary>
        [FieldSetting(true, false, "", "GSS_KODU", true)]
        public long GssKodu
        {
            get { return gssKodu; }
            set { Setting().NotifyPropertyChanged("GssKodu", value); }
        }
        #endregion
    }
}
