/*
 * Declares class-level mapping attributes. Id carries an optional field name, and STI holds a
 * settable discriminator column and discriminator value.
 */
using System;

namespace Fenromex.DBLayer.Attributes {
  public class Id : Attribute {
    private string _fieldName;
    public string FieldName {
      get { return _fieldName; }
    }

    public Id(string fieldName) {
      this._fieldName = fieldName;
    }

    public Id() {
    }
  }

  public class STI : Attribute {
    public string DiscriminatorColumn {
      get;
      set;
    }

    public object DiscriminatorValue {
      get;
      set;
    }
  }
}
