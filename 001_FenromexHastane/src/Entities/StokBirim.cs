using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class StokBirim.
	/// </summary>
	[DataTableName("STOK_BIRIM")]
	public class StokBirim : BaseEntity
	{
	    #region StokBirim field definitions and properties

		/// <summary>
		/// BirimID uses PrimaryKey and not Id, which sets it apart from most entities in this set.
		/// </summary>
		private int _birimid;

		/// <summary>
		/// Property BirimId of type Int32. Int<br/>
		/// </summary>
		[Required]
        [PrimaryKey("BIRIM_ID")]
		public int BirimID
		{
			get { return _birimid; }
			set
			{
				_birimid = value;
				RaisePropertyChange("BirimID", value);
			}
		}

		private string _birimadi;

		/// <summary>
		/// Property BirimAdi of type String. String<br/>
		/// 
		/// 	Length: 64<br/>
		/// </summary>
		[Required]
		[DataField("BIRIM_ADI")]
		public string BirimAdi
		{
			get { return _birimadi; }
			set
			{
				_birimadi = value;
				RaisePropertyChange("BirimAdi", value);
			}
		}

		/// <summary>
		/// The measurement unit id is held as a string and not an int, so any comparison with
		/// numeric ids needs a conversion.
		/// </summary>
		private string _mkysolcubirimiid;

		/// <summary>
		/// Property MkysOlcuBirimiID of type String. String<br/>
		/// 
		/// 	Length: 32<br/>
		/// </summary>
		[DataField("MKYS_OLCU_BIRIMI_ID")]
		public string MkysOlcuBirimiID
		{
			get { return _mkysolcubirimiid; }
			set
			{
				_mkysolcubirimiid = value;
				RaisePropertyChange("MkysOlcuBirimiID", value);
			}
		}

	    #endregion

	}
}
