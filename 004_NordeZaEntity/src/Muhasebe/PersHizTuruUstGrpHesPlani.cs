/*
 * Adds a HizmetTuruUstGrubu reference to the Personel and HesapPlani pair inherited from
 * PersonelHesapPlaniMapBase. It loads the reference lazily from hizmetTuruUstGrubu_ID and caches
 * it the same way, and the inherited Validation applies unchanged.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
	[ClassSetting(false, "", true, false)]
	public class PersHizTuruUstGrpHesPlani : PersonelHesapPlaniMapBase
	{
		public HizmetTuruUstGrubu hizmetTuruUstGrubu;
		public long hizmetTuruUstGrubu_ID;
		[FieldSetting(true, false, "Hizmet Türü Üst Grubunu Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
		public HizmetTuruUstGrubu HizmetTuruUstGrubu
		{
			get
			{
				if (hizmetTuruUstGrubu == null)
					hizmetTuruUstGrubu = Service.ReadEntity<HizmetTuruUstGrubu>(hizmetTuruUstGrubu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return hizmetTuruUstGrubu;
			}
			set { Setting().NotifyPropertyChanged("HizmetTuruUstGrubu", value, true); }
		}
	}
}
