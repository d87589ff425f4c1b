/*
 * Wraps one ADO.NET connection and an optional transaction behind query methods that take the
 * layer's Select, Insert, Update and Delete objects or raw SQL text. Each public method opens the
 * connection on demand through _OpenConnection, which also picks a DatabaseType from the
 * connection class so that '?' placeholders can be rewritten as provider-named parameters. Methods
 * close the connection when they finish, but CloseConnection does nothing while a transaction is
 * pending, so BeginTransaction keeps one connection open across calls until CommitTransaction or
 * RollbackTransaction. The reader-returning Select leaves the connection open for the caller to
 * close.
 */
using System;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Configuration;

using Fenromex.Helper;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.DatabaseTypes;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Loaders;
using Fenromex.DBLayer.Queries;

namespace Fenromex.DBLayer
{
    public class Database
    {
        /// <summary>
        /// Process-wide value shared by every instance; filled by SetDefaultConnectionString or on
        /// first use by GetDefaultConnectionString, and used whenever an instance was built without
        /// a connection string.
        /// </summary>
        private static String DEFAULT_CONNECTIONSTRING = null;
        private static String DEFAULT_PROVIDERNAME = "System.Data.SqlClient";

        /// <summary>
        /// Both may be empty; _OpenConnection substitutes the default connection string and
        /// DEFAULT_PROVIDERNAME on the first open.
        /// </summary>
        private String _connectionString;
        private String _providerName;

        /// <summary>
        /// Null means closed; _OpenConnection returns early on a non-null connection, so several
        /// commands in a row share it.
        /// </summary>
        private DbConnection _connection;
        /// <summary>
        /// Non-null between BeginTransaction and Commit or Rollback; while set, CloseConnection
        /// keeps the connection open and prepared commands are enlisted in it.
        /// </summary>
        private DbTransaction _transaction;

        /// <summary>
        /// Set on each open from the connection class name and used for the parameter prefix, so
        /// _PrepareCommand and DebugSQL rely on _OpenConnection having run first.
        /// </summary>
        private DatabaseType _databaseType;

        public Database(String connectionString = "", String providerName = "")
        {
            _connectionString = connectionString;
            _providerName = providerName;
        }

        /// <summary>
        /// A call with one string argument binds here rather than to the optional-parameter
        /// constructor, because C# prefers the overload that needs no default values; an empty name
        /// takes the first configured connection string, and an unknown name throws
        /// DatabaseException.
        /// </summary>
        public Database(String connectionStringName)
        {
            if (connectionStringName == "")
            {
                connectionStringName = ConfigurationManager.ConnectionStrings[0].Name;
            }

            ConnectionStringSettings css = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (css == null)
            {
                throw new DatabaseException("Konfigürasyon dosyasında böyle bir bağlantı adı bulunamadı.");
            }

            _connectionString = css.ConnectionString;
            _providerName = css.ProviderName;
        }

        private void _OpenConnection()
        {
            if (_connection != null)
                return;

            //if Database is created without params then set default param values here
            if (String.IsNullOrEmpty(_connectionString))
                _connectionString = GetDefaultConnectionString();

            if (string.IsNullOrEmpty(_providerName))
                _providerName = DEFAULT_PROVIDERNAME;

            // The provider name must be registered with DbProviderFactories, otherwise GetFactory
            // throws before any connection is created.
            DbProviderFactory factory = DbProviderFactories.GetFactory(_providerName);

            _connection = factory.CreateConnection();
            _connection.ConnectionString = _connectionString;

            try
            {
                _connection.Open();
            }
            catch (Exception ex)
            {
                throw new DatabaseException(ex.Message + " " + _providerName + " Veritabanını açmada problem var. Böyle bir veritabanı olduğundan emin olun");
            }

            //find out database type:
            _databaseType = DatabaseType.GetDatabaseType(_connection.GetType().Name);
            // For example SqlConnection starts with "Sql" and maps to SQLServerDatabaseType; an
            // unrecognised class name yields null and the open fails here.
            if (_databaseType == null)
            {
                throw new DatabaseException(_connection.GetType().Name + " bağlantısına karşılık gelen veritabanı tipi bulunamadı");
            }
        }

        /// <summary>
        /// Despite the parameter name, the value is stored and later used as a complete connection
        /// string, not looked up in the configuration.
        /// </summary>
        public static void SetDefaultConnectionString(string connectionStringName)
        {
            DEFAULT_CONNECTIONSTRING = connectionStringName;
        }

        public static string GetDefaultConnectionString()
        {
            // Once the string is cached, the XML file is not read again for the rest of the
            // process.
            if (!string.IsNullOrEmpty(DEFAULT_CONNECTIONSTRING))
            {
                return DEFAULT_CONNECTIONSTRING;
            }

            // Server and database names come from the ServerName and DatabaseName tags of
            // Sabitler.xml in the application base directory; the assembled string is cached in
            // DEFAULT_CONNECTIONSTRING.
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\Sabitler.xml";
            XmlParser xml = new XmlParser(path);
            string DatabaseName = xml.GetTagValue("DatabaseName");
            string ServerName = xml.GetTagValue("ServerName");

            DEFAULT_CONNECTIONSTRING = "SERVER=" + ServerName + ";User Id = sa;Password=<password>;DATABASE =" + DatabaseName + ";";

            return DEFAULT_CONNECTIONSTRING;
        }

        public void CloseConnection()
        {
            // While a transaction is pending this is a no-op, which lets every command method call
            // it unconditionally without ending the transaction.
            if (_connection != null && _transaction == null)
            {
                _connection.Close();
                _connection.Dispose();
                _connection = null;
            }
        }

        public void BeginTransaction()
        {
            // A second BeginTransaction while one is pending is ignored, so nested callers share
            // the outer transaction and the first Commit ends it for all of them.
            if (_transaction != null)
                return;

            _OpenConnection();

            _transaction = _connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (_transaction == null)
            {
                throw new DatabaseException("Commit transaction hatası. Daha önceden başlatılmış bir transaction yok");
            }

            // The transaction is cleared before CloseConnection so that the close is no longer
            // suppressed.
            _transaction.Commit();
            _transaction.Dispose();
            _transaction = null;

            CloseConnection();
        }

        public void RollbackTransaction()
        {
            _transaction.Rollback();
            _transaction.Dispose();
            _transaction = null;

            CloseConnection();
        }

        /// <summary>
        /// The connection stays open after this returns because the reader needs it; the caller
        /// must close the reader and then call CloseConnection, as QueryBase.AsList does. A
        /// negative CommandTimeout keeps the provider's default.
        /// </summary>
        public DbDataReader Select(Select selectSQL, int CommandTimeout = -1)
        {
            _OpenConnection();

            DbCommand cmd = _connection.CreateCommand();
            if (CommandTimeout >= 0)
            {
                cmd.CommandTimeout = CommandTimeout;
            }

            try
            {
                _PrepareCommand(cmd, selectSQL);

                DbDataReader reader = cmd.ExecuteReader();
                return reader;
            }
            catch (Exception e)
            {
                throw new DatabaseException("Mesaj: " + e.Message + "Şu sorgu çalıştırılamadı: \n" + DebugSQL(selectSQL));
            }
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when no rows come back;
        /// the finally closes the connection unless a transaction is pending.
        /// </summary>
        public object SelectScalar(Select selectSQL)
        {
            _OpenConnection();

            DbCommand cmd = _connection.CreateCommand();

            try
            {
                _PrepareCommand(cmd, selectSQL);

                object retVal = cmd.ExecuteScalar();
                return retVal;
            }
            catch (Exception e)
            {
                throw new DatabaseException("Mesaj: " + e.Message + "Şu sorgu çalıştırılamadı: \n" + DebugSQL(selectSQL));
            }
            finally
            {
                CloseConnection();
            }
        }

        //execute SQL sentence which does not start with INSERT/UPDATE/DELETE
        public void ExecuteSafeSQL(string sql)
        {
            // Joins the pending transaction if there is one; provider errors are not wrapped in
            // DatabaseException here and propagate as thrown.
            _OpenConnection();
            DbCommand cmd = _connection.CreateCommand();

            cmd.CommandText = sql;
            if (_transaction != null) cmd.Transaction = _transaction;

            cmd.ExecuteNonQuery();

            CloseConnection();
            return;
        }

        public DbDataReader ExecuteReader(string sql)
        {
            _OpenConnection();

            DbCommand cmd = _connection.CreateCommand();
            cmd.CommandText = sql;

            if (_transaction != null) cmd.Transaction = _transaction;

            // Outside a transaction the reader takes over the connection and closes it when the
            // reader is closed.
            DbDataReader reader = cmd.ExecuteReader(_transaction == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            // Forgetting the connection here makes the CloseConnection below a no-op and lets the
            // next call on this instance open a new connection while the reader still uses the old
            // one.
            if (_transaction == null) _connection = null;
            CloseConnection();
            return reader;
        }

        /// <summary>
        /// Dispatch is on the exact runtime type, so a subclass of Insert, Update or Delete, or any
        /// other ExecSQL, runs no command and returns -1. Inserts return the new identity, updates
        /// and deletes the affected row count.
        /// </summary>
        public int Execute(ExecSQL execSQL)
        {
            _OpenConnection();

            DbCommand cmd = _connection.CreateCommand();
            int retVal = -1;

            try
            {
                _PrepareCommand(cmd, execSQL);

                if (execSQL.GetType() == typeof(Insert))
                {
                    retVal = _ExecuteInsert(cmd);
                }
                else if (execSQL.GetType() == typeof(Update))
                {
                    retVal = _ExecuteUpdate(cmd);
                }
                else if (execSQL.GetType() == typeof(Delete))
                {
                    retVal = _ExecuteDelete(cmd);
                }

                return retVal;
            }
            catch (Exception e)
            {
                // A failure inside a transaction rolls back the whole transaction, undoing earlier
                // successful commands in it, and a later CommitTransaction then throws because no
                // transaction is pending.
                if (_transaction != null) RollbackTransaction();

                throw new DatabaseException("Mesaj: " + e.Message + " Şu sorgu çalıştırılamadı --- : \n" + DebugSQL(execSQL));
            }
            finally
            {
                CloseConnection();
            }

        }

        private void _PrepareCommand(DbCommand cmd, ISql SQL)
        {
            string sql = SQL.GetSQL();
            int paramIndex = 0;

            foreach (Object o in SQL.ParamValues())
            {
                DbParameter parameter = cmd.CreateParameter();
                parameter.ParameterName = _databaseType.GetParameterPrefix() + "p" + paramIndex;

                int questionMark = sql.IndexOf("?");
                if (questionMark > 0)
                {
                    sql = sql.Substring(0, questionMark)
                        + parameter.ParameterName + sql.Substring(questionMark + 1);
                }

                parameter.Value = (o == null) ? (object)DBNull.Value : TypeExtensionsForConversion.PropertyToDB(o.GetType(), o);

                cmd.Parameters.Add(parameter);
                paramIndex++;
            }

            cmd.CommandText = sql;

            // All commands, selects included, are enlisted in the pending transaction.
            if (_transaction != null)
            {
                cmd.Transaction = _transaction;
            }
        }

        public String DebugSQL(ISql SQL)
        {
            _OpenConnection();

            String sql = SQL.GetSQL();
            String parameterName;

            int paramIndex = 0;

            foreach (Object o in SQL.ParamValues())
            {
                int questionMark = sql.IndexOf("?");
                if (questionMark > 0)
                {
                    parameterName = _databaseType.GetParameterPrefix() + "p" + paramIndex;

                    sql = sql.Substring(0, questionMark) + parameterName + sql.Substring(questionMark + 1);

                    sql = sql + "\n " + parameterName + " = ";
                    sql += (o == null ? "NULL" : TypeExtensionsForConversion.PropertyToDB(o.GetType(), o).ToString());

                    paramIndex++;

                }
            }
            return sql;
        }

        private int _ExecuteInsert(DbCommand cmd)
        {
            // The identity query is appended to the same command so it runs in the same batch and
            // session as the INSERT; the scalar read back is the NewID column.
            cmd.CommandText += ";\nSELECT @@IDENTITY AS NewID;";
            object generatedID_OBJ = cmd.ExecuteScalar();

            string generatedID = generatedID_OBJ.ToString();

            // A NULL @@IDENTITY comes back as DBNull, whose ToString is empty, giving 0; otherwise
            // a value such as "42" parses to 42.
            if (string.IsNullOrEmpty(generatedID)) return 0;

            return int.Parse(generatedID);
        }

        private int _ExecuteUpdate(DbCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        private int _ExecuteDelete(DbCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        //CAUTION: This method uses SqlClient regardless of the provider!
        public System.Data.DataTable Select(String sql)
        {
            _OpenConnection();

            SqlConnection MySqlConnection = _connection as SqlConnection;

            DataSet ds = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(sql, MySqlConnection);
                // SQL Server rejects a command on a connection with a pending local transaction
                // unless the command is enlisted in it, so the adapter's command joins
                // _transaction.
                adapter.SelectCommand.Transaction = _transaction as SqlTransaction;

                ds = new DataSet();
                adapter.Fill(ds);

                // Only the first result set is returned; any further tables filled by a
                // multi-statement batch are dropped with the DataSet.
                return ds.Tables[0];
            }
            catch (Exception e)
            {
                throw new DatabaseException("Mesaj: " + e.Message + "Şu sorgu çalıştırılamadı: \n" + sql);
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
