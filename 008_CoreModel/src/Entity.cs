/*
 * Entity is the base for persisted records with an ID, audit columns and an IptFlg flag. It fills
 * those columns before insert and update, and builds the SELECT, FROM and WHERE parts for reads.
 * Property setters do not write their backing fields; they pass the value and name to
 * Setting().NotifyPropertyChanged, while getters read the public fields. CreateQuery joins the
 * non-lazy referenced tables, filters rows on IptFlg = Hayır unless reading in tanimlamaModundaOku
 * mode, and asks GetSelectFieldScript for the column list. Antet is a concrete entity with two
 * text fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Core.Model.Db;
using System.Xml.Serialization;

namespace Core.Model
{
    public class Entity : BaseEntity
    {

        /// <summary>
        /// Public backing fields read by the getters. The setters below do not assign them.
        /// </summary>
        public long iD;
        public string insUser;
        public string updUser;
        public System.DateTime insTime;
        public System.DateTime updTime;
        public EvetHayirFlg iptFlg;

        /// <summary>
        /// Leaves CurrentSession unset, unlike the session constructor.
        /// </summary>
        public Entity()
        {
        }

        public Entity(DbSession session)
        {
            this.Setting().CurrentSession = session;
        }


        [FieldSetting(true, true, "ID", "", true)]
        [System.ComponentModel.Browsable(false)]
        public long ID
        {
            get
            {
                return iD;
            }
            set
            {

                // The value reaches iD only through change tracking. IdValue and IsNull both read
                // the field.
                Setting().NotifyPropertyChanged("ID", value, false);
            }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        [FieldSetting(true, true, "InsUser", "", false)]
        public string InsUser
        {
            get
            {
                return insUser;
            }
            set
            {
                Setting().NotifyPropertyChanged("InsUser", value, false);
            }
        }
        [XmlIgnore]
        [FieldSetting(true, true, "UpdUser", "", false)]
        [System.ComponentModel.Browsable(false)]
        public string UpdUser
        {
            get
            {
                return updUser;
            }
            set
            {
                Setting().NotifyPropertyChanged("UpdUser", value, false);
            }
        }
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        [FieldSetting(true, true, "InsTime", "", false)]
        public System.DateTime InsTime
        {
            get
            {
                return insTime;
            }
            set
            {
                Setting().NotifyPropertyChanged("InsTime", value, false);
            }
        }
        [FieldSetting(true, true, "UpdTime", "", false)]
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public System.DateTime UpdTime
        {
            get
            {
                return updTime;
            }
            set
            {

                Setting().NotifyPropertyChanged("UpdTime", value, false);
            }
        }

        [FieldSetting(true, true, "IptFlg", "")]
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public EvetHayirFlg IptFlg
        {
            get
            {
                return iptFlg;
            }
            set
            {

                Setting().NotifyPropertyChanged("IptFlg", value, false);
            }
        }
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public override string IdentityProperty
        {
            get { return "ID"; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override bool IsNull
        {
            get
            {
                // Any ID of 0 or below, including the default 0 of a new instance, counts as null.
                if (this.ID > 0)
                    return false;
                else
                    return true;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override long IdValue
        {
            // CacheEkle keys records on this value as it stands at the time of adding.
            get { return iD; }
        }
        #region Override Methods

        protected internal override void SetUpdatedDefaultValues()
        {
            base.SetUpdatedDefaultValues();
            // Audit fields are written only when at least one plain or entity field is tracked as
            // changed. Saving with no changes leaves UpdTime and UpdUser as they were.
            if (Setting().degisenAlanlar.Keys.Count > 0 || Setting().degisenEntityAlanlar.Count > 0)
            {
                this.UpdTime = Service.CurrentDateTime;
                this.UpdUser = Utility.Service.AktifKullanici.UserName;
            }
        }

        protected internal override void SetInsertedDefaultValues()
        {
            base.SetInsertedDefaultValues();
            // Uses the same guard as updates: with no tracked change, no ID is assigned and no
            // audit fields are set.
            if (Setting().degisenAlanlar.Keys.Count > 0 || Setting().degisenEntityAlanlar.Count > 0)
            {
                string tableName = Setting().EntitySetting.TableName;
                // Without auto-increment the ID is taken from Service.NewID for the table. With
                // auto-increment any tracked ID change is dropped, so the insert does not send an
                // ID value for the database to reject or override.
                // The counter row of UniqueID itself cannot be numbered by itself: it is ID 1,
                // below the numbers it hands out (from 2), so the first NewID does not recurse.
                if (!Setting().ClassSetting.AutoIncrement)
                    this.ID = this is UniqueID && ((UniqueID)this).EntityName == tableName ? 1 : Service.NewID(tableName);
                else if (Setting().degisenAlanlar.ContainsKey(IdentityProperty))
                    Setting().degisenAlanlar.Remove(IdentityProperty);

                // Set after the ID step, so they are filled in both the NewID and auto-increment
                // cases.
                this.InsTime = Service.CurrentDateTime;
                this.InsUser = Utility.Service.AktifKullanici.UserName;
                // The last assignment leaves IptFlg at Hayır, the value that CreateQuery's default
                // filter matches. A newly inserted record is therefore returned by normal reads.
                this.IptFlg = EvetHayirFlg.Evet;

                this.IptFlg = EvetHayirFlg.Hayır;
            }
        }

        internal override void CreateQuery(out string SelecSql, out string FromSql, out string WhereSql, bool readJoin, bool tanimlamaModundaOku, ref  Dictionary<string, DataOku> tableAlias, ref DataParameterCollection parameters)
        {
            string entityName = this.Setting().EntityType.Name;
            string tableAliasName = this.Setting().GetAliasName(entityName, "", this, tableAlias);

            string tableName = this.Setting().EntitySetting.TableName;
            FromSql = tableName + " " + tableAliasName + " " + Utility.Provider.NoLock;


            // Every reference field that is not lazy adds a join to its table. Example: field Head
            // with DField HeadID, pointing to a type whose table is X, whose alias is T2 and whose
            // identity column is ID, appends JoinName then "X T2", NoLock, " ON ", and " T1.HeadID
            // = T2.ID".
            if (readJoin)
            {
                foreach (FieldSettingAttribute tableField in this.Setting().EntitySetting.DatabaseFieldsTableMap.Values)
                {
                    if (!tableField.IsLazy && tableField.IsEntity)
                    {
                        // FromSql starts non-empty at this point and only grows, so JoinName is
                        // added before every join.
                        if (FromSql != "")
                        { FromSql += tableField.JoinName; }

                        // This instance is only used to read the referenced type's table name and
                        // identity column.
                        BaseEntity entity = Service.CreateEntity(tableField.Type, true);
                        string tableAliasName2 = this.Setting().GetAliasName(tableField.Name, tableField.Name, entity, tableAlias);
                        string tableName2 = entity.Setting().EntitySetting.TableName;

                        FieldSettingAttribute idField = entity.Setting().EntitySetting.DatabaseFieldsTableMap[entity.IdentityProperty];
                        string columnName2 = idField.DField;

                        FromSql += tableName2 + " " + tableAliasName2 + Utility.Provider.NoLock + " ON ";
                        string columnName = tableField.DField;

                        FromSql += " " + tableAliasName + "." + columnName + " = " + tableAliasName2 + "." + columnName2;
                        // The join condition uses @pIptFlg, which is added below under the same
                        // tanimlamaModundaOku check. That parameter therefore exists whenever this
                        // text is emitted.
                        if (!tanimlamaModundaOku && !entity.Setting().ClassSetting.IsCustomClass)
                        {
                            FromSql += " AND " + tableAliasName2 + ".IptFlg = @pIptFlg";
                        }
                    }
                }
            }
            if (!tanimlamaModundaOku)
            {
                WhereSql = tableAliasName + ".IptFlg = @pIptFlg";
                parameters.Add("pIptFlg", EvetHayirFlg.Hayır);
            }
            else
            {
                // In tanimlamaModundaOku mode there is no IptFlg filter and no parameter is added.
                WhereSql = "";
            }
            SelecSql = GetSelectFieldScript(tableAlias);
        }

        /// <summary>
        /// Emits "alias.DField as aliasName" for every registered alias. For example, alias T1 with
        /// field ID on column ID gives "T1.ID as T1ID". Only custom classes skip lazy fields here, except
        /// lazy references, whose keys the reader keeps.
        /// </summary>
        internal override string GetSelectFieldScript(Dictionary<string, DataOku> tableAlias)
        {
            StringBuilder ScriptString = new StringBuilder();

            foreach (KeyValuePair<string, DataOku> tableField in tableAlias)
            {
                // For non-custom classes every mapped field is selected, lazy ones included.
                if (!tableField.Value.Entity.Setting().ClassSetting.IsCustomClass)
                {
                    foreach (FieldSettingAttribute tableFieldSetting in tableField.Value.Entity.Setting().EntitySetting.DatabaseFieldsTableMap.Values)
                    {


                        string tableColumnName = tableField.Key + "." + tableFieldSetting.DField;
                        ScriptString.Append(tableColumnName + " as " + tableField.Key + tableFieldSetting.Name);

                        ScriptString.Append(",");
                    }
                }
                else
                {
                    foreach (FieldSettingAttribute tableFieldSetting in tableField.Value.Entity.Setting().EntitySetting.DatabaseFieldsTableMap.Values)
                    {
                        if (!tableFieldSetting.IsLazy || tableFieldSetting.IsEntity)
                        {
                            string tableColumnName = tableField.Key + "." + tableFieldSetting.DField;
                            ScriptString.Append(tableColumnName + " as " + tableField.Key + tableFieldSetting.Name);
                            ScriptString.Append(",");
                        }
                    }
                }
            }

            // Drops the trailing comma. If no field was emitted the builder is empty, and Remove
            // at index -1 throws ArgumentOutOfRangeException.
            ScriptString = ScriptString.Remove(ScriptString.Length - 1, 1);
            return ScriptString.ToString();
        }

        /// <summary>
        /// After base.Clone the four audit fields are blanked. Their entries are then removed from
        /// degisenAlanlar, including any the assignments above may have recorded, so the audit
        /// values are not carried over as changes.
        /// </summary>
        public override object Clone()
        {
            Entity entity = (Entity)base.Clone();
            entity.InsUser = null;
            entity.UpdUser = null;
            entity.InsTime = DateTime.MinValue;
            entity.UpdTime = DateTime.MinValue;

            entity.Setting().degisenAlanlar.Remove("InsUser");
            entity.Setting().degisenAlanlar.Remove("InsTime");
            entity.Setting().degisenAlanlar.Remove("UpdUser");
            entity.Setting().degisenAlanlar.Remove("UpdTime");
            return entity;
        }
        /// <summary>
        /// Applies the same audit blanking and change-entry removal to the target entity after the
        /// base copy.
        /// </summary>
        protected internal override void CopySetPropertyValue(BaseEntity entity)
        {
            base.CopySetPropertyValue(entity);
            ((Entity)entity).InsUser = null;
            ((Entity)entity).UpdUser = null;
            ((Entity)entity).InsTime = DateTime.MinValue;
            ((Entity)entity).UpdTime = DateTime.MinValue;

            ((Entity)entity).Setting().degisenAlanlar.Remove("InsUser");
            ((Entity)entity).Setting().degisenAlanlar.Remove("InsTime");
            ((Entity)entity).Setting().degisenAlanlar.Remove("UpdUser");
            ((Entity)entity).Setting().degisenAlanlar.Remove("UpdTime");

        }
        #endregion


    }

    /// <summary>
    /// The arguments mean cachable, a blank table name, root and no auto-increment. With the blank
    /// name IsCustomClass stays false, so reads select every field and filter on IptFlg, and
    /// without auto-increment inserts take IDs from Service.NewID.
    /// </summary>
    [ClassSetting(true, "", true, false)]
    public class Antet : Core.Model.Entity
    {
        public string altText;



        public string ustText;

        [FieldSetting(true, true, "AltText", "", false)]
        public string AltText
        {
            get { return altText; }
            set
            {

                // Same pattern as in Entity: the value goes to change tracking and altText is not
                // written here.
                Setting().NotifyPropertyChanged("AltText", value, false);
            }
        }
        [FieldSetting(true, true, "UstText", "", false)]
        public string UstText
        {
            get { return ustText; }
            set
            {
                Setting().NotifyPropertyChanged("UstText", value, false);
            }
        }

        public Antet()
        {
        }
    }
}
