/*
 * Persists rows that have no id and are only ever inserted or deleted, never updated. A row is
 * identified by the values of all its mapped columns, and the where clause is built from those
 * values. Newness comes from the object's own IsNew member.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    /// <summary>
    /// Basic Persister for destinct lookup tables, which need insert only, nor updates.
    /// </summary>
    internal class BasicIndependentPersister : AbstractIndependentPersister
    {
        public BasicIndependentPersister(string tableName, Dictionary<string, string> propertiesToColumns, Dictionary<string, IRelationPersister> relationMappers) 
            : base(tableName, propertiesToColumns, relationMappers)
        {
        }

        protected override bool _HasId()
        {
            return false;
        }

        public override Dictionary<string, object> GetKeyColumnsAndValues(object obj)
        {
            // No id means no key columns, so related persisters receive an empty key set.
            return new Dictionary<string, object>();
        }

        protected override bool _IsNew(object obj)
        {
            var isNew = Utility.CallIfExist(obj, "IsNew");
            // The result is unboxed straight to bool, so IsNew must yield a bool for this cast to
            // succeed.
            return (bool)isNew;
        }

        public override void AfterInsert(object obj, int id)
        {
        }

        protected override bool _IsUpdatable(object obj)
        {
            return false;
        }

        protected override bool _IsDeletable(object obj) 
        {
            // Deletion is allowed only for unmodified rows, because the where clause matches the
            // stored values.
            return !_IsModified(obj);
        }

        protected override void _PrepareWhereConditions(ExecSQL execSQL, object obj)
        {
            // Every mapped column is matched, e.g. two columns Code and Name give a condition on
            // both.
            foreach (var propertyColumnPair in _propertiesToColumns)
            {
                var prop = propertyColumnPair.Key;
                var col = propertyColumnPair.Value;
                execSQL.AddWhere(col, Utility.GetPropertyValue(obj, prop));
            }
        }
    }
}
