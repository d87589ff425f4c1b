/*
 * Declares attributes placed on mapped members: column and table names, a database value, a marker
 * with no data, primary keys, and Relation, which records a relation kind plus join settings. Each
 * name-bearing attribute keeps its value in a private field that only its constructor sets, so the
 * parameterless constructors leave that value null.
 */
using System;

namespace Fenromex.DBLayer.Attributes {
  public class DataField : Attribute {
    private string _fieldName;
    public string FieldName {
      get { return _fieldName; }
    }

    public DataField(string fieldName) {
      this._fieldName = fieldName;
    }

    public DataField() {
    }
  }

  public class DataTableName : Attribute {
    private string _tableName;
    public string TableName {
      get { return _tableName; }
    }

    public DataTableName(string tableName) {
      this._tableName = tableName;
    }
  }

  public class DBValue : Attribute {
    private string _value;
    public string Value {
      get { return _value; }
    }

    public DBValue(string value) {
      this._value = value;
    }

    public DBValue() {
    }
  }

  public class Calculated : Attribute {
  }

  public class PrimaryKey : Attribute {
    private string _fieldName;
    public string FieldName {
      get { return _fieldName; }
    }

    public PrimaryKey(string fieldName) {
      this._fieldName = fieldName;
    }

    public PrimaryKey() {
    }
  }


  /// <summary>
  /// The relation kind is fixed at construction and exposed only through the five Is* checks. The
  /// column lists are comma-separated strings that JoinLoader splits and trims, and JoinLoader
  /// reads JoinType as its default join.
  /// </summary>
  public class Relation : Attribute {
    private RelationType _type;

    public string RelationColumns;
    public string RelatedColumns;
    public JoinType JoinType;
    public string ManyToManyTableName;

    public Relation(RelationType type) {
      this._type = type;
    }

    public bool IsHasOne() {
      return this._type == RelationType.HasOne;
    }

    public bool IsHasMany() {
      return this._type == RelationType.HasMany;
    }

    public bool IsBelongsToOne() {
      return this._type == RelationType.BelongsToOne;
    }

    public bool IsManyToMany() {
      return this._type == RelationType.ManyToMany;
    }

    public bool IsComponent() {
      return this._type == RelationType.Component;
    }
  }
}
