/*
 * Base entity that pairs a Personel with a HesapPlani, each read lazily from its stored ID and
 * then cached. Validation runs the base checks first, then rejects the HesapPlani when
 * AltHesabiVarmi() reports true.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
	[ClassSetting(false, "", true, false)]
	public class PersonelHesapPlaniMapBase : Core.Model.Entity
	{
		public Personel personel;
		public long personel_ID;
		[FieldSetting(true, false, "Personeli Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
		public Personel Personel
		{
			get
			{
				if (personel == null)
					personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return personel;
			}
			set { Setting().NotifyPropertyChanged("Personel", value, true); }
		}

		public HesapPlani hesapPlani;
		public long hesapPlani_ID;
		[FieldSetting(true, false, "Hesap Planını Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
		public HesapPlani HesapPlani
		{
			get
			{
				if (hesapPlani == null)
					hesapPlani = Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return hesapPlani;
			}
			set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
		}

		public override void Validation()
		{
			base.Validation();

			// Reading HesapPlani here may trigger its first load from hesapPlani_ID. When
			// AltHesabiVarmi() returns true, the thrown message starts with that account's Adi, so
			// the chosen account is named in the error.
			if (HesapPlani.AltHesabiVarmi())
				throw new Core.Model.Exceptions.NullException(HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.", this);
		}
	}
}
