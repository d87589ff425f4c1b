/*
 * Maps BaseEntity objects to database rows and back through reflection, and adds standalone
 * helpers for alerts and questions, percentage and VAT arithmetic, spelling amounts in words, and
 * hashing. Update and Insert build parameterized statements from an entity's two changed-field
 * dictionaries and run them on the session attached to that entity. Most ReadEntity and
 * ReadCollection overloads funnel into one query builder, which asks the template entity for its
 * select, from and join text, runs the query, and fills one entity per row, reading cached copies
 * for types marked Cachable. The reads, writes and entity creation by name look up table and
 * column mappings in the Entitys dictionary by type full name, so LoadEntitys must run before
 * them. AktifDegerleriSetEt supplies the active user, group and database that the custom-query
 * methods read through Utility.Service.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Reflection;
using System.Data.Common;
using Core.Model.Db;
using System.Data;
using Core.Model.Cache;
using Core.Model.Permission;
using Core.Model.Events;
using Core.Model.DataTypeClass;

namespace Core.Model
{
    /// <summary>
    /// Veritabanı özel tüm metodlar
    /// </summary>
    public class Service
    {
        #region EVENTS

        /// <summary>
        /// Herhangi bir işlem sırasında Kullanıcıyı Uyarmak İçin
        /// </summary>
        public static event EventHandler<AlertEvent> Uyari
        {
            // Lock-free subscription: takes the current delegate, combines the new handler into
            // it, and stores the result only if no other thread replaced the field in the
            // meantime; otherwise it loops and tries again with the fresh value.
            add
            {
                EventHandler<AlertEvent> orj;
                while (true)
                {
                    orj = uyariHandler;
                    EventHandler<AlertEvent> val = (EventHandler<AlertEvent>)Delegate.Combine(orj, value);
                    if (System.Threading.Interlocked.CompareExchange(ref uyariHandler, val, orj) == orj)
                    {
                        break;
                    }
                }
            }
            // Same compare-and-swap loop as add, using Delegate.Remove, so concurrent unsubscribes
            // cannot overwrite each other's result.
            remove
            {
                EventHandler<AlertEvent> orj;
                while (true)
                {
                    orj = uyariHandler;
                    EventHandler<AlertEvent> val = (EventHandler<AlertEvent>)Delegate.Remove(orj, value);
                    if (System.Threading.Interlocked.CompareExchange(ref uyariHandler, val, orj) == orj)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Backing delegate for Uyari; it is null while nobody is subscribed, which is what
        /// UyariVer tests before raising.
        /// </summary>
        private static EventHandler<AlertEvent> uyariHandler;

        /// <summary>
        ///Herhangi bir işlem sırasında Kullanıcıya Soru sormak İçin
        /// </summary>
        public static event EventHandler<QuestionEvent> Soru
        {
            add
            {
                EventHandler<QuestionEvent> orj;
                while (true)
                {
                    orj = soruHandler;
                    EventHandler<QuestionEvent> val = (EventHandler<QuestionEvent>)Delegate.Combine(orj, value);
                    if (System.Threading.Interlocked.CompareExchange(ref soruHandler, val, orj) == orj)
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<QuestionEvent> orj;
                while (true)
                {
                    orj = soruHandler;
                    EventHandler<QuestionEvent> val = (EventHandler<QuestionEvent>)Delegate.Remove(orj, value);
                    if (System.Threading.Interlocked.CompareExchange(ref soruHandler, val, orj) == orj)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Backing delegate for Soru, replaced only through the compare-and-swap loops above and
        /// null when no handler is attached.
        /// </summary>
        private static EventHandler<QuestionEvent> soruHandler;

        /// <summary>
        /// Ekranda soru ıkon ını gösteren ve evet hayır butonları bulunan bir popup pencere açar.
        /// </summary>
        /// <param name="mesaj">Ekranda Gösterilecek Soru metni</param>
        /// <returns>true yada false</returns>
        public static bool SoruSor(string mesaj)
        {
            // With no subscriber the question cannot be shown, so the method answers false and
            // callers proceed as if the user said no.
            if (soruHandler != null)
            {
                QuestionEvent e = new QuestionEvent(mesaj);

                // Handlers run synchronously on the calling thread and share one event object, so
                // the Devam value left by the last handler is the answer returned.
                soruHandler(null, e);

                return e.Devam;
            }
            return false;
        }

        /// <summary>
        ///  Ekranda Uyarı Mesajı Gösterir
        /// </summary>
        /// <param name="mesaj"></param>
        public static void UyariVer(string mesaj)
        {
            // Without a subscriber the alert is silently dropped; no exception is raised.
            if (uyariHandler != null)
            {
                AlertEvent e = new AlertEvent(mesaj);
                uyariHandler(null, e);
            }
        }
        #endregion

        /// <summary>
        /// Returns default(T): null for reference types, zero or the zero-filled struct for value
        /// types.
        /// </summary>
        public static ObjeType GetNull<ObjeType>()
        {
            return default(ObjeType);
        }

        #region Matematiksel Fonksiyonlar
        public static decimal YuzdeEkle(decimal tutar, decimal oran)
        {
            // Adds oran percent without rounding, e.g. 200 with 18 gives 200 + 3600 / 100 = 236; a
            // zero rate returns the amount untouched.
            if (oran == 0) return tutar;
            return tutar + (tutar * oran) / 100;
        }

        public static decimal YuzdeCikar(decimal tutar, decimal oran)
        {
            if (oran == 0) return tutar;
            // Only the deducted part is rounded to two places, e.g. 99.99 with 10 gives 9.999,
            // rounded to 10.00, so the result is 89.99.
            return tutar - Yuvarla((tutar * oran) / 100, 2);
        }

        public static decimal KdvEkle(decimal tutar, decimal kdvOrani)
        {
            // Grosses up a net amount: 100 with 18 gives 100 × 118 / 100 = 118; a zero rate
            // multiplies by 1.
            return tutar * ((100 + kdvOrani) / 100);
        }

        public static decimal KdvCikar(decimal tutar, decimal kdvOrani)
        {
            // Inverse of KdvEkle, turning a gross amount into net: 118 with 18 gives 118 / 1.18 =
            // 100; a rate of -100 makes the divisor zero and decimal division throws
            // DivideByZeroException.
            return tutar / ((100 + kdvOrani) / 100);
        }

        public static decimal KdvTutariniBul(decimal tutar, decimal kdvOrani)
        {
            if (kdvOrani == 0) return 0;
            // VAT on a net amount, e.g. 100 at 18 gives 18; passing a gross amount here would not
            // give the VAT it contains.
            return tutar * (kdvOrani / 100);
        }

        public static decimal Yuvarla(decimal rakam, int basamakSayisi)
        {
            // AwayFromZero sends midpoints outward, so 2.345 to two places gives 2.35 and -2.345
            // gives -2.35, where the default banker's rounding would give 2.34.
            return Math.Round(rakam, basamakSayisi, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region Update
        /// <summary>
        /// Yapılan Tüm Değişiklikleri Kaydeder.
        /// </summary>
        /// <param name="entity"></param>
        public void Update(BaseEntity entity)
        {
            // An entity with no tracked changes returns before any session is created or SQL is
            // sent.
            if (entity.Setting().degisenAlanlar.Count == 0 && entity.Setting().degisenEntityAlanlar.Count == 0)
                return;

            // The identity property names the key column used in the WHERE clause, so an update
            // cannot be built without it.
            if (String.IsNullOrEmpty(entity.IdentityProperty.Trim()))
                throw new CoreException("Bir Tabloyu Update Edebilmeinz İçin Identity Alanı Belirtmelisiniz.");

            // If the entity is not yet enlisted, a new session is attached to it; every later step
            // uses that session's shared Command.
            if (entity.Setting().CurrentSession == null)
                entity.Setting().CurrentSession = new DbSession(false, entity);
            // Runs before any value is read below, so the SQL carries whatever values this call
            // assigns.
            entity.SetUpdatedDefaultValues();

            StringBuilder sqlString = new StringBuilder();
            string prefix = Utility.Provider.DbPrefix;
            // The command object is shared by the session, so parameters left from an earlier
            // statement are dropped before the new ones are added under the same "p" names.
            entity.Setting().CurrentSession.Command.Parameters.Clear();

            // Throws KeyNotFoundException if the entity's type was never registered through
            // LoadEntitys or EntitysAdd.
            EntitySetting tableSetting = Entitys[entity.Setting().EntityType.FullName];

            foreach (string degisenAlan in entity.Setting().degisenAlanlar.Keys)
            {
                FieldSettingAttribute FieldMap = tableSetting.FieldsTableMap[degisenAlan];
                // Changed fields marked not updatable are left out of the SET list; if every
                // change is skipped, the method returns at the empty-builder check further down.
                if (!FieldMap.Updatable)
                    continue;

                DbParameter param = Utility.Provider.DbProvider.CreateParameter();
                param.SourceColumn = FieldMap.DField;
                // The parameter name is "p" plus the changed-field key, so with a prefix of "@" a
                // key Adi mapped to column ADI yields the fragment ADI = @pAdi.
                param.ParameterName = "p" + degisenAlan;

                object deger = entity.Setting().GetFieldValue<Object>(FieldMap.FieldName);
                // Null, DBNull and DateTime.MinValue all write SQL NULL; enum values are written
                // as their int value, everything else as is.
                if (deger != null && !deger.Equals(DBNull.Value) && !(deger is DateTime && deger.Equals(DateTime.MinValue)))
                    if (deger is Enum)
                        param.Value = (int)deger;
                    else
                        param.Value = deger;
                else
                    param.Value = DBNull.Value;

                // Each assignment is followed by a comma; the last one is trimmed after both
                // loops.
                sqlString.Append(FieldMap.DField + " = " + prefix + param.ParameterName);
                entity.Setting().CurrentSession.Command.Parameters.Add(param);
                sqlString.Append(",");
            }

            // Reference properties are stored as foreign keys: the column receives the IdValue of
            // the referenced entity rather than the object itself.
            foreach (string degisenEntityAlanName in entity.Setting().degisenEntityAlanlar.Keys)
            {
                FieldSettingAttribute fieldMap = Entitys[entity.Setting().EntityType.FullName].FieldsTableMap[degisenEntityAlanName];
                if (!fieldMap.Updatable)
                    continue;

                DbParameter param = Utility.Provider.DbProvider.CreateParameter();
                param.SourceColumn = fieldMap.DField;
                param.ParameterName = "p" + degisenEntityAlanName;
                BaseEntity entityValue = entity.Setting().GetPropertyValue<BaseEntity>(fieldMap.Name);
                // A missing reference or one whose IsNull is true clears the foreign key column to
                // NULL.
                if (entityValue != null && entityValue.IsNull == false && !entityValue.Equals(DBNull.Value))
                    param.Value = entityValue.IdValue;
                else
                    param.Value = DBNull.Value;

                sqlString.Append(fieldMap.DField + " = " + prefix + param.ParameterName);
                entity.Setting().CurrentSession.Command.Parameters.Add(param);
                sqlString.Append(",");

            }

            // Nothing updatable was found, so no statement is sent and the entity is not added to
            // commitedEntitys.
            if (sqlString.Length == 0)
                return;
            sqlString = sqlString.Remove(sqlString.Length - 1, 1);
            // The WHERE clause matches the identity column against a parameter named "p" plus the
            // identity field name; if the SET list already added a parameter with that name, it is
            // reused rather than added again.
            FieldSettingAttribute fieldMapIdentity = tableSetting.FieldsTableMap[entity.IdentityProperty];
            string wherePhrase = fieldMapIdentity.DField + " = " + prefix + "p" + fieldMapIdentity.FieldName;
            if (!entity.Setting().CurrentSession.Command.Parameters.Contains("p" + fieldMapIdentity.FieldName))
            {
                DbParameter paramWhere = Utility.Provider.DbProvider.CreateParameter();
                paramWhere.ParameterName = "p" + fieldMapIdentity.FieldName;
                // The key comes from IdValue, the value the entity currently holds.
                paramWhere.Value = (object)entity.IdValue;
                paramWhere.SourceColumn = fieldMapIdentity.DField;
                entity.Setting().CurrentSession.Command.Parameters.Add(paramWhere);
            }

            string tableName = tableSetting.TableName;

            string query = "Update " + tableName + " set " + sqlString.ToString() + "  where " + wherePhrase;

            // The parameters were placed directly on the session's command above, so null is
            // passed as the parameter collection.
            int count = entity.Setting().CurrentSession.ExecuteSqlScript(query, null);
            // Cleared right after execution so the next statement on the shared command starts
            // without stale parameters.
            entity.Setting().CurrentSession.Command.Parameters.Clear();
            // Zero affected rows means no row with that key matched, which is reported as possibly
            // deleted by someone else; on success the entity is recorded in the session's
            // committed list.
            if (count <= 0)
                throw new CoreException("Update İşlemi Başarısız. Güncellemeye Çalıştığınız Veri Başkası Tarafından Silinmiş Olabilir.");
            else
                entity.Setting().CurrentSession.commitedEntitys.Add(entity);

        }
        #endregion

        #region Insert
        /// <summary>
        /// Entity nin içini boş olarak ekler. Identity Alanları Üretilen Değeri Tekrar Entitynin içine yazar.
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(BaseEntity entity)
        {
            // Same shortcut as Update: an entity with no tracked changes produces no INSERT.
            if (entity.Setting().degisenAlanlar.Count == 0 && entity.Setting().degisenEntityAlanlar.Count == 0)
                return;
            entity.SetInsertedDefaultValues();
            bool autoIncrement = false;
            // The generated key is read back for custom classes and for classes marked
            // AutoIncrement.
            if (entity.Setting().ClassSetting.IsCustomClass || entity.Setting().ClassSetting.AutoIncrement)
                autoIncrement = true;


            // As in Update, an entity without a session gets a new one attached before the shared
            // command is used.
            if (entity.Setting().CurrentSession == null) entity.Setting().CurrentSession = new DbSession(false, entity);
            StringBuilder columnSqlString = new StringBuilder();
            StringBuilder parametertSqlString = new StringBuilder();
            string prefix = Utility.Provider.DbPrefix;

            EntitySetting tableSetting = Entitys[entity.Setting().EntityType.FullName];

            // Unlike Update, the Updatable flag is not checked, so every changed field is
            // inserted.
            foreach (string degisenAlan in entity.Setting().degisenAlanlar.Keys)
            {

                FieldSettingAttribute FieldMap = tableSetting.FieldsTableMap[degisenAlan];


                DbParameter param = Utility.Provider.DbProvider.CreateParameter();
                param.SourceColumn = FieldMap.DField;
                // Insert parameters are named "p" plus the column name, not the field key as in
                // Update.
                param.ParameterName = "p" + FieldMap.DField;
                object deger = entity.Setting().GetFieldValue<Object>(FieldMap.FieldName);
                // Null, DBNull and DateTime.MinValue become SQL NULL; enum values go in as int.
                if (deger != null && !deger.Equals(DBNull.Value) && !(deger is DateTime && deger.Equals(DateTime.MinValue)))
                    if (deger.GetType().IsEnum)
                        param.Value = (int)deger;
                    else
                        param.Value = deger;
                else
                    param.Value = DBNull.Value;

                columnSqlString.Append(FieldMap.DField);
                parametertSqlString.Append(Utility.Provider.DbPrefix + param.ParameterName);
                entity.Setting().CurrentSession.Command.Parameters.Add(param);
                columnSqlString.Append(",");
                parametertSqlString.Append(",");
            }
            // Only references with a positive IdValue are inserted; unset references and those
            // with an id of 0 are left out of the column list, so the database fills that column
            // by its own rules.
            foreach (string entityAlan in entity.Setting().degisenEntityAlanlar.Keys)
            {
                FieldSettingAttribute fieldMap = tableSetting.FieldsTableMap[entityAlan];
                BaseEntity refEntity = entity.Setting().GetPropertyValue<BaseEntity>(fieldMap.Name);
                long entityValue = refEntity != null ? refEntity.IdValue : 0;
                if (entityValue > 0)
                {
                    DbParameter param = Utility.Provider.DbProvider.CreateParameter();
                    param.SourceColumn = fieldMap.DField;
                    param.ParameterName = "p" + fieldMap.DField;
                    param.Value = entityValue;

                    columnSqlString.Append(param.SourceColumn);
                    parametertSqlString.Append(Utility.Provider.DbPrefix + param.ParameterName);
                    entity.Setting().CurrentSession.Command.Parameters.Add(param);
                    columnSqlString.Append(",");
                    parametertSqlString.Append(",");
                }
            }

            // Drops the trailing commas; at least one column must have been appended, since Remove
            // with a start of -1 on an empty builder throws ArgumentOutOfRangeException.
            columnSqlString = columnSqlString.Remove(columnSqlString.Length - 1, 1);
            parametertSqlString = parametertSqlString.Remove(parametertSqlString.Length - 1, 1);

            string tableName = tableSetting.TableName;

            string sql = "";
            // Example result with prefix "@" and two changed columns A and B: Insert Into T(A,B)
            // VALUES (@pA,@pB).
            sql = "Insert Into " + tableName + "(" + columnSqlString.ToString() + ") VALUES (" + parametertSqlString.ToString() + ")";
            DbParameter paramIdentity = null;
            //Identity Parametresi Ekleniyor
            if (autoIncrement)
            {
                // The output parameter is named after the identity property, and the appended SET
                // statement uses T-SQL @@IDENTITY syntax with a literal @, independent of
                // DbPrefix, to copy the last generated identity into it.
                paramIdentity = Utility.Provider.DbProvider.CreateParameter();
                paramIdentity.Direction = ParameterDirection.Output;
                paramIdentity.SourceColumn = entity.IdentityProperty;
                paramIdentity.ParameterName = entity.IdentityProperty;
                paramIdentity.Value = 0;

                sql += " SET @" + paramIdentity.ParameterName + "= @@IDENTITY";
                entity.Setting().CurrentSession.Command.Parameters.Add(paramIdentity);
            }

            // The identity is copied back into the entity before the count is checked, so a
            // failing count still leaves that assignment in place.
            int count = entity.Setting().CurrentSession.ExecuteSqlScript(sql, null);

            // The identity comes back in the parameter's own type (int for the 0 it was given).
            if (autoIncrement)
                SetPropertyValue(entity, entity.IdentityProperty, Convert.ChangeType(paramIdentity.Value, entity.GetType().GetProperty(entity.IdentityProperty).PropertyType));
            // A count of zero or less raises CoreException; parameters are cleared and the entity
            // recorded as committed only on success.
            if (count <= 0)
                throw new CoreException("Ekleme İşlemi Başarısız.");

            entity.Setting().CurrentSession.Command.Parameters.Clear();
            entity.Setting().CurrentSession.commitedEntitys.Add(entity);

        }
        #endregion

        #region CurrentDateTime
        /// <summary>
        /// Database clock value read once; DateTime.MinValue marks that it has not been read yet.
        /// </summary>
        private static DateTime currentDateTime = DateTime.MinValue;
        /// <summary>
        /// Local clock ticks taken right after the database time was read, used to measure elapsed
        /// time on later calls.
        /// </summary>
        private static long currentDateTimeTicks = 0;
        /// <summary>
        /// Veritabanının Şuanki Saatini Verir. Veritabanı Sunucunuzun Toplam Kullanım Saatini Hızlandırır.
        /// Çünki, Veritabanı Sunucunda Uygulamanızın Tarih Saati ile İlgili Bilgisine Gerek Kalmadan Tarih Saati Üretilmiş Olur.
        /// </summary>
        public static DateTime CurrentDateTime
        {
            get
            {
                // First call: the database's own date function is queried through a short-lived
                // session that the using block disposes.
                if (currentDateTime == DateTime.MinValue)
                {
                    // İlk Başta Veritabanı Sunucunun Saatini Okumuş Oluruz
                    string sqlString = "Select " + Utility.Provider.DateFunction;
                    using (DbSession session = new DbSession())
                    {

                        object value = session.ExecuteScalarSqlScript(sqlString, null);


                        // The scalar must come back as a DateTime, otherwise the cast throws
                        // InvalidCastException.
                        currentDateTime = (DateTime)value;

                    }
                    // Recording local ticks after the query means later results are offset from
                    // the database value by the local time elapsed since this point.
                    long ticks = DateTime.Now.Ticks;
                    currentDateTimeTicks = ticks;
                }
                else //Bir Defa Veritabanı Sunucunun Saaati Okunmuş ise Bizim Bilgisayardan Okurur
                {
                    //Bizim Bilgisayarın Saat Farkını Bulunur
                    long currentTicks = DateTime.Now.Ticks - currentDateTimeTicks;

                    //Bizim Bilgisayarın Saat Farkı İle, Veritabanının Saatini Toplar
                    long value = currentDateTime.Ticks + currentTicks;

                    DateTime date = new DateTime(value);

                    return date;
                }

                // Reached only on the first call, which returns the database value just read.
                return currentDateTime;
            }
        }
        #endregion

        #region New ID
        /// <summary>
        /// Kullanıcnın Belirttiği Herhangi Bir Tipin Yeni id Değerini Üretir. Bu Fonksiyonu Çalıştırdığınızda Benzersiz2 Id Değeri Alırsınız.
        /// </summary>
        /// <param name="entityName">Geçerli Tipin İsmiyle Aynı Olmalı. Örnek: NewId(typeof(Musteri).Name) </param>
        /// <returns>Benzersiz2 Id</returns>
        public static long NewID(string entityName)
        {
            // Seed used when no counter row exists for the name; it is incremented before saving,
            // so the first id returned for a new name is 2.
            long ID = 1;

            // A dedicated ReadCommitted session holds the lock on the counter row until Commit.
            DbSession session = new DbSession(IsolationLevel.ReadCommitted, null);

            // An update that leaves the counter row as it is locks it until the commit below, so a
            // second caller waits here and then reads the number this one wrote.
            session.ExecuteSqlScript("Update UniqueID set LastID = LastID where EntityName = @EntityName", new DataParameterCollection("EntityName", entityName));
            // The counter row is read inside the same session so the value comes after the lock
            // taken above.
            UniqueID entity = Utility.Service.ReadEntity<UniqueID>(new Filtre("EntityName", FiltreTipleri.Esit, entityName), true, session);

            // No row for the name yet: a fresh UniqueID is created with LastID 1 and the requested
            // name.
            if (entity.IsNull)
            {
                entity = CreateEntity<UniqueID>(false);
                entity.LastID = ID;
                entity.EntityName = entityName;
            }
            entity.LastID += 1;
            // The incremented counter is saved in the same session and committed, which releases
            // the row lock for the next caller.
            entity.Setting().Update(session);
            session.Commit(null);
            return entity.LastID;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Entity nin K olanakli alandaki Id sini Table den Siler.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int Delete(BaseEntity entity)
        {
            // Delete uses the entity's existing CurrentSession and, unlike Update, does not create
            // one, so the entity must already be enlisted.
            string identityAlan = entity.IdentityProperty;

            EntitySetting tableSetting = Entitys[entity.Setting().EntityType.FullName];
            FieldSettingAttribute FieldMap = tableSetting.FieldsTableMap[entity.IdentityProperty];

            string sql, tableName;

            tableName = tableSetting.TableName;

            // IdValue is a long, so its text is a plain numeric literal embedded in the SQL, e.g.
            // ID = 42.
            string IDKod = FieldMap.DField + " = " + entity.IdValue.ToString();

            sql = "Delete From " + tableName + " where " + IDKod;
            int count = entity.Setting().CurrentSession.ExecuteSqlScript(sql, null);

            // Returns the number of rows removed; zero means no row matched, and no exception is
            // raised for it.
            return count;
        }

        #endregion

        #region Read
        #region ReadEntity

        /// <summary>
        /// An id of 0 returns an empty entity created in read mode; cacheable types are looked up
        /// in the cache first, otherwise the id becomes an equality filter on the identity
        /// property.
        /// </summary>
        public EntityType ReadEntity<EntityType>(long iD, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            EntityType list = CreateEntity<EntityType>(true);
            if (iD == 0)
                return list;
            if (EntityIsCacheable(list.Setting().EntityType))
            {
                EntityType cached = Core.Model.Cache.Cache.CachedenOku<EntityType>(iD, typeof(EntityType));
                if (cached != null)
                    return cached;
            }

            return ReadEntity<EntityType>(new Filtre(list.IdentityProperty, FiltreTipleri.Esit, iD), tanimlamaModundaOku, session);

        }

        /// <summary>
        /// Same as the overload above, but passes readJoin through so joined reference entities are
        /// filled from the same query.
        /// </summary>
        public EntityType ReadEntity<EntityType>(long iD, bool tanimlamaModundaOku, bool readJoin, DbSession session) where EntityType : BaseEntity
        {
            EntityType entity = CreateEntity<EntityType>(true);
            if (iD == 0)
                return entity;
            //Entity cachte var mı onu kontrol eder
            if (EntityIsCacheable(entity.Setting().EntityType))
            {
                Object temp = Core.Model.Cache.Cache.CachedenOku<EntityType>(iD, typeof(EntityType));
                if (temp != null)
                {
                    entity = (EntityType)temp;
                    return entity;
                }
            }

            return ReadEntity<EntityType>(new Filtre(entity.IdentityProperty, FiltreTipleri.Esit, iD), tanimlamaModundaOku, readJoin, session);
        }

        /// <summary>
        ///  Veriyi Find Metodundaki Where Koşuluna Uygun Bir Satırı Okur.
        /// </summary>
        /// <param name="entity">Find Komutunun Çalıştırılacağı Liste</param>
        /// <param name="findExpression">Where Cümlesi</param>
        /// <param name="Order">Order By Cümlesi</param>
        public EntityType ReadEntity<EntityType>(string whereSql, Core.Model.Db.DataParameter parameter, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            // Wraps the single parameter in a collection and delegates.
            return ReadEntity<EntityType>(whereSql, new Core.Model.Db.DataParameterCollection(parameter), tanimlamaModundaOku, session);
        }

        /// <summary>
        /// Veriyi Filtre Metodundaki Where Koşuluna Uygun Bir Satırı Okur.
        /// </summary>
        /// <param name="entity">Filtre Komutunun Çalıştırılacağı Liste</param>
        /// <param name="where">Filtre Objesi</param>
        /// <returns></returns>
        public EntityType ReadEntity<EntityType>(Filtre filtre, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(filtre, tanimlamaModundaOku, false, session);
        }

        public EntityType ReadEntity<EntityType>(string whereSql, Core.Model.Db.DataParameterCollection paramemeters, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(whereSql, paramemeters, tanimlamaModundaOku, false, session);
        }

        /// <summary>
        /// Reads the matching rows and keeps only the first; with no match a new empty entity in
        /// read mode is returned instead of null.
        /// </summary>
        public EntityType ReadEntity<EntityType>(string whereSql, Core.Model.Db.DataParameterCollection paramemeters, bool tanimlamaModundaOku, bool readJoin, DbSession session) where EntityType : BaseEntity
        {
            EntityList<EntityType> list = ReadCollection<EntityType>(whereSql, paramemeters, readJoin, tanimlamaModundaOku, session);

            if (list.Count > 0)
                return (EntityType)list[0];
            else
                return CreateEntity<EntityType>(true);
        }


        /// <summary>
        /// Veriyi Filtre Metodundaki Where Koşuluna Uygun Bir Satırı Esas Alan Tablodaki Satırlarıyla Birleştirerek Okur.
        /// </summary>
        /// <param name="entity">Filtre Komutunun Çalıştırılacağı Liste</param>
        /// <param name="where">Filtre Objesi</param>
        /// <returns></returns>
        public EntityType ReadEntity<EntityType>(Filtre filtre, bool tanimlamaModundaOku, bool readJoin, DbSession session) where EntityType : BaseEntity
        {
            // The placeholder result is created in read mode and then marked as finished reading,
            // so an empty result never reports being mid-read.
            EntityType result = CreateEntity<EntityType>(true);

            EntityList<EntityType> list = ReadCollection<EntityType>(filtre, readJoin, tanimlamaModundaOku, session);
            result.Setting().startedRead = false;
            if (list != null && list.Count > 0)
                result = list.GetEntity<EntityType>(0);
            return result;
        }

        public EntityType ReadEntity<EntityType>() where EntityType : BaseEntity
        {
            // A null filter takes ReadCollection's unfiltered path, which for cacheable types can
            // answer from the cache; the first row is returned.
            return ReadEntity<EntityType>(null, false, null);
        }

        public EntityType ReadEntity<EntityType>(Filtre filtre) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(filtre, false, null);
        }

        public EntityType ReadEntity<EntityType>(Filtre filtre, bool tanimlamaModundaOku) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(filtre, tanimlamaModundaOku, null);
        }

        /// <summary>
        /// Convenience overload without join reading, in normal mode and with no caller session.
        /// </summary>
        public EntityType ReadEntity<EntityType>(long iD) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(iD, false, null);
        }

        public EntityType ReadEntity<EntityType>(long iD, bool tanimlamaModundaOku) where EntityType : BaseEntity
        {
            return ReadEntity<EntityType>(iD, tanimlamaModundaOku, null);
        }

        #endregion

        #region ReadDataReader Metotları

        /// <summary>
        /// The entity argument serves only as a type template: each row gets its own new instance,
        /// filled, added to the list and then marked as read through Okundu; the reader is closed
        /// when rows run out.
        /// </summary>
        private static void GetDataValueNew(IEntityList entityList, Dictionary<string, DataOku> tableAlias, BaseEntity entity, DbDataReader reader, string joinFieldName)
        {

            while (reader.Read())
            {
                entity = CreateEntity(entity.Setting().EntityType, true);
                ReadDataReader(ref entity, reader, tableAlias, joinFieldName);
                entityList.Add(entity);
                entity.Okundu();
            }
            reader.Close();
        }

        #endregion

        /// <summary>
        /// Runs caller-written SQL with no parameters and a session created here.
        /// </summary>
        public static EntityList<EntityType> RunCustomQuery<EntityType>(string query) where EntityType : BaseEntity
        {
            return RunCustomQuery<EntityType>(query, null, null);
        }

        public static EntityList<EntityType> RunCustomQuery<EntityType>(string query, Core.Model.Db.DataParameterCollection parameters) where EntityType : BaseEntity
        {
            return RunCustomQuery<EntityType>(query, parameters, null);
        }

        public static object RunCustomQueryScalar(string query, Core.Model.Db.DataParameterCollection parameters)
        {
            return RunCustomQueryScalar(query, parameters, null);
        }

        /// <summary>
        /// Executes caller SQL and maps each row onto a new EntityType by column name, opening and
        /// committing its own session when none is passed.
        /// </summary>
        public static EntityList<EntityType> RunCustomQuery<EntityType>(string query, Core.Model.Db.DataParameterCollection parameters, DbSession session) where EntityType : BaseEntity
        {
            // Every occurrence of the text 2008 in the query is replaced with the active
            // database's name before it runs.
            query = query.Replace("2008", Utility.Service.AktifDatabase.DatabaseName);

            // sessionClose is false only when the session is created here; only then is it
            // committed at the end, with the same value the constructor received.
            bool sessionClose = true;
            if (session == null)
            {
                session = new DbSession(false, 11);
                sessionClose = false;
            }

            DbDataReader reader = session.ExecuteSqlScriptGetData(query, parameters);

            EntityList<EntityType> result = new EntityList<EntityType>();


            while (reader.Read())
            {
                EntityType entity = CreateEntity<EntityType>(true);
                EntitySetting tableSetting = Utility.Service.Entitys[typeof(EntityType).FullName];

                // Every mapped database field is read with an empty alias, so the query must
                // return a column named exactly like each field; GetOrdinal throws
                // IndexOutOfRangeException for a missing column.
                foreach (FieldSettingAttribute info in tableSetting.DatabaseFieldsTableMap.Values)
                {
                    ReadFieldValue(entity, reader, "", info);
                }
                result.Add(entity);
                entity.Okundu();
            }
            reader.Close();
            if (!sessionClose)
                session.Commit(11);
            return result;
        }


        /// <summary>
        /// Scalar counterpart of RunCustomQuery, with the same name substitution and the same
        /// session handling.
        /// </summary>
        public static object RunCustomQueryScalar(string query, Core.Model.Db.DataParameterCollection parameters, DbSession session)
        {
            query = query.Replace("2008", Utility.Service.AktifDatabase.DatabaseName);
            bool sessionClose = true;
            if (session == null)
            {
                session = new DbSession(false, 11);
                sessionClose = false;
            }

            object result = session.ExecuteScalarSqlScript(query, parameters);
            if (!sessionClose)
                session.Commit(11);
            return result;
        }

        /// <summary>
        /// Fills one entity from the current reader row; entity is passed by ref because a cached
        /// instance can replace it.
        /// </summary>
        private static void ReadDataReader(ref BaseEntity entity, DbDataReader reader, Dictionary<string, DataOku> tableAlias, string joinFieldName)
        {
            // Change tracking is emptied first so the entity starts without pending changes.
            entity.Setting().degisenAlanlar.Clear();
            entity.Setting().degisenEntityAlanlar.Clear();

            EntitySetting tableSetting = Utility.Service.Entitys[entity.Setting().EntityType.FullName];

            string entityNAme = tableSetting.Name;

            // The alias table is shared across rows; removing the entity's own name leaves only
            // join aliases, which decide below which references are read from the joined columns.
            tableAlias.Remove(entityNAme);

            // For cacheable types only the key is read first; on a cache hit the cached instance
            // replaces the new one and the rest of the row is ignored.
            if (tableSetting.ClassTableMap.Cachable)
            {
                FieldSettingAttribute fieldbilgisi = tableSetting.DatabaseFieldsTableMap[entity.IdentityProperty];
                ReadFieldValue(entity, reader, entityNAme, fieldbilgisi);
                var cacheliEntity = Core.Model.Cache.Cache.CachedenOku<BaseEntity>(entity.IdValue, tableSetting.Type);
                if (cacheliEntity != null)
                {
                    entity = cacheliEntity;
                    return;
                }
            }
            foreach (FieldSettingAttribute info in tableSetting.DatabaseFieldsTableMap.Values)
            {
                // The field that links rows back to their parent list is not read.
                if (joinFieldName == info.Name)
                    continue;
                // The identity of a cacheable type was already read above.
                if (info.IsIdentity && tableSetting.ClassTableMap.Cachable)
                    continue;

                // For a reference property the foreign key is always read; the referenced entity
                // itself is filled only when its alias was joined and the key is positive.
                if (info.IsEntity)
                {
                    string joinAliasName = "";
                    if (tableAlias.ContainsKey(info.Name))
                        joinAliasName = info.Name;

                    string fieldName = info.FieldName;
                    ReadFieldValue(entity, reader, entityNAme, info);
                    long joinEntityID = entity.Setting().GetFieldValue<long>(fieldName);

                    if (joinEntityID > 0 && joinAliasName != "")
                    {
                        BaseEntity fieldEntity = CreateEntity(info.Type, true);
                        EntitySetting itemtableSetting = Utility.Service.Entitys[info.Type.FullName];
                        // A cached referenced entity is attached directly, and continue skips
                        // building one from the row.
                        if (itemtableSetting.ClassTableMap.Cachable)
                        {
                            var cacheliItem = Core.Model.Cache.Cache.CachedenOku<BaseEntity>(joinEntityID, itemtableSetting.Type);
                            if (cacheliItem != null)
                            {
                                fieldEntity = cacheliItem;
                                SetPropertyValue(entity, info.Name, fieldEntity);
                                continue;
                            }
                        }

                        foreach (FieldSettingAttribute info2 in itemtableSetting.DatabaseFieldsTableMap.Values)
                        {
                            // A lazy reference of the joined entity keeps its key (selected with
                            // the rest), so it is read when first used.
                            if (!info2.IsLazy || info2.IsEntity)
                                ReadFieldValue(fieldEntity, reader, joinAliasName, info2);
                        }
                        // A referenced entity built from the row is put into the cache for later
                        // reads.
                        if (itemtableSetting.ClassTableMap.Cachable)
                        {
                            Core.Model.Cache.Cache.CacheEkle(fieldEntity);
                        }
                        SetPropertyValue(entity, info.Name, fieldEntity);
                        fieldEntity.Setting().startedRead = false;
                    }
                }
                else
                {
                    ReadFieldValue(entity, reader, entityNAme, info);
                }
            }

            if (tableSetting.ClassTableMap.Cachable)
            {
                Core.Model.Cache.Cache.CacheEkle(entity);
            }
            // Clearing the flag marks the entity as fully read.
            entity.Setting().startedRead = false;
        }

        private static void ReadFieldValue(BaseEntity entity, DbDataReader reader, string aliasName, FieldSettingAttribute info)
        {
            // The column name is the alias followed by the field name, e.g. alias Stok and field
            // Adi read column StokAdi.
            int kolonNumarasi = reader.GetOrdinal(aliasName + info.Name);
            object value = null;
            // A database NULL leaves the field at the value it already held.
            if (!reader.IsDBNull(kolonNumarasi))
            {
                value = reader.GetValue(kolonNumarasi);
            }
            else
                return;
            // The raw reader value is assigned to the field by reflection, so its type must be
            // assignable to the field's type.
            SetFieldValue(entity, info.FieldName, value);
        }

        internal Type GetEntityType(Type entityType)
        {
            // Walks up the base types until one derives directly from BaseEntity: for C : B :
            // BaseEntity it returns B; BaseEntity itself and unrelated types end at
            // typeof(object).
            if (entityType == null)
                return typeof(object);
            if (entityType.BaseType == typeof(BaseEntity))
                return entityType;

            return GetEntityType(entityType.BaseType);
        }

        #endregion

        #region ReadCollection

        /// <summary>
        /// Entitynin aktarılan tablosundaki Tüm Satırları Seçer.
        /// </summary>
        /// <param name="entity">Seçilen Satırların Yazılacağı Entity</param>
        /// <param name="findExpression">Exemple: "Music like '*rock*'" ben sonu bu şekilde başla.</param>
        /// <param name="Order">"Music Desc" ben sonu bu şekilde başla.</param>
        public EntityList<EntityType> ReadCollection<EntityType>(string whereSql, string orderSql, string groupbySql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            // This and the following typed overloads fill in defaults and delegate to the generic
            // list overload, which creates the list and hands it to the central builder.
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(whereSql, orderSql, groupbySql, null, parameters, readJoin, tanimlamaModundaOku, "", null, session, null);
            return retValue;
        }

        public EntityList<EntityType> ReadCollection<EntityType>(string whereSql, string orderSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            return ReadCollection<EntityList<EntityType>, EntityType>(whereSql, orderSql, null, null, parameters, readJoin, tanimlamaModundaOku, "", null, session, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(string whereSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            return ReadCollection<EntityList<EntityType>, EntityType>(whereSql, null, null, null, parameters, readJoin, tanimlamaModundaOku, "", null, session, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(string whereSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, string joinFieldName, BaseEntity parentEntity, DbSession session) where EntityType : BaseEntity
        {
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(whereSql, null, null, null, parameters, readJoin, tanimlamaModundaOku, joinFieldName, parentEntity, session, null);
            return retValue;
        }

        public EntityList<EntityType> ReadCollection<EntityType>(Filtre filtre, bool readJoin, bool tanimlamaModundaOku, string joinFieldName, BaseEntity parentEntity, DbSession session) where EntityType : BaseEntity
        {
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(null, null, null, null, null, readJoin, tanimlamaModundaOku, joinFieldName, parentEntity, session, filtre);
            return retValue;
        }

        public EntityList<EntityType> ReadCollection<EntityType>(Filtre filtre, bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(null, null, null, null, null, readJoin, tanimlamaModundaOku, "", null, session, filtre);
            return retValue;
        }

        public EntityListType ReadCollection<EntityListType, EntityType>(string whereSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityListType : EntityList<EntityType> where EntityType : BaseEntity
        {
            EntityListType retValue = ReadCollection<EntityListType, EntityType>(whereSql, null, null, null, parameters, readJoin, tanimlamaModundaOku, "", null, session, null);
            return retValue;
        }

        public EntityList<EntityType> ReadCollection<EntityType>() where EntityType : BaseEntity
        {
            // Reads the whole table without joins, in normal mode.
            return ReadCollection<EntityType>(false, false);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(Filtre filtre) where EntityType : BaseEntity
        {
            return ReadCollection<EntityType>(filtre, false, false, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(Filtre filtre, bool readJoin) where EntityType : BaseEntity
        {
            return ReadCollection<EntityType>(filtre, readJoin, false, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(Filtre filtre, bool readJoin, bool tanimlamaModundaOku) where EntityType : BaseEntity
        {
            return ReadCollection<EntityType>(filtre, readJoin, tanimlamaModundaOku, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(string whereSql, Core.Model.Db.DataParameterCollection parameters) where EntityType : BaseEntity
        {
            return ReadCollection<EntityType>(whereSql, parameters, false, false, null);
        }

        /// <summary>
        /// Untyped entry point by entity full name, with no join field, parent or caller session.
        /// </summary>
        public IEntityList ReadCollection(string entityName, string whereSql, string orderSql, string groupbySql, string havingSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku)
        {
            return ReadCollection(entityName, whereSql, orderSql, groupbySql, havingSql, parameters, readJoin, tanimlamaModundaOku, "", null, null);
        }

        public EntityList<EntityType> ReadCollection<EntityType>(bool readJoin, bool tanimlamaModundaOku) where EntityType : BaseEntity
        {
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(null, null, null, null, null, readJoin, tanimlamaModundaOku, "", null, null, null);
            return retValue;
        }

        public EntityList<EntityType> ReadCollection<EntityType>(bool readJoin, bool tanimlamaModundaOku, DbSession session) where EntityType : BaseEntity
        {
            EntityList<EntityType> retValue = ReadCollection<EntityList<EntityType>, EntityType>(null, null, null, null, null, readJoin, tanimlamaModundaOku, "", null, session, null);
            return retValue;
        }

        /// <summary>
        /// Bir Listenin entitysini Doldurur.
        /// </summary>
        /// <param name="list">Geçerli İçeriği Gözü Geçmeyen, Doldurulması İstenen Liste</param>
        /// <param name="entity">Listenin İçeriğinde Kullanılan Örnek Entity</param>
        /// <param name="whereSql"></param>
        /// <param name="orderSql"></param>
        /// <param name="groupbySql"></param>
        /// <param name="parameters"></param>
        /// <param name="readJoin"></param>
        /// <param name="tanimlamaModundaOku"></param>
        /// <param name="session"></param>
        public void ReadCollection(IEntityList list, string whereSql, string orderSql, string groupbySql, string havingSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session)
        {
            // Central query builder; a null list is a no-op.
            if (list == null)
                return;
            // A missing session is created with this service as its argument, and the same object
            // is passed to CommitOnly at the end whichever session was used.
            if (session == null)
                session = new DbSession(false, this);
            if (parameters == null)
                parameters = new Core.Model.Db.DataParameterCollection();
            // A template entity of the list's type supplies the select, from and join text through
            // CreateQuery, which also fills the alias table and may add parameters.
            BaseEntity entity = CreateEntity(list.EntityFullName, true);
            string selectSql;
            string fromSql;
            string joinSql;

            Dictionary<string, DataOku> tableAlias = new Dictionary<string, DataOku>(30);
            entity.CreateQuery(out selectSql, out fromSql, out joinSql, readJoin, tanimlamaModundaOku, ref tableAlias, ref parameters);

            // Each alias entry's field name in the where text is replaced by its alias key, or the
            // type name when the entry has no field name; Replace is plain text substitution, so
            // matches inside longer words change too.
            if (whereSql != null && whereSql.Trim() != "")
            {
                foreach (KeyValuePair<string, DataOku> doublicate in tableAlias)
                {
                    if (doublicate.Value.FieldName.Trim() != "")
                        whereSql = whereSql.Replace(doublicate.Value.FieldName, doublicate.Key);
                    else
                        whereSql = whereSql.Replace(entity.Setting().EntityType.Name, doublicate.Key);
                }
            }

            // Join conditions and the caller's where text are combined with And; when either is
            // empty they are simply concatenated.
            if (joinSql != null && joinSql.Trim() != "" && whereSql != null && whereSql.Trim() != "")
            {
                joinSql += "  And  " + whereSql;
            }
            else
                joinSql += whereSql;


            if (orderSql != null && orderSql.Trim() != "")
                orderSql = " Order By " + orderSql;

            if (groupbySql != null && groupbySql.Trim() != "")
                groupbySql = " Group By " + groupbySql;

            if (havingSql != null && havingSql.Trim() != "")
                havingSql = " Having " + havingSql;

            // The Where keyword is added only when some condition exists, so an empty where and
            // join produce no Where clause.
            if (joinSql != null && joinSql.Trim() != "")
                joinSql = " Where " + joinSql;


            // Null clauses concatenate as empty text, e.g. Select cols From T Where x plus empty
            // group and having parts gives only extra spaces.
            string query = "Select " + selectSql + " From " + fromSql + joinSql + " " + groupbySql + " " + havingSql + orderSql;



            DbDataReader reader = session.ExecuteSqlScriptGetData(query, parameters);
            // Rows are loaded skipping the list's join field, which links them back to the parent.
            GetDataValueNew(list, tableAlias, entity, reader, list.JoinFieldName); //Find Edilen Bilgileri Entiye Aktarmak için Metod Cagırma
            // The final clauses are stored on the list; whereSql is stored after alias
            // substitution, and the order, group and having texts already include their keywords.
            list.RefreshParameter.refreshWhereSql = whereSql;
            list.RefreshParameter.refreshOrderSql = orderSql;
            list.RefreshParameter.refreshGroupBySql = groupbySql;
            list.RefreshParameter.refreshHavingBySql = havingSql;
            list.RefreshParameter.refreshParameters = parameters;
            list.RefreshParameter.refreshreadJoin = readJoin;
            list.RefreshParameter.refreshtanimlamaModundaOku = tanimlamaModundaOku;
            list.RefreshParameter.refreshSession = session;
            session.CommitOnly(this);
        }

        public EntityListType ReadCollection<EntityListType, EntityType>(string whereSql, string orderSql, string groupbySql, string havingSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, string joinFieldName, BaseEntity parentEntity, DbSession session, Filtre filtre) where EntityListType : EntityList<EntityType> where EntityType : BaseEntity
        {
            // The list type is created by Activator, so it needs a public parameterless
            // constructor.
            EntityListType list = (EntityListType)Activator.CreateInstance(typeof(EntityListType));
            list.JoinFieldName = joinFieldName;
            list.ParentEntity = parentEntity;
            list.tanimlamaModundaOku = tanimlamaModundaOku;
            IEntityList retValue = ReadCollection<EntityType>(list, whereSql, orderSql, groupbySql, havingSql, parameters, readJoin, tanimlamaModundaOku, joinFieldName, parentEntity, session, filtre);
            return (EntityListType)retValue;
        }

        public IEntityList ReadCollection<EntityType>(IEntityList entityCollection, string whereSql, string orderSql, string groupbySql, string havingSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, string joinFieldName, BaseEntity parentEntity, DbSession session, Filtre filtre) where EntityType : BaseEntity
        {
            Type entityType = typeof(EntityType);

            // For cacheable types read without any filter or where text, the table is read once
            // and marked all-cached, and later calls return the cached list instead, so order and
            // group clauses don't affect the cached result.
            if (EntityIsCacheable(entityType))
            {
                if (filtre == null && whereSql == null)
                {
                    if (Core.Model.Cache.Cache.IsAllCached(entityType) == false)
                    {
                        ReadCollection(entityCollection, whereSql, orderSql, groupbySql, havingSql, parameters, readJoin, tanimlamaModundaOku, session);
                        Core.Model.Cache.Cache.SetAllCached(entityType, true);
                    }
                    else
                    {
                        entityCollection = Core.Model.Cache.Cache.CachedenOku<EntityType>(entityType);
                    }
                    if (filtre != null)
                        entityCollection.Ara(filtre);
                    return entityCollection;

                }
            }

            // A Filtre is turned into where text and parameters with the type name as its alias
            // before the central builder runs.
            if (filtre != null)
            {
                if (String.IsNullOrEmpty(whereSql))
                    whereSql = "";
                string entityAlias = entityType.Name;
                EntityType dummy = CreateEntity<EntityType>(true);
                if (parameters == null)
                    parameters = new Core.Model.Db.DataParameterCollection();
                filtre.GetWhereSql<EntityType>(ref whereSql, ref parameters, entityAlias);
            }
            ReadCollection(entityCollection, whereSql, orderSql, groupbySql, havingSql, parameters, readJoin, tanimlamaModundaOku, session);

            return entityCollection;
        }

        /// <summary>
        /// Finds a free alias by appending "1" until unused, e.g. Stok, then Stok1, then Stok11,
        /// and registers the chosen alias with its entity and property.
        /// </summary>
        private string GetAliasName(string aliasName, string propertyName, BaseEntity entity, Dictionary<string, DataOku> tableAlias)
        {
            if (tableAlias.ContainsKey(aliasName))
                return GetAliasName(aliasName + "1", propertyName, entity, tableAlias);
            else
            {
                tableAlias.Add(aliasName, new DataOku(entity, propertyName));
                return aliasName;
            }
        }

        /// <summary>
        /// Builds a base-typed list that knows only the entity full name and fills it through the
        /// central builder.
        /// </summary>
        public IEntityList ReadCollection(string entityName, string whereSql, string orderSql, string groupbySql, string havingSql, Core.Model.Db.DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, string joinFieldName, BaseEntity parentEntity, DbSession session)
        {
            EntityList<BaseEntity> list = new EntityList<BaseEntity>();
            list.entityFullName = entityName;
            list.JoinFieldName = joinFieldName;
            list.ParentEntity = parentEntity;
            list.tanimlamaModundaOku = tanimlamaModundaOku;

            ReadCollection(list, whereSql, orderSql, groupbySql, havingSql, parameters, readJoin, tanimlamaModundaOku, session);
            return list;

        }

        #endregion

        #region IsBaseEntity
        /// <summary>
        /// Bir Tipin BaseEntity den Gelip Gelmediğini Geriye döndürür.
        /// </summary>
        /// <param name="type">BaseEntity den Gelip Gelmediği Bilinmek İstenen Type</param>
        /// <returns>Eğer BaseEntity den Geliyorsa True Tersinde ise False değerini geriye döndürür</returns>
        private bool IsBaseEntity(System.Type type)
        {
            // Returns true when BaseEntity appears anywhere above the type; BaseEntity itself
            // returns false.
            if (type.BaseType != null && type.BaseType == typeof(BaseEntity))
                return true;
            if (type.BaseType == null)
                return false;

            return IsBaseEntity(type.BaseType);
        }
        #endregion

        #region GetType
        public static Type GetType(string entityFullName)
        {
            // Resolves the type in the assembly chosen by GetAssembly; GetType returns null when
            // the assembly lacks it.
            System.Type retValue = GetAssembly(entityFullName).GetType(entityFullName);

            return retValue;
        }

        /// <summary>
        /// Loaded assemblies keyed by the text before the first dot of a type's full name.
        /// </summary>
        static Dictionary<string, Assembly> assemblys = new Dictionary<string, Assembly>(2);

        public static Assembly GetAssembly(string entityFullName)
        {
            // The assembly name is taken as the text before the first dot, e.g.
            // Core.Model.Temel.Stok loads assembly Core; a name without dots is used whole.
            string assemblyName = entityFullName;
            if (entityFullName.Contains("."))
                assemblyName = entityFullName.Substring(0, entityFullName.IndexOf('.'));

            if (assemblys.ContainsKey(assemblyName))
                return assemblys[assemblyName];
            else
            {
                // Assembly.Load throws FileNotFoundException when no assembly of that name can be
                // found; successful loads are remembered.
                Assembly assembly = Assembly.Load(assemblyName);
                assemblys.Add(assemblyName, assembly);
                return assembly;
            }
        }
        #endregion

        #region CreateEntity
        /// <summary>
        /// Bir Entity Sınıfından Yeni bir Örnek Oluşturur. entityFullName = "Core.Model.Temel.Stok" gibi.
        /// </summary>
        /// <param name="entityFullName">Örnek Alınmak İstenen Entity'nin Full Adı(Full Name)</param>
        /// <param name="readedDatabase"></param>
        /// <returns></returns>
        public static BaseEntity CreateEntity(string entityFullName, bool readedDatabase)
        {
            // New entities get their default values; entities about to be filled from the database
            // skip defaults and are flagged as being read instead.
            BaseEntity retEntity = (BaseEntity)Utility.Service.Entitys[entityFullName].Type.Assembly.CreateInstance(entityFullName);
            if (!readedDatabase)
                retEntity.SetDefaultValues();
            else
                retEntity.Setting().startedRead = true;
            return retEntity;
        }

        public static BaseEntity CreateEntity(System.Type entityType, bool readedDatabase)
        {
            // Same as the name-based overload but creates the instance from the Type with
            // Activator.
            BaseEntity retEntity = (BaseEntity)Activator.CreateInstance(entityType);
            if (!readedDatabase)
                retEntity.SetDefaultValues();
            else
                retEntity.Setting().startedRead = true;
            return retEntity;
        }

        public static EntityType CreateEntity<EntityType>(bool readedDatabase) where EntityType : BaseEntity
        {
            // Generic version; the type needs a public parameterless constructor for Activator.
            EntityType retEntity = (EntityType)Activator.CreateInstance(typeof(EntityType));
            if (!readedDatabase)
                retEntity.SetDefaultValues();
            else
                retEntity.Setting().startedRead = true;
            return retEntity;
        }

        public static EntityType CreateEntity<EntityType>() where EntityType : BaseEntity
        {
            // Creates a new entity with default values, not in read mode.
            return CreateEntity<EntityType>(false);
        }

        public static IEntityList CreateEntityList()
        {
            return new EntityList<BaseEntity>();
        }
        #endregion

        #region PropertySetValue
        /// <summary>
        /// Geçerli Entity'nin Belirteceğiniz Bir Propertysine Değer Yazar.
        /// find:  fieldName("Music") Ben sonu bu şekilde başla.
        /// </summary>
        /// <param name="objectdegisecek">Geçerli Yazılacak Alana Denk Gelen Entity</param>
        /// <param name="propertyName">Değer Yazılacak Propertynin ismi</param>
        /// <param name="propertyValue">Yazılacak Değer</param>
        public static void SetPropertyValue(object obje, string propertyName, object value)
        {
            // A dotted path sets the last segment on the object reached through the earlier ones,
            // e.g. Adres.Sehir reads Adres and sets Sehir on it; any failure is rethrown with the
            // object type, property name and value in the message.
            try
            {

                if (propertyName.Contains("."))
                {
                    SetPropertyValue(GetPropertyValue(obje, propertyName.Substring(0, propertyName.IndexOf('.'))), propertyName.Substring(propertyName.IndexOf('.') + 1), value);
                    return;
                }
                obje.GetType().GetProperty(propertyName).SetValue(obje, value, null);
            }
            catch (Exception ex)
            {
                throw new Exception(((obje != null) ? obje.GetType().Name : "null") + " İsimli Nesne'nin " + propertyName + " Property'sine " + ((value != null) ? value.ToString() : "null") + " Değerini Set Ederken Hata Oldu.", ex);
            }
        }

        public static void SetFieldValue(object obje, string fieldName, object value)
        {
            try
            {
                // Type.GetField with only a name finds public fields, so mapped fields must be
                // public.
                obje.GetType().GetField(fieldName).SetValue(obje, value);
            }
            catch (Exception ex)
            {
                throw new Exception(((obje != null) ? obje.GetType().Name : "null") + " İsimli Nesne'nin " + fieldName + " Field'ına " + ((value != null) ? value.ToString() : "null") + " Değerini Set Ederken Hata Oldu.", ex);
            }

        }
        #endregion

        #region PropertyGetValue
        /// <summary>
        /// Geçerli Entity'nin Belirteceğiniz Bir Propertysinden Değer Okur.
        /// find:  entity.fieldName("Music") Ben sonu bu şekilde başla.
        /// </summary>
        /// <param name="entity">Geçerli Okunacak Alana Denk Gelen Entity</param>
        /// <param name="propertyName">Değer Okunacak Propertynin ismi</param>
        public static object GetPropertyValue(object obje, string propertyName)
        {
            // Strips every "this." and then walks each dotted segment; a missing property or a
            // null intermediate value throws NullReferenceException, which is not wrapped.
            if (propertyName.Contains("this."))
            {
                propertyName = propertyName.Replace("this.", "");
            }


            string[] propertyNames = propertyName.Split('.');

            object reValue = obje;

            foreach (string item in propertyNames)
            {
                reValue = reValue.GetType().GetProperty(item).GetValue(reValue, null);

            }
            return reValue;
        }

        public static object GetFieldValue(object obje, string fieldName)
        {
            // Reads a public field by name; a missing field throws NullReferenceException.
            return obje.GetType().GetField(fieldName).GetValue(obje);
        }

        #endregion

        #region Sifreleme Acma
        public static string Sifrele(string kelime)
        {
            // Hashes the UTF-8 bytes with MD5, then hashes that 16-byte digest with SHA-1, and
            // turns the 20 resulting bytes into a string by UTF-8 decoding.
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] gelen = Encoding.UTF8.GetBytes(kelime);
            byte[] gelenDonusum = md5.ComputeHash(gelen);

            SHA1 sha1 = SHA1.Create();
            gelenDonusum = sha1.ComputeHash(gelenDonusum);

            string donusen = Encoding.UTF8.GetString(gelenDonusum);
            return donusen;
        }
        #endregion

        #region Properties

        #region AktifDatabase
        /// <summary>
        /// Set only through AktifDegerleriSetEt and read by the custom-query methods for the
        /// database name.
        /// </summary>
        private DiffDatabase aktifDatabase;
        /// <summary>
        /// Session Başlatılmadan önce, Geçerli DiffDatabase set edilmeli. Ya da Session Başlatılırken parametre olarak DiffDatabase verilmeli.
        /// Hatta fonksiyonlara parametre olarak da verilebilir.
        /// </summary>
        public DiffDatabase AktifDatabase
        {
            get { return aktifDatabase; }
        }
        #endregion

        #region AktifKullanici
        /// <summary>
        /// Null until AktifDegerleriSetEt stores the logged-in user.
        /// </summary>
        private PKullanici aktifKullanici = null;

        public Core.Model.Permission.PKullanici AktifKullanici
        {
            get { return aktifKullanici; }
        }
        #endregion

        #region AktifKullaniciGrubu
        private PKulGrubu aktifKullaniciGrubu;

        public Core.Model.Permission.PKulGrubu AktifKullaniciGrubu
        {
            get { return aktifKullaniciGrubu; }
        }
        #endregion

        #region AktifProje
        private Proje aktifProje;

        public Proje AktifProje
        {
            get { return aktifProje; }
            set { aktifProje = value; }
        }
        #endregion

        #region GenelParametreler
        /// <summary>
        /// Holds whatever entity AyarlariOku last read, typed as object so any entity type fits.
        /// </summary>
        object genelParametreler = null;
        public object GenelParametreler
        {
            get
            {
                return genelParametreler;
            }
        }
        #endregion

        #region AktifDegerleriSetEt
        /// <summary>
        /// Sisteme Giriş Yapıldığında Session Metodlar Çalışmadan Önce Çalıştırılmak Zorundadır.
        /// </summary>
        /// <param name="kullanici"></param>
        /// <param name="grubu"></param>
        /// <param name="veriTabani"></param>
        public void AktifDegerleriSetEt(PKullanici kullanici, object grubu, DiffDatabase veriTabani)
        {
            aktifKullanici = kullanici;
            // The group is cast here; an object of another type throws InvalidCastException, while
            // null is stored as is.
            aktifKullaniciGrubu = (PKulGrubu)grubu;
            aktifDatabase = veriTabani;
        }

        #endregion

        #region AyarlariOku

        /// <summary>
        /// İlgili Şubedeki İlgili Dönemdeki TanimAyarlari Genel Ayar Nesnesini Okur.
        /// </summary>
        public void AyarlariOku<EntityType>() where EntityType : BaseEntity
        {
            // The where text is empty rather than null, so the cache-all path is skipped and the
            // table is queried with joins; the first row becomes the settings object, or a fresh
            // entity when the table is empty.
            genelParametreler = ReadEntity<EntityType>("", null, true, true, null);

        }

        #endregion
        #endregion

        #region EntityIsCacheable
        public static bool EntityIsCacheable(System.Type entityType)
        {
            bool cacheable = false;
            // Inherited ClassSettingAttribute instances count too; the first one found decides,
            // and a type without the attribute is not cacheable.
            object[] attr = entityType.GetCustomAttributes(typeof(ClassSettingAttribute), true);
            if (attr.Length > 0)
                cacheable = ((ClassSettingAttribute)attr[0]).Cachable;
            return cacheable;
        }
        #endregion

        #region Yaziyla

        public static string ParayiYaziya(decimal sayi)
        {
            string donecek;

            // Both parts are truncated toward zero, e.g. 12.345 gives lira 12 and kurus 34,
            // dropping the third decimal.
            long lira = (long)Math.Truncate(sayi);
            long kurus = (long)Math.Truncate((sayi - lira) * 100);

            string liraStr = YaziyaCevir(lira);
            string kurusStr = YaziyaCevir(kurus);

            // The markers #TL# and #KR# separate the parts; a zero lira part leaves its words
            // empty but keeps the marker, and a zero kurus part omits its marker.
            donecek = liraStr + " #TL# ";
            if (kurusStr.Trim() != "")
                donecek += kurusStr + " #KR#";

            return donecek;
        }


        public static string YaziyaCevir(long rakam)
        {
            // Zero yields an empty string, which the callers use to leave out empty parts.
            if (rakam == 0)
                return "";
            // If the Sayi enum has a name for the value, ToString gives that name, int.Parse fails
            // on it and the name is returned; otherwise ToString gives digits, which parse, and
            // the number is split below.
            Sayi birlik = (Sayi)(int)(rakam);
            try
            {
                int.Parse(birlik.ToString());
            }
            catch
            {
                return birlik.ToString();
            }
            String p = rakam.ToString();
            String y = "1";
            y = y.PadRight(p.Length, '0');
            // limit1 starts as 1 followed by one zero fewer than the digit count, e.g. 345 gives
            // 100, so a1 is the leading digit and b1 the rest.
            long limit1 = long.Parse(y);

            // Above four digits the Basamak name for the digit count picks the group size: names
            // starting ON divide the limit by 10, names starting YÜZ by 100, keeping two or three
            // leading digits in a1.
            if (p.Length > 4)
                if (((Basamak)p.Length).ToString().Substring(0, 2) == "ON")
                    limit1 = limit1 / 10;
                else if (((Basamak)p.Length).ToString().Substring(0, 3) == "YÜZ")
                    limit1 = limit1 / 100;

            long a1 = (rakam / limit1);
            long b1 = (rakam % limit1);

            // Two-digit numbers combine the Onlar name for the tens digit with the Sayi name for
            // the units.
            if (p.Length == 2)
                return ((Onlar)a1).ToString() + ((Sayi)b1).ToString();
            // A leading part of 1 uses only the Basamak name for the digit count, with BİR in
            // front above six digits, followed by the words for the rest.
            if (a1 == 1)
                return (p.Length > 6 ? "BİR" : "") + ((Basamak)p.Length).ToString() + YaziyaCevir(b1);

            // Otherwise the leading part, the Basamak name for the limit's digit count and the
            // rest are each converted and joined without spaces.
            return YaziyaCevir(a1) + ((Basamak)(limit1.ToString().Length)).ToString() + YaziyaCevir(b1);
        }

        #endregion

        #region NextShowTransection
        protected internal static void TemporyTransectionsAdd(DbSession session)
        {
            // Registers a session whose transaction TemporyTransectionsClear can later roll back.
            temporyTransections.Add(session);
        } 

        #endregion

        /// <summary>
        /// Shared by every caller of the static methods; entries stay until
        /// TemporyTransectionsRemove takes them out.
        /// </summary>
        static List<DbSession> temporyTransections = new List<DbSession>(5);


        public static void TemporyTransectionsClear()
        {
            // Rolls back each listed session that still has a transaction; the list itself is not
            // emptied here.
            foreach (DbSession item in temporyTransections)
            {
                if (item.Command.Transaction != null)
                    item.Command.Transaction.Rollback();
            }
        }

        public static void TemporyTransectionsRemove(DbSession session)
        {
            // Removing a session that is not listed does nothing.
            if (temporyTransections.Contains(session))
            {
                temporyTransections.Remove(session);
            }
        }


        #region EntitySetting
        /// <summary>
        /// Mapping settings per entity type keyed by Type.FullName; null until LoadEntitys first
        /// runs.
        /// </summary>
        Dictionary<string, EntitySetting> entitys;
        protected internal Dictionary<string, EntitySetting> Entitys
        {
            get
            {
                return entitys;
            }
        }

        public void LoadEntitys(Assembly assembly)
        {
            Type[] types = assembly.GetTypes();
            // The dictionary is created on the first call and later assemblies add to the same
            // one.
            if (entitys == null)
                entitys = new Dictionary<string, EntitySetting>();
            foreach (Type type in types)
            {
                EntitysAdd(type);
            }
        }

        public void EntitysAdd(Type type)
        {
            EntitySetting entitySetting = new EntitySetting(type);
            // Only types whose setting has a non-empty Name are registered; Dictionary.Add throws
            // ArgumentException for a type already present, so loading the same assembly twice
            // fails, and calling this before LoadEntitys throws NullReferenceException.
            if (!string.IsNullOrEmpty(entitySetting.Name))
                entitys.Add(type.FullName, entitySetting);
        } 

        #endregion
    }
}
