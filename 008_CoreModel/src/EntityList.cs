using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;
using Core.Model.Db;
using Core.Model.Cache;
using System.Globalization;
using System.ComponentModel;


namespace Core.Model
{
    /// <summary>
    /// Generic list over BaseEntity types. mainList is the visible view and backupList the full
    /// set; they are the same instance until a filter assigns a new mainList.
    /// </summary>
    public class EntityList<EntityType> : IEntityList,IList<EntityType> where EntityType : BaseEntity
    {
        public bool tanimlamaModundaOku = false;
        public List<EntityType> mainList;
        public List<EntityType> backupList;
        /// <summary>
        /// When true, removing an entity that has no CurrentSession does not queue it in
        /// deletedItems, and Ekle does not mark the list Changed.
        /// </summary>
        public bool virtulaList = false;//Databasede Üzerinde İşlem Yapmayacak.
        /// <summary>
        /// Removed entities wait here until Update deletes them from the database or GeriAl adds
        /// them back.
        /// </summary>
        IList deletedItems = new List<EntityType>(); //Soft Delete için.
        RefreshParameter refreshParameter = new RefreshParameter();
        private BindingList<EntityType> bindingList;

        private Siralama<EntityType> endSort;
        private BaseEntity parentEntity;
        private string joinFieldName;
        private Filtre filte;
        protected internal string entityFullName;

        public ChangeState changeState = ChangeState.UnChanged;

        public EntityList()
        {
            mainList = new List<EntityType>();
            // Sharing one instance means Add only needs to touch mainList; the Equals check in Add
            // writes to backupList only after a filter has split the two.
            backupList = mainList;
        }
        public EntityList(string joinFieldName, BaseEntity parentEntity)
        {
            this.mainList = new List<EntityType>();
            backupList = mainList;
            this.joinFieldName = joinFieldName;
            this.parentEntity = parentEntity;
        }
        public EntityList(int capasity)
        {
            mainList = new List<EntityType>(capasity);
            backupList = mainList;
        }
        public EntityList(int capasity, bool virtulaList)
        {
            mainList = new List<EntityType>(capasity);
            backupList = mainList;
            this.virtulaList = virtulaList;
        }

        /// <summary>
        /// Belirtilen Özelliğin Her Bir Değeri İçin Listede Kaç Entity Olduğunu Döner.
        /// </summary>
        public Dictionary<string, int> GetUniqueKeyValues(string propertyName)
        {
            // Counts entities per value of the property, keyed by its ToString text. A null value
            // is counted under the empty string key, so null and "" fall in the same group.
            Dictionary<string, int> uniqueKeys = new Dictionary<string, int>(1); //Hangi Özelliğe Göre Kaç Data Gruplanmış.
            // Count reads mainList, but the loop walks backupList. If a filter leaves mainList
            // empty, this returns no groups even when backupList holds data.
            if (Count == 0) return uniqueKeys; //Data Yok

            object propertyValue;
            string propertyStr;
            foreach (EntityType data in backupList)
            {
                propertyValue = Service.GetPropertyValue(data, propertyName);
                propertyStr = "";
                if (propertyValue != null) propertyStr = propertyValue.ToString();

                if (!uniqueKeys.ContainsKey(propertyStr))
                    uniqueKeys.Add(propertyStr, 1);
                else uniqueKeys[propertyStr]++;
            }
            return uniqueKeys;
        }


        public void BindingListYenile()
        {
            if (bindingList != null)
            {
                bindingList.ResetBindings();
            }
        }
        public BindingList<EntityType> BindingList
        {
            get
            {
                // Created on first use over this list, so later changes to the list show only
                // after BindingListYenile resets the bindings.
                if (bindingList == null)
                    bindingList = new BindingList<EntityType>(this);

                return bindingList;
            }
        }


        #region IList<EntityType> Members

        int IList<EntityType>.IndexOf(EntityType item)
        {
            return mainList.IndexOf(item);
        }
        /// <summary>
        /// Listede Bu Şekilde Açıklanmış Sıralama İçin Kullanılır. <code>Listin.Sirala(new Siralama &lt; Kullanıcı &gt; ());</code>
        /// </summary>
        /// <param name="comparison"></param>
        public void Sirala(Comparison<EntityType> comparison)
        {
            mainList.Sort(comparison);
        }
        /// <summary>
        /// Sonda Sıralama Uygulamak İçin Zorunludur. Entity Sıralanabilir Bir Alan Olarak Set Edilmelidir.
        /// </summary>
        /// <param name="sirala">Düzenlenmemiş Bir Sıralanabilir Nesne</param>
        public void Sirala<EntityTipi>(Siralama<EntityTipi> sirala) where EntityTipi : BaseEntity
        {
            // The as cast gives null when EntityTipi is not EntityType, and List.Sort then falls
            // back to the default comparer.
            mainList.Sort(sirala as Siralama<EntityType>);
            // Stored so the parameterless Sirala can apply the same order again after a refresh or
            // filter.
            endSort = sirala as Siralama<EntityType>;
        }

        void IList<EntityType>.Insert(int index, EntityType item)
        {
            // The index is ignored; the item is always appended through the untyped Add, so the join
            // field and change handler are set and a row filled in before it is added (a grid's, through
            // the BindingList) is inserted with the list.
            Add((object)item);
        }

        void IList<EntityType>.RemoveAt(int index)
        {
            // Goes through Sil so the item is queued for delete and the list is marked Changed.
            Sil(mainList[index]);
        }
        /// <summary>
        /// Data Organizelerinde Kullanılmak Amacıyla Hazırlanmıştır. Veritabanından Veriyi Buna Göre Hazırlar.
        /// </summary>
        /// <param name="whereSql"> Data Tabanına Gönderilen Where Alanı.</param>
        /// <param name="readJoin">Joinler Çalışsın mı?</param>
        /// <param name="tanimlamaModundaOku">Tanımlama Modunda Oku</param>
        /// <param name="session">Veritabanı Session</param>
        public virtual void Read(string whereSql, DataParameterCollection parameters, bool readJoin, bool tanimlamaModundaOku, DbSession session)
        {
            Utility.Service.ReadCollection(this, whereSql, "", "", "", parameters, readJoin, tanimlamaModundaOku, session);
        }
        /// <summary>
        /// Data Organizelerinde Kullanılmak Amacıyla Yapılmıştır. Veritabanından Veriyi Buna Göre Hazırlar.
        /// </summary>
        /// <param name="whereSql"> Data Tabanına Gönderilen Filtreler.</param>
        /// <param name="readJoin">Joinler Çalışsın mı?</param>
        /// <param name="tanimlamaModundaOku">Tanımlama Modunda Oku</param>
        /// <param name="session">Veritabanı Session</param>
        public virtual void Read(Filtre whereSql, bool readJoin, bool tanimlamaModundaOku, DbSession session)
        {
            // The filter is passed together with joinFieldName and parentEntity, so rows are read
            // for this parent.
            Utility.Service.ReadCollection<EntityType>(this, null, null, null, null, null, readJoin, tanimlamaModundaOku, joinFieldName, parentEntity, session, whereSql);
        }
        public virtual void Oku(bool readJoin)
        {
            // A parentEntity that is null as a reference throws here before IsNull is reached;
            // only a set but empty parent skips the read.
            if (!parentEntity.IsNull)
            {
                if (joinFieldName == null || joinFieldName.Trim() == "")
                {
                    throw new CoreException(typeof(EntityType).Name + " İsimli Entity nin JoinField Alanı Boş Olmamalıdır.");
                }
                //Cache de Filtreli Read Aranmadığından(Filtreli Cache Organizesi Yapılmadığından) Dbden sorgulatılacak.
                Read(new Filtre(joinFieldName, FiltreTipleri.Esit, parentEntity.IdValue), readJoin, parentEntity.Setting().tanimlamaModundaOkundu, parentEntity.Setting().CurrentSession);
            }
        }

        EntityType IList<EntityType>.this[int index]
        {
            get { return mainList[index]; }
            set { mainList[index] = value; }
        }
        /// <summary>
        /// Entityleri için Çalışan Numaralayıcıdır.
        /// </summary>
        /// <returns></returns>
        IEnumerator<EntityType> IEnumerable<EntityType>.GetEnumerator()
        {
            return mainList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return mainList.GetEnumerator();
        }

        public void Kopyala(IEntityList lst)
        {
            lst.JoinFieldName = JoinFieldName;
            foreach (EntityType data in this)
            {
                // Each entity is copied through its Setting, so the target list gets new
                // instances, not shared references.
                lst.Ekle(data.Setting().Kopyala());
            }
        }


        #endregion

        #region ICollection Members

        void ICollection.CopyTo(Array array, int index)
        {

        }
        /// <summary>
        /// Entity Count Bilgisi
        /// </summary>
        int ICollection.Count
        {
            get { return mainList.Count; }
        }

        bool ICollection.IsSynchronized
        {
            // Reports synchronized, but no member takes a lock on SyncRoot.
            get { return true; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        #endregion

        #region ICollection<EntityType> Members
        /// <summary>
        /// Listeye Bir Entity Ekler. <code> Listin.Add(new Kullanıcı()); </code>
        /// </summary>
        /// <param name="item"></param>
        /// <remarks></remarks>
        public virtual void Add(EntityType item)
        {
            SetJoinField(item);
            mainList.Add(item);
            // True only after filtering has made mainList a separate list; without this branch a
            // new item would be missing from the full set when the filter is cleared.
            if (!mainList.Equals(backupList)) // backuplist eklendi dataadapter kullanıllırken.....
            {
                backupList.Add(item);
            }
            // Entity changes bubble up to the list's ChangeState and, through it, to the parent.
            item.Setting().DataChangeState += new EventHandler(EntityList_DataChangeState);
        }
        /// <summary>
        /// Listi Temizler.
        /// </summary>
        public void Clear()
        {
            // Walks from the end because Sil removes from mainList, so forward indexes would skip
            // items. Every entity that is not IsNull is queued as deleted.
            for (int i = Count - 1; i >= 0; i--)
            {
                Sil(this.GetEntity<BaseEntity>(i));
            }
        }
        /// <summary>
        /// İstenen Entity Listte Varmı?
        /// </summary>
        /// <param name="item"></param>
        /// <returns>True or False</returns>
        public bool Contains(EntityType item)
        {
            return mainList.Contains(item);
        }
        /// <summary>
        /// Listi Bir Entity Dizisine Kopyalar.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        public void CopyTo(EntityType[] array, int arrayIndex)
        {
            mainList.CopyTo(array, arrayIndex);
        }
        /// <summary>
        /// Entity Count Bilgisi
        /// </summary>
        public int Count
        {
            get
            {
                return mainList.Count;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(EntityType item)
        {
            return Sil(item);
        }
        private void SetJoinField(object value)
        {
            BaseEntity entity = value as BaseEntity;
            if (entity != null)
            {
                if (parentEntity != null && joinFieldName != null)
                {
                    //joinFieldName ilk k harfi küçük geliyordu;
                    string joinFieldName2 = joinFieldName[0].ToString().ToLower(CultureInfo.GetCultureInfo("EN")) + joinFieldName.Substring(1);
                    if (!entity.Setting().ClassSetting.IsCustomClass)
                        joinFieldName2 = joinFieldName2.Replace("_ID", "");

                    // Throws if joinFieldName is empty, because joinFieldName[0] does not exist.
                    Service.SetFieldValue(value, joinFieldName2, parentEntity);
                    // A new row (a grid's) is written with its link to the parent.
                    if (entity.IsNull && !entity.Setting().ClassSetting.IsCustomClass && !entity.Setting().degisenEntityAlanlar.ContainsKey(joinFieldName.Replace("_ID", "")))
                        entity.Setting().degisenEntityAlanlar.Add(joinFieldName.Replace("_ID", ""), null);
                }
                entity.Setting().tanimlamaModundaOkundu = tanimlamaModundaOku;
                entity.Setting().parentList = this;
            }
        }
        private void SetJoinField(EntityType value)
        {
            if (parentEntity != null && joinFieldName != null)
            {
                // This overload keeps the name's case and sets a property, while the object
                // overload sets a field.
                string joinFieldName2 = joinFieldName;
                if (!value.Setting().ClassSetting.IsCustomClass)
                    joinFieldName2 = joinFieldName2.Replace("_ID", "");

                Service.SetPropertyValue(value, joinFieldName2, parentEntity);
            }
            value.Setting().tanimlamaModundaOkundu = tanimlamaModundaOku;
            value.Setting().parentList = this;
        }
        #endregion

        #region Yenile
        public RefreshParameter RefreshParameter
        {
            get { return refreshParameter; }
        }
        public void Yenile()
        {
            // backupList is cleared too. After a filter the two lists differ, so both must be
            // emptied.
            mainList.Clear();
            backupList.Clear();
            if (bindingList != null)
                bindingList.Clear();

            // The cache is cleared first, so the read goes to the database and not to stale cached
            // rows.
            Cache.Cache.CacheTemizle(typeof(EntityType));
            mainList = Utility.Service.ReadCollection<EntityType>(refreshParameter.refreshWhereSql,
                                                                 refreshParameter.refreshOrderSql,
                                                                 refreshParameter.refreshGroupBySql,
                                                                 refreshParameter.refreshParameters,
                                                                 refreshParameter.refreshreadJoin,
                                                                 refreshParameter.refreshtanimlamaModundaOku,
                                                                 refreshParameter.refreshSession).mainList;
            // After a refresh the two lists share one instance again, and any earlier filter is
            // dropped.
            backupList = mainList;
            BindingListYenile();

        }
        #endregion
        /// <summary>
        /// Entity Listesinden Belirtilen Property Değerine Sahip İlk Entityi Döner.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public EntityType FindValue(string propertyName, object value)
        {
            return mainList.Find(delegate(EntityType entity)
            {
                // An entity whose property value is null is skipped.
                object propertyValue = Service.GetPropertyValue(entity, propertyName);
                return propertyValue != null && propertyValue.Equals(value);
            });
        }
        /// <summary>
        /// Entity Listesinden Belirtilen Field Değerine Sahip İlk Entityi Döner.
        /// </summary>
        /// <param name="field"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public EntityType FindFieldValue(string field, object key)
        {
            return mainList.Find(delegate(EntityType entity)
            {
                object fieldValue = Service.GetFieldValue(entity, field);
                return fieldValue != null && fieldValue.Equals(key);
            });
        }
        /// <summary>
        /// Listin Parenti
        /// </summary>
        public BaseEntity ParentEntity
        {
            get { return parentEntity; }
            set { parentEntity = value; }
        }
        /// <summary>
        /// Entitey Bağlı Olduğu Entiteye Bağlanmak İçin Tarif Edilen Alan Nedir?
        /// </summary>
        public string JoinFieldName
        {
            get { return joinFieldName; }
            set
            {
                joinFieldName = value;
                // Assigning a join field again sets every current entity's field to the parent.
                // This only happens when the parent is set and is not IsNull.
                if (parentEntity != null && !parentEntity.IsNull &&
                     joinFieldName != null && joinFieldName.Trim() != "")
                {
                    foreach (EntityType entity in this)
                    {
                        //field name ilk k harfi küçük geliyordu;
                        Service.SetFieldValue(entity,
                            joinFieldName[0].ToString().ToLower(CultureInfo.GetCultureInfo("EN")) + joinFieldName.Substring(1),
                            parentEntity);
                    }
                }
            }
        }
        /// <summary>
        /// Listdeki Tüm Entitylerin Son Kaydedildiği Zamana Dönmesini Sağlar.
        /// </summary>
        public void GeriAl()
        {
            // A list with no changes has nothing to roll back.
            if (changeState == ChangeState.UnChanged)
                return;

            List<EntityType> deleteds = new List<EntityType>();
            foreach (EntityType entity in mainList)
            {
                if (!entity.IsNull)
                {
                    entity.Setting().GeriAl();
                }
                else
                {
                    // Entities with IsNull are collected and removed after the loop, because
                    // removing them inside the foreach would break the enumeration.
                    deleteds.Add(entity);
                }
            }
            foreach (EntityType item in deleteds)
            {
                Sil(item);
            }
            foreach (EntityType item in deletedItems)
            {
                // The object overload of Add is used, so the change event is wired again on each
                // restored entity.
                Add((object)item);
            }
            deletedItems.Clear();
            changeState = ChangeState.UnChanged;
            BindingListYenile();
        }
        /// <summary>
        /// Veri Üzerinde Yapılan Son Değişiklikleri Apply Eder.
        /// </summary>
        /// <param name="session"></param>
        public void Update(DbSession session)
        {
            if (changeState == ChangeState.UnChanged)
                return;

            DbSession session2;
            // Records whether the session was passed in. Only a session created here is committed
            // here; a caller's session is left for the caller to commit.
            bool xx = true;
            if (session == null)
            {
                xx = false;
                session2 = new DbSession(false, "xx");
            }
            else
                session2 = session;

            // Walks backupList so entities hidden by a filter are saved too.
            foreach (EntityType data in backupList)
            {
                data.Setting().Update(session2);
            }
            foreach (EntityType data in deletedItems)
            {
                data.Setting().CurrentSession = session2;
                data.Setting().Delete();
            }
            // Registers the list with the session, which gets it after commit.
            session2.commitedLists.Add(this);
            if (!xx)
                session2.Commit("xx");
        }
        /// <summary>
        /// Listmeki Datanın Tümünü Siler.
        /// </summary>
        public void HepsiniSil(DbSession session)
        {
            foreach (EntityType data in backupList)
            {
                data.Setting().CurrentSession = session;
                data.Setting().Delete();
            }
            // Only mainList is cleared. backupList stays as it was if a filter had split the
            // lists, and deletedItems is not touched.
            mainList.Clear();
        }
        /// <summary>
        /// İstenen Entity i Remove Eder. <code> Listin.Remove(istenenentity); </code>
        /// </summary>
        /// <param name="value"></param>
        /// <returns>True or False</returns>
        public virtual bool Sil(BaseEntity value)
        {
            // The cast throws InvalidCastException for a BaseEntity that is not EntityType.
            bool isOK = mainList.Remove((EntityType)value);
            if (isOK)
            {
                if (!value.IsNull)
                {
                    // A virtual list queues a delete only when the entity already has a session,
                    // so it never writes to the database for an entity that has none.
                    if (!virtulaList || value.Setting().CurrentSession != null)
                    {
                        deletedItems.Add(value);
                        if (value.Setting().CurrentSession != null)
                        {
                            value.Setting().CurrentSession.deleteingEntitys.Add(value);
                        }
                    }
                }

                if (backupList.Contains((EntityType)value))
                {
                    backupList.Remove((EntityType)value);
                }
            }
            // Set even when nothing was removed, so a failed Sil still marks the list and its
            // parent as changed.
            this.ChangeState = ChangeState.Changed;
            return isOK;
        }
        /// <summary>
        /// İstenen Entity i Index Üzerinden Remove Eder.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>True or False</returns>
        public virtual bool Sil(int index)
        {
            EntityType valuee = mainList[index];
            bool isOK = mainList.Remove(valuee);
            if (isOK)
            {
                if (!valuee.IsNull)
                {
                    if (!virtulaList || valuee.Setting().CurrentSession != null)
                    {
                        deletedItems.Add(valuee);
                        if (valuee.Setting().CurrentSession != null)
                        {
                            valuee.Setting().CurrentSession.deleteingEntitys.Add(valuee);
                        }
                    }
                }

                if (backupList.Contains(valuee))
                {
                    backupList.Remove(valuee);
                }
            }
            this.ChangeState = ChangeState.Changed;
            return isOK;
        }
        /// <summary>
        /// Listede İstenen Entityi Eklemeye Yarar. <code> Listin.Ekle(new Entity());</code>
        /// </summary>
        /// <param name="value"></param>
        public virtual void Ekle(BaseEntity value)
        {
            // This path also raises the change state and refreshes the binding, which the plain
            // Add does not do.
            Add((EntityType)value);
            if (!virtulaList)
                this.ChangeState = ChangeState.Changed;

            BindingListYenile();
        }
        /// <summary>
        /// Entity Listesinden Belirtilen Proplarına Göre Entity Varmı?
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public bool Varmi(string propertyName, object value)
        {
            object value2 = FindValue(propertyName, value);
            if (value2 != null)
                return true;
            return false;
        }
        /// <summary>
        /// Entity İstenilen Listede Varmı?
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Varmi(object value)
        {
            return Contains(value);
        }
        /// <summary>
        /// İstenen Entity Tipindeki Listeyi Geriye Döner.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="esit"></param>
        public IEntityList Ara(string propertyName, object value, bool esit)
        {
            EntityList<EntityType> result = new EntityList<EntityType>();

            if (esit)
            {
                result.mainList = mainList.FindAll(delegate(EntityType entity)
                {
                    // Both Ara overloads return a new list with no parent or join field, so edits
                    // to it are not tracked by this list. An entity whose property value is null
                    // is skipped; a null search value throws.
                    object propertyValue = Service.GetPropertyValue(entity, propertyName);
                    return propertyValue != null && propertyValue.ToString() == value.ToString();
                });
            }
            else
            {
                result.mainList = mainList.FindAll(delegate(EntityType entity)
                {
                    object propertyValue = Service.GetPropertyValue(entity, propertyName);
                    return propertyValue != null && propertyValue.ToString().Contains(value.ToString());
                });
            }
            result.backupList = result.mainList;
            return result;
        }
        /// <summary>
        /// Filtreye Uyan Entitylerden Yeni Bir Liste Oluşturur.
        /// </summary>
        /// <param name="filtre"></param>
        /// <returns></returns>
        public IEntityList Ara(Filtre filtre)
        {
            EntityList<EntityType> result = new EntityList<EntityType>();
            filte = filtre;
            Predicate<EntityType> filter = new Predicate<EntityType>(Ara);
            result.mainList = mainList.FindAll(filter);
            result.backupList = result.mainList;
            return result;
        }

        /// <summary>
        /// Listedeki Sonuçlar ile Data Grid de Datayı Filter Eder.<p/>
        ///  <example>
        ///  
        ///  Kullanımı:  <br/>
        ///      listin.Filtrele("isim","deger",true); <br/>
        ///      dataGridView.DataSource = listin.mainList;
        ///  </example>  <p/>
        ///     dataGridView.DataSource = listin.backupList;
        /// 
        /// </summary>
        /// <param name="propertyName">Property Adı</param>
        /// <param name="value">Property e Verilecek Değer</param>
        /// <param name="esit">Birebir Benziyor için false</param>
        public void Filtrele(string propertyName, object value, bool esit)
        {
            // A null value or a wildcard ("*", "%", "%%") drops the filter and shows the full set
            // again.
            if (value == null || (value.ToString().Trim() == "*" || value.ToString().Trim() == "%" || value.ToString().Trim() == "%%"))
            {
                mainList = backupList;
                return;
            }
            // Filters the current mainList, not backupList, so repeated calls narrow the view
            // further.
            mainList = mainList.FindAll(delegate(EntityType data)
            {
                // IndexOf returns 0 for a match at the start, and ToBoolean(0) is false, so the
                // negation keeps only values that start with the text; a null value gives 1 and is
                // dropped. Example: a search for "ab" keeps "abc" and drops "cab".
                return !Convert.ToBoolean(Service.GetPropertyValue(data, propertyName) == null ? 1 :Service.GetPropertyValue(data, propertyName).ToString().ToLower().IndexOf(value.ToString().ToLower(), StringComparison.CurrentCultureIgnoreCase));
            });



        }
        /// <summary>
        /// Listin İndexine Ulaş.
        /// </summary>
        public object this[int index]
        {
            get
            {
                return mainList[index];
            }
            set
            {
                mainList[index] = value as EntityType;
            }
        }

        public EntityTipi GetEntity<EntityTipi>(int index) where EntityTipi : BaseEntity
        {
            return mainList[index] as EntityTipi;
        }
        /// <summary>
        /// Listeyi Belirlenen Filtreye Göre Oluştur
        /// </summary>
        /// <param name="filtre"></param>
        public void Filtrele(Filtre filtre)
        {
            if (filtre == null)
            {
                mainList = backupList;
                return;
            }
            filte = filtre;
            Predicate<EntityType> filter = new Predicate<EntityType>(Ara);
            // Unlike the text filter, this one always starts from backupList.
            mainList = backupList.FindAll(filter);
        }
        private bool Ara(EntityType value)
        {
            // No filter stored means no entity matches.
            if (filte == null)
                return false;
            return filte.VeriyiKarsilastir(value);
        }
        public void ReadXml(string fileName)
        {

            try
            {
                System.IO.FileInfo fileInf = new System.IO.FileInfo(fileName);
                if (!fileInf.Exists)
                {
                    // A missing file is first created from the current list, so the read below
                    // returns that same content.
                    WriteXml(fileName);
                }

                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fileInf.FullName);
                System.Xml.Serialization.XmlSerializer serial = new System.Xml.Serialization.XmlSerializer(typeof(List<EntityType>));
                object result = serial.Deserialize(reader);
                // The as cast gives null if the XML root is not a List of EntityType. Entities
                // read this way skip SetJoinField and get no change handler.
                mainList = result as List<EntityType>;
                backupList = mainList;
                reader.Close();
            }
            catch (Exception e)
            {
                throw new Exception("Collection u XML den Okuyamadım.", e);
            }
        }

        public void WriteXml(string fileName)
        {
            try
            {
                System.Xml.XmlWriter xml = System.Xml.XmlWriter.Create(fileName);
                System.Xml.Serialization.XmlSerializer serial = new System.Xml.Serialization.XmlSerializer(typeof(List<EntityType>));
                // Only the visible mainList is written; entities hidden by a filter are left out
                // of the file.
                serial.Serialize(xml, mainList);
                xml.Close();
            }
            catch (Exception e)
            {
                throw new Exception("Collectin XML e yazamadım.", e);
            }
        }

        #region IList Members
        /// <summary>
        /// Listeye Bir Entity Ekler. <code> Listin.Add(new Kullanıcı()); </code>
        /// </summary>
        /// <param name="value"></param>
        public int Add(object value)
        {
            SetJoinField(value);
            mainList.Add((EntityType)value);
            if (!mainList.Equals(backupList)) // backuplist eklendi dataadapter kullanıllırken.....
            {
                backupList.Add((EntityType)value);
            }
            EntityType entity = (EntityType)value;
            entity.Setting().DataChangeState += new EventHandler(EntityList_DataChangeState);
            // A new row filled in before it is added (as a form fills a grid's) is to be inserted
            // with the list, as Ekle has it; a row begun empty counts once it changes.
            if (entity.IsNull && entity.Setting().ChangeState == ChangeState.Changed && !virtulaList)
                this.ChangeState = ChangeState.Changed;
            return mainList.Count - 1;
        }

        void EntityList_DataChangeState(object sender, EventArgs e)
        {
            this.ChangeState = ChangeState.Changed;
        }

        /// <summary>
        /// İstenen Entity Listte Varmı?
        /// </summary>
        /// <param name="value"></param>
        /// <returns>True or False</returns>
        public bool Contains(object value)
        {
            return mainList.Contains(value as EntityType);
        }

        public int IndexOf(object value)
        {
            return mainList.IndexOf(value as EntityType);
        }

        public void Insert(int index, object value)
        {
            SetJoinField(value);
            // This path does not hook the change event. Inserting into backupList at the same
            // index is only right while a filter keeps the two lists aligned.
            mainList.Insert(index, value as EntityType);
            if (!mainList.Equals(backupList))
                backupList.Insert(index, value as EntityType);
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public void Remove(object value)
        {
            Sil((EntityType)value);
        }

        public void RemoveAt(int index)
        {
            Sil(mainList[index]);
        }

        #endregion
        public string EntityFullName
        {
            get
            {
                if (entityFullName == null)
                {
                    string value = typeof(EntityType).FullName;
                    entityFullName = value;
                }
                return entityFullName;
            }
        }

        public event EventHandler DataChangeState;
        public ChangeState ChangeState
        {
            get { return changeState; }
            set
            {
                changeState = value;
                if (DataChangeState != null)
                    DataChangeState(this, EventArgs.Empty);

                // Change state spreads to the parent, so adding to or removing from a child list
                // marks the owner as changed.
                if (parentEntity != null) parentEntity.Setting().ChangeState = value; //Parent değişmiş olsunki eklendi farzedilsin.
            }

        }

        IEntityList IEntityList.Clone()
        {
            // The copy is untyped, has no parent, and shares the same entity instances.
            EntityList<BaseEntity> lst = new EntityList<BaseEntity>(this.Count);
            object a;
            foreach (EntityType e in this)
            {
                a = e;
                lst.Add(a);
            }
            return lst;
        }
        /// <summary>
        /// EntityList in En Son Sıralandığı Tipe Göre Yeniden Sıralar.
        /// </summary>
        public void Sirala()
        {
            if (endSort == null)
                return;
            else
                Sirala<EntityType>(endSort);
        }
    }
}
