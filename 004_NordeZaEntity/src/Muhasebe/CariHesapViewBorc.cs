/*
 * Holds one debt line for a current account: date, description, amount, count and account name.
 * Each property returns its public lowercase field, and each setter forwards the name and value to
 * Setting().NotifyPropertyChanged. CariHesapView gathers these rows from every account's
 * TumBorclari into its Borclar list.
 */
using System;
using Core.Model;
using Core.Model.Db;
using NordeZa.Entity;

#region
namespace NordeZa.Entity.Muhasebe
{
	[ClassSettingAttribute(false)]
	public	class CariHesapViewBorc : EntityCustom
	{
		#region(class) CariHesapViewBorc
		public CariHesapViewBorc()
		{
		}
		#endregion

		#region Members
		//Abstract DB Yapisi
		public DateTime tarih;
		public string aciklama;
		public decimal tutar;
		public int sayi;
		public string cariHesapAdi;
		#endregion//Members

		#region Prop
		/// <summary>
		/// Each attribute here passes empty strings, while sibling entities place text in those
		/// positions.
		/// </summary>
		[FieldSettingAttribute(true, false, "", "", false)]
		public DateTime Tarih
		{
			get { return tarih; }
			set { Setting().NotifyPropertyChanged("Tarih", value); }
		}

		[FieldSettingAttribute(true, false, "", "", false)]
		public string Aciklama
		{
			get { return aciklama; }
			set { Setting().NotifyPropertyChanged("Aciklama", value); }
		}

		[FieldSettingAttribute(true, false, "", "", false)]
		public decimal Tutar
		{
			get { return tutar; }
			set { Setting().NotifyPropertyChanged("Tutar", value); }
		}

        [FieldSettingAttribute(true, false, "", "", false)]
		public int Sayi
		{
		    get { return sayi; }
		    set { Setting().NotifyPropertyChanged("Sayi", value); }
		}

		[FieldSettingAttribute(true, false, "", "", false)]
		public string CariHesapAdi
		{
		    get { return cariHesapAdi; }
		    set { Setting().NotifyPropertyChanged("CariHesapAdi", value); }
		}
		#endregion 

	}//class
}//NameSpaces
#endregion
