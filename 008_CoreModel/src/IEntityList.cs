using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Core.Model
{
    /// <summary>
    /// Entity listelerinin temel Interface i
    /// </summary>
    public interface IEntityList : IList
    {
        /// <summary>
        /// Listedeki değişenleri gönderir
        /// </summary>
       void Update(DbSession session);

        /// <summary>
        /// Listedeki tüm kayıtları siler
        /// </summary>
        void HepsiniSil(DbSession session);

        /// <summary>
        /// Listeden entityi siler
        /// </summary>
        bool Sil(BaseEntity value);
        /// <summary>
        /// Overload that removes by position and returns a bool, like the entity overload.
        /// </summary>
        bool Sil(int index);

        /// <summary>
        ///UndoMan2 - yapılan dataSetViewda değiştirilen entityleri list 
        ///içerisinden geriye alır
        /// </summary>
        void GeriAl();

        /// <summary>
        ///UndoMan2 - Entityi dataSetViewın ve listenin  içerisine ekler
        /// </summary>
        void Ekle(BaseEntity value);

        /// <summary>
        /// Listeye entity ekler
        /// </summary>
        new int Add(object value);

        /// <summary>
        /// Datadan yükler
        /// </summary>
        void Yenile();

        /// <summary>
        /// Kişi isimlerini ara ve bizim listemizle birlikte dönder
        /// </summary>
        IEntityList Ara(string propertyName, object value, bool esit);

        /// <summary>
        /// Kişi isimlerini ara
        /// </summary>
        void Filtrele(string propertyName, object value, bool esit);

        new object this[int index] { get; set; }

        string JoinFieldName { get; set; }

        /// <summary>
        /// Filtre-based overloads of Filtrele and Ara, alongside the property and value forms.
        /// </summary>
        void Filtrele(Filtre filte);
        IEntityList Ara(Filtre filtre);
        string EntityFullName { get; }
       Core.Model.ChangeState ChangeState { get; set; }


        /// <summary>
        /// Returns the item at the index, typed as the requested entity type.
        /// </summary>
        EntityTipi GetEntity<EntityTipi>(int index) where EntityTipi : BaseEntity;
        void Sirala<EntityTipi>(Siralama<EntityTipi> sirala)
            where EntityTipi : BaseEntity;
        RefreshParameter RefreshParameter { get; }

        /// <summary>
        /// Returns a new list instance through the interface.
        /// </summary>
        IEntityList Clone();

        void BindingListYenile();

        void Sirala();
        /// <summary>
        /// Returns a dictionary keyed by the values of the named property.
        /// </summary>
        Dictionary<string, int> GetUniqueKeyValues(string propertyName);

        void Kopyala(IEntityList lst);

        BaseEntity ParentEntity { get; set; }
    }
}
