/*
 * Persists entities identified by a single id property, for example Id mapped to column id, and
 * decides whether an entity is new from that id.
 */
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
	class BasicEntityPersister : AbstractIndependentPersister
	{
		protected string _IdPropertyName;
		protected string _IdColumnName;
		private Dictionary<string, string> _primaryKeysDict;

		public BasicEntityPersister(	string idPropName, 
												Dictionary<string, string> primaryKeys, 
												string tableName, 
												Dictionary<string, string> propertiesToColumns, 
												Dictionary<string, IRelationPersister> relationMappers)
		: base(tableName, propertiesToColumns, relationMappers)
		{
			this._IdPropertyName = idPropName;
			// The id property must be in the mapping, or the indexer throws KeyNotFoundException.
			this._IdColumnName = propertiesToColumns[this._IdPropertyName];
			// The mapping is copied before the id is removed, so the caller's dictionary still
			// contains it; from here the id is handled only through the key methods.
			this._propertiesToColumns = new Dictionary<string, string>(this._propertiesToColumns);//CopyConstructor gibi
			this._propertiesToColumns.Remove(this._IdPropertyName);
			this._primaryKeysDict = primaryKeys;
		}

		protected override bool _HasId()
		{
			return true;
		}

		public override Dictionary<string, object> GetKeyColumnsAndValues(object obj)
		{
			return new Dictionary<string, object> { {_IdColumnName, Utility.GetPropertyValue(obj, _IdPropertyName)} };
		}

		protected override bool _IsNew(object obj)
		{
			// An IsNew method on the entity decides when it exists; otherwise an id of null or 0
			// means the entity is new.
			object isNew = Utility.CallIfExist(obj, "IsNew");
			if (isNew != null)
				return (bool)isNew;

			object idValue = Utility.GetPropertyValue(obj, this._IdPropertyName);
			if (idValue == null || (int)idValue == 0)
				return true;
			return false;
		}

		public override void AfterInsert(object obj, int id)
		{
			// Writes the id produced by the insert back onto the entity, so later saves treat it
			// as existing.
			Utility.SetPropertyValue(obj, this._IdPropertyName, id);
		}

		protected override bool _IsUpdatable(object obj)
		{
			return true;
		}

		protected override bool _IsDeletable(object obj)
		{
			return true;
		}

	}
}
