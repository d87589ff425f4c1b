/*
 * Holds an ID and an Adi on EntityCustom, like PersonelGorev. Its attributes carry PERSONEL_GRUP,
 * GRUP_ID and GRUP_ADI, and its ClassSetting omits the two extra true flags that PersonelGorev
 * passes.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false,"PERSONEL_GRUP")]
    public class PersonelGrup : EntityCustom
    {
        #region Nitelikler
        public long iD;

        public string adi;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "", "GRUP_ID", true)]
        public long ID {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        [FieldSetting(true, false, "Personel Grup Adını Boş Geçemezsin", "GRUP_ADI")]
        public string Adi {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        #endregion
    }
}
