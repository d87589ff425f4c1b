/*
 * Builds a parameterised INSERT for one table from the column values collected by
 * ExecSQL.SetValue. GetSQL lists the columns and the same number of ? marks. ParamValues yields
 * the values from the same dictionary in the same order.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Exceptions;

namespace Fenromex.DBLayer.SQL
{
    public class Insert : ExecSQL
    {
        #region Constructors

        public Insert(string tableName)
            : base(tableName)
        {
        }

        #endregion Constructors

        #region Override Methods

        public override string GetSQL()
        {
            string fields = "";
            string values = "";
            int index = 0;
            // Columns Name and Age give "INSERT INTO T (Name, Age) VALUES (?, ?)". With no columns
            // set, the result is "INSERT INTO T () VALUES ()".
            foreach (string column in _columnsAndValues.Keys)
            {
                if (index > 0)
                {
                    fields += ", ";
                    values += ", ";
                }
                fields += column;
                values += "?";
                index++;
            }

            string sql = "INSERT INTO " + _tableName + " (" + fields + ")";
            sql += " VALUES (" + values + ")";

            return sql;
        }

        public override System.Collections.IEnumerable ParamValues()
        {
            foreach (Object value in _columnsAndValues.Values)
            {
                yield return value;
            }
        }

        #endregion Override Methods
    }
}
