/*
 * Describes a currency type by code, name and abbreviation. It derives directly from
 * Core.Model.Entity, whereas the other classes here derive from EntityCustom. Getters read the
 * public fields, and setters route changes through Setting().NotifyPropertyChanged.
 */
using Core.Model;
using Core.Model.Db;
using NordeZa.Entity;

#region
namespace NordeZa.Entity.Muhasebe
{
	[ClassSettingAttribute(false)]
	public class DovizTipi : Core.Model.Entity
	{
		#region(class) DovizTipi
		#endregion

		#region INIT
		public DovizTipi()
		{
		}
		#endregion
		#region Members
		public string kodu;

		public string adi;

		public string kisaltmasi;
		#endregion

		#region Properties
		[FieldSettingAttribute(true, true)]
		public string Kodu
		{
			get { return kodu; }
			set { Setting().NotifyPropertyChanged("Kodu", value); }
		}

		/// <summary>
		/// Only Adi gives a message text and passes false as its second argument; Kodu and
		/// Kisaltmasi pass true.
		/// </summary>
		[FieldSettingAttribute(true, false, "Döviz Cinsini Belirtiniz")]
		public string Adi
		{
			get { return adi; }
			set { Setting().NotifyPropertyChanged("Adi", value); }
		}

		[FieldSettingAttribute(true, true)]
		public string Kisaltmasi
		{
			get { return kisaltmasi; }
			set { Setting().NotifyPropertyChanged("Kisaltmasi", value); }
		}

		#endregion
	}//class
}//NameSpaces
#endregion
