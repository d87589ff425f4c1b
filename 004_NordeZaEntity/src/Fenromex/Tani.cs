/*
 * Maps TESHISLER to a key, a name and a code, and adds KisaAciklama, a read-only label built from
 * the code and the name.
 */
using NordeZa.Entity;
using Core.Model.Exceptions;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "TESHISLER", true, true)]
    public class Tani : EntityCustom
    {

        #region Temel Entity Özellikleri
        public long iD;
        [FieldSetting(true, true, "", "TESHIS_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }



        public string adi;
        [FieldSetting(true, false, "Adını Boş Geçemezsiniz", "TESHIS_ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        public string kodu;
        [FieldSetting(true, false, "Kodunu Boş Geçemezsiniz", "KOD")]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }
        #endregion
        /// <summary>
        /// Built from the current values on each read, code first. Kodu "A01" with Adi "X" gives
        /// "A01 X". Kodu alone gives "A01 " with a trailing space. Adi alone gives just the name.
        /// Both null or empty give an empty string.
        /// </summary>
        public string KisaAciklama
        {
            get
            {
                string dondurulecek = "";
                if (!string.IsNullOrEmpty(Kodu))
                {
                    dondurulecek += Kodu + " ";
                }
                if (!string.IsNullOrEmpty(Adi))
                {
                    dondurulecek += Adi;
                }
                return dondurulecek;
            }
        }
    }
}
