/*
 * Persists a component, an object held in one property of its owner that has no persister of its
 * own. The component's columns and nested relations are handled by DependentBase. Each interface
 * method first reads the component from the owner's property and does nothing when it is null. As
 * IFeedParent it adds its values to the owner's statement. As INeedParent it saves relations that
 * need the owner's key values.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    internal class ComponentPersister : DependentBase, IRelationPersister, IFeedParent, INeedParent
    {
        /// <summary>
        /// Name of the owner's property that holds the component.
        /// </summary>
        private string _relationName;

        public ComponentPersister(string relationName, Dictionary<string, string> propertiesToColumns, Dictionary<string, IRelationPersister> relationPersisters) 
            : base(propertiesToColumns, relationPersisters)
        {
            _relationName = relationName;
        }

        /// <summary>
        /// handling if component is parent of already loaded object (eager loading)
        /// </summary>
        IEnumerable<Tuple<object, ExecSQL, IPersister>> IFeedParent.SaveRelations(object obj) 
        {
            var compObj = Utility.GetPropertyValue(obj, _relationName);
            if (compObj != null) 
            {
                foreach (var t in _SaveFeedParentRelations(compObj))
                {
                    yield return t;
                }
            }
        }

        void IFeedParent.SetRelationValues(object obj, IPersister persister)
        {
        }

        void IFeedParent.PrepareExecSQL(object mainObject, ExecSQL execSQL)
        {
            var obj = Utility.GetPropertyValue(mainObject, _relationName);
            if (obj != null) 
            {
                // The component's own parent relations are applied to the statement first, and
                // then the component's columns are added.
                _PrepareFeedParentExecSQL(obj, execSQL);
                _PrepareExecSQL(execSQL, obj);
            }
        }


        // entities, which are needing their parent entity for the primary key (1:1 relation with parent key as primary and their primary key)
        IEnumerable<Tuple<object, ExecSQL, IPersister>> INeedParent.SaveRelations(object mainObject, object[] parentKeyValues)
        {
            // The parent key values are passed on to DependentBase unchanged.
            var obj = Utility.GetPropertyValue(mainObject, _relationName);
            if (obj != null) 
            {
                foreach (var t in _SaveNeedParentRelations(obj, parentKeyValues))
                {
                    yield return t;
                }
            }
        }

        void INeedParent.SetRelationValues(object obj, IPersister persister)
        {
        }
    }
}
