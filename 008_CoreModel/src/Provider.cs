/*
 * Describes a database connection target and the provider-specific pieces of SQL and connection
 * text. ProviderInfo holds the database name, server and provider type. Constructing a plain
 * Provider from a DatabaseType copies those values and builds the matching inner provider, exposed
 * as DataProvider. The base class returns neutral defaults, an "@" parameter prefix and empty
 * strings, which subclasses such as MySqlProvider override.
 */
using Core.Model.DataTypeClass;
using System.Data.SqlClient;
using System.Data.Common;
using Core.Model;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Core.Model
{
    public class ProviderInfo : Entity
    {
        private string databaseName;
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        private string serverName;
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }
        private ProviderType providerType;
        public ProviderType ProviderType
        {
            get { return providerType; }
            set { providerType = value; }
        }

        /// <summary>
        /// Name of the settings file, shared by all instances.
        /// </summary>
        public static string file = "DatabaseSetting.Xml";

    }

    public class Provider : ProviderInfo
    {
        /// <summary>
        /// The inner provider chosen by type; set only by the DatabaseType constructor.
        /// </summary>
        private Provider provider;

        public Provider()
        {
        }

        public Provider(DatabaseType inf)
        {
            // Only an object whose exact type is Provider builds an inner provider; a subclass
            // reaching this constructor has none of these values set here.
            if (this.GetType() == typeof(Provider))
            {
                this.ProviderType = inf.ProviderType;
                this.ServerName = inf.Server;
                this.DatabaseName = inf.Database;
                  
                if (this.ProviderType == ProviderType.MYSQL)
                {
                    provider = new MySqlProvider(inf);
                }
                else if (this.ProviderType == ProviderType.SQLSERVER)
                {
                    provider = new SqlServerProvider(inf);
                }
                else
                {
                    // Any provider type other than MYSQL or SQLSERVER throws.
                    throw new CoreException("NotSportedProvider");
                }
            }
            
        }

        public Provider DataProvider
        {
            get { return provider; }
        }
        public virtual  string ConnectionString
        {
          get
          {
              return "";
          }
        }

        public virtual string DataProviderName
        {
          get
            {
               return "" ;
            }
        }

        public virtual DbProviderFactory DbProvider
        {
            get
            {
                // Resolves the factory by the name the subclass gives in DataProviderName.
                return DbProviderFactories.GetFactory(DataProviderName);
            }
        }

        public virtual string FieldType(string typeName)
        {
            return null;
        }

        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Prefix for parameter names in SQL text.
        /// </summary>
        internal virtual string DbPrefix
        {
            get
            {
                return "@";
            }
        }

        internal virtual string DateFunction
        {
            get
            {
                return "";
            }
        }

        internal virtual string NoLock
        {
            get
            {
                return "";
            }
        }

    }

    internal class MySqlProvider : Provider
    {
        /// <summary>
        /// Calls the empty base constructor, so the values are copied here rather than in the base.
        /// </summary>
        public MySqlProvider(DatabaseType inf): base()
        {
            this.ProviderType = inf.ProviderType;
            this.ServerName = inf.Server;
            this.DatabaseName = inf.Database;
        }

        public override string ConnectionString
        {
            get
            {
                // Built from DatabaseName and ServerName, with the remaining options fixed.
                return "database=" + DatabaseName + ";server=" + ServerName + ";Connect Timeout=3000;user id=root; pwd=; Allow Zero Datetime=true";
            }
        }

        public override string DataProviderName
        {
            get
            {
                return "MySql.Data.MySqlClient";
            }
        }

        /// <summary>
        /// MySQL parameters are marked with "?" instead of "@".
        /// </summary>
        internal override string DbPrefix
        {
            get
            {
                return "?";
            }
        }

        /// <summary>
        /// Maps a type name through the shared data type table to its MySQL column type; an unknown
        /// name fails at the lookup.
        /// </summary>
        public override string FieldType(string typeName)
        {
            DataType type = Utility.DataTypesForDictionary[typeName];
            return type.MySqlDataType;
        }

        internal override string DateFunction
        {
            get
            {
                // The MySQL function used for the current date and time.
                return "SYSDATE()";
            }
        }
    }
}
