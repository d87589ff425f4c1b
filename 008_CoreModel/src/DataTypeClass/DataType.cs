/*
 * Holds one data type definition as an entity: a name, length, scale and digit values, and the
 * matching type names for SQL Server, MySQL, another SQL dialect and C#. Each value is a public
 * field paired with a property whose setter forwards to Setting().NotifyPropertyChanged under the
 * property name. DataTypeName, SqlServerDataType, MySqlDataType and CSharpType carry FieldSetting
 * messages about being left empty. Length, Scale, Digit and AnotherSqlDataType carry none.
 * ClassTableField links to it through fieldType_ID.
 */
namespace Core.Model.DataTypeClass
{
	[ClassSetting(true, "", true)]
	public class DataType : Entity
	{
		#region Entity Fields
		public string dataTypeName;
		public int length;
		public int scale;
		public int digit;
		public string sqlServerDataType;
		public string mySqlDataType;
		public string anotherSqlDataType;
		public string cSharpType;
		#endregion
		#region PropertyFields
		[FieldSetting(true, false, "DataTypeName Boş Geçemezsiniz", "", false)]
		public string DataTypeName
		{
			get { return dataTypeName; }
			set { Setting().NotifyPropertyChanged("DataTypeName", value); }
		}
		[FieldSetting(true, true, "", "", false)]
		public int Length
		{
			get { return length; }
			set { Setting().NotifyPropertyChanged("Length", value); }
		}
		[FieldSetting(true, true, "", "", false)]
		public int Scale
		{
			get { return scale; }
			set { Setting().NotifyPropertyChanged("Scale", value); }
		}
		[FieldSetting(true, true, "", "", false)]
		public int Digit
		{
			get { return digit; }
			set { Setting().NotifyPropertyChanged("Digit", value); }
		}
		[FieldSetting(true, false, "Sql Server DataTipini Boş Geçemezsiniz", "", false)]
		public string SqlServerDataType
		{
			get { return sqlServerDataType; }
			set { Setting().NotifyPropertyChanged("SqlServerDataType", value); }
		}
		[FieldSetting(true, false, "MySql DataTipini Boş Geçemezsiniz", "", false)]
		public string MySqlDataType
		{
			get { return mySqlDataType; }
			set { Setting().NotifyPropertyChanged("MySqlDataType", value); }
		}
		[FieldSetting(true, true, "", "", false)]
		public string AnotherSqlDataType
		{
			get { return anotherSqlDataType; }
			set { Setting().NotifyPropertyChanged("AnotherSqlDataType", value); }
		}
		[FieldSetting(true, false, "C# DataTipini Boş Geçemezsiniz", "", false)]
		public string CSharpType
		{
			get { return cSharpType; }
			set { Setting().NotifyPropertyChanged("CSharpType", value); }
		}
		#endregion
	}
}
