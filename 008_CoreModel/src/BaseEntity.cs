using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Core.Model
{
    /// <summary>
    /// Bütün Entity Sınıfları Bu Sınıftan Türetilmek Zorundadır.
    /// </summary>
    public abstract class BaseEntity : INotifyPropertyChanged, ICloneable, IDisposable
    {
        /// <summary>
        /// Created on the first call to Setting() and reused after that.
        /// </summary>
        private EntityTool setting;
        /// <summary>
        /// Once true, Validation() skips BaseValidation until something outside this class sets it
        /// back to false.
        /// </summary>
        public bool validated;
        /// <summary>
        /// Yönetim Paneline Entity'deki Ayarlara Ulaşmak için
        /// Bu Metod Çağırılır.
        /// </summary>
        /// <returns></returns>
        public EntityTool Setting()
        {
            // The tool is built from this instance.
            if (setting == null)
                setting = new EntityTool(this);
            return setting;
        }
        /// <summary>
        /// Bütün Entity'lerde Equals Metodu Override Edilmiştir.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null or DBNull argument counts as equal only when this record reports IsNull, so
            // this check throws unless IsNull is overridden.
            if (obj == null || obj == DBNull.Value)
                return IsNull;
            if (!(obj is BaseEntity))
                return false;

            BaseEntity entity = (BaseEntity)obj;

            // Types must match exactly, so a derived record never equals its base type even with
            // the same Id.
            if (!entity.GetType().Equals(GetType()))
                return false;

            // Two records with Id 0 are equal only when they are the same instance.
            if (IdValue == 0 && entity.IdValue == 0)
                return this == entity;

            // Otherwise the Ids decide: two records of one type with Id 5 are equal.
            return IdValue.Equals(entity.IdValue);
        }

        /////////////////////////////////////////////////////
        /// PROPERTYCHANGE
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// PropertChanged Eventi
        /// Arayüz ile veritabanı arasında senkronizasyonu otomatik sağlar.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler previous;
                PropertyChangedEventHandler current = this.propertyChangedHandler;
                // Lock-free add. If another thread replaced the handler between the read and the
                // swap, the loop retries with the newer value, so no subscription is lost.
                do
                {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                PropertyChangedEventHandler previous;
                PropertyChangedEventHandler current = this.propertyChangedHandler;
                // This mirrors the add loop, using Delegate.Remove.
                do
                {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, combined, previous);
                }
                while (current != previous);
            }
        }
        /// <summary>
        /// Override edilen propertyleri PropertyChanged Eventinde çağırmak için kullanılabilir.
        /// Arayüz ile veritabanı arasında senkronizasyonu otomatik sağlar.
        /// </summary>
        /// <param name="propertyName"></param>
        public virtual void NotifyPropertyChanged(String propertyName)
        {
            // Any exception thrown by a subscriber is caught here, so it never reaches the code
            // that changed the property.
            try
            {
                if (propertyChangedHandler != null)
                    propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch
            {
                // yakalama
            }
        }
        /// <summary>
        /// Bütün Entity Sınıflarında Implement Edilmiştir.
        /// Overrive Edilmek Zorunlu Değildir.
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        [XmlIgnore]
        public virtual Boolean IsNull
        {
            // Throws unless a derived record overrides it. Equals depends on it for null
            // arguments.
            get { throw new CoreException("IsNull Alanı Override Edilmemiş."); }
        }

        /// <summary>
        /// Bütün Entity Sınıflarında Implement Edilmiştir.
        /// Overrive Edilmek Zorunlu Değildir.
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        [XmlIgnore]
        public virtual String IdentityProperty
        {
            // Throws unless overridden. CopySetPropertyValue uses it to reset the copy's identity.
            get { throw new CoreException("IdentyProperty Alanı Override Edilmemiş."); }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual long IdValue
        {
            // Without an override every record reports 0, so Equals compares by reference.
            get { return 0; }
        }
        protected internal virtual void SetInsertedDefaultValues() { }
        protected internal virtual void SetUpdatedDefaultValues() { }
        internal virtual void CreateQuery(out String SelecSql, out String FromSql, out String WhereSql, bool readJoin, bool tanimlamaModundaOku, ref Dictionary<string, DataOku> tableAlias, ref Db.DataParameterCollection parameters)
        {
            throw new CoreException("CreateQuery Metodunu Over Ediniz.");
        }

        /// <summary>
        /// Bütün Entity'lerde Implement Edilmiştir.
        /// GetSelectFieldScript(null) veya GetSelectFieldScript(new Dictionary<string, DataOku>()) şeklinde boş parametre verilirse,
        /// Propetyler başına Tablonunorijinal ismi gelir. LEFT JOIN SERVIS SERVIS0 ON bu tabloyu tabloAliasıStatic propertyden alır. 
        /// Alias verilirse LEFT JOIN SERVIS a ON SERVIS parametrede gönderilen değişkene set edilir.
        /// </summary>
        /// <param name="tableAlias"></param>
        /// <returns></returns>
        internal virtual String GetSelectFieldScript(Dictionary<string, DataOku> tableAlias)
        {
            throw new CoreException("GetSelectFieldScript Metodunu Override Ediniz.");
        }

        /// <summary>
        /// Mevcut Entity'den Farklı Bir Tane Oluşturmak İçin Kullanılır.
        /// </summary>
        /// <returns></returns>
        public virtual Object Clone()
        {
            // This is a shallow copy: child lists are shared with the original. Subscribers and
            // the cached setting are not carried over.
            BaseEntity clone = (BaseEntity)this.MemberwiseClone();
            clone.propertyChangedHandler = null;
            clone.setting = null;
            return clone;
        }

        /// <summary>
        /// Copies the mapped database fields and the child lists into the given entity.
        /// </summary>
        protected internal virtual void CopySetPropertyValue(BaseEntity entity)
        {
            foreach (FieldSettingAttribute field in Setting().EntitySetting.DatabaseFieldsTableMap.Values)
            {
                Service.SetPropertyValue(entity, field.Name, Service.GetPropertyValue(this, field.Name));
                // The identity is set to 0 so the copy is treated as a new, unsaved record.
                Service.SetPropertyValue(entity, entity.IdentityProperty, 0);
            }
            foreach (FieldSettingAttribute field in Setting().EntitySetting.ListFieldsTableMap.Values)
            {
                // Each child list is a new instance of the declared list type, so the original's
                // lists are never shared.
                IEntityList entityList = (IEntityList)Activator.CreateInstance(field.Type);
                // The parent is set before Kopyala fills the list.
                entityList.ParentEntity = entity;
                ((IEntityList)Service.GetPropertyValue(this, field.Name)).Kopyala(entityList);
                Service.SetFieldValue(entity, field.FieldName, entityList);
            }
        }

        /// <summary>
        /// Varsayılan değerleri atamak için override edilir.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Okundu Methodu
        /// </summary>
        public virtual void Okundu()
        {
        }




        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        /// UpdateBefore methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// </summary>
        public virtual void UpdateBefore() { }
        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        /// Updateafter methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// </summary>
        public virtual void UpdateAfter() { }
        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        /// Insertbefor methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// Insert işlemlerinden önce çalışacak metod overrive edilmelidir.
        /// </summary>
        public virtual void InsertBefore() { }
        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        ///InsertAfter methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// </summary>
        public virtual void InsertAfter() { }
        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        ///DeleteBefor methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// </summary>
        public virtual void DeleteBefore() { }
        /// <summary>
        /// Normal Select Method'undan Farklı Bi istisan Yapmak İstenirse
        /// DeleteAfter methodu overrive edilir. DirectQuery Methodunda çalıştırılmaz.
        /// </summary>
        public virtual void DeleteAfter() { }


        /// <summary>
        /// Insert Veya Update Yapılırken Otamatik Çağırılır.
        /// Entity'ler bırbirine bağlı olduğu zaman override edilip içi doluyorsa , dolu osun.
        /// Aksi halde kontrol edilmez.
        /// Insert Update Ve Select Edilirken Sadece Altındaki Entitynin SelectOnValidation'ı çağırılır.
        /// </summary>
        public virtual void Validation()
        {
            // Base validation runs at most once per instance.
            if (!validated)
                Setting().BaseValidation();
            validated = true;
        }

        public void Dispose()
        {
        }
    }
}
