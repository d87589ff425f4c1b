/*
 * Wraps one database connection and one command, both created on first use from Utility.Provider,
 * to run SQL and to commit entity changes. A session opens its connection at construction. When
 * asked, it also begins a transaction and registers itself with Service until commit or rollback
 * ends it. Entities are queued in the inserting, updating and deleting lists and written by
 * Commit. Commit runs only when called with the token the session was created with, so the caller
 * that owns the session decides when the transaction ends. The Execute methods share the command,
 * parse parameters into it through ParseParameter and reopen a closed connection through
 * RefreshDbSession.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Core.Model.Cache;
using Core.Model.DataTypeClass;
using Core.Model.Db;

namespace Core.Model
{
    public class DbSession : IDisposable
    {
        /// <summary>
        /// Token that Commit and CommitOnly compare with their argument. The parameterless and bool
        /// constructors use 1, and a null token lets any argument through.
        /// </summary>
        internal object startedValue;
        private bool withTransection;
        /// <summary>
        /// Always transactional. The connection is opened, then a transaction is begun with the
        /// given isolation level, then the session is registered with
        /// Service.TemporyTransectionsAdd; the open comes first because BeginTransaction needs an
        /// open connection.
        /// </summary>
        public DbSession(IsolationLevel isolationLevel, object _startedValue)
        {
            withTransection = true;
            Connection.Open();
            Command.Transaction = Connection.BeginTransaction(isolationLevel);
            startedValue = _startedValue;
            Service.TemporyTransectionsAdd(this);
        }
        public DbSession() : this(false, 1)
        {
        }
        public DbSession(bool withTransection) : this(withTransection, 1)
        {
        }
        /// <summary>
        /// Registers the session with Service only when a transaction is begun. This matches
        /// Commit, CommitOnly and RollBack, which unregister it only when Command.Transaction is
        /// non-null.
        /// </summary>
        public DbSession(bool withTransection, object _startedValue)
        {
            this.withTransection = withTransection;
            Connection.Open();
            if (withTransection)
            {
                Command.Transaction = Connection.BeginTransaction();
                Service.TemporyTransectionsAdd(this);
            }
            startedValue = _startedValue;
        }
        /// <summary>
        /// Lets the Execute methods run after a commit, rollback or failed query has closed the
        /// connection. An open connection is left as it is. A closed one is reopened and, for a
        /// transactional session, given a new transaction with the provider's default isolation
        /// level.
        /// </summary>
        public void RefreshDbSession()
        {
            if (Connection.State == ConnectionState.Open)
            {
                return;
            }
            Connection.Open();
            if (withTransection)
            {
                Command.Transaction = Connection.BeginTransaction();
            }
        }
        /// <summary>
        /// Lists whose changeState field Commit resets to ChangeState.UnChanged through
        /// Service.SetFieldValue.
        /// </summary>
        protected internal List<IEntityList> commitedLists = new List<IEntityList>(10);
        /// <summary>
        /// Entities whose change tracking (changeState, degisenAlanlar, degisenEntityAlanlar)
        /// Commit resets after the transaction has committed.
        /// </summary>
        protected internal List<BaseEntity> commitedEntitys = new List<BaseEntity>(20);
        /// <summary>
        /// Queues that Commit writes in the order inserts, updates, deletes, each through
        /// Utility.Service; Commit and RollBack both empty them.
        /// </summary>
        protected internal List<BaseEntity> insertingEntitys = new List<BaseEntity>(20);
        protected internal List<BaseEntity> updateingEntitys = new List<BaseEntity>(20);
        protected internal List<BaseEntity> deleteingEntitys = new List<BaseEntity>(20);
        /// <summary>
        /// Example: a session built with token 1 ignores Commit(2) and commits on Commit(1). The
        /// steps run in this order: queued writes, transaction commit, cache updates, clearing the
        /// queues, resetting change state, closing the connection. Cache entries are added or
        /// removed only after the transaction has committed. If a write throws, the exception
        /// leaves the method before the commit, with the queues still filled.
        /// </summary>
        public void Commit(object _startedValue)
        {
            if (startedValue != null && !startedValue.Equals(_startedValue))
            {
                return;
            }
            foreach (BaseEntity item in insertingEntitys)
            {
                Utility.Service.Insert(item);
            }
            foreach (BaseEntity item in updateingEntitys)
            {
                Utility.Service.Update(item);
            }
            foreach (BaseEntity item in deleteingEntitys)
            {
                Utility.Service.Delete(item);
            }
            // Only a transactional session has something to commit. The transaction is cleared and
            // the session unregistered, so a later RollBack or second Commit finds nothing to end.
            if (Command.Transaction != null)
            {
                Command.Transaction.Commit();
                Command.Transaction = null;
                Service.TemporyTransectionsRemove(this);
            }
            // Only inserted and deleted entities whose type Service.EntityIsCacheable accepts are
            // passed to the cache; updated entities are not.
            foreach (BaseEntity item in insertingEntitys)
            {
                if (Service.EntityIsCacheable(item.Setting().EntityType))
                {
                    Cache.Cache.CacheEkle(item);
                }
            }
            foreach (BaseEntity item in deleteingEntitys)
            {
                if (Service.EntityIsCacheable(item.Setting().EntityType))
                {
                    Cache.Cache.CacheSil(item);
                }
            }
            insertingEntitys.Clear();
            updateingEntitys.Clear();
            deleteingEntitys.Clear();
            foreach (var item in commitedLists)
            {
                Service.SetFieldValue(item, "changeState", ChangeState.UnChanged);
            }
            // The entities written here that still hold a caller's session let it go, so their next
            // save or delete opens and commits its own session instead of queueing into this ended
            // one. A session tagged 1000 (EntityTool.Update's own) is committed by each entity that
            // holds it, and is kept.
            foreach (BaseEntity item in commitedEntitys)
            {
                item.Setting().changeState = ChangeState.UnChanged;
                item.Setting().degisenAlanlar.Clear();
                item.Setting().degisenEntityAlanlar.Clear();
                if (item.Setting().CurrentSession == this && !Equals(startedValue, 1000))
                    item.Setting().CurrentSession = null;
            }
            // After this close, the next Execute call on the same session reopens the connection
            // through RefreshDbSession and, for a transactional session, starts a new transaction.
            Connection.Close();
        }
        /// <summary>
        /// Uses the same token check as Commit but only ends the transaction. Queued entities are
        /// not written, and the queues, the cache and entity change state are left untouched. The
        /// connection is then closed.
        /// </summary>
        public void CommitOnly(object _startedValue)
        {
            if (startedValue != null && !startedValue.Equals(_startedValue))
            {
                return;
            }
            if (Command.Transaction != null)
            {
                Command.Transaction.Commit();
                Command.Transaction = null;
                Service.TemporyTransectionsRemove(this);
            }
            Connection.Close();
        }
        /// <summary>
        /// Has no token check, so any holder can end the session. The queues are emptied, so a
        /// later Commit writes nothing that was queued before the rollback.
        /// </summary>
        public void RollBack()
        {
            if (Command.Transaction != null)
            {
                Command.Transaction.Rollback();
                Command.Transaction = null;
                Service.TemporyTransectionsRemove(this);
            }
            insertingEntitys.Clear();
            updateingEntitys.Clear();
            deleteingEntitys.Clear();
            Connection.Close();
        }
        private DbConnection conn;
        /// <summary>
        /// Created once per session and reused by every command. The connection string is read from
        /// Utility.Provider only when the connection is created.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                if (conn == null)
                {
                    conn = Utility.Provider.DbProvider.CreateConnection();
                    conn.ConnectionString = Utility.Provider.ConnectionString;
                }
                return conn;
            }
        }
        /// <summary>
        /// Reads on the shared connection; one that was closed is opened for the read and closed
        /// again, one already open (and its transaction) is left open.
        /// </summary>
        public DataTable DbSchema
        {
            get
            {
                bool wasOpen = Connection.State == ConnectionState.Open;
                if (!wasOpen)
                    Connection.Open();
                DataTable dt = Connection.GetSchema();
                if (!wasOpen)
                    Connection.Close();
                return dt;
            }
        }
        /// <summary>
        /// Returns a map from column name to a Field whose only set member is Name. item[0] is the
        /// first column of the reader's schema table, which holds the column name.
        /// </summary>
        public Dictionary<string, Field> GetTableFields(string entityName)
        {
            // Reads column names from reader schema metadata, then closes the reader so the session
            // can run its next command; the entity name is concatenated into SQL as it stands.
            DbDataReader reader = ExecuteSqlScriptGetData("Select * From " + entityName, null);
            DataTable dt = reader.GetSchemaTable();
            reader.Close();
            Dictionary<string, Field> fields = new Dictionary<string, Field>(dt.Rows.Count);
            Field field;
            foreach (DataRow item in dt.Rows)
            {
                field = new Field();
                field.Name = item[0].ToString();
                fields.Add(field.Name, field);
            }
            return fields;
        }

        /// <summary>
        /// Only a missing table (error 208, invalid object name) outside a transaction counts as
        /// false; any other error, such as a failed connection, and any error inside a transaction,
        /// which the failed query ends by closing the connection, is thrown.
        /// </summary>
        public bool TableExists(string entityName)
        {
            bool inTransaction = Command.Transaction != null;
            try
            {
                ExecuteScalarSqlScript("Select count(*) From " + entityName, null);
                return true;
            }
            catch (CoreException exception) when (!inTransaction
                && exception.InnerException is SqlException sqlError && sqlError.Number == 208)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery. On failure, if the connection is
        /// still open, the transaction is rolled back and cleared and the connection closed; the
        /// next Execute call reopens it through RefreshDbSession. The error is rethrown wrapped in
        /// CoreException.
        /// </summary>
        public int ExecuteSqlScript(string script, DbParameterCollection parameters)
        {
            try
            {
                if (parameters != null)
                {
                    ParseParameter(ref script, parameters);
                }
                Command.CommandText = script;
                if (Connection.State != ConnectionState.Open)
                {
                    RefreshDbSession();
                }
                int result = Command.ExecuteNonQuery();
                // Command and its Parameters are shared by all calls. Clearing them keeps this
                // call's parameters out of the next script; otherwise ParseParameter would skip
                // names already present and keep their old values.
                Command.Parameters.Clear();
                return result;
            }
            catch (Exception exception)
            {
                if (Connection.State == ConnectionState.Open)
                {
                    if (Command.Transaction != null)
                    {
                        Command.Transaction.Rollback();
                        Command.Transaction = null;
                    }
                    Connection.Close();
                }
                throw new CoreException("!! Sorgu Çalıştırmada Hata Var !!", exception);
            }
        }
        /// <summary>
        /// On failure this only closes the connection, without calling Rollback or clearing
        /// Command.Transaction, and then wraps the error in CoreException. TableExists relies on
        /// that wrapping when it checks InnerException.
        /// </summary>
        public object ExecuteScalarSqlScript(string script, DbParameterCollection parameters)
        {
            try
            {
                if (parameters != null)
                {
                    ParseParameter(ref script, parameters);
                }
                Command.CommandText = script;
                if (Connection.State != ConnectionState.Open)
                {
                    RefreshDbSession();
                }
                object result = Command.ExecuteScalar();
                Command.Parameters.Clear();
                return result;

            }
            catch (Exception exception)
            {
                Connection.Close();
                throw new CoreException("!! Sorgu Çalıştırmada Hata Okumada Hata Var !!", exception);
            }
        }
        /// <summary>
        /// Returns an open reader on the session's connection, and the caller must close it before
        /// running another command on this session, as GetTableFields does. A failure rolls back
        /// and clears any transaction, closes the connection and puts the script into the
        /// CoreException message.
        /// </summary>
        public DbDataReader ExecuteSqlScriptGetData(string script, DbParameterCollection parameters)
        {
            try
            {
                if (parameters != null)
                {
                    ParseParameter(ref script, parameters);
                }
                if (Connection.State != ConnectionState.Open)
                {
                    RefreshDbSession();
                }
                Command.CommandText = script;
                DbDataReader dataReader = Command.ExecuteReader();
                Command.Parameters.Clear();
                return dataReader;
            }
            catch (Exception exception)
            {
                if (Command.Transaction != null)
                {
                    Command.Transaction.Rollback();
                    Command.Transaction = null;
                }
                Connection.Close();
                throw new CoreException("!! Data Okumada Hata Var !!\n" + script, exception);
            }
        }
        private DbCommand cmd;
        /// <summary>
        /// Created once from Connection. CommandTimeout is in seconds, so 60000 allows each command
        /// about 16.7 hours.
        /// </summary>
        public DbCommand Command
        {
            get
            {
                if (cmd == null)
                {
                    cmd = Connection.CreateCommand();
                    cmd.CommandTimeout = 60000;
                }
                return cmd;
            }
        }
        internal void ParseParameter(ref string script, DbParameterCollection parameters)
        {
            string prefix = Utility.Provider.DbPrefix; script = script.Replace("@", prefix);
            DbParameter param;
            foreach (DbParameter item in parameters)
            {
                if (!Command.Parameters.Contains(prefix + item.ParameterName))
                {
                    param = Utility.Provider.DbProvider.CreateParameter();
                    param.ParameterName = prefix + item.ParameterName;
                    param.Value = item.Value;
                    // A null entity reference is sent as DB null; its placeholder stays in the
                    // script.
                    if (param.Value is BaseEntity
                        && ((BaseEntity)param.Value).IsNull)
                    {
                        param.DbType = DbType.Int64;
                        param.Value = null;
                        // Also clears the caller's item, so the checks below see null: the value
                        // becomes DBNull and DbType stays Int64.
                        item.Value = null;
                    }
                    // DateTime.MinValue is sent as DBNull, but because the item's value is
                    // non-null it still gets DbType.DateTime below.
                    if (item.Value == null
                        || (item.Value is DateTime && (DateTime)item.Value == DateTime.MinValue))
                    {
                        param.Value = DBNull.Value;
                    }
                    if (item.Value != null)
                    {
                        param.DbType = GetDataType(item.Value);
                    }
                    this.Command.Parameters.Add(param);

                }

            }
        }
        /// <summary>
        /// Maps a non-null value to a DbType by testing types in this order. Enums of any
        /// underlying type map to Int32, and unsigned integers map to the signed DbType of the same
        /// width. Any type not listed, such as double or float, maps to DbType.Object.
        /// ParseParameter calls this only for non-null values, since GetType would throw on null.
        /// </summary>
        private DbType GetDataType(object value)
        {
            if (value is String)
            {
                return DbType.String;
            }
            if (value is DateTime)
            {
                return DbType.DateTime;
            }
            if (value is bool)
            {
                return DbType.Boolean;
            }
            if (value is decimal)
            {
                return DbType.Decimal;
            }
            if (value is Enum)
            {
                return DbType.Int32;
            }
            if (value is long)
            {
                return DbType.Int64;
            }
            Type valueType = value.GetType();
            if (valueType.Equals(typeof(System.Int64)))
            {
                return DbType.Int64;
            }
            else if (valueType.Equals(typeof(System.UInt64)) || valueType.Equals(typeof(System.Int64)))
            {
                return DbType.Int64;
            }
            else if (valueType.Equals(typeof(System.UInt32)) || valueType.Equals(typeof(System.Int32)))
            {
                return DbType.Int32;
            }
            else if (valueType.Equals(typeof(System.UInt16)) || valueType.Equals(typeof(System.Int16)))
            {
                return DbType.Int16;
            }
            else if (valueType.Equals(typeof(byte[])))
            {
                return DbType.Binary;
            }
            else if (valueType.Equals(typeof(Guid)))
            {
                return DbType.Guid;
            }
            return DbType.Object;
        }

        #region IDisposable Members
        /// <summary>
        /// Disposing commits with the session's own token, so the token check always passes here.
        /// The entities it wrote that still hold it let it go: their next save or delete opens and
        /// commits its own session instead of queueing into this ended one.
        /// </summary>
        public void Dispose()
        {
            Commit(startedValue);
            // Runs after Commit, which already releases these entities unless the token is 1000.
            // For a session tagged 1000, this is where the entities holding it let it go.
            foreach (BaseEntity item in commitedEntitys.FindAll(e => e.Setting().CurrentSession == this))
                item.Setting().CurrentSession = null;
        }
        #endregion
    }
}
