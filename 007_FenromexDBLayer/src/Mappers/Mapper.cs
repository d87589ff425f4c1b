/*
 * Holds the mapping of T and turns it into the runtime objects that read, write and validate T.
 * The mapping covers the table, id, primary keys, property-to-column pairs, relations, validators
 * and single-table-inheritance settings. Subclasses fill the protected fields. The Create methods
 * then pick a loader or persister variant from that state and, on each call, build fresh relation
 * loaders or persisters from every RelationMapper. Nothing is cached, so changes to the fields
 * after a Create call affect only later calls.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Persisters;
using Fenromex.DBLayer.Loaders;
using Fenromex.DBLayer.Validators;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.DBLayer.Mappers {
  public abstract class Mapper<T> : IMapper {
    protected string _tableName;
    protected string _idPropertyName, _idColumnName;
    protected Dictionary<string, string> _primaryKeys;
    protected Dictionary<string, string> _propertiesToColumns;
    protected Dictionary<string, RelationMapper> _relationMappers;
    protected Dictionary<string, List<IValueValidator>> _validators;

    /// <summary>
    /// A non-null discriminator value marks T as an STI child, which then also needs _baseType and
    /// _discriminatorColumn to be set.
    /// </summary>
    protected string _discriminatorColumn = null;
    protected object _discriminatorValue = null;
    protected Type _baseType = null;

    public Mapper() {
      this._primaryKeys = new Dictionary<string, string>();
      this._propertiesToColumns = new Dictionary<string, string>();
      this._relationMappers = new Dictionary<string, RelationMapper>();
      this._validators = new Dictionary<string, List<IValueValidator>>();
    }

    /// <summary>
    /// Covers both plain columns and relations, which is what lets automatic column naming skip
    /// relation properties.
    /// </summary>
    public bool HasMappingFor(string propertyName) {
      return _propertiesToColumns.ContainsKey(propertyName) || _relationMappers.ContainsKey(propertyName);
    }

    #region create loaders
    public IEntityLoader CreateLoader() {
      if (_IsSTIChild()) {
        return _CreateSTIChildLoader();
      }
      return _CreateEntityLoader();
    }

    /// <summary>
    /// Throws rather than returning false when a discriminator value is set without a base type or
    /// a discriminator column. A half-configured child therefore fails when its loader or persister
    /// is created.
    /// </summary>
    private bool _IsSTIChild() {
      if (_discriminatorValue != null) {
        if (_baseType == null) {
          throw new MappingException(
            "STI olarak tanımlanan ve DiscriminatorValue değeri olan bir class'ın " +
            "base class'ı olmalıdır");
        }
        if (_discriminatorColumn == null) {
          throw new MappingException(
            "STI olarak tanımlanan ve DiscriminatorValue değeri olan bir class " +
            "için base class DiscriminatorColumn tanımlamalıdır");
        }
        return true;
      }
      return false;
    }

    private IEntityLoader _CreateSTIChildLoader() {
      Dictionary<string, IRelationLoader> relationLoaders = _GetRelationLoaders();

      return new STILoader<T>(_discriminatorColumn, _discriminatorValue, _tableName,
        _idPropertyName, _primaryKeys,
        _propertiesToColumns, relationLoaders);
    }

    private IEntityLoader _CreateEntityLoader() {
      Dictionary<string, IRelationLoader> relationLoaders = _GetRelationLoaders();

      return new EntityLoader<T>(_tableName, _idPropertyName, _primaryKeys,
         _propertiesToColumns, relationLoaders);
    }

    /// <summary>
    /// Components get no table or key information; only the property name, the columns and the
    /// relations are passed.
    /// </summary>
    public IComponentLoader CreateComponentLoader(string propertyName) {
      Dictionary<string, IRelationLoader> relationLoaders = _GetRelationLoaders();
      return new ComponentLoader<T>(propertyName, _propertiesToColumns, relationLoaders);
    }

    /// <summary>
    /// Keys in the result match the relation names used at registration, and each RelationMapper
    /// builds a new loader on every call.
    /// </summary>
    private Dictionary<string, IRelationLoader> _GetRelationLoaders() {
      var relationLoaders = new Dictionary<string, IRelationLoader>();
      string relationName;
      RelationMapper relMapper;
      IRelationLoader relationLoader;
      foreach (var relationPair in this._relationMappers) {
        relationName = relationPair.Key;
        relMapper = relationPair.Value;
        relationLoader = relMapper.CreateRelationLoader();
        relationLoaders.Add(relationName, relationLoader);
      }
      return relationLoaders;
    }
    #endregion

    #region create persisters
    public IPersister CreatePersister() {
      // Checked before the STI test, so even an STI child must carry a table name to be saved.
      // Loading has no such check.
      if (_tableName == null) {
        throw new MappingException("Ana nesneyi kaydedebilmek için DataTableName tanımlanmalıdır");
      }

      if (_IsSTIChild()) {
        return _CreateSTIChildPersister();
      }

      return _CreateBasicPersister();
    }

    private IPersister _CreateSTIChildPersister() {
      Dictionary<string, IRelationLoader> relationLoaders = _GetRelationLoaders();

      IPersister basePersister = _CreateBasicPersister();
      // The discriminator wrapper sits on top of the ordinary persister chosen by
      // _CreateBasicPersister, so STI children go through the same choice between id, keys and
      // independent persister.
      return new STIPersister(_discriminatorColumn, _discriminatorValue, basePersister);
    }

    /// <summary>
    /// The Id property takes priority over primary keys. The independent persister is used when
    /// there is neither an Id property nor any primary key.
    /// </summary>
    private IPersister _CreateBasicPersister() {
      if (_idPropertyName != null) {
        return _CreateBasicEntityPersister();
      }
      // _primaryKeys is created in the constructor, so the null check matters only if a subclass
      // replaces it.
      if (_primaryKeys != null && _primaryKeys.Count > 0) {
        return _CreateBasicWithKeysPersister();
      }
      return _CreateBasicIndependentPersister();
    }

    private IPersister _CreateBasicEntityPersister() {
      Dictionary<string, IRelationPersister> relationPersisters = _GetRelationPersisters();
      return new BasicEntityPersister(_idPropertyName, _primaryKeys, _tableName, _propertiesToColumns,
        relationPersisters);
    }

    private IPersister _CreateBasicWithKeysPersister() {
      Dictionary<string, IRelationPersister> relationPersisters = _GetRelationPersisters();
      return new BasicWithKeysPersister(_primaryKeys, _tableName, _propertiesToColumns,
        relationPersisters);
    }

    private IPersister _CreateBasicIndependentPersister() {
      Dictionary<string, IRelationPersister> relationPersisters = _GetRelationPersisters();

      return new BasicIndependentPersister(_tableName, _propertiesToColumns, relationPersisters);
    }

    public IRelationPersister CreateComponentPersister(string propertyName) {
      Dictionary<string, IRelationPersister> relationPersisters = _GetRelationPersisters();
      // Like component loaders, component persisters receive no table name or keys.
      return new ComponentPersister(propertyName, _propertiesToColumns, relationPersisters);
    }

    /// <summary>
    /// Mirrors _GetRelationLoaders for the persisting side, again keyed by relation name.
    /// </summary>
    private Dictionary<string, IRelationPersister> _GetRelationPersisters() {
      var relationPersisters = new Dictionary<string, IRelationPersister>();
      string relationName;
      RelationMapper relMapper;
      IRelationPersister relationPersister;
      foreach (var relationPair in this._relationMappers) {
        relationName = relationPair.Key;
        relMapper = relationPair.Value;
        relationPersister = relMapper.CreateRelationPersister();
        relationPersisters.Add(relationName, relationPersister);
      }
      return relationPersisters;
    }
    #endregion

    #region create validator
    public IClassValidator CreateValidator() {
      return new ClassValidator(this._validators);
    }
    #endregion
  }


}
