/*
 * Holds an Adi and an ID, deriving from EntityCustom and declaring its own ID property. Its
 * attributes carry the strings PERSONEL_GOREV, GOREV_ADI and GOREV_ID, and the setters route
 * values through NotifyPropertyChanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false,"PERSONEL_GOREV", true, true)]
    public class PersonelGorev : EntityCustom
    {
        #region Nitelikler
        public string adi;
        
        public long iD;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Personel Grup Adını Boş Geçemezsiniz", "GOREV_ADI")]
        public string Adi {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [FieldSetting(true, true, "", "GOREV_ID", true)]
        public long ID {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }
        #endregion
    }
}
