/*
 * Holds one SELECT statement, plus the ordered values for its ? marks. The statement is either
 * full SQL text passed to the constructor or parts added by the builder methods. GetSQL returns
 * the given text as is, or builds the text once from columns, FROM and JOIN entries, WHERE clauses
 * and ORDER BY, then keeps it, so later builder calls don't change it. Count and Paging wrap the
 * built query in an outer SELECT, and Replace substitutes text in the clauses just before
 * building.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Exceptions;

namespace Fenromex.DBLayer.SQL
{
    public class Select : ISql
    {
        private string _sql;
        /// <summary>
        /// Name or alias of the table added last, or of the table alias last given to AddColumn.
        /// AddColumn groups columns under it.
        /// </summary>
        private string _currentColumnIndex;

        /// <summary>
        /// Column text grouped by table name or alias. The groups are joined with commas in the
        /// SELECT list.
        /// </summary>
        private Dictionary<string, string> _columnsString;
        /// <summary>
        /// The first entry is "FROM table". Each later entry is a join line to which the table and
        /// the ON condition are appended.
        /// </summary>
        private List<string> _froms;
        private List<string> _whereClauses;
        private List<Object> _params;
        private string _orderBy = null;
        private bool _isCount = false;
        private bool _isDistinct = false;
        private int? _fromRowNo = null;
        private int? _toRowNo = null;

        private Dictionary<string, string> _replacements = new Dictionary<string, string>();

        public Select(string sql = null)
        {
            _sql = sql;
            _params = new List<Object>();
            _froms = new List<string>();
            _columnsString = new Dictionary<string, string>();
            _whereClauses = new List<string>();
        }

        #region Public Methods

        public string GetSQL()
        {
            // The text is generated only once and then kept in _sql, so the paging bounds are
            // added to the parameters a single time.
            if (_sql == null)
                _GenerateSQL();

            return _sql;
        }

        private void _GenerateSQL()
        {
            _ProcessReplacements();

            // Each column entry begins with a newline and a tab, so no space is needed after
            // SELECT. With DISTINCT the text reads "SELECT DISTINCT " before the first column.
            _sql = "SELECT";
            if (_isDistinct)
                _sql += " DISTINCT ";

            _sql += String.Join(", ", _columnsString.Values);

            // The paging row number is ordered by the OrderBy text, which in this case replaces
            // the query's own ORDER BY clause.
            if (IsPagingQuery())
                _sql += ", ROW_NUMBER() OVER (ORDER BY " + _orderBy + ") as RowNum";

            _sql += "\n";
            _sql += String.Join("\n\t", _froms);

            if (_whereClauses.Count > 0)
            {
                _sql += "\nWHERE\n\t";
                _sql += String.Join(" AND\n\t", _whereClauses);
            }

            // ORDER BY is left out of paged and counted queries. Both put this query inside a
            // derived table, where SQL Server rejects ORDER BY without TOP.
            if (_orderBy != null && !IsPagingQuery() && !_isCount)
                _sql += "\nORDER BY\n\t" + _orderBy;

            if (_isCount)
            {
                // Take From("Orders","o") with AddColumn("Id","o") and Count(). Line breaks aside,
                // it gives "SELECT COUNT(*) FROM ( SELECT o.Id FROM Orders AS o ) AS CountQuery".
                _sql = "SELECT COUNT(*) FROM (\n" + _sql + "\n) AS CountQuery";
            }

            if (IsPagingQuery())
            {
                // The two bounds are appended after all other parameters, matching the two ? marks
                // at the end of the text. Paging(11, 20) returns rows 11 through 20 inclusive.
                _sql = "SELECT * FROM (\n" + _sql + "\n) AS PagingQuery\n" +
                       "WHERE PagingQuery.RowNum BETWEEN ? AND ?";
                AddParam(_fromRowNo);
                AddParam(_toRowNo);
            }
        }

        public System.Collections.IEnumerable ParamValues()
        {
            foreach (Object value in _params)
            {
                yield return value;
            }
        }

        public override string ToString()
        {
            return GetSQL();
        }

        public void AddParam(int param)
        {
            _params.Add(param);
        }

        public void AddParam(double param)
        {
            _params.Add(param);
        }

        public void AddParam(decimal param)
        {
            _params.Add(param);
        }

        public void AddParam(string param)
        {
            _params.Add(param);
        }

        public void AddParam(char param)
        {
            _params.Add(param);

        }

        public void AddParam(DateTime param)
        {
            _params.Add(param);
        }

        public void AddParam(object param)
        {
            _params.Add(param);
        }

        /// <summary>
        /// The clause and its values are added together, so values must be passed in the order of
        /// the clause's ? marks. Clauses are joined by AND.
        /// </summary>
        public void AddWhere(string whereClause, params Object[] parameters)
        {
            _whereClauses.Add(whereClause);
            foreach (var param in parameters)
                _params.Add(param);
        }

        public void OrderBy(string orderBy)
        {
            // Only the first call takes effect; later calls are ignored.
            if (_orderBy == null)
                _orderBy = orderBy;
        }

        public void Count()
        {
            _isCount = true;
        }

        public bool IsCount()
        {
            return _isCount;
        }

        public void Distinct()
        {
            _isDistinct = true;
        }

        /// <summary>
        /// Starts a built query. The table becomes the FROM entry and the current group for
        /// AddColumn.
        /// </summary>
        public static Select From(string tableName, string alias = null)
        {
            Select select = new Select();
            select.AddFromOrJoin(tableName, alias);
            return select;
        }

        public Select InnerJoin(string tableName, string alias = null, string on = null)
        {
            _AddJoin(JoinType.Inner, tableName, alias, on);
            return this;
        }

        public Select LeftJoin(string tableName, string alias = null, string on = null)
        {
            _AddJoin(JoinType.Left, tableName, alias, on);
            return this;
        }

        public Select RightJoin(string tableName, string alias = null, string on = null)
        {
            _AddJoin(JoinType.Right, tableName, alias, on);
            return this;
        }

        /// <summary>
        /// Adds the join keyword as a new _froms entry, then appends the table and the ON text to
        /// it. LeftJoin("Customers","c","c.Id = o.CustomerId") yields "LEFT JOIN Customers AS c ON
        /// c.Id = o.CustomerId".
        /// </summary>
        private void _AddJoin(JoinType joinType, string tableName, string alias, string on)
        {
            AddJoinType(joinType);
            AddFromOrJoin(tableName, alias);
            On(on);
        }

        public void AddJoinType(JoinType joinType)
        {
            string joinTypeStr;
            switch (joinType)
            {
                case JoinType.Left:
                    joinTypeStr = "LEFT JOIN";
                    break;
                case JoinType.Inner:
                    joinTypeStr = "INNER JOIN";
                    break;
                case JoinType.Right:
                    joinTypeStr = "RIGHT JOIN";
                    break;
                default:
                    throw new DatabaseException(" Yanlış join tipi: " + joinType.ToString());
            }
            _froms.Add(joinTypeStr);
        }

        public void AddFromOrJoin(string tableName, string alias = null)
        {
            string fromOrJoin = tableName;
            if (alias != null)
            {
                fromOrJoin = fromOrJoin + " AS " + alias;
                _currentColumnIndex = alias;
            }
            else
            {
                _currentColumnIndex = tableName;
            }

            // The first table opens the FROM list. Any later table is appended to the last entry,
            // which AddJoinType must have just added.
            if (_froms.Count == 0) //From
                _froms.Add("FROM " + fromOrJoin);
            else  //Join
                _froms[(_froms.Count - 1)] = _froms[(_froms.Count - 1)] + " " + fromOrJoin;
        }

        /// <summary>
        /// Appends to the last FROM or JOIN entry. A null condition adds nothing.
        /// </summary>
        public void On(string on)
        {
            if (on != null)
                _froms[(_froms.Count - 1)] =_froms[(_froms.Count - 1)] + " ON " + on;
        }

        public void AddColumn(string columnName, string tableAlias = null, string columnAlias = null)
        {
            string columnString;
            // Given a table alias, the column is qualified with it and that alias becomes the
            // current group. Without one, the column joins the group of the last table or alias
            // used.
            if (tableAlias != null)
            {
                columnString = "\n\t" + tableAlias + "." + columnName;
                _currentColumnIndex = tableAlias;
            }
            else
            {
                columnString = "\n\t" + columnName;
            }

            // The alias follows after a space, without AS: AddColumn("Name","c","CustomerName")
            // gives "c.Name CustomerName".
            if (columnAlias != null)
                columnString = columnString + " " + columnAlias;

            if (_columnsString.ContainsKey(_currentColumnIndex))
            {
                _columnsString[_currentColumnIndex] = _columnsString[_currentColumnIndex]+ "," + columnString;
            }
            else
            {
                _columnsString.Add(_currentColumnIndex, columnString);
            }
        }

        public void Paging(int fromRowNo, int toRowNo)
        {
            _fromRowNo = fromRowNo;
            _toRowNo = toRowNo;
        }

        /// <summary>
        /// Both bounds must be set. Paging sets them together.
        /// </summary>
        public bool IsPagingQuery()
        {
            return (_fromRowNo != null && _toRowNo != null);
        }

        public void Replace(string prop, string column)
        {
            // Dictionary.Add throws ArgumentException when the same text is registered twice.
            _replacements.Add(prop, column);
        }

        /// <summary>
        /// Plain text replacement in the WHERE clauses, the FROM and JOIN entries and ORDER BY, but
        /// not in the column list. Every occurrence is replaced, including ones inside longer
        /// names.
        /// </summary>
        private void _ProcessReplacements()
        {
            foreach (var item in _replacements)
            {
                for (int i = 0; i < _whereClauses.Count; i++)
                {
                    _whereClauses[i] = _whereClauses[i].Replace(item.Key, item.Value);
                }

                for (int j = 0; j < _froms.Count; j++)
                {
                    _froms[j] = _froms[j].Replace(item.Key, item.Value);
                }

                if (_orderBy != null)
                    _orderBy = _orderBy.Replace(item.Key, item.Value);
            }
        }

        #endregion Public Methods


    }
}
