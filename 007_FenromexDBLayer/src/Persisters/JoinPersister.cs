/*
 * Base for persisters of relations that join to another entity class. It parses the relation's
 * column lists and gets the related class's persister from PersisterFactory on first use.
 */
using System;
using System.Linq;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Factories;

namespace Fenromex.DBLayer.Persisters
{
    internal abstract class JoinPersister : IRelationPersister
    {
        protected string _relationName;
        protected Type _relationClass;
        protected string[] _relationColumns;
        protected string[] _relatedColumns;
        protected IPersister _persister;

        public JoinPersister(string relationName, Type relationClass, Relation relationConfig)
        {
            _relationName = relationName;
            _relationClass = relationClass;
            // Comma-separated column names are split and trimmed, e.g. "a_id, b_id" gives ["a_id",
            // "b_id"]. A missing setting leaves the array null.
            _relationColumns = relationConfig.RelationColumns != null
                ? relationConfig.RelationColumns.Split(',').Select(col => col.Trim()).ToArray()
                : null;
            _relatedColumns = relationConfig.RelatedColumns != null
                ? relationConfig.RelatedColumns.Split(',').Select(col => col.Trim()).ToArray()
                : null;
        }

        protected void _GetPersister()
        {
            // The persister is cached per instance after the first lookup, and it stays null until
            // this method has been called.
            if (_persister == null)
            {
                _persister = PersisterFactory.GetPersisterFor(_relationClass);
            }
        }
    }
}
