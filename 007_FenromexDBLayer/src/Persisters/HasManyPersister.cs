/*
 * Saves every object in a one-to-many collection property and fills the foreign key columns of
 * each child with the parent's key values. SaveRelations streams the statements of each child in
 * turn. SetRelationValues writes the parent's keys directly into the child objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    internal class HasManyPersister : JoinPersister, INeedParent
    {
        public HasManyPersister(string propName, Type relationClassType, Relation relationConfig)
            : base(propName, relationClassType, relationConfig)
        {
        }

        public IEnumerable<Tuple<object, ExecSQL, IPersister>> SaveRelations(object mainObject, object[] parentKeyValues) 
        {
            _GetPersister();
            // A property that is null, or that is not an IList, yields no statements.
            var relationObjects = Utility.GetPropertyValue(mainObject, _relationName) as IList;
            if (relationObjects != null) 
            {
                foreach (var subObject in relationObjects) 
                {
                    foreach (var t in _persister.PrepareSave(subObject)) 
                    {
                        // A reference check, so parent keys go only into the child's own
                        // statements, and statements from the child's deeper relations pass
                        // through unchanged.
                        if ((object)_persister == (object)t.Item3)
                        {
                            _SetParentKeyValues(t.Item2, parentKeyValues);
                        }
                        yield return t;
                    }
                }
            }
        }

        private void _SetParentKeyValues(ExecSQL execSQL, object[] parentKeyValues)
        {
            // Columns and values are paired by position, e.g. columns order_id with values [42]
            // sets order_id=42. The parent must supply at least as many values as there are
            // relation columns.
            for (int i = 0; i < _relationColumns.Length; i++)
            {
                execSQL.SetValue(_relationColumns[i], parentKeyValues[i]);
            }
        }
        #region public interface IPersisterFacade Set
        public void SetRelationValues(object mainObject, IPersister mainPersister)
        {
            _GetPersister();
            var relationObjects = Utility.GetPropertyValue(mainObject, _relationName) as IList; 
            if (relationObjects != null) 
            {
                // The main object's key values are read once and copied into every child in the
                // list.
                var keyValues = mainPersister.GetKeyColumnsAndValues(mainObject).Values.ToArray();
                foreach (var subObject in relationObjects) 
                {
                    _persister.SetRelationValues(subObject, _relationColumns, keyValues);
                }
            }
        }
        #endregion
    }
}
