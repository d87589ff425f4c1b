/*
 * Loads a belongs-to-one relation as part of a joined query. It builds the join's ON condition by
 * pairing the parent loader's relation columns with columns on this side. For each row, it builds
 * the related object through the class loader and assigns it to the parent's property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Mappers;
using Relation = Fenromex.DBLayer.Attributes.Relation;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;
using System.Data.Common;


namespace Fenromex.DBLayer.Loaders
{
    class BelongsToOneLoader : JoinLoader
    {
        public BelongsToOneLoader(string propName, System.Type relationClassType, Relation relationConfig) : base(propName, relationClassType, relationConfig) { }

        /// <summary>
        /// Columns are paired by position, and here _relationColumns sit on the parent side. With
        /// related columns set, relation column A and related column B give "parent.OnPart(A) =
        /// OnPart(B)". Without them, ForeachOnPart supplies this side's parts in order. The pairs
        /// are joined with AND, and any extra join condition is appended last.
        /// </summary>
        protected override string _PrepareOnPart()
        {
            List<string> onConditions = new List<string>();

            int i = 0;

            if (_relationColumns == null)
                throw new MappingException(_propertyName + " Relation'ı üzerinde RelationColumns belirtiniz");

            if (_relatedColumns != null)
                foreach (string childPart in _relatedColumns)
                    onConditions.Add(_parentLoader.OnPart(_relationColumns[i++]) + " = " + OnPart(childPart));
            else
                ForeachOnPart(childPart => onConditions.Add(_parentLoader.OnPart(_relationColumns[i++]) + " = " + childPart));

            string conditions = string.Join(" AND ", onConditions.ToArray());

            if (_extraJoinCondition != null)                // In addition to relation columns
                conditions += " AND " + _extraJoinCondition;

            return conditions;
        }


        public override object InstantiateRow(DbDataReader reader, object parentEntity)
        {
            _GetClassMapper();

            // The row is read with no parent; the result is assigned even when null, which sets
            // the property to null.
            object i_relObject = _classLoader.InstantiateRow(reader,null);
            _SetToParent(parentEntity, i_relObject);
            
            return i_relObject;
        }

        private void _SetToParent(object parentEntity, object entity)
        {
            Utility.SetPropertyValue(parentEntity, _propertyName, entity);
        }
    }
}
