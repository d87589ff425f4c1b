/*
 * Holds a column's name, its data type as plain text, and its length, with setters that assign
 * directly and send no change notification.
 */
namespace Core.Model.DataTypeClass
{
	[ClassSetting(true, "", true)]
	public class Field : Entity
	{
		#region Entity Fields
		private string name;
		private string dataType;
		private int length;
		#endregion
		#region PropertyFields
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string DataType
		{
			get { return dataType; }
			set { dataType = value; }
		}
		public int Length
		{
			get { return length; }
			set { length = value; }
		}
		#endregion
	}
}
