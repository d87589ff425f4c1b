/*
 * Holds a project's name and file path, both set through NotifyPropertyChanged; EntityEnum and
 * NameSpace refer to a project by proje_ID.
 */
namespace Core.Model.DataTypeClass
{
	[ClassSetting(true, "", true)]
	public class Proje : Entity
	{
		#region Entity Fields
		public string name;
		public string filePath;
		#endregion
		#region PropertyFields
		[FieldSetting(true, false, "Adını Boş Geçemezsiniz.", "")]
		public string Name
		{
			get { return name; }
			set { Setting().NotifyPropertyChanged("Name", value); }
		}
		[FieldSetting(true, false, "Proje İçin Gereken Dosya Yolunu Belirtiniz.", "")]
		public string FilePath
		{
			get { return filePath; }
			set { Setting().NotifyPropertyChanged("FilePath", value); }
		}
		#endregion
	}
}
