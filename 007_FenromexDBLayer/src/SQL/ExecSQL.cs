/*
 * Shared state for the Insert, Update and Delete builders: a table name, the column values to
 * write and the equality conditions, each kept as a name-to-value dictionary. Subclasses turn the
 * keys into SQL text with ? placeholders. Their ParamValues yields the values of the same
 * dictionaries in the same order, so the text and the values stay matched.
 */
using System;
using System.Collections.Generic;

namespace Fenromex.DBLayer.SQL
{
    public abstract class ExecSQL : ISql
    {
        #region Variables

        /// <summary>
        /// Placed into the SQL text as given, not bound as a parameter.
        /// </summary>
        protected string _tableName;
        protected Dictionary<string, Object> _columnsAndValues;
        protected Dictionary<string, Object> _where;

        #endregion Variables

        #region Public Abstract Methods

        public abstract string GetSQL();

        public abstract System.Collections.IEnumerable ParamValues();

        #endregion Public Abstract Methods

        #region Constructors

        public ExecSQL(string tableName)
        {
            _tableName = tableName;
            _columnsAndValues = new Dictionary<string, Object>();
            _where = new Dictionary<string, Object>();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Only this overload overwrites a column that is already set. The typed overloads use
        /// Dictionary.Add and throw ArgumentException on a repeated column.
        /// </summary>
        public void SetValue(string columnName, Object value)
        {
            if (_columnsAndValues.ContainsKey(columnName))
                _columnsAndValues[columnName] = value;
            else
                _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, int value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, double value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, decimal value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, string value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, char value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        public void SetValue(string columnName, DateTime value)
        {
            _columnsAndValues.Add(columnName, value);
        }

        /// <summary>
        /// Each AddWhere overload adds one "column = ?" condition. A repeated column name throws
        /// ArgumentException, so two conditions on one column can't be expressed here.
        /// </summary>
        public void AddWhere(string columnName, int value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, double value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, decimal value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, string value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, char value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, DateTime value)
        {
            _where.Add(columnName, value);
        }

        public void AddWhere(string columnName, Object value)
        {
            _where.Add(columnName, value);
        }

        #endregion Public Methods
    }
}
