/*
 * Loads a component, whose columns are read from the owning entity's row. Join conditions and row
 * hashes are therefore delegated to the parent loader. Each row's properties are read into a new T
 * by the base class loader, and the result is assigned to the owner's property.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.SQL;
using System.Data.Common;
using System;

namespace Fenromex.DBLayer.Loaders
{
    class ComponentLoader<T> : ClassLoader<T>, IComponentLoader
    {
        private string _propertyName;

        public ComponentLoader(string propName, Dictionary<string, string> propertiesToColumns, Dictionary<string, IRelationLoader> relationMappers) : base(propertiesToColumns, relationMappers)
        {
            _propertyName = propName;
        }

        /// <summary>
        /// Reference fields, such as the parent loader, stay shared between the copy and the
        /// original.
        /// </summary>
        public IRelationLoader Copy()
        {
            return (IRelationLoader)MemberwiseClone();      // Shallow Copy
        }

        /// <summary>
        /// Only the component's own property columns are added; includeColumns is passed through
        /// unchanged.
        /// </summary>
        public override void PrepareSelect(Select selectSQL, bool includeColumns)
        {
            _PrepareProperties(selectSQL, includeColumns);
        }

        public override void ForeachOnPart(Action<string> onPartBuilder)
        {
            _parentLoader.ForeachOnPart(onPartBuilder);
        }

        public override string OnPart(string relationColumn = null)
        {
            return _parentLoader.OnPart(relationColumn);
        }

        /// <summary>
        /// Row identity comes from the parent entity's loader, so a component hashes the same as
        /// its owner for a given row.
        /// </summary>
        public override string GetHashCode(DbDataReader reader)
        {
            return ((IClassLoader)(_parentLoader as IEntityLoader)).GetHashCode(reader);
        }

        public override object InstantiateRow(DbDataReader reader, object parentEntity)
        {
             // Read without a parent, then set on the owner, even when the result is null.
             object componentObj= base.InstantiateRow(reader, null);
             _SetToParent(parentEntity, componentObj);

            return componentObj;
        }

        private void _SetToParent(object parentEntity, object entity)
        {
            Utility.SetPropertyValue(parentEntity, _propertyName, entity);
        }
    }
}
