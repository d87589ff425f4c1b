/*
 * Persists entities identified by one or more primary key properties instead of a generated id.
 * Key values come from the entity itself, so AfterInsert writes nothing back, and whether a row
 * exists is checked with a count query on the keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.SQL;
using System.Reflection;

namespace Fenromex.DBLayer.Persisters
{
	class BasicWithKeysPersister : AbstractIndependentPersister
	{
		private Dictionary<string, string> _primaryKeysDict;

		public BasicWithKeysPersister(	Dictionary<string,string> primaryKeys, 
												string tableName, 
												Dictionary<string,string> propertiesToColumns,
												Dictionary<string,IRelationPersister> relationMappers)
		: base(tableName, propertiesToColumns, relationMappers)
		{
			this._primaryKeysDict = primaryKeys;
		}

		protected override bool _IsNew(object obj)
		{
			object isNew = Utility.CallIfExist(obj, "IsNew");
			if(isNew != null)
				return (bool)isNew;
			// Example: keys order_id = 7 and line = 2 give a count with a WHERE on both; a null or
			// zero count means the entity is inserted.
			Select select = Select.From(this._tableName);
			select.Count();
			foreach (KeyValuePair<string, object> keyValuePair in GetKeyColumnsAndValues(obj))
			{
				select.AddColumn(keyValuePair.Key);
				select.AddWhere(keyValuePair.Key + " = ?", keyValuePair.Value);
			}
			var db = new Database("", "");
			var countNumber = db.SelectScalar(select);
			if (countNumber == null || Convert.ToInt32(countNumber) == 0)
				return true;
			return false;
		}

		protected override bool _HasId()
		{
			return true;
		}

		public override Dictionary<string, object> GetKeyColumnsAndValues(object obj)
		{
			var keyColumnsAndValues = new Dictionary<string, object>();
			foreach (KeyValuePair<string, string> keyValuePair in this._primaryKeysDict)
			{
				string key = keyValuePair.Key;//Property
				string column = keyValuePair.Value;//DataField
				// Maps each key column to the current property value; for example, OrderId mapped
				// to order_id with OrderId = 7 gives order_id = 7.
				keyColumnsAndValues.Add(column, Utility.GetPropertyValue(obj, key));
			}
			return keyColumnsAndValues;
		}

		public override void AfterInsert(object obj, int id)
		{
		}

		protected override bool _IsUpdatable(object obj)
		{
			// Update and delete are allowed only when no key property has changed, since their
			// WHERE clause is built from the current key values.
			return this._IsAnyKeyModified(obj) == false;
		}

		protected override bool _IsDeletable(object obj)
		{
			return this._IsAnyKeyModified(obj) == false;
		}

		private bool _IsAnyKeyModified(object obj)
		{
			MethodInfo isModifiedFun = Utility.GetMethod(obj, "IsModified", new Type[] { typeof(string) });
			// If the entity has no IsModified(string) method, its keys are assumed unchanged.
			if (isModifiedFun == null)
				return false;
			foreach (string pk in this._primaryKeysDict.Keys)
			{
				if ((bool)Utility.CallMethod(obj, isModifiedFun, new object[] { pk }))
					return true;
			}
			return false;
		}
	}
}
