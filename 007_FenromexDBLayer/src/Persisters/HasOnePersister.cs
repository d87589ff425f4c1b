/*
 * Persists a has-one relation held in a property of a main object. SetRelationValues copies the
 * main object's key values into the related object's relation columns. SaveRelations yields the
 * related object's save statements and writes the parent key values into the ones owned by the
 * related object's own persister. Both return early when the property is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    class HasOnePersister : JoinPersister,INeedParent
    {
        public HasOnePersister(string propName, Type relationClassType, Attributes.Relation relationConfig)
            : base(propName, relationClassType, relationConfig) { }

        public void SetRelationValues(object mainObject, IPersister mainPersister)
        {
            _GetPersister();
            object relationObject = Utility.GetPropertyValue(mainObject, _relationName);
            if (relationObject == null)
                return;

            // Values are passed in the dictionary's enumeration order and matched to
            // _relationColumns by index, so the key order must follow the relation column order.
            Dictionary<string, object> keyValues = mainPersister.GetKeyColumnsAndValues(mainObject);
            object[] relationValues = keyValues.Values.ToArray<object>();

            _persister.SetRelationValues(relationObject, _relationColumns, relationValues);
        }

        /// <summary>
        /// A lazy iterator: the property is read and statements are prepared only when the caller
        /// enumerates, which lets earlier AfterInsert calls fill in parent keys first.
        /// </summary>
        public IEnumerable<Tuple<object, ExecSQL, IPersister>> SaveRelations(object mainObject, object[] parentKeyValues)
        {
            _GetPersister();
            object relObject = Utility.GetPropertyValue(mainObject, _relationName);
            if (relObject == null)
                yield break;

            IEnumerable<Tuple<object, ExecSQL, IPersister>> saveTuples = _persister.PrepareSave(relObject);

            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in saveTuples)
            {
                ExecSQL execSQL = saveTuple.Item2;
                IPersister persister = saveTuple.Item3;

                // Only statements from the related object's own persister get the parent keys;
                // tuples from deeper relations pass through unchanged.
                if (_persister == persister)
                {
                    _SetParentKeyValues(execSQL, parentKeyValues);
                }

                yield return saveTuple;
            }
        }

        /// <summary>
        /// parentKeyValues needs at least as many entries as _relationColumns; they are paired by
        /// index.
        /// </summary>
        private void _SetParentKeyValues(ExecSQL execSQL, object[] parentKeyValues)
        {
            for (int i = 0; i < _relationColumns.Length; i++)
            {
                execSQL.SetValue(_relationColumns[i], parentKeyValues[i]);
            }
        }

    }
}
