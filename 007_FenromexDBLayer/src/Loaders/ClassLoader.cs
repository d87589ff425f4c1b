/*
 * Turns rows of a DbDataReader into instances of T and helps build the SELECT that produces them.
 * Subclasses supply the row hash, the join parts and the select preparation. The Set methods give
 * this loader its table alias, relation alias, column prefix and suffix, parent loader and shared
 * ObjectStorage, and these must be set before loading, because InstantiateRow uses the storage and
 * column matching uses the prefix and suffix. Each row is keyed by a hash and looked up in the
 * storage first, so a row key seen again returns the existing object instead of a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Exceptions;
using System.Reflection;

namespace Fenromex.DBLayer.Loaders
{
	abstract class ClassLoader<T> : IClassLoader
	{
		Dictionary<string, IRelationLoader> _relationLoaders;
		Dictionary<string, string> _propertiesToColumns;
		DbDataReader _reader;
		/// <summary>
		/// Maps each reader column name (with prefix and suffix applied) to its property name, only
		/// for mapped columns that the current reader returns. It is rebuilt whenever a different
		/// reader object is seen.
		/// </summary>
		Dictionary<string, string> _intersectingColsProps;
		protected ILoader _parentLoader;
		protected string _tableAlias;
		protected string _relationAlias;
		protected string _columnPrefix;
		protected string _columnSuffix;
		ObjectStorage _objectStorage;

		public ClassLoader(Dictionary<string, string> propertiesToColumns, 
								 Dictionary<string, IRelationLoader> relationLoaders)
		{
			this._propertiesToColumns = propertiesToColumns;
			this._relationLoaders = relationLoaders;
		}

		public void SetTableAlias(string alias)
		{
			this._tableAlias = alias;
		}

		public void SetRelationAlias(string alias)
		{
			this._relationAlias = alias;
		}

		public void SetColumnPrefix(string prefix)
		{
			this._columnPrefix = prefix;
		}

		public void SetColumnSuffix(string suffix)
		{
			this._columnSuffix = suffix;
		}

		public void SetParentLoader(ILoader parentLoader)
		{
			this._parentLoader = parentLoader;
		}

		public void SetObjectStorage(ObjectStorage st)
		{
			this._objectStorage = st;
		}

		public List<string> Relations()
		{
			return this._relationLoaders.Keys.ToList();
		}

		public IRelationLoader GetRelationLoader(string relationName)
		{
			return this._relationLoaders[relationName];
		}

		public abstract void PrepareSelect(Select selectSQL, bool includeColumns);
		public abstract void ForeachOnPart(Action<string> onPartBuilder);
		public abstract string OnPart(string relationColumn);
		public abstract string GetHashCode(DbDataReader reader);

		public virtual object InstantiateRow(DbDataReader reader, object parentEntity = null)
		{
			// The subclass hash wins. When it returns null, the values of all non-null mapped
			// columns are joined instead. A null result, where every mapped column is null as in
			// an unmatched outer join, yields no entity.
			string hashCode = this.GetHashCode(reader);
			if (hashCode == null)
				hashCode = this._GetHashCodeFromColumns(reader);
			if (hashCode == null)
				return null;
			if (this._objectStorage.Contains<T>(hashCode))
				return this._objectStorage.Get<T>(hashCode);
			var entity = this._InstantiateProperties(reader);
			this._objectStorage.Store<T>(hashCode, entity);
			return entity;
		}

		public string _GetHashCodeFromColumns(DbDataReader reader)
		{
			var hashCodeList = new List<string>();
			if (this._IsStateChanged(reader))
			{
				this._FindIntersectingColumns(reader);
				this._reader = reader;
			}
			foreach (KeyValuePair<string, string> columnPropertyPair in this._intersectingColsProps)
			{
				string column = columnPropertyPair.Key;
				string property = columnPropertyPair.Value;
				int ordinal = reader.GetOrdinal(column);
				if (reader.IsDBNull(ordinal) == false)
					hashCodeList.Add(Convert.ToString(reader[column]));
			}
			if (hashCodeList.Count == 0)
				return null;
			// Example: mapped columns id = 5 and ad = "Ali", in that reader order, give "5_Ali";
			// null columns are left out.
			return String.Join("_", hashCodeList);
		}

		protected void _PrepareProperties(Select selectSQL, bool includeColumns)
		{
			foreach (KeyValuePair<string, string> propertyColumnPair in this._propertiesToColumns)
			{
				string property = propertyColumnPair.Key;
				string someAlias = propertyColumnPair.Value;
				// Count queries and calls with includeColumns set to false add no columns, but the
				// alias rewriting below still runs.
				if (includeColumns == true && selectSQL.IsCount() == false)
				{
					if (this._columnPrefix != null || this._columnSuffix != null)
					{
						string aliasForColumn = someAlias;
						if (this._columnPrefix != null)
							aliasForColumn = this._columnPrefix + aliasForColumn;
						if (this._columnSuffix != null)
							aliasForColumn = aliasForColumn + this._columnSuffix;
						// Example: with prefix "t1_", column ad is selected from the table alias
						// as t1_ad, which is the name _FindIntersectingColumns then looks for in
						// the reader.
						selectSQL.AddColumn(someAlias, this._tableAlias, aliasForColumn);
					}
					else
						selectSQL.AddColumn(someAlias, this._tableAlias);
				}
				// Rewrites references written as relationAlias.Property into tableAlias.column;
				// for example, u.Name becomes t0.ad.
				selectSQL.Replace( this._relationAlias + "." + property, this._tableAlias + "." + someAlias);
			}
		}

		private T _InstantiateProperties(DbDataReader reader)
		{
			var type = typeof(T);
			// T needs a public parameterless constructor for Activator.CreateInstance<T>.
			var entity = Activator.CreateInstance<T>();
			// Column matching is cached per reader and redone only when this reader is a different
			// object from the last one.
			if (this._IsStateChanged(reader))
			{
				this._FindIntersectingColumns(reader);
				this._reader = reader;
			}
			foreach (KeyValuePair<string, string> columnPropertyPair in this._intersectingColsProps)
			{
				var column = columnPropertyPair.Key;
				var property = columnPropertyPair.Value;
				int ordinal = reader.GetOrdinal(column);
				PropertyInfo propInfo = type.GetProperty(property);
				// Read-only properties are skipped, and a null converted value leaves the property
				// at its default.
				if (propInfo.CanWrite)
				{
					var propertyType = propInfo.PropertyType;
					object value = TypeExtensionsForConversion.DBToProperty(propertyType, reader[column]);
					if (value != null){
						try
						{
							propInfo.SetValue(entity, value, null);
						}
						catch (Exception e)
						{
							// The prefix is stripped so the error names the mapped column rather
							// than the aliased one.
							if (!string.IsNullOrEmpty(this._columnPrefix))
								column = column.Replace(this._columnPrefix, "");
							string eMessage = "Mesaj: " + e.Message + "\nEntity Type: " + propertyType.ToString();
							eMessage	+= "\nProperty Name: " + property;
							eMessage	+= "\nColumn Name: " + column;
							eMessage += " - Class içindeki property tipi veya tablodaki column tipi yanlış tanımlanmış";
							throw new MappingException(eMessage);
						}
					}
				}
			}
			// Runs after all values are set, so an entity that has MarkClean starts out
			// unmodified; AbstractIndependentPersister skips saving entities whose IsModified
			// returns false.
			Utility.CallIfExist(entity, "MarkClean");
			return entity;
		}

		private bool _IsStateChanged(DbDataReader reader)
		{
			// On the first call _reader is null, so any reader counts as changed and the cache
			// gets built.
			if(reader.Equals(this._reader) == false)
				return true;
			return false;
		}

		private void _FindIntersectingColumns(DbDataReader reader)
		{
			string property;
			string column;
			var propertiesAndColumns = new Dictionary<string, string>();
			this._intersectingColsProps = new Dictionary<string, string>();
			foreach (KeyValuePair<string, string> propertyColumnPair in this._propertiesToColumns)
			{
				property = propertyColumnPair.Key;
				column = propertyColumnPair.Value;
				if (this._columnPrefix != null)
					column = this._columnPrefix + column;
				if(this._columnSuffix != null)
					column = column + this._columnSuffix;
				// Two properties that map to the same final column name make this Add throw
				// ArgumentException.
				propertiesAndColumns.Add(column, property);
			}
			int numberOfColumns = reader.FieldCount;
			for (int i = 0; i < numberOfColumns; i++)
			{
				column = reader.GetName(i);
				// A column name that the reader returns twice is matched only once, at its first
				// position.
				if (propertiesAndColumns.ContainsKey(column) 
					&& this._intersectingColsProps.ContainsKey(column) == false)
				{
					this._intersectingColsProps.Add(column, propertiesAndColumns[column]);
				}
			}
		}

	}
}
