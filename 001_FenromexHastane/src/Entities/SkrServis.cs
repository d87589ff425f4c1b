using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// The table name contains a non-ASCII dotted capital I, so it matches only a table spelled
	/// with exactly that character.
	/// </summary>
	[DataTableName("SKRSSERVİS")]
	public class SkrServis : BaseEntity
	{
	    #region SkrsServis field definitions and properties

		/// <summary>
		/// ID is the key through the Id attribute and is required for every row.
		/// </summary>
		private int _id;

		/// <summary>
		/// Property Id of type Int32. Int<br/>
		/// </summary>
		[Required]
        [Id("ID")]
		public int ID
		{
			get { return _id; }
			set
			{
				// Unlike the tarife and teshis entities, the setters here notify on every
				// assignment, even when the value is the same.
				_id = value;
				RaisePropertyChange("ID", value);
			}
		}

		private string _insuser;

		/// <summary>
		/// Property Insuser of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("InsUser")]
		public string Insuser
		{
			get { return _insuser; }
			set
			{
				_insuser = value;
				RaisePropertyChange("Insuser", value);
			}
		}

		private string _upduser;

		/// <summary>
		/// Property Upduser of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("UpdUser")]
		public string Upduser
		{
			get { return _upduser; }
			set
			{
				_upduser = value;
				RaisePropertyChange("Upduser", value);
			}
		}

		/// <summary>
		/// The comment says nullable, but the field is a plain DateTime, so an unset time reads as
		/// DateTime.MinValue and not as null.
		/// </summary>
		private System.DateTime _instime;

		/// <summary>
		/// Property Instime of type Nullable&lt;DateTime&gt;. DateTime<br/>
		/// 
		/// 	Default: NULL
		/// </summary>
		[DataField("InsTime")]
		public System.DateTime Instime
		{
			get { return _instime; }
			set
			{
				_instime = value;
				RaisePropertyChange("Instime", value);
			}
		}

		private System.DateTime _updtime;

		/// <summary>
		/// Property Updtime of type Nullable&lt;DateTime&gt;. DateTime<br/>
		/// 
		/// 	Default: NULL
		/// </summary>
		[DataField("UpdTime")]
		public System.DateTime Updtime
		{
			get { return _updtime; }
			set
			{
				_updtime = value;
				RaisePropertyChange("Updtime", value);
			}
		}

		/// <summary>
		/// Iptflg is typed as EvetHayirInt, so its stored integer must match one of that enum's
		/// values to read back as a named member.
		/// </summary>
		private EvetHayirInt _iptflg;

		/// <summary>
		/// Property Iptflg of type Nullable&lt;Int32&gt;. Int<br/>
		/// 
		/// 	Default: NULL
		/// </summary>
		[DataField("IptFlg")]
		public EvetHayirInt Iptflg
		{
			get { return _iptflg; }
			set
			{
				_iptflg = value;
				RaisePropertyChange("Iptflg", value);
			}
		}

		private string _adi;

		/// <summary>
		/// Property Adi of type String. String<br/>
		/// 
		/// 	Length: 64<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("Adi")]
		public string Adi
		{
			get { return _adi; }
			set
			{
				_adi = value;
				RaisePropertyChange("Adi", value);
			}
		}

		private string _kodu;

		/// <summary>
		/// Property Kodu of type String. String<br/>
		/// 
		/// 	Length: 16<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("Kodu")]
		public string Kodu
		{
			get { return _kodu; }
			set
			{
				_kodu = value;
				RaisePropertyChange("Kodu", value);
			}
		}

		/// <summary>
		/// Backing field of the property Guncellemetarihi.
		/// </summary>
		private System.DateTime _guncellemetarihi;

		/// <summary>
		/// Property Guncellemetarihi of type DateTime. DateTime<br/>
		/// 
		/// 	Length: 8<br/>
		/// 	Default: ((0))
		/// </summary>
		[DataField("GuncellemeTarihi")]
		public System.DateTime Guncellemetarihi
		{
			get { return _guncellemetarihi; }
			set
			{
				_guncellemetarihi = value;
				RaisePropertyChange("Guncellemetarihi", value);
			}
		}

		/// <summary>
		/// Aktif and Islemedevam are plain bools, so a database null cannot be held here and reads
		/// as false.
		/// </summary>
		private bool _aktif;

		/// <summary>
		/// Property Aktif of type Nullable&lt;Boolean&gt;. Bool<br/>
		/// 
		/// 	Default: ((1))
		/// </summary>
		[DataField("Aktif")]
		public bool Aktif
		{
			get { return _aktif; }
			set
			{
				_aktif = value;
				RaisePropertyChange("Aktif", value);
			}
		}

		/// <summary>
		/// Backing field of the property Islemedevam.
		/// </summary>
		private bool _islemedevam;

		/// <summary>
		/// Property Islemedevam of type Nullable&lt;Boolean&gt;. Bool<br/>
		/// 
		/// 	Default: ((1))
		/// </summary>
		[DataField("IslemeDevam")]
		public bool Islemedevam
		{
			get { return _islemedevam; }
			set
			{
				_islemedevam = value;
				RaisePropertyChange("Islemedevam", value);
			}
		}

		/// <summary>
		/// KullanilsinMi is a plain int and not an enum, so its unset value is 0.
		/// </summary>
		private int _kullanilsinmi;

		/// <summary>
		/// Property KullanilsinMi of type Nullable&lt;Int32&gt;. Int<br/>
		/// 
		/// 	Length: 32<br/>
		/// 	Default: NULL
		/// </summary>
		[DataField("KULLANILSIN_MI")]
		public int KullanilsinMi
		{
			get { return _kullanilsinmi; }
			set
			{
				// The notification name "KullanilsinMi" matches the property name, not the column
				// name KULLANILSIN_MI.
				_kullanilsinmi = value;
				RaisePropertyChange("KullanilsinMi", value);
			}
		}

	    #endregion

	}
}
