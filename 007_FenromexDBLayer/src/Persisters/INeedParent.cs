/*
 * Internal persister contract that saves relations given the parent's key values, then sets
 * relation values.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    internal interface INeedParent
    {
        IEnumerable<Tuple<object, ExecSQL, IPersister>> SaveRelations(object obj, object[] parentKeyValues);

        void SetRelationValues(object obj, IPersister persister);
    }
}
