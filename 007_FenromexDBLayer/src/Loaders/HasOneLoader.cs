/*
 * Loads a has-one relation through a join. The ON condition pairs the parent's key parts with this
 * side's relation columns, and each row's related object is assigned to the parent's property.
 */
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Mappers;
using Relation = Fenromex.DBLayer.Attributes.Relation;

namespace Fenromex.DBLayer.Loaders
{
    class HasOneLoader : JoinLoader
    {
        public HasOneLoader(string propName, System.Type relationClassType, Relation relationConfig) : base(propName, relationClassType, relationConfig) { }

        /// <summary>
        /// Pairs columns the same way as HasManyLoader: the parent side comes from related columns
        /// or the parent's ForeachOnPart, and this side from _relationColumns by position. This is
        /// the reverse of BelongsToOneLoader, where _relationColumns sit on the parent.
        /// </summary>
        protected override string _PrepareOnPart()
        {
            List<string> onConditions = new List<string>();

            int i = 0;

            if (_relationColumns == null)
                throw new MappingException(_propertyName + " Relation'ı üzerinde RelationColumns belirtiniz");

            if (_relatedColumns != null)
                foreach (string parentPart in _relatedColumns)
                    onConditions.Add(_parentLoader.OnPart(parentPart) + " = " + OnPart(_relationColumns[i++]));

            else
                _parentLoader.ForeachOnPart(parentPart => onConditions.Add(parentPart + " = " + OnPart(_relationColumns[i++])));

            string conditions = string.Join(" AND ", onConditions.ToArray());

            if (_extraJoinCondition != null)                // In addition to relation columns
                conditions += " AND " + _extraJoinCondition;

            return conditions;
        }


        public override object InstantiateRow(DbDataReader reader, object parentEntity)
        {
            _GetClassMapper();

            // Assigned even when null, so the property always holds the result of the latest row
            // read.
            object i_relObject = _classLoader.InstantiateRow(reader, null);
            _SetToParent(parentEntity, i_relObject);
            
            return i_relObject;
        }

        private void _SetToParent(object parentEntity, object entity)
        {
            Utility.SetPropertyValue(parentEntity, _propertyName, entity);
        }
    }
}
