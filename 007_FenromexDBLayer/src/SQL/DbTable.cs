/*
 * Runs one Select against the database and keeps its result in memory as rows and column names,
 * read through a single cursor. Callers call SetSql first, then the AddParam, AddWhere or OrderBy
 * forwarders, which all reach that Select object, then Refresh, which replaces any earlier result.
 * Typed getters read the cursor's row by column index or by name. MoveFirst and MoveNext move the
 * cursor. Database NULLs are stored as null, and each getter turns them into 0, null or true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Exceptions;
using System.Data;

namespace Fenromex.DBLayer.SQL
{
    public class DbTable
    {
        /// <summary>
        /// Cursor row for every getter. Refresh and MoveFirst reset it to 0.
        /// </summary>
        private int _currentindex;
        /// <summary>
        /// Each inner list holds one row's values in column order, with DBNull already turned into
        /// null.
        /// </summary>
        private List<List<Object>> _rows = new List<List<Object>>();
        private List<string> _columns = new List<string>();
        private Select _selectSQL;

        public bool HasRows
        {
            get
            {
                if (_rows.Count > 0)
                    return true;
                else
                    return false;
            }
        }

        public int GetValueInt(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];
            // A NULL cell gives 0, so a NULL and a stored 0 can't be told apart here.
            // GetValueIntCanNull or IsDBNull separate them.
            if (dr[columnindex] == null)
                return 0;

            return ObjectHelper.ToInt32(dr[columnindex]);
        }

        public DateTime GetValueDT(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];
            // There is no null check here: a NULL cell is passed to ObjectHelper.ToDateTime as
            // null.
            return ObjectHelper.ToDateTime(dr[columnindex]);
        }

        /// <summary>
        /// Every getter calls this first. It throws QueryException when Refresh found no rows, or
        /// when the index is at or past the column count (index 3 with 3 columns). A negative
        /// index, such as the -1 that FindColumnIndex returns for an unknown name, passes this
        /// check and then fails at the list index with ArgumentOutOfRangeException.
        /// </summary>
        private void _IndexKontrol(int columnindex)
        {
            if (_rows.Count == 0)
                throw new QueryException("Row Count == 0");
            if (columnindex + 1 > _columns.Count)
                throw new QueryException("İndex Numarası Kolon Sayısından Büyük");
        }

        public decimal GetValueDecimal(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];

            if (dr[columnindex] == null)
                return 0;

            return Convert.ToDecimal(dr[columnindex]);
        }

        public double GetValueDouble(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];

            if (dr[columnindex] == null)
                return 0;

            return Convert.ToDouble(dr[columnindex]);
        }

        public decimal? GetValueDecimalCanNull(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];

            if (dr[columnindex] == null)
                return null;

            return Convert.ToDecimal(dr[columnindex]);
        }

        public int? GetValueIntCanNull(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];

            if (dr[columnindex] == null)
                return null;

            // Convert.ToInt32 throws OverflowException for a value outside the int range, such as
            // a BIGINT above 2147483647.
            return Convert.ToInt32(dr[columnindex]);
        }


        public bool IsDBNull(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return IsDBNull(index);
        }

        public bool IsDBNull(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];

            if (dr[columnindex] == null)
                return true;
            else
                return false;
        }


        public string GetValueStr(int columnindex)
        {
            _IndexKontrol(columnindex);
            List<object> dr = _rows[_currentindex];
            if (dr[columnindex] == null)
                return null;
            return dr[columnindex].ToString();
        }

        /// <summary>
        /// Exact, case-sensitive match against the names read by the last Refresh. It returns -1
        /// when the name is absent. When several columns share a name, the first one wins.
        /// </summary>
        public int FindColumnIndex(string columnname)
        {
            for (int i = 0; i < _columns.Count; i++)
            {
                if (columnname == _columns[i])
                    return i;
            }
            return -1;
        }

        public int GetValueInt(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueInt(index);
        }

        public double GetValueDouble(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueDouble(index);
        }

        public string GetValueStr(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueStr(index);
        }

        public DateTime GetValueDT(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueDT(index);
        }

        public decimal GetValueDecimal(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueDecimal(index);
        }

        public decimal? GetValueDecimalCanNull(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueDecimalCanNull(index);
        }

        public int? GetValueIntCanNull(string columnname)
        {
            int index = FindColumnIndex(columnname);
            return GetValueIntCanNull(index);
        }

        public int Count()
        {
            return _rows.Count();
        }

        public void MoveFirst()
        {
            _currentindex = 0;
        }

        /// <summary>
        /// This throws only when the cursor is already past the last row, so the cursor may move to
        /// Count, one past the end. A getter read at that position fails at the list index.
        /// </summary>
        public void MoveNext()
        {
            if (_currentindex + 1 > _rows.Count())
                throw new QueryException("MoveNext Satır Sayısından Fazla Yapıldı");

            _currentindex++;
        }


        /// <summary>
        /// Replaces the Select entirely, which drops every parameter added before, so AddParam
        /// calls must come after it.
        /// </summary>
        public void SetSql(string sql)
        {
            _selectSQL = new Select(sql);
        }
        /// <summary>
        /// Stays -1 unless SetCommandTimeout is called, and is passed unchanged to Database.Select
        /// on each Refresh.
        /// </summary>
        int CommandTimeout = -1;
        public void SetCommandTimeout(int CommandTimeout)
        {

            this.CommandTimeout = CommandTimeout;
        }
        public void Refresh()
        {
            if (_selectSQL == null)
                throw new QueryException("_selectSQL Set Edilemiş.Refresh");


            // Resetting before the query means a failed Refresh leaves an empty result rather than
            // the previous one.
            _currentindex = 0;
            _rows = new List<List<object>>();
            _columns = new List<string>();


            Database db = new Database("", "");
            System.Data.Common.DbDataReader dr = null;

            try
            {

                dr = db.Select(_selectSQL, CommandTimeout);


                // Column names are read only when the reader has rows, so an empty result also
                // leaves _columns empty.
                if (dr.HasRows)
                {
                    int columncount = dr.FieldCount;
                    for (int i = 0; i < columncount; i++)
                        _columns.Add(dr.GetName(i));
                    while (dr.Read())
                    {
                        List<Object> row = new List<Object>();
                        for (Int32 icolumn = 0; icolumn < columncount; icolumn++)
                        {
                            Object value = dr.GetValue(icolumn);
                            // DBNull is stored as null so that every getter needs only a null
                            // test.
                            if (dr.IsDBNull(icolumn))
                                value = null;
                            row.Add(value);
                        }
                        _rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure. The reader is closed and the connection
                // released before any exception leaves Refresh.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                    dr = null;
                }
                db.CloseConnection();
            }

        }

        /// <summary>
        /// Each AddParam overload forwards to the current Select, so SetSql must come first or the
        /// call throws NullReferenceException. Values fill the ? marks in the order they were
        /// added.
        /// </summary>
        public void AddParam(int param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(double param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(decimal param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(string param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(char param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(DateTime param)
        {
            _selectSQL.AddParam(param);
        }

        public void AddParam(object param)
        {
            _selectSQL.AddParam(param);
        }
        /// <summary>
        /// The clause and its values go to the Select. When SetSql was given full SQL text,
        /// Select.GetSQL returns that text unchanged and ignores the clause, but the values are
        /// still appended to the parameters.
        /// </summary>
        public void AddWhere(string whereClause, params Object[] parameters)
        {
            _selectSQL.AddWhere(whereClause, parameters);
        }
        public void OrderBy(string orderBy)
        {
            _selectSQL.OrderBy(orderBy);
        }
    }
}
