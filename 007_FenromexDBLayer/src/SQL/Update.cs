/*
 * Builds a parameterised UPDATE for one table: SET entries from the values collected by SetValue,
 * then WHERE conditions from AddWhere joined by AND. ParamValues yields the SET values first and
 * the condition values after, which is the order of the ? marks in the text.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Exceptions;

namespace Fenromex.DBLayer.SQL
{
    public class Update : ExecSQL
    {
        #region Constructors

        public Update(string tableName)
            : base(tableName)
        {
        }

        #endregion Constructors

        #region Public Override Methods

        public override string GetSQL()
        {
            // Refuses an update without conditions. AddWhere("1", 1) makes it apply to all rows.
            if (_where.Keys.Count == 0)
                throw new DatabaseException(_tableName + " içindeki bütün satırları GÜNCELLEMEK istediğinizden eminseniz AddWhere(\"1\", 1) kullanınız");

            string sql = "UPDATE " + _tableName + " SET ";
            int index = 0;
            // SetValue("Name","x") with AddWhere("Id",5) gives "UPDATE T SET Name = ? WHERE Id =
            // ?", bound as "x" then 5.
            foreach (string column in _columnsAndValues.Keys)
            {
                if (index > 0)
                {
                    sql += ", ";
                }
                sql += column + " = ?";
                index++;
            }

            sql += " WHERE ";
            index = 0;
            foreach (string column in _where.Keys)
            {
                if (index > 0)
                {
                    sql += " AND ";
                }
                sql += column + " = ?";
                index++;
            }

            return sql;
        }

        public override System.Collections.IEnumerable ParamValues()
        {
            foreach (Object value in _columnsAndValues.Values)
            {
                yield return value;
            }

            foreach (Object value in _where.Values)
            {
                yield return value;
            }
        }

        #endregion Public Override Methods
    }
}
