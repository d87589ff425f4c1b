/*
 * Builds insert, update and delete statements for an entity stored in its own table, on top of the
 * relation handling in DependentBase. Save, insert and update are iterators that yield (entity,
 * statement, persister) tuples, so nothing runs, including their checks and exceptions, until a
 * caller enumerates them. Subclasses decide how a new entity is recognised, which columns identify
 * a row and what is written back after an insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
	abstract class AbstractIndependentPersister : DependentBase, IPersister
	{
		protected string _tableName;

		protected abstract bool _IsNew(object obj);
		protected abstract bool _HasId();
		public abstract Dictionary<string, object> GetKeyColumnsAndValues(object obj);
		protected abstract bool _IsUpdatable(object obj);
		protected abstract bool _IsDeletable(object obj);
		public abstract void AfterInsert(object obj, int id);

		public AbstractIndependentPersister(	string tableName,
													 Dictionary<string,string> propertiesToColumns,
													 Dictionary<string,IRelationPersister> relationPersisters)
			: base(propertiesToColumns, relationPersisters)
		{
			this._tableName = tableName;
		}

		public virtual IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareSave(object obj)
		{
			// Save order: statements for related objects this row depends on come first, then this
			// row's insert or update, then statements for related objects that depend on this row.
			if (this._IsModified(obj))
			{
				if (!this._IsNewOldDecidable(obj))
					throw new MappingException(obj.GetType().Name + " classına ait IsNew fonksiyonu veya Id tanımlanmamış. Save yerine, Insert ve Update fonksiyonlarını kullanınız");
				var persistersAndInsertsParent = this._SaveFeedParentRelations(obj);
				foreach (Tuple<object, ExecSQL, IPersister> tuple in persistersAndInsertsParent)
					yield return tuple;
				// Copies values from those related objects into obj before its own statement is
				// built.
				this._SetFeedParentRelationValues(obj, this);

				ExecSQL execSQL;
				if (this._IsNew(obj))
				{
					execSQL = new Insert(this._tableName);
					this._PrepareExecSQL((Insert)execSQL, obj);
				}
				else
				{
					execSQL = new Update(this._tableName);
					this._PrepareExecSQL((Update)execSQL, obj);
					this._PrepareWhereConditions(((Update)execSQL), obj);
				}
				this._PrepareFeedParentExecSQL(obj, execSQL);
				// Because the iterator pauses here, a caller that runs this statement and calls
				// AfterInsert before asking for the next tuple makes a newly generated id visible
				// to the key values read below.
				yield return new Tuple<object, ExecSQL, IPersister>(obj, execSQL, this);

				this._SetNeedParentRelationValues(obj, this);
				object[] keyValues = this.GetKeyColumnsAndValues(obj).Values.ToArray();
				var persistersAndInsertsChild = this._SaveNeedParentRelations(obj, keyValues);
				foreach (Tuple<object, ExecSQL, IPersister> tuple in persistersAndInsertsChild)
					yield return tuple;
			}
		}

		protected bool _IsModified(object obj)
		{
			// An entity without an IsModified method is always treated as modified; only an
			// explicit false skips it.
			object isModified = Utility.CallIfExist(obj, "IsModified");
			if (isModified != null && ((bool)isModified) == false)
				return false;
			return true;
		}

		protected bool _IsNewOldDecidable(object obj)
		{
			// Save needs either an IsNew method on the entity or a subclass whose _HasId returns
			// true.
			object isNew = Utility.CallIfExist(obj, "IsNew");
			if(isNew == null && this._HasId() == false)
				return false;
			return true;
		}

		public virtual IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareInsert(object obj)
		{
			if (this._IsModified(obj))
			{
				var insertSQL = new Insert(_tableName);
				this._PrepareExecSQL(insertSQL, obj);
				yield return new Tuple<object, ExecSQL, IPersister>(obj, insertSQL, this);
			}
		}

		public virtual IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareUpdate(object obj)
		{
			if (this._IsModified(obj))
			{
				if (this._IsUpdatable(obj) == false)
					throw new MappingException(obj.GetType().Name + " güncelleme hatası. Bir Id tanımlayın veya PrimaryKey değerlerini değiştirmeden güncellemeyi deneyin.");
				var updateSQL = new Update(_tableName);
				this._PrepareExecSQL(updateSQL, obj);
				this._PrepareWhereConditions(updateSQL, obj);
				yield return new Tuple<object, ExecSQL, IPersister>(obj, updateSQL, this);
			}
		}

		public Delete PrepareDelete(object obj)
		{
			// Unlike the other Prepare methods, this one is not lazy: the check runs, and may
			// throw, on the call itself.
			if (this._IsDeletable(obj) == false)
				throw new MappingException(obj.GetType().Name + " silme hatası. Bir Id tanımlayın veya PrimaryKey ya da Property değerlerini değiştirmeden silmeyi deneyin.");
			var deleteSQL = new Delete(_tableName);
			this._PrepareWhereConditions(deleteSQL, obj);
			return deleteSQL;
		}

		protected virtual void _PrepareWhereConditions(ExecSQL execSQL, object obj)
		{
			// Adds one WHERE condition per key column; a single id column, for example, gives one
			// condition.
			Dictionary<string, object> keyColumnsValues = this.GetKeyColumnsAndValues(obj);
			foreach (KeyValuePair<string, object> colVal in keyColumnsValues)
			{
				string column = colVal.Key;
				object val = colVal.Value;
				execSQL.AddWhere(column, val);
			}
		}
	}
}
