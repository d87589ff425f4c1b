/*
 * Stores one dose row of RAPOR_BILGISI_SGK_ETKIN_MADDE: a report ID, an SgkEtkinMaddeID, dose
 * amounts, a dose unit, and a use period with its unit. Setters write the field and call
 * RaisePropertyChange only on an actual change. The SgkIlacEtkinMadde property is tied to the
 * SGK_ETKIN_MADDE_ID column through the Relation attribute.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	[DataTableName("RAPOR_BILGISI_SGK_ETKIN_MADDE")] 
	public class RaporBilgisiSgkEtkinMadde : BaseEntity
	{
		private int _raporid = default(int);
		private int _sgketkinmaddeid = default(int);
		private int _id = default(int);
		/// <summary>
		/// DozMiktar is free text while the two KullanimDoz values are ints. Nothing relates them
		/// or checks ranges, and a zero dose is stored like any other.
		/// </summary>
		private string _dozmiktar = default(string);
		private int _kullanimdoz1 = default(int);
		private int _kullanimdoz2 = default(int);
		private RaporDozBirim _dozbirim = default(RaporDozBirim);
		private int _kullanimperiyod = default(int);
		private EtkenMaddeKullanımBirim _kullanimperiyodbirim = default(EtkenMaddeKullanımBirim);
		/// <summary>
		/// RAPOR_ID here is a plain DataField, not a key, so nothing in this class stops several
		/// rows from sharing one report. Rows are told apart by ID, which carries the Id attribute.
		/// </summary>
		[Required]
		[DataField("RAPOR_ID")]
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
		[DataField("SGK_ETKIN_MADDE_ID")]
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
						
		[DataField("DOZ_BIRIM")]
		public RaporDozBirim DozBirim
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
						
		[DataField("KULLANIM_PERIYOD_BIRIM")]
		public EtkenMaddeKullanımBirim KullanimPeriyodBirim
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
		/// Unlike the mapped columns, this is an auto-property. Assigning it raises no change
		/// notification and does not update SgkEtkinMaddeID, so keeping the two consistent is up to
		/// the caller.
		/// </summary>
		[Relation(RelationType.BelongsToOne, RelationColumns = "SGK_ETKIN_MADDE_ID")]
		public SgkIlacEtkinMadde SgkIlacEtkinMadde { get; set; }
		
		public RaporBilgisiSgkEtkinMadde()
		{
    	}
	}
}
