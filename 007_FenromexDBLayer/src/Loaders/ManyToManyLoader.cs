/*
 * Loads a many-to-many relation with two joins: the parent table to an intermediate table aliased
 * m2mTable, then that table to the related class's table. Each row read produces a related entity.
 * The entity is attached to the parent's collection property either through an Add<ClassName>
 * method on the parent or through a list this code creates.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Factories;

namespace Fenromex.DBLayer.Loaders {
  class ManyToManyLoader : JoinLoader {
    private string _manyToManyTableName;
    #region constructor
    public ManyToManyLoader(string propName, Type relationClassType, Relation relationConfig)
      : base(propName, relationClassType, relationConfig) {
      this._manyToManyTableName = relationConfig.ManyToManyTableName;
    }
    #endregion

    #region PrepareSelect here
    public override void PrepareSelect(Select selectSQL, bool includeColumns) {

      // between main table and intermediate table
      var onConditions = new List<string>();
      // A single counter runs through both ON builders, so _relationColumns lists the
      // intermediate-table columns for the parent side first and for the child side after them.
      // With two parent key parts and one child part, entries 0 and 1 pair with the parent and
      // entry 2 pairs with the child.
      int i = 0;
      this._GetClassMapper();
      selectSQL.AddJoinType(this._joinType);
      selectSQL.AddFromOrJoin(this._manyToManyTableName, "m2mTable");
      this._parentLoader.ForeachOnPart(
       (parentPart) => onConditions.Add(parentPart + " = m2mTable." + _relationColumns[i++]));

      string onPart = string.Join(" AND ", onConditions);
      selectSQL.On(onPart);
      onConditions.Clear();

      // between intermediate table and relation table
      selectSQL.AddJoinType(this._joinType);
      // The inner loader adds the related table and its columns here, and the ON clause built next
      // is attached to that join.
      this._classLoader.PrepareSelect(selectSQL, includeColumns);
      this.ForeachOnPart(
        (childPart) =>
          onConditions.Add("m2mTable." + _relationColumns[i++] + " = " + childPart));

      onPart = string.Join(" AND ", onConditions);
      if (_extraJoinCondition != null) {
        onPart += " AND " + this._extraJoinCondition;
      }
      selectSQL.On(onPart);
    }

    protected override string _PrepareOnPart() {

      var onConditions = new List<string>();
      int i = 0;

      if (this._relationColumns == null) {
        // Thrown when the attribute gave no RelationColumns, since the lambda below indexes that
        // array.
        throw new MappingException(_propertyName + " Relation'ı üzerinde RelationColumns belirtiniz");
      }
      this._parentLoader.ForeachOnPart(
       (parentPart) => onConditions.Add(parentPart + " = m2mTable." + _relationColumns[i++]));

      string onPart = string.Join(" AND ", onConditions);

      onPart += " LEFT JOIN " + _manyToManyTableName + " AS m2mTable ";
      if (_extraJoinCondition != null) {
        onPart += " AND " + this._extraJoinCondition;
      }
      return onPart;
    }
    #endregion

    #region Instantiate rows
    public override object InstantiateRow(DbDataReader reader, object parentEntity) {
      this._GetClassMapper();

      // instantiate our relation class
      object entity = this._classLoader.InstantiateRow(reader, null);
      // A null entity from the inner loader is returned as is, and nothing is added to the parent.
      if (entity != null) {
        this._AddToParent(parentEntity, entity);
      }
      return entity;
    }

    private void _AddToParent(object parentEntity, object entity) {
      object propVal = Utility.GetPropertyValue(parentEntity, _propertyName);
      // Skips entities already in the collection, so the same related entity is added only once
      // per parent. Contains decides this by the entity's own equality.
      if (propVal != null && (propVal as IList).Contains(entity)) {
        return;
      }

      // A parent method named Add plus the related class name, for example AddTag for class Tag,
      // takes precedence over adding to the list directly.
      MethodInfo method = parentEntity.GetType().GetMethod("Add" + _relationClass.Name);
      if (method != null) {

        method.Invoke(parentEntity, new object[] { entity });
        return;
      }

      // Without such a method, a missing collection is replaced by a new List of the related type
      // stored on the property, so the property's type must accept that list.
      if (propVal == null) {
        // create a List<RelationType> as a relation
        Type listType = typeof(List<>).MakeGenericType(new Type[] { _relationClass });
        propVal = Activator.CreateInstance(listType);
        // set our new list as a value of our property
        Utility.SetPropertyValue(parentEntity, _propertyName, propVal);
      }
      // add it to our relation list
      (propVal as IList).Add(entity);
    }

    #endregion
  }
}
