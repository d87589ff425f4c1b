/*
 * Carries a single amount, Tutar, as a custom entity. Its getter returns the public tutar field,
 * and its setter forwards the name and value to Setting().NotifyPropertyChanged.
 */
using Core.Model;
using Core.Model.Db;
using static Core.Model.Utility;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;

#region
namespace NordeZa.Entity.Muhasebe
{
	[ClassSettingAttribute(false)]
	public class DoktorHakedisOzet : EntityCustom
	{
		#region(class) DoktorHakedisOzet
		public DoktorHakedisOzet()
		{
		}
		#endregion

		#region Members
		public decimal tutar;
		#endregion //memebers

		#region FIELDS/PROPS

		[FieldSettingAttribute(true, true, "")]
		public decimal Tutar
		{
			get { return tutar; }
			set { Setting().NotifyPropertyChanged("Tutar", value); }
		}

		#endregion
	}//class
}//NameSpaces
#endregion
