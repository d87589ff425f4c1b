/*
 * Holds one row of RAPOR_BILGISI_SGK_ETKIN_MADDE_EXTRA with the same dose columns as
 * RaporBilgisiSgkEtkinMadde, plus a sent flag, a doctor ID and insert audit fields. Setters store
 * the value and notify only on an actual change. Unlike that class, DozBirim is a string and
 * KullanimPeriyodBirim a plain int rather than enums, so any value can be stored, including ones
 * outside those enums. The key also differs: report and SGK_ETKIN_MADDE_ID are both marked as
 * primary key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	[DataTableName("RAPOR_BILGISI_SGK_ETKIN_MADDE_EXTRA")] 
	public class RaporBilgisiSgkEtkinMaddeExtra : BaseEntity
	{
		/// <summary>
		/// Audit fields default to null strings and DateTime.MinValue. Nothing in this class fills
		/// them in, so InsertTime stays MinValue unless assigned.
		/// </summary>
		private int _raporid = default(int);
		private int _sgketkinmaddeid = default(int);
		private int _id = default(int);
		private string _dozmiktar = default(string);
		private int _kullanimdoz1 = default(int);
		private int _kullanimdoz2 = default(int);
		private string _dozbirim = default(string);
		private int _kullanimperiyod = default(int);
		private int _kullanimperiyodbirim = default(int);
		private EvetHayirInt _medulayagonderildi = default(EvetHayirInt);
		private int _doktorid = default(int);
		private string _insertusername = default(string);
		private string _insertpc = default(string);
		private DateTime _inserttime = default(DateTime);
				
		/// <summary>
		/// RaporID and SgkEtkinMaddeID are both marked PrimaryKey, making the pair the key here,
		/// whereas in RaporBilgisiSgkEtkinMadde RAPOR_ID is only a data field. ID is additionally
		/// marked with the Id attribute.
		/// </summary>
		[Required]
		[PrimaryKey("RAPOR_ID")]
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
		[PrimaryKey("SGK_ETKIN_MADDE_ID")]
		public int SgkEtkinMaddeID
		{
			get { return _sgketkinmaddeid; }
			set
			{
				if (_sgketkinmaddeid != value)
				{
					_sgketkinmaddeid = value;
					RaisePropertyChange("SgkEtkinMaddeID", value);
				}
			}
		}
						
		[Required]
		[Id("ID")]
		public int ID
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					_id = value;
					RaisePropertyChange("ID", value);
				}
			}
		}
						
		[DataField("DOZ_MIKTAR")]
		public string DozMiktar
		{
			get { return _dozmiktar; }
			set
			{
				if (_dozmiktar != value)
				{
					_dozmiktar = value;
					RaisePropertyChange("DozMiktar", value);
				}
			}
		}
						
		[DataField("KULLANIM_DOZ1")]
		public int KullanimDoz1
		{
			get { return _kullanimdoz1; }
			set
			{
				if (_kullanimdoz1 != value)
				{
					_kullanimdoz1 = value;
					RaisePropertyChange("KullanimDoz1", value);
				}
			}
		}
						
		[DataField("KULLANIM_DOZ2")]
		public int KullanimDoz2
		{
			get { return _kullanimdoz2; }
			set
			{
				if (_kullanimdoz2 != value)
				{
					_kullanimdoz2 = value;
					RaisePropertyChange("KullanimDoz2", value);
				}
			}
		}
						
		/// <summary>
		/// The unit is kept as text, so equality is by exact string content and case matters: "mg"
		/// and "MG" count as different values, and switching between them notifies.
		/// </summary>
		[DataField("DOZ_BIRIM")]
		public string DozBirim
		{
			get { return _dozbirim; }
			set
			{
				if (_dozbirim != value)
				{
					_dozbirim = value;
					RaisePropertyChange("DozBirim", value);
				}
			}
		}
						
		[DataField("KULLANIM_PERIYOD")]
		public int KullanimPeriyod
		{
			get { return _kullanimperiyod; }
			set
			{
				if (_kullanimperiyod != value)
				{
					_kullanimperiyod = value;
					RaisePropertyChange("KullanimPeriyod", value);
				}
			}
		}
						
		/// <summary>
		/// Stored as a raw int rather than the EtkenMaddeKullanımBirim enum used by the sibling
		/// class, so no enum membership is implied by the type.
		/// </summary>
		[DataField("KULLANIM_PERIYOD_BIRIM")]
		public int KullanimPeriyodBirim
		{
			get { return _kullanimperiyodbirim; }
			set
			{
				if (_kullanimperiyodbirim != value)
				{
					_kullanimperiyodbirim = value;
					RaisePropertyChange("KullanimPeriyodBirim", value);
				}
			}
		}
						
		/// <summary>
		/// The flag is an EvetHayirInt that starts at its enum default of 0. Nothing in this class
		/// sets it, so it changes only when assigned.
		/// </summary>
		[DataField("MEDULAYA_GONDERILDI")]
		public EvetHayirInt MedulayaGonderildi
		{
			get { return _medulayagonderildi; }
			set
			{
				if (_medulayagonderildi != value)
				{
					_medulayagonderildi = value;
					RaisePropertyChange("MedulayaGonderildi", value);
				}
			}
		}
						
		/// <summary>
		/// DoktorID is a plain int; 0 means it was never assigned.
		/// </summary>
		[DataField("DOKTOR_ID")]
		public int DoktorID
		{
			get { return _doktorid; }
			set
			{
				if (_doktorid != value)
				{
					_doktorid = value;
					RaisePropertyChange("DoktorID", value);
				}
			}
		}
						
		[DataField("INSERT_USERNAME")]
		public string InsertUsername
		{
			get { return _insertusername; }
			set
			{
				if (_insertusername != value)
				{
					_insertusername = value;
					RaisePropertyChange("InsertUsername", value);
				}
			}
		}
						
		[DataField("INSERT_PC")]
		public string InsertPc
		{
			get { return _insertpc; }
			set
			{
				if (_insertpc != value)
				{
					_insertpc = value;
					RaisePropertyChange("InsertPc", value);
				}
			}
		}
						
		[DataField("INSERT_TIME")]
		public DateTime InsertTime
		{
			get { return _inserttime; }
			set
			{
				if (_inserttime != value)
				{
					_inserttime = value;
					RaisePropertyChange("InsertTime", value);
				}
			}
		}
		
		/// <summary>
		/// This auto-property raises no notification and does not write back to SgkEtkinMaddeID
		/// when assigned.
		/// </summary>
		[Relation(RelationType.BelongsToOne, RelationColumns = "SGK_ETKIN_MADDE_ID")]
		public SgkIlacEtkinMadde SgkIlacEtkinMadde { get; set; }
		
		public RaporBilgisiSgkEtkinMaddeExtra()
		{
    	}
	}
}
