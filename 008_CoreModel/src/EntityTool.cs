/*
 * Tracks the edits made to one BaseEntity and carries them into a DbSession. Property setters call
 * NotifyPropertyChanged, which writes the backing field, keeps the value each property had before
 * its first change, and marks the entity Changed. Update then validates the entity, queues it for
 * insert or update, saves its list fields in the same session, and commits when it opened the
 * session itself. Delete removes the lists first and then queues the entity, and GeriAl puts the
 * kept values back. The current session and the change maps are shared by these calls, and
 * startedRead turns tracking off while data is being loaded.
 */
using System;
using System.Collections.Generic;
using Core.Model.Exceptions;
using Core.Model.Events;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Core.Model
{
    public class EntityTool
    {

        #region Değişkenler ***********************************************

        /// <summary>
        /// Maps a property name to the value it held before its first recorded change, for plain
        /// (non-entity) properties; later changes to the same property do not overwrite it.
        /// </summary>
        internal protected Dictionary<string, object> degisenAlanlar = new Dictionary<string, object>(30);
        /// <summary>
        /// Same as degisenAlanlar, for properties whose value is a BaseEntity.
        /// </summary>
        internal protected Dictionary<string, object> degisenEntityAlanlar = new Dictionary<string, object>(10);
        private BaseEntity entity;
        private EntitySetting entitySetting;
        /// <summary>
        /// Session used by Update and Delete; null means the next call opens its own session and
        /// commits it.
        /// </summary>
        private DbSession currentSession;
        private ClassSettingAttribute classSetting;
        private Type entityType;
        /// <summary>
        /// When set, PropertyValidate accepts a value that is this list's ParentEntity even on a
        /// required field.
        /// </summary>
        public IEntityList parentList;
        /// <summary>
        /// While true, NotifyPropertyChanged only writes the field and its _ID companion and
        /// records nothing.
        /// </summary>
        public bool startedRead;        
        /// <summary>
        /// Update, Delete and GeriAl write this field directly and so do not raise DataChangeState;
        /// only the ChangeState setter raises it.
        /// </summary>
        internal protected ChangeState changeState = ChangeState.UnChanged;
        public bool tanimlamaModundaOkundu = false;


        #endregion

        #region Eventler ***********************************************

        /// <summary>
        /// Obje İçindeki Değerler/Veriler Değiştiğinde Olaya Tetiklenir.
        /// </summary>
        public event EventHandler DataChangeState;
        #endregion

        #region Properties ***********************************************

        [XmlIgnore, Browsable(false)]
        public DbSession CurrentSession
        {
            get { return currentSession; }
            set { currentSession = value; }
        }

        [XmlIgnore, Browsable(false)]
        public ChangeState ChangeState
        {
            get
            {
                return changeState;
            }
            // Every set, even to the same value, raises DataChangeState with the entity as sender
            // and marks the entity as needing validation again.
            set
            {
                changeState = value;
                if (DataChangeState != null) { DataChangeState(entity, new EventArgs()); }
                entity.validated = false;
               
            }
        }

        [XmlIgnore, Browsable(false)]
        internal protected bool IsCachable
        {
            get { return EntitySetting.ClassTableMap.Cachable; }
        }

        internal protected ClassSettingAttribute ClassSetting
        {
            get { return EntitySetting.ClassTableMap; }
        }

        [XmlIgnore, Browsable(false)]
        internal protected Type EntityType
        {

            get
            {
                // Resolved once from the wrapped entity and cached; the constructor already needs
                // it.
                if (entityType == null)
                {
                    entityType = entity.GetType();
                }
                return entityType;
            }
        }

        public EntitySetting EntitySetting
        {
            get { return entitySetting; }
        }
        
        #endregion 

        /// <summary>
        /// Finds a free key in tableAlias by appending "1" until one is unused, registers a DataOku
        /// for the entity and property under it, and returns that key; with "T" and "T1" taken, "T"
        /// yields "T11".
        /// </summary>
        internal string GetAliasName(string aliasName, string propertyName, BaseEntity entity,Dictionary<string, DataOku> tableAlias)
        {
            if (tableAlias.ContainsKey(aliasName))
            {
                return GetAliasName(aliasName + "1", propertyName,entity,tableAlias);
            }
            else
            {
                tableAlias.Add(aliasName, new DataOku(entity,propertyName));
                return aliasName;
            }

        }

        /// <summary>
        /// Settings are looked up by the entity's full type name. Any failure of that lookup
        /// becomes a NullException naming the type, so no tool is built without an EntitySetting.
        /// </summary>
        public EntityTool(BaseEntity entity)
        {
            this.entity = entity;
            try
            {
                this.entitySetting = Utility.Service.Entitys[this.EntityType.FullName];
            }
            catch (Exception ex)
            {
                throw new NullException(this.EntityType.FullName + " " + ex.Message, entity);
            }
        }

        /// <summary>
        /// Two entities are equal when their runtime types match and their IdValue is the same;
        /// field values are not compared, and a null argument gives false.
        /// </summary>
        public bool Esit(BaseEntity esitEntity) 
        {
            if (esitEntity == null || esitEntity.Setting().EntityType != this.EntityType)
            {
                return false;
            }
            if (entity.IdValue == esitEntity.IdValue)
            {
                return true;
            }
            return false;
        }

        public void UyariVer(string mesaj)
        {
            Service.UyariVer(mesaj);
        }

        public bool SoruSor(string mesaj)
        {
            return Service.SoruSor(mesaj);
        }

        /// <summary>
        /// The value is cast, not converted: asking for int when the property holds a boxed long
        /// throws InvalidCastException.
        /// </summary>
        public ObjectType GetPropertyValue<ObjectType>(string propertyName)
        {
            object value = Service.GetPropertyValue(entity, propertyName);
            return (ObjectType)value;
        }

        public ObjectType GetFieldValue<ObjectType>(string fieldName)
        {
            object value = Service.GetFieldValue(entity, fieldName);
            return (ObjectType)value;
        }

        /// <summary>
        /// The copy is a new entity of the same type with the property values copied over. It is
        /// marked Changed through the setter, so its DataChangeState fires and a later Update on it
        /// goes on to save it.
        /// </summary>
        public BaseEntity Kopyala()
        {
            BaseEntity yeniEntity = Service.CreateEntity(EntityType, false);
            entity.CopySetPropertyValue(yeniEntity);
            yeniEntity.Setting().ChangeState = ChangeState.Changed;
            return yeniEntity;
        }

        /// <summary>
        /// Wraps a failed FieldsTableMap lookup in a NullException naming the entity setting and
        /// the property.
        /// </summary>
        public FieldSettingAttribute GetProperty(string propertyName)
        {
            FieldSettingAttribute fieldSetting=null;
            try
            {
                fieldSetting = this.EntitySetting.FieldsTableMap[propertyName];
            }
            catch (Exception ex)
            {
                throw new NullException(this.EntitySetting.Name + " : " + propertyName + " \n" + ex.Message, entity);
            }
            return fieldSetting;
        }

        /// <summary>
        /// Reads the record again by its id in a new session; the result is returned and nothing is
        /// written into this entity. An entity with an empty id throws instead.
        /// </summary>
        public EntityType Refresh<EntityType>() where EntityType : BaseEntity
        {
            if (entity.IsNull)
            {
                throw new Exception("Entity ID Boş Geçilemez. Refresh Yapılamadı.");
            }
            return Utility.Service.ReadEntity<EntityType>(entity.IdValue, true, new DbSession(false, null));
        }
        
        /// <summary>
        /// İşlemi veritabanına yansıtır. Insert, Update veya Delete işlemini otomatik yapar...
        /// </summary>
        virtual public void Update()
        {
            // An unchanged entity returns at once, so its lists are not saved either.
            if (ChangeState == ChangeState.UnChanged)
            {
                return;
            }


            // existSession false means this call opened the session and must commit it. An entity
            // marked Changed with no recorded field change is not queued; only its lists are
            // saved.
            bool existSession = true;
            //Transaction Ozelligi
            if (currentSession == null)
            {
                currentSession = new DbSession(false, 1000);
                existSession = false;
            }
            //Property İçeriğinde degişiklik yapıldıgında Update işlemi başlar.
            if (entity.Setting().degisenAlanlar.Count > 0 || entity.Setting().degisenEntityAlanlar.Count > 0)
            {
                // An empty id means an insert, otherwise an update. In both, Validation and the
                // Before hook run before the entity is queued, and the After hook runs right
                // after.
                if (entity.IsNull)
                {
                    entity.Validation();
                    entity.InsertBefore();
                    // An entity saved twice in one session, as a record that saves its linked
                    // rows again in UpdateBefore does, is queued once, as deletes are.
                    if (!currentSession.insertingEntitys.Contains(entity))
                        currentSession.insertingEntitys.Add(entity);
                    entity.InsertAfter();

                }
                else
                {
                    entity.Validation();
                    entity.UpdateBefore();
                    currentSession.updateingEntitys.Add(entity);
                    entity.UpdateAfter();
                }
            }

            //Entity'nin içindeki Liste'lerin Update'i
            foreach (FieldSettingAttribute field in EntitySetting.ListFieldsTableMap.Values)
            {
                // Each list field is saved with this entity's session, so its rows join the same
                // commit; a field that holds no IEntityList is skipped.
                IEntityList list = Service.GetFieldValue(entity, field.FieldName) as IEntityList;
                if (list != null)
                {
                    list.Update(this.CurrentSession);
                }
            }

             //Transaction Commit
            if (!existSession || (currentSession.startedValue != null && currentSession.startedValue.Equals(1000)))
            {
                // Commits when this call opened the session, or when the session's startedValue
                // equals the same 1000 passed to Commit here; the session reference is then
                // dropped and the state reset. A caller-owned session with another value stays
                // open for its owner.
                currentSession.Commit(1000);
                currentSession = null;
                changeState = ChangeState.UnChanged;
            }
        }

        /// <summary>
        /// Stores the session on the tool before saving, so it stays set after the call unless
        /// Update commits and clears it.
        /// </summary>
        public void Update(DbSession session)
        {
            currentSession = session;
            Update();
        }
        /// <summary>
        /// Silme işlemini veritabanına yansıtır...
        /// </summary>
        public void Delete()
        {
            // Same ownership rule as Update, with "entity" as the value given to the session and
            // to Commit.
            bool existSession = true;
            if (currentSession == null)
            {
                currentSession = new DbSession(false, "entity");
                existSession = false;
            }

            //Entity referans evirilmiyorsa önce onun içindeki Listeleri Kontrol Edilir Silinir.
            foreach (FieldSettingAttribute field in EntitySetting.ListFieldsTableMap.Values)
            {
                // Rows of the list fields are removed in the same session before the entity itself
                // is queued.
                if (field.IsList)
                {
                    //Liste kayıtlarını alabilmek için, entity içindeki liste değeri alınır.
                    IEntityList list = entity.Setting().GetPropertyValue<IEntityList>(field.Name);
                    list.HepsiniSil(CurrentSession);
                }
            }

            // The Before and After hooks run only the first time the entity is queued in a
            // session.
            if (!currentSession.deleteingEntitys.Contains(entity))
            {
                entity.DeleteBefore();
                currentSession.deleteingEntitys.Add(entity);
                entity.DeleteAfter();
            }

            if (!existSession)
            {
                currentSession.Commit("entity");
                currentSession = null;
                changeState = ChangeState.UnChanged;
            }
        }

        public void GeriAl()
        {
            // There is nothing to undo for an unchanged entity.
            if (changeState == ChangeState.UnChanged)
            {
                return;
            }

            // Each kept original is written back through its property and the map is then cleared,
            // so a second GeriAl finds nothing to restore.
            foreach (KeyValuePair<string, object> main in degisenAlanlar)
            {
                Service.SetPropertyValue(entity, main.Key, main.Value);
            }
            degisenAlanlar.Clear();
            foreach (KeyValuePair<string, object> entityFields in degisenEntityAlanlar)
            {
                Service.SetPropertyValue(entity, entityFields.Key, entityFields.Value);
            }
            degisenEntityAlanlar.Clear();

            // Lists are rolled back too; the state is then reset directly, without raising
            // DataChangeState.
            foreach (FieldSettingAttribute field in EntitySetting.ListFieldsTableMap.Values)
            {
                if (field.IsList)
                {
                    IEntityList list = Service.GetFieldValue(entity, field.FieldName) as IEntityList;
                    if (list != null)
                    {
                        list.GeriAl();
                    }
                }
            }
            changeState = ChangeState.UnChanged;
        }

        /// <summary>
        /// True when the property has a kept original in either map, that is, it was changed since
        /// the maps were last cleared.
        /// </summary>
        public bool Degistimi(string propertyName)
        {
            if (degisenAlanlar.ContainsKey(propertyName))
                return true;
            if (degisenEntityAlanlar.ContainsKey(propertyName))
                return true;
            return false;
        }

        /// <summary>
        /// Checks one required field; nullable fields, identity fields and the parent link are
        /// skipped.
        /// </summary>
        private void PropertyValidate(FieldSettingAttribute field)
        {
            object value = Service.GetPropertyValue(entity, field.Name);
            // The key is not asked for: the insert itself gives it (identity or counter). Nor is the
            // link to the parent whose list holds the entity: the parent's insert in the same save gives it.
            if (!field.IsNull && !field.IsIdentity && !(parentList != null && value != null && value == parentList.ParentEntity))
            {
                // Empty means null, DBNull, an empty string form, an entity with an empty id, a
                // DateTime at MinValue, or a zero decimal, int or Int64. An int field holding 0
                // therefore throws the field's NotNullMessage.
                if (value == null
                    || (value == DBNull.Value)
                    || string.IsNullOrEmpty(value.ToString())
                    || (field.IsEntity && ((BaseEntity)value).IsNull)
                    || value is DateTime && (((DateTime)value)) <= DateTime.MinValue
                    || value is decimal && (decimal)value == 0
                    || value is int && (int)value == 0
                    || value is Int64 && (Int64)value == 0
                    )
                {
                    throw new NullException(field.NotNullMessage, entity);
                }
            }
        }

        public void BaseValidation()
        {
            // A new record checks every database field; an existing one checks only the properties
            // recorded as changed, each of which must be a key of DatabaseFieldsTableMap.
            if (entity.IsNull)
            {
                foreach (FieldSettingAttribute field in EntitySetting.DatabaseFieldsTableMap.Values)
                {

                    PropertyValidate(field);
                }
            }
            else
            {
                foreach (string alan in degisenAlanlar.Keys)
                {
                    FieldSettingAttribute field = EntitySetting.DatabaseFieldsTableMap[alan];
                    PropertyValidate(field);
                }
                foreach (string alan in degisenEntityAlanlar.Keys)
                {
                    FieldSettingAttribute field = EntitySetting.DatabaseFieldsTableMap[alan];
                    PropertyValidate(field);
                }
            }
        }

        //Bu Referans, "Property" (Prop Anahtar Kelimesi İle Ekleyebildiğimiz alanların SET bölümünde), Çalışır.
        //Bu fonksiyon çağırılarak, SetPropertyValue fonksiyonunun, ona gönderilen parametrelere SET işlemini yaptırır...
        public void NotifyPropertyChanged(string propertyName, object value, bool isEntity)
        {
            // The backing field name is the property name with its first letter lowered under an
            // English culture, so "Id" becomes "id" whatever the current culture, and
            // "Description" maps to the field "description".
            string nFieldName = propertyName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + propertyName.Substring(1);
            // During a read, the value and, for entity properties, the "_ID" field are written
            // with no change record, no events and no state change.
            if (startedRead)
            {
                Service.SetFieldValue(entity, nFieldName, value);

                if (isEntity)
                {
                    BaseEntity ustEntity = value as BaseEntity;
                    // A null or empty entity stores 0L in the "_ID" field; otherwise its IdValue
                    // is stored.
                    if (value == null || ustEntity.IsNull)
                        Service.SetFieldValue(entity, nFieldName + "_ID", 0L);
                    else
                        Service.SetFieldValue(entity, nFieldName + "_ID", ustEntity.IdValue);
                }
                return;
            }

            if (!isEntity)
            {
                // Setting a plain property to the value it already holds does nothing.
                if (object.Equals(value, Service.GetFieldValue(entity, nFieldName)))
                {
                    return;
                }
                // Only the first change keeps the original: "x" set to "y" and then to "z" leaves
                // "x" stored.
                if (!degisenAlanlar.ContainsKey(propertyName))
                {
                    degisenAlanlar.Add(propertyName, Service.GetFieldValue(entity, nFieldName));
                }
            }
            else
            {
                BaseEntity ustEntity = value as BaseEntity;
                // An entity value is skipped only when it has a positive id and is the one already
                // held; null or an unsaved entity always counts as a change.
                if (ustEntity != null && ustEntity.IdValue > 0 && object.Equals(value, Service.GetFieldValue(entity, nFieldName)))
                {
                    return;
                }
                if (!degisenEntityAlanlar.ContainsKey(propertyName))
                    degisenEntityAlanlar.Add(propertyName, Service.GetFieldValue(entity, nFieldName));
                if (value == null || ustEntity.IsNull)
                    Service.SetFieldValue(entity, nFieldName + "_ID", 0L);
                else
                    Service.SetFieldValue(entity, nFieldName + "_ID", ustEntity.IdValue);
            }
            // The field is written last, after the original was kept. The entity's own
            // notification and the ChangeState setter then run, and the setter raises
            // DataChangeState.
            Service.SetFieldValue(entity, nFieldName, value);
            entity.NotifyPropertyChanged(propertyName);
            ChangeState = ChangeState.Changed;
            entity.validated = false;

        }

        /// <summary>
        /// Same as the three-argument form, with isEntity taken from the property's type.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName, object value)
        {
            // The property name must be a key of FieldsTableMap, or the lookup throws.
            NotifyPropertyChanged(propertyName, value, typeof(BaseEntity).IsAssignableFrom(EntitySetting.FieldsTableMap[propertyName].Type));
        }

        /// <summary>
        /// Passes straight to the service read with the given session and flags.
        /// </summary>
        public EntityType Oku<EntityType>(Int64 iD, bool tanimlamaModundaOku, bool readJoin, DbSession session) where EntityType : BaseEntity
        {
            return Utility.Service.ReadEntity<EntityType>(iD, tanimlamaModundaOku, readJoin, session);
        }

    }
}
