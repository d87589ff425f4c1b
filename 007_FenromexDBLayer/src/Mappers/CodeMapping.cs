/*
 * Lets a subclass describe the mapping of T in code rather than with attributes. The constructor
 * calls the three abstract hooks. The protected helpers those hooks use fill the base Mapper's
 * column, relation and validator dictionaries and build the validator instances.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Mappers {
  public abstract class CodeMapping<T> : Mapper<T> {
    protected abstract void AddColumnMappings();
    protected abstract void AddRelations();
    protected abstract void AddValidators();

    /// <summary>
    /// Relations are registered before columns, so when PropertiesToWordUnderscore runs inside
    /// AddColumnMappings it already sees relation names and skips those properties. The hooks run
    /// before the subclass constructor body, so they cannot rely on state set there.
    /// </summary>
    public CodeMapping()
      : base() {
      this.AddRelations();
      this.AddColumnMappings();
      this.AddValidators();
    }

    protected void PropertiesToWordUnderscore() {
      // Inserts an underscore before each capital that follows a lowercase letter and optional
      // digits, then upper-cases the result: UserName gives USER_NAME and Address2Line gives
      // ADDRESS2_LINE. Properties that are already mapped, explicitly or as relations, keep their
      // mapping.
      Regex re = new Regex( @"([a-z]\d*)([A-Z])", RegexOptions.Compiled);
      foreach (var prop in typeof(T).GetProperties()) {
        if (!HasMappingFor(prop.Name)) {
          _propertiesToColumns.Add( prop.Name, re.Replace(prop.Name, "$1_$2").ToUpperInvariant());
        }
      }
    }

    protected void BelongsToOne<RelationClass>(string relationName, string relationColumns,
      string relatedColumns = null) {
      this._AddRelation<RelationClass>(
        RelationType.BelongsToOne,
        relationName, relationColumns, relatedColumns);
    }

    protected void HasOne<RelationClass>(string relationName, string relationColumns,
      string relatedColumns = null) {
      this._AddRelation<RelationClass>(RelationType.HasOne,
        relationName, relationColumns, relatedColumns);
    }

    protected void HasMany<RelationClass>(string relationName, string relationColumns,
       string relatedColumns = null) {
      this._AddRelation<RelationClass>(RelationType.HasMany,
        relationName, relationColumns, relatedColumns);
    }

    /// <summary>
    /// The relation is registered as Component.
    /// </summary>
    protected void Component<RelationClass>(string relationName) {
      this._AddRelation<RelationClass>(RelationType.Component,
        relationName, null, null);
    }



    private void _AddRelation<RelationClass>(RelationType relationType,
      string relationName,
      string relationColumns, string relatedColumns) {

      var relationConfig = new Relation(relationType);
      relationConfig.RelationColumns = relationColumns;
      relationConfig.RelatedColumns = relatedColumns;

      // Dictionary.Add throws on a second relation with the same name.
      _relationMappers.Add(relationName,
        new RelationMapper(relationName, typeof(RelationClass), relationConfig));
    }

    protected void AddPropertyValidators(string propertyName, params object[] validators) {
      if (!this._validators.ContainsKey(propertyName)) {
        this._validators.Add(propertyName, new List<IValueValidator>());
      }
      // Each argument is cast to IValueValidator, so any other type throws InvalidCastException.
      // Repeated calls for one property append to its existing list.
      foreach (IValueValidator validator in validators) {
        this._validators[propertyName].Add(validator);
      }
    }

    protected IValueValidator Email() {
      return new Validators.Email();
    }

    protected IValueValidator NotNull() {
      return new Validators.NotNull();
    }

    protected IValueValidator Length(int max, int? min = null) {
      var length = new Validators.Length();
      length.Max = max;
      // When min is not given, Min keeps the validator's own default.
      if (min.HasValue) {
        length.Min = min.Value;
      }
      return length;
    }
  }

}
