/*
 * Builds a parameterised DELETE for one table from the equality conditions collected by
 * ExecSQL.AddWhere. GetSQL writes one "column = ?" per condition, joined by AND. ParamValues
 * yields the values from the same dictionary, so the nth value fills the nth ?.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Exceptions;

namespace Fenromex.DBLayer.SQL
{
    public class Delete : ExecSQL
    {
        #region Constructors

        public Delete(string tableName)
            : base(tableName)
        {
        }

        #endregion Constructors

        #region Override Methods

        public override string GetSQL()
        {
            // With no conditions this throws, so deleting every row needs an explicit always-true
            // condition. AddWhere("1", 1) gives "DELETE FROM T WHERE 1 = ?" with 1 bound.
            if (_where.Keys.Count == 0)
                throw new DatabaseException(_tableName + " içindeki bütün satırları SİLMEK istediğinizden eminseniz AddWhere(\"1\", 1) kullanınız");

            string sql = "DELETE FROM " + _tableName;
            sql += " WHERE ";
            int i = 0;
            foreach (string column in _where.Keys)
            {
                if (i > 0)
                {
                    sql += " AND ";
                }
                sql += column + " = ?";
                i++;
            }

            return sql;
        }

        public override System.Collections.IEnumerable ParamValues()
        {
            foreach (Object value in _where.Values)
            {
                yield return value;
            }
        }

        #endregion Override Methods
    }
}
