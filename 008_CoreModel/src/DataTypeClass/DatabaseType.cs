/*
 * Holds the settings of one database connection: a name, server, database, provider and connection
 * type, user name, password and a custom connection string. Unlike the other entities here, its
 * fields are private and its setters assign them directly. Changes therefore do not pass through
 * Setting().NotifyPropertyChanged, and no FieldSetting attributes apply.
 */
namespace Core.Model.DataTypeClass
{
	[ClassSetting(true, "", true)]
	public class DatabaseType : Entity
	{
		#region Entity Fields
		private string name;
		private string server;
		private string database;
		private ProviderType providerType;
		private ConnectionType connectionType;
		private string userName;
		private string password;
		private string customConnectionString;
		#endregion
		#region PropertyFields
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string Server
		{
			get { return server; }
			set { server = value; }
		}
		public string Database
		{
			get { return database; }
			set { database = value; }
		}
		public ProviderType ProviderType
		{
			get { return providerType; }
			set { providerType = value; }
		}
		public ConnectionType ConnectionType
		{
			get { return connectionType; }
			set { connectionType = value; }
		}
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}
		public string Password
		{
			get { return password; }
			set { password = value; }
		}
		public string CustomConnectionString
		{
			get { return customConnectionString; }
			set { customConnectionString = value; }
		}
		#endregion
	}
}
