using System;
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.Hastane.Entities
{
	/// <summary>
	/// Class TestMedula.
	/// </summary>
	[DataTableName("TEST_MEDULA")]
	public class TestMedula : BaseEntity
	{
		#region TestMedula field definitions and properties

		/// <summary>
		/// Id is the identity column, and a notification is raised only when the value changes.
		/// </summary>
		private int _id;
        [Required]
		[Id("ID")]
		public int Id
		{
			get { return _id; }
			set
			{
				if(_id != value)
				{
					_id = value;
					RaisePropertyChange("Id", value);
				}
			}
		}

		private int _formid;

		/// <summary>
		/// Backing field of the property FormId.
		/// </summary>
		[DataField("FORM_ID")]
		public int FormId
		{
			get { return _formid; }
			set
			{
				if(_formid != value)
				{
					_formid = value;
					RaisePropertyChange("FormId", value);
				}
			}
		}

		private int _raporid;

		/// <summary>
		/// Backing field of the property RaporID.
		/// </summary>
		[DataField("RAPOR_ID")]
		public int RaporID
		{
			get { return _raporid; }
			set
			{
				if(_raporid != value)
				{
					_raporid = value;
					RaisePropertyChange("RaporID", value);
				}
			}
		}

		private string _islemtipi;

		/// <summary>
		/// Backing field of the property IslemTipi.
		/// </summary>
		[DataField("ISLEM_TIPI")]
		public string IslemTipi
		{
			get { return _islemtipi; }
			set
			{
				if(_islemtipi != value)
				{
					_islemtipi = value;
					RaisePropertyChange("IslemTipi", value);
				}
			}
		}

		/// <summary>
		/// Tarih is a plain DateTime, so an unset value is DateTime.MinValue.
		/// </summary>
		private DateTime _tarih;

		/// <summary>
		/// Backing field of the property Tarih.
		/// </summary>
		[DataField("TARIH")]
		public DateTime Tarih
		{
			get { return _tarih; }
			set
			{
				if(_tarih != value)
				{
					_tarih = value;
					RaisePropertyChange("Tarih", value);
				}
			}
		}

		/// <summary>
		/// Xml holds the message body as a plain string, and this entity does no parsing or
		/// validation of it.
		/// </summary>
		private string _xml;

		/// <summary>
		/// Backing field of the property Xml.
		/// </summary>
		[DataField("XML")]
		public string Xml
		{
			get { return _xml; }
			set
			{
				if(_xml != value)
				{
					_xml = value;
					RaisePropertyChange("Xml", value);
				}
			}
		}

        #endregion
	}
}
