using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

// ReSharper disable InconsistentNaming
// ReSharper disable ConvertPropertyToExpressionBody
namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class TarifeKesiTipCarpan.
	/// </summary>
	[DataTableName("TARIFE_KESITIP_CARPAN")]
	public class TarifeKesiTipCarpan : BaseEntity
	{
	    #region TarifeKesiTipCarpan field definitions and properties

		/// <summary>
		/// TarifeID and KesiTipID both carry PrimaryKey, so together they form a composite key and
		/// each pair can appear only once.
		/// </summary>
		private int _tarifeid;

		/// <summary>
		/// Backing field of the property TarifeID.
		/// </summary>
		[PrimaryKey("TARIFE_ID")]
		[Required]
		public int TarifeID
		{
			get { return _tarifeid; }
			set
			{
				// The guard stops a change notification when the same value is assigned again.
				if(_tarifeid != value)
				{
					_tarifeid = value;
					RaisePropertyChange("TarifeID", value);
				}
			}
		}

		private int _kesitipid;

		/// <summary>
		/// Backing field of the property KesiTipID.
		/// </summary>
		[Required]
		[PrimaryKey("KESI_TIP_ID")]
		public int KesiTipID
		{
			get { return _kesitipid; }
			set
			{
				if(_kesitipid != value)
				{
					_kesitipid = value;
					RaisePropertyChange("KesiTipID", value);
				}
			}
		}

		/// <summary>
		/// PaketCarpan is a double, so the inequality guard compares exactly and even a tiny
		/// rounding difference raises a notification.
		/// </summary>
		private double _paketcarpan;

		/// <summary>
		/// Backing field of the property PaketCarpan.
		/// </summary>
		[DataField("PAKET_CARPAN")]
		[Required]
		public double PaketCarpan
		{
			get { return _paketcarpan; }
			set
			{
				if(_paketcarpan != value)
				{
					_paketcarpan = value;
					RaisePropertyChange("PaketCarpan", value);
				}
			}
		}


	    #endregion

	}
}
