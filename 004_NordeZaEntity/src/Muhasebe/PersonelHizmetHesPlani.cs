/*
 * Adds a Fenromex Hizmet reference to the fields inherited from PersonelHesapPlaniMapBase, read
 * lazily from hizmet_ID and cached.
 */
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false)]
    public class PersonelHizmetHesPlani : PersonelHesapPlaniMapBase
    {
        #region Nitelikler
        public Hizmet hizmet;
        public long hizmet_ID;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "izmeti Boş Geçemezsiniz", JoinType.InnerJoin, "", false, false)]
        new public Fenromex.Hizmet Hizmet
        {
            get
            {
                if (hizmet == null)
                    hizmet = Service.ReadEntity<Hizmet>(hizmet_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hizmet;
            }
            set { Setting().NotifyPropertyChanged("Hizmet", value, true); }
        }
        #endregion
    }
}
