using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class Teshisler.
	/// </summary>
	[DataTableName("TESHISLER")]
    public class Teshisler : BaseEntity
	{
		#region Teshise field definitions and properties

		/// <summary>
		/// TeshisId is the identity column, required through the Id attribute.
		/// </summary>
		private int _teshisid;

		/// <summary>
		/// Backing field of the property TeshisId.
		/// </summary>
		[Required]
        [Id("TESHIS_ID")]
		public int TeshisId
		{
            get { return _teshisid; }
			set
			{
                if (_teshisid != value)
				{
                    _teshisid = value;
                    RaisePropertyChange("TeshisId", value);
				}
			}
		}

        private string _kod;

        /// <summary>
        /// Backing field of the property Kod.
        /// </summary>
        [DataField("KOD")]
        public string Kod
        {
            get { return _kod; }
            set
            {
                // The string comparison is by value, so assigning an equal string raises no
                // notification.
                if (_kod != value)
                {
                    _kod = value;
                    RaisePropertyChange("Kod", value);
                }
            }
        }

        private string _teshisadi;

		/// <summary>
		/// Backing field of the property TeshisAdi.
		/// </summary>
		[DataField("TESHIS_ADI")]
		public string TeshisAdi
		{
			get { return _teshisadi; }
			set
			{
                if (_teshisadi != value)
				{
                    _teshisadi = value;
                    RaisePropertyChange("TeshisAdi", value);
				}
			}
		}

		/// <summary>
		/// Tip is a raw int with no enum, so its meaning rests on the codes stored in the database.
		/// </summary>
		private int _tip;

		/// <summary>
		/// Backing field of the property Tip.
		/// </summary>
		[DataField("TIP")]
		public int Tip
		{
			get { return _tip; }
			set
			{
				if(_tip != value)
				{
					_tip = value;
					RaisePropertyChange("Tip", value);
				}
			}
		}

		private int _hastalikid;

		/// <summary>
		/// Backing field of the property HastalikId.
		/// </summary>
		[DataField("HASTALIK_ID")]
		public int HastalikId
		{
			get { return _hastalikid; }
			set
			{
				if(_hastalikid != value)
				{
					_hastalikid = value;
					RaisePropertyChange("HastalikId", value);
				}
			}
		}

		/// <summary>
		/// IptalFlg, BulasiciHastalik and Disetkentanisi use EvetHayir, a different enum from the
		/// EvetHayirInt used by the Skrs entities.
		/// </summary>
		private EvetHayir _iptalflg;

		/// <summary>
		/// Backing field of the property IptalFlg.
		/// </summary>
		[DataField("IPTAL_FLG")]
		public EvetHayir IptalFlg
		{
			get { return _iptalflg; }
			set
			{
				if(_iptalflg != value)
				{
					_iptalflg = value;
					RaisePropertyChange("IptalFlg", value);
				}
			}
		}

		private EvetHayir _bulasicihastalik;

		/// <summary>
		/// Backing field of the property BulasiciHastalik.
		/// </summary>
		[DataField("BULASICI_HASTALIK")]
		public EvetHayir BulasiciHastalik
		{
			get { return _bulasicihastalik; }
			set
			{
				if(_bulasicihastalik != value)
				{
					_bulasicihastalik = value;
					RaisePropertyChange("BulasiciHastalik", value);
				}
			}
		}

		private EvetHayir _disetkentanisi;

		/// <summary>
		/// Backing field of the property Disetkentanisi.
		/// </summary>
		[DataField("DISETKENTANISI")]
		public EvetHayir Disetkentanisi
		{
			get { return _disetkentanisi; }
			set
			{
				if(_disetkentanisi != value)
				{
					_disetkentanisi = value;
					RaisePropertyChange("Disetkentanisi", value);
				}
			}
        }

        #endregion
	}
}
