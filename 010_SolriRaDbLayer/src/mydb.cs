/*
 * Builds INSERT, UPDATE and DELETE statements as SQL text from column/value pairs and conditions
 * collected on an instance. It either runs them at once on a per-thread SqlConnection or queues
 * them in Functions.Sqller for a later all-or-nothing run. Callers set the static server and login
 * fields first, because every constructor call builds its connection string from them. The Add
 * overloads fill the parallel Columns and Values lists with SQL literals ready to embed, and the
 * Where overloads fill Conditions or one raw condition; these then drive Insert, Update, Delete
 * and their queued Commit forms. ExecCommitAll replays the queue between BEGIN TRAN and COMMIT
 * TRAN on Functions.conection. Most methods report failure as false, an empty string or zero
 * instead of throwing.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace SolriRa.DbLayer
{
    ///<summary>
    ///myDB provides standard database layer access, and is not specific to patterns or recordsets
    ///</summary>
    public class myDB
    {
        /// <summary>
        /// Process-wide settings read by the constructor; they must be assigned before the first
        /// myDB is created on a thread, or the connection string holds empty values.
        /// </summary>
        public static string ServerName;
        public static string DatabaseName;
        public static string UserName;
        public static string Password;
        public static string FormID;
        public static string RaporTipID;

        // Data Members
        [ThreadStatic]
        public static SqlConnection connection;
        /// <summary>
        /// Columns and Values are parallel lists: entry i of Values is the already-formatted SQL
        /// literal for entry i of Columns, so they must always grow together, as every Add overload
        /// does.
        /// </summary>
        private List<string> Columns = new List<string>();
        private List<string> Values = new List<string>();
        /// <summary>
        /// Each entry is a complete "column = literal" test; Update, Delete and their Commit forms
        /// join them with " AND ".
        /// </summary>
        private List<string> Conditions = new List<string>();
        /// <summary>
        /// A raw WHERE fragment set by Where(string); when it is non-empty it takes precedence over
        /// Conditions in every update and delete method.
        /// </summary>
        private string specialCondition = "";


        /// <summary>
        /// The connection field is thread-static, so each thread starts with null and gets its own
        /// SqlConnection here. Because every direct execution closes the connection again, almost
        /// every new myDB replaces the thread's connection object with a fresh one. Values are
        /// wrapped in single quotes inside the connection string.
        /// </summary>
        public myDB()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                connection = new SqlConnection("data source = '" + ServerName + "'; " +
                          "initial catalog = '" + DatabaseName + "'; " +
                          "User ID = '" + UserName + "'; " +
                          "Password ='" + Password + "';");
        }

        /// <summary>
        /// Turns a string into a SQL literal: null or empty becomes the keyword null, anything else
        /// is quoted. A null or empty column name makes the call do nothing, so neither list grows.
        /// </summary>
        public virtual void Add(string column, string value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);

                if (!string.IsNullOrEmpty(value))
                {
                    // Doubling single quotes keeps the literal closed, e.g. O'Neil becomes
                    // 'O''Neil' after quoting.
                    value = value.Replace("'", "''").ToString();

                    // The exact text GetDate() is kept unquoted so the server function is called;
                    // any other spelling, such as getdate(), is stored as a quoted string.
                    if (value != "GetDate()")
                        value = string.Format("'{0}'", value);

                    Values.Add(value);
                }
                else
                    Values.Add("null");
            }
        }

        /// <summary>
        /// Integer values are written without quotes in the current culture's format; the same
        /// pattern holds for the long overload.
        /// </summary>
        public virtual void Add(string column, int value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value.ToString());
                else
                    Values.Add("null");
            }
        }

        /// <summary>
        /// Booleans are stored as 1 or 0, matching a SQL Server bit column.
        /// </summary>
        public virtual void Add(string column, bool value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value ? "1" : "0");
                else
                    Values.Add("null");
            }
        }

        /// <summary>
        /// InvariantCulture keeps the decimal point as a dot whatever the thread culture, e.g. 3.5
        /// becomes 3.5 and not 3,5; the decimal and float overloads do the same.
        /// </summary>
        public virtual void Add(string column, double value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value.ToString(CultureInfo.InvariantCulture));
                else
                    Values.Add("0.0");
            }
        }

        public virtual void Add(string column, long value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value.ToString());
                else
                    Values.Add("null");
            }
        }


        public virtual void Add(string column, Decimal value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value.ToString(CultureInfo.InvariantCulture));
                else
                    Values.Add("null");
            }
        }

        public virtual void Add(string column, float value)
        {
            if (!string.IsNullOrEmpty(column))
            {
                Columns.Add(column);
                if (!string.IsNullOrEmpty(value.ToString()))
                    Values.Add(value.ToString(CultureInfo.InvariantCulture));
                else
                    Values.Add("0.0");
            }
        }

        /// <summary>
        /// Reserves the next number from GenelParametreler row ID 1 and returns the value it had
        /// before the increment. It returns 0 when the row is missing or any error occurs.
        /// </summary>
        public virtual Int64 ProtokolDefteriGonder()
        {
            Int64 RaporDefterNo = 0;
            string sql = "";

            try
            {
                // OUTPUT deleted.DefterNo returns the pre-update value in the same statement that
                // increments it, so reading and reserving happen in one step: a stored 41 yields
                // 41 and leaves 42 behind.
                sql = string.Format("UPDATE GenelParametreler SET DefterNo = DefterNo + 1 OUTPUT deleted.DefterNo WHERE ID = 1");

                DataTable dt = SelectTbl(sql);

                if (dt != null && dt.Rows.Count > 0)
                {
                    RaporDefterNo = Convert.ToInt64(dt.Rows[0][0].ToString());
                }
            }
            catch (Exception ex )
            {                
                return 0;
            }

            return RaporDefterNo;
        }

        /// <summary>
        /// Sends BEGIN TRAN through ExecuteNonQueryCommit, so it runs on Functions.conection and
        /// not on this thread's connection; that connection must already be set. CommitTran and
        /// RollBack below follow the same path, so all three act on the same session as the queued
        /// statements.
        /// </summary>
        public static bool BeginTran()
        {
            string sql = string.Format("BEGIN TRAN");

            myDB dbLayer = new myDB();

            bool result = dbLayer.ExecuteNonQueryCommit(sql);

            return result;
        }

        public static bool CommitTran()
        {
            string sql = "COMMIT TRAN";

            myDB dbLayer = new myDB();

            bool result = dbLayer.ExecuteNonQueryCommit(sql);

            return result;
        }
        public static bool RollBack()
        {
            string sql = string.Format("ROLLBACK TRAN");

            myDB dbLayer = new myDB();

            bool result = dbLayer.ExecuteNonQueryCommit(sql);

            return result;
        }

        /// <summary>
        /// Predicts the next RAPOR_ID as the current maximum plus one, using a new myDB and so a
        /// fresh thread connection.
        /// </summary>
        public int SonRaporNoGonder()
        {
            string sql = string.Format("select max(RAPOR_ID) +1 from DOKTOR_SERBEST_RAPOR_FORM ");

            myDB dbLayer = new myDB();


            DataTable dt = dbLayer.SelectTbl(sql);

            // On an empty table MAX returns NULL, which reads back as an empty string, so the
            // first report number is 1.
            if (string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                return 1;
            else
                return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Adds an equality test against a quoted string literal; a null value is treated as empty
        /// and becomes the literal ''.
        /// </summary>
        public virtual void Where(string column, string value)
        {
            // Single quotes are doubled here the same way as in Add(string, string).
            value = "'" + (value ?? "").Replace("'", "''") + "'";
            string strCondition = column + " = " + value;
            Conditions.Add(strCondition);
        }

        public virtual void Where(string column, int value)
        {
            string strCondition = column + " = " + value.ToString();
            Conditions.Add(strCondition); // strCondition values are separeted by AD
        }

        public virtual void Where(string column, long value)
        {
            string strCondition = column + " = " + value.ToString();
            Conditions.Add(strCondition); // strCondition values are separeted by AD
        }

        /// <summary>
        /// Stores the fragment verbatim, replacing any earlier one; it is inserted after "WHERE 1=1
        /// AND" with no escaping, so it must be valid SQL on its own.
        /// </summary>
        public virtual void Where(string whereStatement)
        {
            specialCondition = whereStatement;
        }

        public virtual string Insert(string tableName)
        {
            string Sql = "";
            string strColumns = "";
            string strValues = "";
            string key = "";

            if (Columns.Count != 0) // check to see if Columm are still set
            {
                // iterate over the arraylist and build the strings for the INSERT
                for (int i = 0; i < Columns.Count; i++)
                {
                    strColumns = strColumns + Columns[i];
                    strValues = strValues + Values[i];

                    if (i != (Columns.Count - 1)) // if this the last add comma
                    {
                        strColumns = strColumns + ",";
                        strValues = strValues + ",";
                    }
                }

                // With Add("Ad", "x") and Add("Yas", 5) on table T this yields INSERT INTO T
                // (Ad,Yas)VALUES('x',5).
                Sql = string.Format("INSERT INTO {0} ({1})VALUES({2})", tableName, strColumns, strValues);

                try
                {
                    key = ExecuteScalar(Sql);
                }
                catch (SqlException ex)
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

            return key;
        }

        /// <summary>
        /// Builds the same INSERT text as Insert but only appends it to Functions.Sqller, creating
        /// that list if needed. Nothing reaches the database until ExecCommitAll runs, so the key
        /// returned here stays empty.
        /// </summary>
        public virtual string InsertCommit(string tableName)
        {
            string Sql = "";
            string strColumns = "";
            string strValues = "";
            string key = "";

            // The queue is created lazily here and by the other Commit methods, and ExecCommitAll
            // sets it back to null after a run, so the next queued statement starts a fresh batch.
            if (Functions.Sqller == null)
            {
                Functions.Sqller = new List<string>();
            }

            if (Columns.Count != 0) // check to see if Columm are still set
            {
                // iterate over the arraylist and build the strings for the INSERT
                for (int i = 0; i < Columns.Count; i++)
                {
                    strColumns = strColumns + Columns[i];
                    strValues = strValues + Values[i];

                    if (i != (Columns.Count - 1)) // if this the last add comma
                    {
                        strColumns = strColumns + ",";
                        strValues = strValues + ",";
                    }
                }

                Sql = string.Format("INSERT INTO {0} ({1})VALUES({2})", tableName, strColumns, strValues);

                try
                {
                    Functions.Sqller.Add(Sql);
                }
                catch (SqlException ex)
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

            return key;
        }

        /// <summary>
        /// Queues an UPDATE instead of running it: true when a statement was added. It returns
        /// false when no columns were added or when neither a raw condition nor any Where condition
        /// exists, so an UPDATE without a WHERE is never queued.
        /// </summary>
        public virtual bool UpdateCommit(string tableName)
        {
            string Sql = "";
            string strPairs = "";
            string strConditions = "";

            bool result = false;

            if (Functions.Sqller == null)
            {
                Functions.Sqller = new List<string>();
            }

            if (Columns.Count != 0)
            {
                // The raw condition wins over Conditions; the two are never combined.
                if (!string.IsNullOrEmpty(specialCondition))
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        strPairs = strPairs + Columns[i] + " = " + Values[i];

                        if (i != (Columns.Count - 1))
                        {
                            strPairs += ",";
                        }
                    }

                    // The leading 1=1 lets every condition, raw or joined, follow a uniform AND,
                    // e.g. UPDATE T SET Ad = 'x' WHERE 1=1 AND ID = 7.
                    Sql = string.Format("UPDATE {0} SET {1} WHERE 1=1 AND {2}", tableName, strPairs, specialCondition);

                    try
                    {
                        Functions.Sqller.Add(Sql);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }

                }
                else if (Conditions.Count != 0)
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        strPairs = strPairs + Columns[i] + " = " + Values[i];

                        if (i != (Columns.Count - 1))
                        {
                            strPairs += ",";
                        }
                    }

                    // iterate over the arraylist to build the strings for the condition
                    for (int j = 0; j < Conditions.Count; j++)
                    {
                        strConditions = strConditions + Conditions[j];

                        if (j != (Conditions.Count - 1)) // if this the last add comma
                            strConditions = strConditions + " AND ";
                    }

                    Sql = string.Format("UPDATE {0} SET {1} WHERE 1=1 AND {2}", tableName, strPairs, strConditions);

                    try
                    {
                        Functions.Sqller.Add(Sql);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return result;
        }


        /// <summary>
        /// Queues a DELETE built from the raw condition or the joined Where conditions. It returns
        /// false, without queuing anything, when neither exists, so an unconditional delete cannot
        /// be queued.
        /// </summary>
        public virtual bool DeleteCommit(string tableName)
        {
            if (Functions.Sqller == null)
            {
                Functions.Sqller = new List<string>();
            }

            string Sql = "";
            string strConditions = "";
            bool result = true;

            if (!string.IsNullOrEmpty(specialCondition))
            {
                Sql = string.Format("DELETE FROM {0} WHERE 1=1 AND {1}", tableName, specialCondition);
                try
                {
                    Functions.Sqller.Add(Sql);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else if (Conditions.Count != 0)
            {
                for (int i = 0; i < Conditions.Count; i++)
                {
                    strConditions = strConditions + Conditions[i];
                    if (i != (Conditions.Count - 1))
                    {
                        strConditions += " AND ";
                    }

                }
                Sql = string.Format("DELETE FROM {0} WHERE 1=1 AND {1}", tableName, strConditions);
                try
                {
                    Functions.Sqller.Add(Sql);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return result;
        }



        /// <summary>
        /// Runs every queued statement in one server transaction on Functions.conection: BEGIN
        /// TRAN, each non-empty statement in order, then COMMIT TRAN. It returns false when the
        /// queue is empty, the transaction cannot start, or any statement fails. A null queue
        /// throws NullReferenceException, which the SqlException handler does not catch.
        /// </summary>
        public virtual bool ExecCommitAll()
        {
            bool result = true;

            try
            {
                if (Functions.Sqller.Count <= 0)
                    return false;

                // A connection already stored in Functions.conection is reused; otherwise this
                // thread's connection is taken, so the constructor must have run first.
                if (Functions.conection == null)
                    Functions.conection = connection;

                // BeginTran builds a new myDB, which may replace the thread's connection field,
                // but the batch keeps using the object already held in Functions.conection.
                if (!BeginTran())
                    return false;

                for (int i = 0; i < Functions.Sqller.Count; i++)
                {
                    if (!string.IsNullOrEmpty(Functions.Sqller[i]))
                    {
                        bool retVal = ExecuteNonQueryCommit(Functions.Sqller[i]);

                        if (retVal == false)
                        {
                            // The first failing statement stops the loop; the rollback undoes
                            // earlier statements of this batch, and the queue is dropped so none
                            // of them is retried.
                            RollBack();

                            Functions.conection.Close();
                            Functions.Sqller = null;

                            result = false;

                            return false;
                        }

                    }
                }

                // The result of the run is the result of the commit; afterwards the connection is
                // closed and both shared references are cleared for the next batch.
                result = CommitTran();

                Functions.conection.Close();
                Functions.Sqller = null;
                Functions.conection = null;

            }
            catch (SqlException ex)
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// Executes an UPDATE at once with the same condition rules as UpdateCommit and returns
        /// whether ExecuteNonQuery succeeded. It returns false when no columns or no condition were
        /// given.
        /// </summary>
        public virtual bool Update(string tableName)
        {
            string Sql = "";
            string strPairs = "";
            string strConditions = "";

            bool result = false;

            if (Columns.Count != 0)
            {
                if (!string.IsNullOrEmpty(specialCondition))
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        strPairs = strPairs + Columns[i] + " = " + Values[i];

                        if (i != (Columns.Count - 1))
                        {
                            strPairs += ",";
                        }
                    }

                    Sql = string.Format("UPDATE {0} SET {1} WHERE 1=1 AND {2}", tableName, strPairs, specialCondition);
                    try
                    {
                        result = ExecuteNonQuery(Sql);
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }

                }
                else if (Conditions.Count != 0)
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        strPairs = strPairs + Columns[i] + " = " + Values[i];

                        if (i != (Columns.Count - 1))
                        {
                            strPairs += ",";
                        }
                    }

                    // iterate over the arraylist to build the strings for the condition
                    for (int j = 0; j < Conditions.Count; j++)
                    {
                        strConditions = strConditions + Conditions[j];

                        if (j != (Conditions.Count - 1)) // if this the last add comma
                            strConditions = strConditions + " AND ";
                    }

                    Sql = string.Format("UPDATE {0} SET {1} WHERE 1=1 AND {2}", tableName, strPairs, strConditions);

                    try
                    {
                        result = ExecuteNonQuery(Sql);
                    }
                    catch (SqlException ex)
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// Executes a DELETE at once, with the raw condition taking precedence over the joined
        /// Where conditions. It returns false with no statement sent when neither exists.
        /// </summary>
        public virtual bool Delete(string tableName)
        {
            string Sql = "";
            string strConditions = "";
            bool result = false;

            if (!string.IsNullOrEmpty(specialCondition))
            {
                Sql = string.Format("DELETE FROM {0} WHERE 1=1 AND {1}", tableName, specialCondition);
                try
                {
                    result = ExecuteNonQuery(Sql);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else if (Conditions.Count != 0)
            {
                for (int i = 0; i < Conditions.Count; i++)
                {
                    strConditions = strConditions + Conditions[i];
                    if (i != (Conditions.Count - 1))
                    {
                        strConditions += " AND ";
                    }

                }
                Sql = string.Format("DELETE FROM {0} WHERE 1=1 AND {1}", tableName, strConditions);
                try
                {
                    result = ExecuteNonQuery(Sql);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return result;
        }

        public virtual string ExecuteScalar(string sql)
        {
            string retVal = "";

            try
            {
                SqlCommand command;

                command = connection.CreateCommand();

                command.Connection = connection;

                if (connection.State != ConnectionState.Open)
                    connection.Open();

                command.CommandText = sql + "; SELECT @@IDENTITY";

                retVal = command.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
                // The connection is always closed afterwards, which is why most new myDB instances
                // build a fresh connection object.
                connection.Close();
            }
            return retVal;
        }

        public virtual bool ExecuteNonQuery(string sql)
        {
            bool result = false;

            try
            {
                SqlCommand command;

                command = connection.CreateCommand();

                command.Connection = connection;

                command.CommandTimeout = 300; // 5 dakika

                if (connection.State != ConnectionState.Open)
                    connection.Open();

                command.CommandText = sql + "; SELECT @@IDENTITY";
                // we use ExecuteNonQuery because we doing an INSERT UPDATE or DELETE and not retreiving a record set
                command.ExecuteNonQuery();

                result = true;
            }
            catch (Exception ex)
            {
                return false;
            }

            finally
            {
                connection.Close();
            }

            return result;
        }


        /// <summary>
        /// Unlike ExecuteNonQuery, this method never closes Functions.conection. The connection has
        /// to stay open between BEGIN TRAN, the queued statements and COMMIT TRAN, because the
        /// transaction lives in that server session.
        /// </summary>
        public virtual bool ExecuteNonQueryCommit(string sql)
        {
            bool result = false;

            try
            {
                SqlCommand command;

                command = Functions.conection.CreateCommand();

                command.Connection = Functions.conection;

                if (Functions.conection.State != ConnectionState.Open)
                    Functions.conection.Open();

                command.CommandText = sql;

                command.ExecuteNonQuery();

                result = true;
            }
            catch (Exception ex)
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// Fills a DataSet with every result set the SQL returns. It has no handler, so errors
        /// reach the caller.
        /// </summary>
        public virtual DataSet Select(string sql)
        {
            DataSet retVal = new DataSet();

            if (connection.State != ConnectionState.Open)
                connection.Open();

            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sql, connection);
            retVal = new DataSet();
            sqlAdapter.Fill(retVal);

            connection.Close();

            return retVal;
        }

        /// <summary>
        /// Reports whether the query returned at least one row in its first result set; an error,
        /// no result set or zero rows all give false.
        /// </summary>
        public virtual bool Query(string sql)
        {
            bool result = false;
            DataSet dsIsError = new DataSet();

            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sql, connection);
                dsIsError = new DataSet();
                sqlAdapter.Fill(dsIsError);
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }

            // data seti kontrol et.
            if (dsIsError != null && dsIsError.Tables.Count > 0 && dsIsError.Tables[0].Rows.Count > 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Like Select but returns only the first table, so the SQL must produce at least one
        /// result set.
        /// </summary>
        public virtual DataTable SelectTbl(string sql)
        {
            DataSet retVal = new DataSet();

            if (connection.State != ConnectionState.Open)
                connection.Open();

            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sql, connection);
            retVal = new DataSet();
            sqlAdapter.Fill(retVal);

            connection.Close();

            return retVal.Tables[0];
        }

        /// <summary>
        /// Resets all builder state so the same instance can compose an unrelated statement;
        /// without it, Columns, Values and conditions from the previous call are reused.
        /// </summary>
        public void Clean()
        {
            // clean up the member collections
            Columns = new List<string>();
            Values = new List<string>();
            Conditions = new List<string>();
            specialCondition = "";
        }

        /// <summary>
        /// Reads the database server's current time with GetDate(). It falls back to this machine's
        /// clock when the query fails, and also when it returns no row.
        /// </summary>
        public static DateTime SendToMeServerTime()
        {
            DateTime ServerDate = System.DateTime.Now;
            string sql = "";

            try
            {
                sql = "SELECT Tarih = GetDate()";

                DataTable dtDate = new myDB().SelectTbl(sql);
                if (dtDate != null && dtDate.Rows.Count > 0)
                {
                    ServerDate = Convert.ToDateTime(dtDate.Rows[0][0].ToString());
                }

            }
            catch (Exception)
            {
                return System.DateTime.Now;
            }

            return ServerDate;
        }

        /// <summary>
        /// Returns the first row of the query result, or null when it has no rows; the query runs
        /// on a new myDB, so this instance's builder state is not touched.
        /// </summary>
        public DataRow SelectRow(string sql)
        {
            DataTable dt = new myDB().SelectTbl(sql);

            if (dt == null) return null;

            if (dt.Rows.Count <= 0) return null;

            return dt.Rows[0];
        }



    }

}
