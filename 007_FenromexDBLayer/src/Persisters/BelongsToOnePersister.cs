/*
 * Saves the object that the main entity belongs to and copies that object's key into the main
 * entity's foreign key columns. The related object's statements are produced first through
 * SaveRelations. SetRelationValues or PrepareExecSQL then write its key values into the main
 * object or into the main statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    internal class BelongsToOnePersister : JoinPersister, IFeedParent
    {
        public BelongsToOnePersister(string propName, Type relationClassType, Relation relationConfig)
            : base(propName, relationClassType, relationConfig)
        {
        }

        public IEnumerable<Tuple<object, ExecSQL, IPersister>> SaveRelations(object mainObj) 
        {
            // The persister is resolved here, and the other two methods use _persister without
            // resolving it, so SaveRelations must be enumerated before them.
            _GetPersister();
            var obj = Utility.GetPropertyValue(mainObj, _relationName);
            if (obj != null) 
            {
                foreach (var t in _persister.PrepareSave(obj)) 
                {
                    // Only the non-update statements of the related object are passed through; its
                    // Update statements are dropped here.
                    if (t.Item2 is Update)
                    {
                        continue;
                    }
                    yield return t;
                }
            }
        }

        public void SetRelationValues(object mainObject, IPersister mainPersister)
        {
            var obj = Utility.GetPropertyValue(mainObject, _relationName);
            if (obj != null) 
            {
                // Key values are matched to relation columns by position, e.g. columns a_id, b_id
                // with key values 3, 9 set a_id=3 and b_id=9.
                var subObjKeyValues = _persister.GetKeyColumnsAndValues(obj).Values.ToArray();
                mainPersister.SetRelationValues(mainObject, _relationColumns, subObjKeyValues);
            }
        }

        public void PrepareExecSQL(object mainObject, ExecSQL execSQL) 
        {
            var obj = Utility.GetPropertyValue(mainObject, _relationName);
            if (obj != null) 
            {
                var subObjKeyValues = _persister.GetKeyColumnsAndValues(obj).Values.ToArray();
                for (int i = 0; i < _relationColumns.Length; i++) 
                {
                    execSQL.SetValue(_relationColumns[i], subObjKeyValues[i]);
                }
            }
        }
    }
}
