/*
 * Holds the setters that AttributeMapping calls, each writing one piece of mapping state inherited
 * from Mapper<T>. Set methods overwrite, so the last call wins; Add methods accumulate entries
 * keyed by property or relation name.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Mappers
{
	class ConfigurableMapper<T> : Mapper<T>, IConfigurableMapper
	{
		public void SetId(string IdPropertyName, string IdColumnName) 
		{
			this._idPropertyName = IdPropertyName;
			this._idColumnName = IdColumnName;
		}

		public void AddPrimaryKey(string pkPropertyName, string pkColumnName)
		{
			this._primaryKeys.Add(pkPropertyName, pkColumnName);
		}

		public void SetTableName(string tableName)
		{
			this._tableName = tableName;
		}

		public void AddBasicMapping(string propertyName, string columnName)
		{
			this._propertiesToColumns.Add(propertyName, columnName);
		}

		public void AddRelationMapping(string relationName, Type relationClass, Relation attributeConfig)
		{
			// Each relation is wrapped in its own RelationMapper, which keeps the name, the
			// related class and the attribute settings together.
			this._relationMappers.Add(	relationName, 
													new RelationMapper(	relationName, 
																			relationClass, 
																			attributeConfig));
		}

		public void AddValidator(string propertyName, IValueValidator validator)
		{
			// Validators are grouped per property. The list is created with the first validator,
			// and later ones for the same property are appended in call order.
			if (!this._validators.ContainsKey(propertyName))
				this._validators.Add(propertyName, new List<IValueValidator>());
			this._validators[propertyName].Add(validator);
		}

		public void SetDiscriminatorColumn(string discriminatorColumn)
		{
			this._discriminatorColumn = discriminatorColumn;
		}

		public void SetDiscriminatorValue(object discriminatorValue)
		{
			this._discriminatorValue = discriminatorValue;
		}

		public void SetBaseType(Type baseType)
		{
			this._baseType = baseType;
		}
	}
}
