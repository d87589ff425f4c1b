/*
 * Supplies the SQL Server specifics of a Provider: the client provider name, a NOLOCK table hint,
 * "@" as the parameter prefix, GETDATE() for the current date, and a connection string. It keeps
 * the DatabaseType it was built from and reads the server, database and credentials from it on
 * every ConnectionString call. Column types come from the SqlServerDataType of the matching entry
 * in Utility.DataTypesForDictionary.
 */
using System.Data.SqlClient;
using Core.Model;
using System.Data.OleDb;
using Core.Model.DataTypeClass;

namespace Core.Model
{
    internal class SqlServerProvider : Provider
    {
        DataTypeClass.DatabaseType databaseType;

        public SqlServerProvider(DataTypeClass.DatabaseType inf)
        {
            this.ProviderType = inf.ProviderType;
            this.ServerName = inf.Server;
            this.DatabaseName = inf.Database;
            this.databaseType = inf;
        }
        
        public override string DataProviderName
        {
            get
            {
                return "System.Data.SqlClient";
            }
        }

        internal override string NoLock
        {
            get
            {
                return "  (NoLock) ";
             
            }
        }

        /// <summary>
        /// aktif bağlantı string i kullancağız.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                // A custom string that is not blank wins; a string of only whitespace falls
                // through to the built string.
                if (databaseType.CustomConnectionString != null && databaseType.CustomConnectionString.Trim() != "")
                    return databaseType.CustomConnectionString;

                return "Data Source=" + databaseType.Server + ";Initial Catalog=" + databaseType.Database + ";Persist Security Info=True;MultipleActiveResultSets=True;User ID=APP_USER;Password=" + databaseType.Password + ";";

            }
        }

        internal override string DbPrefix
        {
            get { return "@"; }
        }

        // Parameter type tanımını data typte tutuyoruz
        // aktif sisteme ait dbtype olacak.
        public override string FieldType(string typeName)
        {
            // An unknown typeName makes the dictionary indexer throw KeyNotFoundException.
            Core.Model.DataTypeClass.DataType type = Utility.DataTypesForDictionary[typeName];

            return type.SqlServerDataType;
           
        }

        internal override string DateFunction
        {
            get
            {
                return "GETDATE()";
            }
        }
    }
}
