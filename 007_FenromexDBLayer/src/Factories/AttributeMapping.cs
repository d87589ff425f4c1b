/*
 * Builds a mapper for an entity type by reading reflection attributes. ProcessAndGetMapper creates
 * a ConfigurableMapper<T> for the given type. It then reads the attributes of the direct base
 * class, of the class itself and of each public property, and sends every attribute to a handler
 * that calls the matching setter on that mapper. The mapper and the type being processed are kept
 * in fields across these calls, and each call to ProcessAndGetMapper replaces both.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Factories
{
	class AttributeMapping
	{
		private IConfigurableMapper _mapper;
		private Type _currentType;

		public IMapper ProcessAndGetMapper(Type classType)
		{
			Type mapperType = typeof(ConfigurableMapper<>).MakeGenericType(classType);
			this._mapper = (IConfigurableMapper)Activator.CreateInstance(mapperType);
			this._ProcessClass(classType);
			// The returned IMapper is the same ConfigurableMapper instance that the handlers
			// filled in.
			return this._mapper as IMapper;
		}

		private void _ProcessClass(Type classType)
		{
			// _currentType is set before the base class attributes are read, because _STIMapping
			// reads its BaseType even when the STI attribute comes from the base class.
			this._currentType = classType;

			// Base attributes go first so that a table name or discriminator declared on the
			// derived class overwrites the base value, since the mapper's Set methods keep the
			// last value. Only the direct base is read, not further ancestors.
			if(classType.BaseType != null)
				this._ProcessClassAttributes(classType.BaseType);
			this._ProcessClassAttributes(classType);
			this._ProcessClassProperties(classType);
		}

		private void _ProcessClassAttributes(Type classType)
		{
			object[] attributes = classType.GetCustomAttributes(true);
			foreach (Attribute attr in attributes)
				this._ProcessAttribute(null, attr);
		}

		private void _ProcessClassProperties(Type classType)
		{
			PropertyInfo[] properties = classType.GetProperties();
			foreach (var property in properties)
				this._ProcessProperty(property);
		}

		private void _ProcessProperty(PropertyInfo property)
		{
			this._ProcessAttributes(property);
		}

		private void _ProcessAttributes(PropertyInfo property)
		{
			bool IsCalculated = false;
			object[] attributes = property.GetCustomAttributes(true);
			foreach (Attribute attr in attributes)
			{
				this._ProcessAttribute(property, attr);
				if(attr is Calculated)
					IsCalculated = true;
			}
			// A property gets a default mapping to a column of its own name (for example Name to
			// column Name) unless it carries Calculated or the mapper already reports a mapping
			// for it, such as one added by its Id, PrimaryKey or DataField attribute.
			if(IsCalculated == false && this._mapper.HasMappingFor(property.Name) == false)
				this._mapper.AddBasicMapping(property.Name, property.Name);
		}

		private void _ProcessAttribute(PropertyInfo property, Attribute attribute)
		{
			// Each check is independent, so an attribute that matches several kinds runs every
			// matching handler.
			if (attribute is DataTableName)
				this._TableNameMapping(attribute);
			if (attribute is Id)
				this._IdMapping(property, attribute);
			if(attribute is PrimaryKey)
				this._PrimaryKeyMapping(property, attribute);
			if (attribute is DataField)
				this._DataFieldMapping(property, attribute);
			if (attribute is Relation)
				this._RelationMapping(property, attribute);
			if(attribute is IValueValidator)
				this._ValidatorMapping(property, attribute);
			if(attribute is STI)
				this._STIMapping(property, attribute);
		}

		private void _STIMapping(PropertyInfo property, Attribute attribute)
		{
			STI STIAttribute = attribute as STI;
			if(STIAttribute.DiscriminatorColumn != null)
				this._mapper.SetDiscriminatorColumn(STIAttribute.DiscriminatorColumn);
			if(STIAttribute.DiscriminatorValue != null)
				this._mapper.SetDiscriminatorValue(STIAttribute.DiscriminatorValue);
			// The base type recorded is that of the type being mapped, not of the class that
			// carries the attribute.
			this._mapper.SetBaseType(this._currentType.BaseType);
		}

		private void _TableNameMapping(Attribute attribute)
		{
			DataTableName tableAttribute = (DataTableName)attribute;
			string TableName = tableAttribute.TableName;
			this._mapper.SetTableName(TableName);
		}

		private void _IdMapping(PropertyInfo property, Attribute attribute)
		{
			Id idAttribute = (Id)attribute;
			string PropertyName = property.Name;
			string ColumnName;
			// An Id without FieldName uses the property name as the column. The Id is also added
			// as a basic mapping, so loading fills it like any other column.
			if(string.IsNullOrEmpty(idAttribute.FieldName))
				ColumnName = property.Name;
			else
				ColumnName = idAttribute.FieldName;
			this._mapper.SetId(PropertyName, ColumnName);
			this._mapper.AddBasicMapping(PropertyName, ColumnName);
		}

		private void _PrimaryKeyMapping(PropertyInfo property, Attribute attribute)
		{
			PrimaryKey pkAttribute = (PrimaryKey)attribute;
			string PropertyName = property.Name;
			string ColumnName;
			// As with Id, an empty FieldName falls back to the property name, and the key is also
			// registered as a basic mapping.
			if (string.IsNullOrEmpty(pkAttribute.FieldName))
				ColumnName = property.Name;
			else
				ColumnName = pkAttribute.FieldName;
			this._mapper.AddPrimaryKey(PropertyName, ColumnName);
			this._mapper.AddBasicMapping(PropertyName, ColumnName);
		}

		private void _DataFieldMapping(PropertyInfo property, Attribute attribute)
		{
			DataField dataAttribute = (DataField)attribute;
			string ColumnName;
			if (string.IsNullOrEmpty(dataAttribute.FieldName))
				ColumnName = property.Name;
			else
				ColumnName = dataAttribute.FieldName;

			this._mapper.AddBasicMapping(property.Name, ColumnName);
		}

		private void _RelationMapping(PropertyInfo property, Attribute attribute)
		{
			Relation relAttribute = (Relation)attribute;
			Type RelationClass;
			// For collection relations the related class is the first generic argument; for
			// example, List<Order> gives Order. A non-generic type raises MappingException naming
			// the class and the property. Other relations use the property type itself.
			if (relAttribute.IsHasMany() || relAttribute.IsManyToMany())
			{
				if(property.PropertyType.IsGenericType == false)
					throw new MappingException(this._currentType.Name + " classı içindeki " + property.Name + " property'si yanlış tanımlanmış. Generic bir 'List' veya 'Collection' belirtin.");
				RelationClass = property.PropertyType.GetGenericArguments()[0];
			}
			else
				RelationClass = property.PropertyType;
			this._mapper.AddRelationMapping(property.Name, RelationClass, relAttribute);
		}

		private void _ValidatorMapping(PropertyInfo property, Attribute attribute)
		{
			this._mapper.AddValidator(property.Name, (IValueValidator)attribute);
		}
	}
}
