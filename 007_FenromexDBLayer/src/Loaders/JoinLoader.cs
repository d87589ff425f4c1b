/*
 * Base for loaders that pull a related class into a parent query through a SQL join. Each instance
 * lazily obtains its own copy of the related class's entity loader from LoaderFactory. It makes
 * sure that copy exists before forwarding alias, prefix, suffix, storage and relation lookups to
 * it. PrepareSelect adds the join type, lets the inner loader emit its table and columns, and then
 * adds the ON clause that a subclass builds in _PrepareOnPart. SetJoinType must be called
 * beforehand, or _joinType keeps the default value of the JoinType enum.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Factories;

namespace Fenromex.DBLayer.Loaders {
  abstract class JoinLoader : IJoinLoader {
    #region private attributes
    protected string _propertyName;
    protected Type _relationClass;
    protected JoinType _defaultJoinType, _joinType;
    protected string[] _relationColumns, _relatedColumns;
    protected string _extraJoinCondition;
    protected IEntityLoader _classLoader;
    protected string _tableAlias, _relationAlias;
    protected ILoader _parentLoader;
    #endregion
    #region PrepareSelect here
    public JoinLoader(string propertyName, Type relationClassType, Relation relationConfig) {
      this._propertyName = propertyName;
      this._relationClass = relationClassType;
      this._defaultJoinType = relationConfig.JoinType;
      // A setting of "A, B" becomes ["A", "B"]. A null setting stays null rather than becoming an
      // empty array, so subclasses that index these arrays have to check for null.
      this._relationColumns = relationConfig.RelationColumns == null ? null : relationConfig.RelationColumns.Split(new char[] { ',' }).Select((col) => col.Trim()).ToArray();
      this._relatedColumns = relationConfig.RelatedColumns == null ? null : relationConfig.RelatedColumns.Split(new char[] { ',' }).Select((col) => col.Trim()).ToArray();
    }
    #endregion
    #region alias methods
    public void SetTableAlias(string alias) {
      this._tableAlias = alias;
      this._GetClassMapper();
      this._classLoader.SetTableAlias(alias);

    }

    public void SetRelationAlias(string alias) {
      this._relationAlias = alias;
      this._GetClassMapper();
      this._classLoader.SetRelationAlias(alias);
    }
    #endregion
    #region colun prefix / suffix methods
    public void SetColumnPrefix(string prefix) {
      _GetClassMapper();
      _classLoader.SetColumnPrefix(prefix);
    }

    public void SetColumnSuffix(string suffix) {
      _GetClassMapper();
      _classLoader.SetColumnSuffix(suffix);
    }
    #endregion
    #region inspect tree methods
    public void SetParentLoader(ILoader parentLoader) {
      this._parentLoader = parentLoader;
    }

    public void SetObjectStorage(ObjectStorage st) {
      this._GetClassMapper();
      this._classLoader.SetObjectStorage(st);
    }

    public List<string> Relations() {
      this._GetClassMapper();
      return this._classLoader.Relations();
    }

    public IRelationLoader GetRelationLoader(string relationName) {
      this._GetClassMapper();
      return this._classLoader.GetRelationLoader(relationName);
    }

    public IRelationLoader Copy() {
      // MemberwiseClone is shallow, so once _classLoader has been created a copy shares it with
      // the original. Copies taken before the first _GetClassMapper call each create their own.
      return this.MemberwiseClone() as IRelationLoader;
    }
    #endregion


    public void SetJoinType(JoinType? joinType) {
      // Passing null falls back to the JoinType given on the Relation attribute.
      this._joinType = !joinType.HasValue ? this._defaultJoinType : joinType.Value;
    }

    public void SetExtraJoinCondition(string extraJoinCond) {
      this._extraJoinCondition = extraJoinCond;
    }

    public virtual void PrepareSelect(Select selectSQL, bool includeColumns) {
      this._GetClassMapper();
      selectSQL.AddJoinType(this._joinType);
      this._classLoader.PrepareSelect(selectSQL, includeColumns);
      //hangi iki columnun birlestirilecegi ( parent  -child arasinda )
      string onPart = this._PrepareOnPart();
      selectSQL.On(onPart);
    }

    public virtual void ForeachOnPart(Action<string> onPartBuilder) {
      this._classLoader.ForeachOnPart(onPartBuilder);
    }

    public virtual string OnPart(string relationColumn) {
      return this._classLoader.OnPart(relationColumn);
    }

    protected abstract string _PrepareOnPart();
    public abstract object InstantiateRow(DbDataReader reader, object parentEntity);

    /// <summary>
    /// Creates the inner loader only once. It works on a Copy of the factory's loader rather than
    /// the returned instance itself. It then registers this loader as the copy's parent so the copy
    /// can walk back up the loader tree.
    /// </summary>
    protected void _GetClassMapper() {
      if (this._classLoader == null) {
        IEntityLoader temp = LoaderFactory.GetLoaderFor(_relationClass);
        this._classLoader = temp.Copy();
        this._classLoader.SetParentLoader(this);
      }
    }
  }
}
