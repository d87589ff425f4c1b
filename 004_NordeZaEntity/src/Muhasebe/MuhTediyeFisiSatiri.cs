/*
 * Represents one line of a MuhTediyeFisi, where OdemeTipi decides both the Bilgi text and the
 * extra validation. The parent MuhTediyeFisi is read lazily from tediyeFisi_ID and cached. For
 * three payment types Bilgi returns TediyeFisi.Kasa.Adi, and for every other type it returns
 * Banka.adi.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
	[ClassSetting(false, "", false, false)]
	public class MuhTediyeFisiSatiri : BaseFisSatiri
	{
		public MuhasebeTediyeFisiOdemeTipi odemeTipi;
		[FieldSetting(true, false, "Ödeme Tipini Boş Geçemezsiniz", "", false)]
		public MuhasebeTediyeFisiOdemeTipi OdemeTipi
		{
			get { return odemeTipi; }
			set { Setting().NotifyPropertyChanged("OdemeTipi", value, false); }
		}

		/// <summary>
		/// This cached parent is filled from tediyeFisi_ID only while it is null. Changing only the
		/// ID afterwards does not reload it.
		/// </summary>
		public MuhTediyeFisi tediyeFisi;
		public long tediyeFisi_ID;
		[FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
		public MuhTediyeFisi TediyeFisi
		{
			get
			{
				if (tediyeFisi == null)
					tediyeFisi = Service.ReadEntity<MuhTediyeFisi>(tediyeFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
				return tediyeFisi;
			}
			set { Setting().NotifyPropertyChanged("TediyeFisi", value, true); }
		}

		public override string Bilgi
		{
			get
			{
				switch (OdemeTipi)
				{
					case MuhasebeTediyeFisiOdemeTipi.Müşteri_Çeki:
					case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
					case MuhasebeTediyeFisiOdemeTipi.Havale:
						return TediyeFisi.Kasa.Adi;
					default:
						return Banka.adi;
				}
			}
		}

		public override void Validation()
		{
			base.Validation();

			// Base checks run first. Only Müşteri_Çeki, Firma_Çeki and Havale then require a
			// non-null Banka and a non-empty ReferansNo; the senet types and any other value get
			// no extra check.
			switch (OdemeTipi)
			{
				default:
					break;
				case MuhasebeTediyeFisiOdemeTipi.Müşteri_Çeki:
				case MuhasebeTediyeFisiOdemeTipi.Firma_Çeki:
				case MuhasebeTediyeFisiOdemeTipi.Havale:
					if (Banka.IsNull)
						throw new Core.Model.Exceptions.NullException("Lütfen Banka Belirtiniz.", this);

					if (String.IsNullOrEmpty(ReferansNo))
						throw new Core.Model.Exceptions.NullException("Evrak Numarasını Boş Geçemezsiniz.", this);
					break;
				case MuhasebeTediyeFisiOdemeTipi.Müşteri_Senedi:
				case MuhasebeTediyeFisiOdemeTipi.Firma_Senedi:
					break;
			}

		}
	}
}
