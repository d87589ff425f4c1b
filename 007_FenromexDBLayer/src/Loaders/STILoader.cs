/*
 * Loads one subclass of a single-table hierarchy by adding a discriminator test on top of the
 * normal entity select. When the loader is the root of the query, the test goes into the WHERE
 * clause as a parameter. When it is joined under a parent loader, the test becomes an extra join
 * condition with the value inlined as a literal.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Loaders
{
    internal class STILoader<T> : EntityLoader<T> 
    {
        private string _discriminatorColumn;
        private object _discriminatorValue;

        public STILoader(string discColumn, object discValue, string tableName, string idPropName, Dictionary<string, string> primaryKeys, Dictionary<string, string> propertiesToColumns, Dictionary<string, IRelationLoader> relationLoaders)
            : base(tableName, idPropName, primaryKeys, propertiesToColumns, relationLoaders)
        {
           _discriminatorColumn = discColumn;
           _discriminatorValue = discValue;
        }

        public override void PrepareSelect(Select selectSQL, bool includeColumns = true)
        {
            base.PrepareSelect(selectSQL, includeColumns);
            if (_parentLoader == null)
            {
                selectSQL.AddWhere(_tableAlias + "." + _discriminatorColumn + " = ?", _discriminatorValue);
            }
            else
            {
                var parentLoader = _parentLoader as IJoinLoader;
                // Single quotes are doubled to fit inside the quoted literal, e.g. A'B becomes
                // 'A''B'.
                var escapedValue = Convert.ToString(_discriminatorValue).Replace("'", "''");
                parentLoader.SetExtraJoinCondition(_tableAlias + "." + _discriminatorColumn + " = '" + escapedValue + "'");
            }
        }
    }
}
