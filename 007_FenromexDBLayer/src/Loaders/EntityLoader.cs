/*
 * Adds an entity's table, key columns and mapped properties to a SELECT, and builds a row identity
 * string from the key columns of a data reader. An entity with an id property is keyed by its
 * single id column. Any other kind, such as a join table row, is keyed by all of its primary key
 * columns. Alias, prefix and suffix come from the ClassLoader base, which also prepares the
 * property columns and relation loaders.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Exceptions;
using static Fenromex.DBLayer.Database;
using Fenromex.DBLayer.Factories;

namespace Fenromex.DBLayer.Loaders
{
    internal class EntityLoader<T> : ClassLoader<T>, IEntityLoader
    {
        private string  _IdPropertyName;
        // some entities don't have an id, like plain join table entities, and collection entities
        private string  _IdColumnName;
        private Dictionary<string, string> _primaryKeysDict;
        private string _tableName;


        public EntityLoader(string tableName, string idPropName, Dictionary<string, string> primaryKeys, Dictionary<string, string> propertiesToColumns,
            Dictionary<string, IRelationLoader> relatioLoaders)
            : base(propertiesToColumns, relatioLoaders)
        {
            _tableName = tableName;
            _IdPropertyName = idPropName;

            // The id column is found through the property map, so that map must contain the id
            // property, or the Dictionary indexer throws KeyNotFoundException.
            if(_IdPropertyName != null)
                _IdColumnName = propertiesToColumns[_IdPropertyName];

            _primaryKeysDict = primaryKeys;
        }

        public IEntityLoader Copy()
        {
            // MemberwiseClone is shallow, so the copy shares the dictionaries with the original
            // and has only its own copies of the alias and other fields.
            return (IEntityLoader)this.MemberwiseClone();
        }

        public override void PrepareSelect(Select selectSQL, bool includeColumns)
        {
            selectSQL.AddFromOrJoin(_tableName, _tableAlias);

            if (selectSQL.IsCount())
            {
                if (includeColumns)
                {
                    // In a count query the key columns are selected under DISTINCT, so rows that
                    // repeat the same key collapse to one.
                    foreach (var colName in _GetKeyColumns())
                        selectSQL.AddColumn(colName, _tableAlias);
                    selectSQL.Distinct();
                }
            }

            if (selectSQL.IsPagingQuery())
            {
                if (includeColumns)
                {
                    // Paging orders by the key columns to get a stable order, e.g. "Id", or
                    // "OrderId, ProductId" for a composite key.
                    string primaryKeys = String.Join(", ", _GetKeyColumns());
                    selectSQL.OrderBy(primaryKeys);
                }
            }

            _PrepareProperties(selectSQL, includeColumns);
        }

        public override void ForeachOnPart(Action<string> onPartBuilder)
        {
            foreach (var col in _GetKeyColumns())
            {
                onPartBuilder(_tableAlias + '.' + col);
            }
        }

        public override string OnPart(string relationColumn)
        {
            // With no alias set, the column name is returned unqualified.
            if (null == _tableAlias)
                return relationColumn;
            return _tableAlias + '.' + relationColumn;
        }

        public override string GetHashCode(DbDataReader reader)
        {
            return _HashCodeFromKeys(reader);
        }

        private string _HashCodeFromKeys(DbDataReader reader) 
        {
            var keyValues = new List<string>();
            string column;
            // Each key column name is decorated the same way the reader's columns were aliased,
            // e.g. prefix "c_" on key "Id" reads column "c_Id".
            foreach (var col in _GetKeyColumns())
            {
                column = col;
                if (_columnPrefix != null)
                {
                    column = _columnPrefix + column;
                }
                if (_columnSuffix != null)
                {
                    column = column + _columnSuffix;
                }
                // Null keys are left out. If every key is null, for instance on an outer join with
                // no matching row, the result is null rather than an empty string.
                if (!reader.IsDBNull(reader.GetOrdinal(column)))
                {
                    keyValues.Add(reader[column].ToString());
                }
            }
            if (keyValues.Count == 0)
            {
                return null;
            }
            // Composite keys are joined with underscores, e.g. 5 and 7 give "5_7".
            return string.Join("_", keyValues);
        }

        private List<string> _GetKeyColumns()
        {
            if (_IsEntity())
                return new List<string>() { _IdColumnName };
            else
                return _primaryKeysDict.Values.ToList();
        }

        private bool _IsEntity()
        {
            return _IdPropertyName != null;
        }
    }
}
