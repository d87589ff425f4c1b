/*
 * Loads a one-to-many relation through a join and gathers each row's related object into a
 * collection property on the parent. The ON condition pairs the parent's key parts with this
 * side's relation columns. Rows that repeat an object already in the collection do not add it
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Mappers;
using Relation = Fenromex.DBLayer.Attributes.Relation;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;
using System.Data.Common;
using System.Collections;
using System.Reflection;


namespace Fenromex.DBLayer.Loaders
{
    class HasManyLoader : JoinLoader
    {
        public HasManyLoader(string propName, System.Type relationClassType, Relation relationConfig) : base(propName, relationClassType, relationConfig) { }

        /// <summary>
        /// Here _relationColumns name this side of the join. With related columns set, related[i]
        /// on the parent is paired with relation[i] here. Otherwise, each part from the parent's
        /// ForeachOnPart is paired in order with the next relation column. The pairs are joined
        /// with AND, and any extra condition is appended last.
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

            // A null result is skipped, so the parent's collection is left as it is.
            object i_relObject = _classLoader.InstantiateRow(reader, null);

            if(i_relObject !=null) 
                _AddToParent(parentEntity, i_relObject);

            return i_relObject;
        }

        /// <summary>
        /// Tried in order: return if the existing list already contains the entity (using the
        /// element's equality); otherwise call a method named "Add" plus the relation class name on
        /// the parent, for example AddOrder for class Order; otherwise create a List of the
        /// relation type when the property is null, and add the entity to it.
        /// </summary>
        private void _AddToParent(object parentEntity, object entity)
        {
            object collection = Utility.GetPropertyValue(parentEntity, _propertyName);
            if (collection != null && (collection as IList).Contains(entity))
                return;

            MethodInfo relAdderMethod = parentEntity.GetType().GetMethod("Add" + _relationClass.Name);
            if (relAdderMethod != null)
            {
                relAdderMethod.Invoke(parentEntity, new object[] { entity });
                return;
            }

            if (collection == null)
            {
                Type listType = typeof(List<>).MakeGenericType(_relationClass);
                collection = Activator.CreateInstance(listType);
                Utility.SetPropertyValue(parentEntity, _propertyName, collection);
            }

            (collection as IList).Add(entity);
        }
    }
}
