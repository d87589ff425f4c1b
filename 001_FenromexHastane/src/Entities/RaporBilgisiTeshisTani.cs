/*
 * Joins a report ID with a TaniID and a TeshisID in RAPOR_BILGISI_TESHIS_TANI. All three are
 * marked PrimaryKey, so together they form the key, and each row carries its own start and end
 * date. Setters store the value and notify only on change. Two Relation properties attach
 * Teshisler and IlacKullanimTeshisleri objects through the TANI_ID and TESHIS_ID columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	[DataTableName("RAPOR_BILGISI_TESHIS_TANI")] 
	public class RaporBilgisiTeshisTani : BaseEntity
	{
		private int _raporid = default(int);
		private int _taniid = default(int);
		private int _teshisid = default(int);
		private DateTime _baslangictarihi = default(DateTime);
		private DateTime _bitistarihi = default(DateTime);
		[PrimaryKey("RAPOR_ID")]
		[Required]
		public int RaporID
		{
			get { return _raporid; }
			set
			{
				if (_raporid != value)
				{
					_raporid = value;
					RaisePropertyChange("RaporID", value);
				}
			}
		}
						
		[Required]
		[PrimaryKey("TANI_ID")]
		public int TaniID
		{
			get { return _taniid; }
			set
			{
				if (_taniid != value)
				{
					_taniid = value;
					RaisePropertyChange("TaniID", value);
				}
			}
		}
						
		[Required]
		[PrimaryKey("TESHIS_ID")]
		public int TeshisID
		{
			get { return _teshisid; }
			set
			{
				if (_teshisid != value)
				{
					_teshisid = value;
					RaisePropertyChange("TeshisID", value);
				}
			}
		}
						
		/// <summary>
		/// Nothing orders the two dates: BitisTarihi may be set earlier than BaslangicTarihi, and
		/// an unset date reads as DateTime.MinValue.
		/// </summary>
		[DataField("BASLANGIC_TARIHI")]
		public DateTime BaslangicTarihi
		{
			get { return _baslangictarihi; }
			set
			{
				if (_baslangictarihi != value)
				{
					_baslangictarihi = value;
					RaisePropertyChange("BaslangicTarihi", value);
				}
			}
		}
						
		[DataField("BITIS_TARIHI")]
		public DateTime BitisTarihi
		{
			get { return _bitistarihi; }
			set
			{
				if (_bitistarihi != value)
				{
					_bitistarihi = value;
					RaisePropertyChange("BitisTarihi", value);
				}
			}
		}
						
		
		/// <summary>
		/// TANI_ID feeds the Teshisler relation and TESHIS_ID feeds the IlacKullanimTeshisleri one.
		/// Neither auto-property notifies or writes back to the ID it is keyed on.
		/// </summary>
		[Relation(RelationType.BelongsToOne, RelationColumns = "TANI_ID")]
		public Teshisler Teshisler { get; set; }
		
		
		[Relation(RelationType.BelongsToOne, RelationColumns = "TESHIS_ID")]
		public IlacKullanimTeshisleri IlacKullanimTeshisleri { get; set; }
		
		public RaporBilgisiTeshisTani()
		{
    	}
	}
}
