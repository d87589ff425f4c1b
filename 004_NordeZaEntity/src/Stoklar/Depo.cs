/*
 * Models a stock warehouse with a name and an ID. Unlike the other entities here, its class
 * attribute passes true together with the string "STOKLAR". Getters return the public fields, and
 * setters forward changes to Setting().NotifyPropertyChanged.
 */
using Core.Model;
using Core.Model.Db;
using static Core.Model.Utility;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;

#region
namespace NordeZa.Entity.Stoklar
{
	[ClassSettingAttribute(true, "STOKLAR")]
	public class Depo : EntityCustom
	{
		#region(class) Depo
		public Depo()
		{
		}
		#endregion

		#region Memebers
		public string 	adi								;

		public long		iD								;


		#endregion//memebers

		#region constructor
		#endregion//constructor

		#region Fields/Props
		
		/// <summary>
		/// Like DovizTipi.Adi, this attribute pairs false with a message text.
		/// </summary>
		[FieldSettingAttribute(true, false, "Stok Deposu Adını Boş Geçemezsiniz", "STOK_ADI")]
		public string Adi
		{
			get { return adi; }
			set { Setting().NotifyPropertyChanged("Adi", value); }
		}

		/// <summary>
		/// Depo nesnesininit id si
		/// </summary>
		[FieldSettingAttribute(true, true, "", "STOK_ID", true)]
		public long ID
		{
			get { return iD; }
			set { Setting().NotifyPropertyChanged("ID", value); }
		}
		#endregion
	}//class
}//NameSpaces
#endregion
