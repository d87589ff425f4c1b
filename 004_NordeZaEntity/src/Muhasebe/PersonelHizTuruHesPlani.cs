/*
 * Adds a HizmetTuru reference to the fields inherited from PersonelHesapPlaniMapBase. The
 * reference is read from hizmetTuru_ID in the current session on first access, cached in
 * hizmetTuru, and set through NotifyPropertyChanged with the reference flag true.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false)]
    public class PersonelHizTuruHesPlani : PersonelHesapPlaniMapBase
    {
        #region Nitelikler
        public HizmetTuru hizmetTuru;
        public long hizmetTuru_ID;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "Hizmet Türünü Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        public HizmetTuru HizmetTuru {
            get {
                if (hizmetTuru == null)
                    hizmetTuru = Service.ReadEntity<HizmetTuru>(hizmetTuru_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hizmetTuru;
            }
            set { Setting().NotifyPropertyChanged("HizmetTuru", value, true); }
        }
        #endregion
    }
}
