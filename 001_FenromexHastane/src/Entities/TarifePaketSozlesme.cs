using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

// ReSharper disable InconsistentNaming
// ReSharper disable ConvertPropertyToExpressionBody
namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class TarifePaketSozlesme.
	/// </summary>
	[DataTableName("TARIFE_PAKET_SOZLESME")]
	public class TarifePaketSozlesme : BaseEntity
	{
	    #region TarifePaketSozlesme field definitions and properties

		/// <summary>
		/// TarifeID and PaketSozlesmeID together form the composite key, so each tariff–contract
		/// pair can exist only once.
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
				if(_tarifeid != value)
				{
					_tarifeid = value;
					RaisePropertyChange("TarifeID", value);
				}
			}
		}

		private int _paketsozlesmeid;

        /// <summary>
		/// Backing field of the property PaketSozlesmeID.
		/// </summary>
		[Required]
		[PrimaryKey("PAKET_SOZLESME_ID")]
        public int PaketSozlesmeID
		{
			get { return _paketsozlesmeid; }
			set
			{
				// A notification is raised only when the value really changes.
				if(_paketsozlesmeid != value)
				{
					_paketsozlesmeid = value;
                    RaisePropertyChange("PaketSozlesmeID", value);
				}
			}
		}
	    #endregion
    }
}
