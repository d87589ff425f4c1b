/*
 * Holds only an Adi, stored in adi through NotifyPropertyChanged, and derives directly from
 * Core.Model.Entity.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false)]
    public class PersonelMaasAlacakTipi : Core.Model.Entity
    {
        #region Nitelikler
        public string adi;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Tipi Boş Geçemezsiniz")]
        public string Adi {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        #endregion
    }
}
