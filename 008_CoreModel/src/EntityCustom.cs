/*
 * An entity base whose identity property, table and columns come from its EntitySetting, and which
 * builds its own select and from clauses from that metadata. CreateQuery names the main table and,
 * when joins are requested, appends one join per non-lazy entity reference. It then fills the
 * select list from every alias in tableAlias through GetSelectFieldScript. The where clause it
 * returns is always empty.
 */
using System;
using Core.Model.Db;
using System.Collections.Generic;using System.Text;
using Core.Model.DataTypeClass;

namespace Core.Model
{
    public class EntityCustom : BaseEntity
  {
      #region Data
      #region Fields
      string identityProperty = "";
      #endregion
      #region Properties

      /// <summary>
      /// Caches the name once it is non-empty. While EntitySetting.IdProperty is null or empty, the
      /// lookup runs again on each read.
      /// </summary>
      public override string IdentityProperty
      {
          get
          {
              if (!string.IsNullOrEmpty(identityProperty))
                  return identityProperty;
              identityProperty = Setting().EntitySetting.IdProperty;
              return identityProperty;
          }
      }

      /// <summary>
      /// An id of 0 or less counts as null. The value is read by reflection and parsed from its
      /// string form, so 15 gives false and 0 gives true.
      /// </summary>
      public override bool IsNull
      {
          get 
          {
              if (Int64.Parse(Service.GetPropertyValue(this, IdentityProperty).ToString()) > 0)
                  return false;
              return true;
          }
      }

      /// <summary>
      /// Returns 0 without using reflection when no identity property is set; otherwise it converts
      /// the property value to Int64.
      /// </summary>
      public override long IdValue
      {
          get 
          {
              if (string.IsNullOrEmpty(IdentityProperty))
              {
                  return 0;
              }
              return Convert.ToInt64(Service.GetPropertyValue(this, IdentityProperty));
          }
      }
      #endregion
      #endregion

      #region İş Sorgu fonksiyonları

      /// <summary>
      /// Builds 'alias.DField as aliasName' for every database field of every alias's entity,
      /// separated by commas, then drops the final comma. Example: alias A with field Code in
      /// column CODE gives 'A.CODE as ACode'.
      /// </summary>
      internal override string GetSelectFieldScript(Dictionary<string, DataOku> tableAlias)
      {
          StringBuilder stringBuilder = new StringBuilder();
          string fieldScript;
          foreach (var tableItem in tableAlias)
          {
              foreach (FieldSettingAttribute fieldItem in tableItem.Value.Entity.Setting().EntitySetting.DatabaseFieldsTableMap.Values)
              {
                  fieldScript = tableItem.Key + "." + fieldItem.DField;
                  if (fieldItem.DField.Trim() != "")
                      fieldScript = tableItem.Key + "." + fieldItem.DField;
                  stringBuilder.Append(fieldScript + " as " + tableItem.Key + fieldItem.Name);
                  stringBuilder.Append(",");
              }
          }
          stringBuilder = stringBuilder.Remove(stringBuilder.Length - 1, 1);
          return stringBuilder.ToString(); ;
      }


      internal override void CreateQuery(out string SelecSql, out string FromSql, out string WhereSql, bool readJoin
                                            , bool tanimlamaModundaOku, ref Dictionary<string, DataOku> tableAlias
                                            , ref Core.Model.Db.DataParameterCollection parameters)
      {
          string className = Setting().EntityType.Name;
          string nextAlias = Setting().GetAliasName(className, "", this, tableAlias);
          string tableName = this.Setting().EntitySetting.TableName;
          FromSql = tableName + " " + nextAlias + " " + Utility.Provider.NoLock;

          BaseEntity referenceObj;
          string fromScript, join_nextAlias, join_className, fieldName;
          FieldSettingAttribute referencedFieldInfo;
          string currentId;
          if (readJoin)
          {
              foreach (FieldSettingAttribute refFieldInfo in this.Setting().EntitySetting.DatabaseFieldsTableMap.Values)
              {
                  if (refFieldInfo.IsLazy || !refFieldInfo.IsEntity)
                  {

                  }
                  else
                  {
                      // For each non-lazy entity reference, the FROM text grows by the field's
                      // JoinName, the referenced table and its alias, and an ON condition. That
                      // condition links the main alias's reference column to the referenced
                      // identity column. Example: main alias O, column Customer_ID and referenced
                      // identity column Id under alias C give 'O.Customer_ID = C.Id'.
                      if (FromSql != "")
                          FromSql = FromSql + refFieldInfo.JoinName;
                      // A fresh instance of the referenced type is created only to read its table
                      // name, identity property and alias.
                      referenceObj = Service.CreateEntity(refFieldInfo.Type, true);
                      join_nextAlias = Setting().GetAliasName(refFieldInfo.Name, refFieldInfo.Name, referenceObj, tableAlias);
                      join_className = referenceObj.Setting().EntityType.Name;
                      fieldName = refFieldInfo.Name;
                      string refTableName = referenceObj.Setting().EntitySetting.TableName;
                      fromScript = FromSql + refTableName + " " + join_nextAlias + Utility.Provider.NoLock + " ON ";
                      FromSql = fromScript;
                      // Requires the referenced entity's identity property to be among its
                      // database fields; otherwise the dictionary indexer throws
                      // KeyNotFoundException.
                      referencedFieldInfo = referenceObj.Setting().EntitySetting.DatabaseFieldsTableMap[referenceObj.IdentityProperty];
                      currentId = refFieldInfo.DField;
                      string refDField = referencedFieldInfo.DField;
                      FromSql = FromSql + " " + nextAlias + "." + currentId + " = " + join_nextAlias + "." + refDField;
                  }
              }
          }
          WhereSql = "";
          // Built after the join loop, so the select list covers every alias present in tableAlias
          // at this point.
          SelecSql = GetSelectFieldScript(tableAlias);
      }
      
      #endregion
  }
}
