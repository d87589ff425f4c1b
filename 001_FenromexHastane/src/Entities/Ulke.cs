using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class Ulke.
	/// </summary>
	[DataTableName("ULKE")]
	public class Ulke : BaseEntity
	{
		#region Ulke field definitions and properties

		/// <summary>
		/// Here the setters notify on every assignment, with no change check.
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
				_id = value;
				RaisePropertyChange("ID", value);
			}
		}

		private string _adi;

		/// <summary>
		/// Property Adi of type String. String<br/>
		/// 
		/// 	Length: 48<br/>
		/// </summary>
		[Required]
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

		/// <summary>
		/// Kodu is required, and its length is given as at most 8.
		/// </summary>
		private string _kodu;

		/// <summary>
		/// Property Kodu of type String. String<br/>
		/// 
		/// 	Length: 8<br/>
		/// </summary>
		[Required]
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
		/// The comment gives a default of 0 in the column, and an unset enum field in memory is
		/// also 0.
		/// </summary>
		private EvetHayirInt _iptflg;

		/// <summary>
		/// Property Iptflg of type Nullable&lt;Int32&gt;. Int<br/>
		/// 
		/// 	Length: 4<br/>
		/// 	Default: ((0))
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

        /// <summary>
        /// SkrsID is a plain int, so a missing link reads as 0.
        /// </summary>
        private int _skrsid;

        /// <summary>
        /// Property SkrsID of type Int. Int
        /// </summary>
        [DataField("Skrs_ID")]
        public int SkrsID
        {
            get { return _skrsid; }
            set
            {
                _skrsid = value;
                RaisePropertyChange("SkrsID", value);
            }
        }
        
        #endregion
	}
}
