/*
 * Shared base for persisters that write an object's mapped properties into an ExecSQL and pass
 * work on to relation persisters. It inverts the property-to-column map so that relation key
 * columns can be written back onto objects. It copies property values into the statement, writing
 * NULL for certain values. It splits relation persisters into IFeedParent and INeedParent groups
 * and offers save, set-values and prepare passes over them. The save passes are lazy iterators, so
 * nothing runs until a caller enumerates the tuples.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters {
  abstract class DependentBase {
    private Dictionary<string, IRelationPersister> _relationPersisters;
    protected Dictionary<string, string> _propertiesToColumns, _columnsToProperties;

    public DependentBase(Dictionary<string, string> propertiesToColumns,
      Dictionary<string, IRelationPersister> relationPersisters) {
      this._propertiesToColumns = propertiesToColumns;
      this._relationPersisters = relationPersisters;

      // The reverse map needs each column to appear once; if two properties map to one column, Add
      // throws here.
      this._columnsToProperties = new Dictionary<string, string>();
      foreach (KeyValuePair<string, string> prop in _propertiesToColumns) {
        this._columnsToProperties.Add(prop.Value, prop.Key);
      }
    }

    /// <summary>
    /// relationColumns and relationValues are parallel arrays: value i goes to the property mapped
    /// to column i. Columns with no mapped property, or whose property the runtime type lacks, are
    /// skipped without error.
    /// </summary>
    public void SetRelationValues(object obj, string[] relationColumns, object[] relationValues) {
      Type objType = obj.GetType();
      string column;
      for (int i = 0; i < relationColumns.Length; i++) {
        column = relationColumns[i];
        if (this._columnsToProperties.ContainsKey(column)) {
          PropertyInfo prop = objType.GetProperty(_columnsToProperties[column]);
          if (prop != null) {
            prop.SetValue(obj, relationValues[i], null);

          }
        }
      }
    }

    protected void _PrepareExecSQL(ExecSQL execSQL, object obj) {
      Type objType = obj.GetType();

      string propName, colName;
      // When the object offers IsModified(string), only the properties it reports as modified are
      // written; without that method every mapped property is written.
      MethodInfo isModifiedMethod = Utility.GetMethod(obj, "IsModified", new Type[] { typeof(string) });
      PropertyInfo prop;
      object propValue;
      foreach (var propCol in _propertiesToColumns) {
        propName = propCol.Key;
        colName = propCol.Value;
        if (isModifiedMethod != null && !(bool)Utility.CallMethod(obj, isModifiedMethod, propName)) {
          continue;
        }

        prop = objType.GetProperty(propName);
        // Every mapped property must exist on the runtime type, because prop is used without a
        // null check.
        propValue = prop.GetValue(obj, null);

        // An enum whose value is 0 is written as NULL. The cast unboxes to int, so this path
        // expects int-backed enums.
        if (prop.PropertyType.IsEnum && ((int)propValue) == 0) {
          propValue = null;
        }

        // DateTime.MinValue is stored as NULL. The value is compared directly, independent of the
        // current culture.
        if (prop.PropertyType == typeof(DateTime) &&
          ((DateTime)propValue == DateTime.MinValue)) {
          propValue = null;
        }
        execSQL.SetValue(colName, propValue);
      }
    }

    /// <summary>
    /// Because of yield return, relation persisters are asked to save only as the caller
    /// enumerates, in the order the dictionary yields them.
    /// </summary>
    protected IEnumerable<Tuple<object, ExecSQL, IPersister>> _SaveFeedParentRelations(object obj) {
      foreach (IRelationPersister relationPersister in _relationPersisters.Values) {
        if (relationPersister is IFeedParent) {
          foreach (Tuple<object, ExecSQL, IPersister> saveTuple in
            (relationPersister as IFeedParent).SaveRelations(obj)) {
            yield return saveTuple;
          }
        }
      }
    }

    protected void _SetFeedParentRelationValues(object obj, IPersister persister) {
      foreach (IRelationPersister relationPersister in _relationPersisters.Values) {
        if (relationPersister is IFeedParent) {
          // Set values for IFeedParent's parent key values, set values to parentKeyValues
          (relationPersister as IFeedParent).SetRelationValues(obj, persister);
        }
      }
    }

    protected void _PrepareFeedParentExecSQL(object obj, ExecSQL execSQL) {
      foreach (IRelationPersister relationPersister in _relationPersisters.Values) {
        if (relationPersister is IFeedParent) {
          (relationPersister as IFeedParent).PrepareExecSQL(obj, execSQL);
        }
      }
    }

    protected IEnumerable<Tuple<object, ExecSQL, IPersister>> _SaveNeedParentRelations(
      object mainObject, object[] parentKeyValues) {
      foreach (IRelationPersister relationPersister in _relationPersisters.Values) {
        if (relationPersister is INeedParent) {
          foreach (Tuple<object, ExecSQL, IPersister> saveTuple in
            (relationPersister as INeedParent).SaveRelations(mainObject, parentKeyValues)) {
            yield return saveTuple;
          }
        }
      }
    }

    /// <summary>
    /// Counterpart of _SetFeedParentRelationValues for relations that depend on the parent; both
    /// hand the object and its persister to each matching relation persister.
    /// </summary>
    protected void _SetNeedParentRelationValues(object obj, IPersister persister) {
      foreach (IRelationPersister relationPersister in _relationPersisters.Values) {
        if (relationPersister is INeedParent) {
          (relationPersister as INeedParent).SetRelationValues(obj, persister);
        }
      }
    }
  }
}
