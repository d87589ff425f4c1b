using System;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Mappers
{
    /// <summary>
    /// Okuyucu, yazıcı için haritalama bilgisini
    /// XML'den okuyan veya DataAnnotation'lara göre
    /// C# kişilik nesne üzerinde haritalama bilgisi creeate eden sınıfların uygulaması gereken interface
    /// </summary>
    internal interface IConfigurableMapper
    {
        /// <summary>
        /// Mappers fill this in while reading configuration, before any loader or persister is
        /// created.
        /// </summary>
        void SetTableName(string tableName);

        /// <summary>
        /// Tablo Id Alanı
        /// </summary>
        void SetId(string IdPropertyName, string IdColumnName);

        /// <summary>
        /// Tabloda unique alanları tanımlamak için 
        /// </summary>
        void AddPrimaryKey(string pkPropertyName, string pkColumnName);

        /// <summary>
        /// Links a plain property to a column, with no relation or key meaning.
        /// </summary>
        void AddBasicMapping(string propertyName, string columnName);

        void AddRelationMapping(string relationName, Type relationClass, Relation attributeConfig);

        void AddValidator(string propertyName, IValueValidator validator);

        void SetDiscriminatorColumn(string discriminatorColumn);

        /// <summary>
        /// Together with SetDiscriminatorColumn this marks which rows belong to a subtype of the
        /// base type.
        /// </summary>
        void SetDiscriminatorValue(object discriminatorValue);

        void SetBaseType(Type baseType);
        /// <summary>
        /// Lets a reader check for an existing mapping to avoid mapping a property twice.
        /// </summary>
        bool HasMappingFor(string propertyName);
    }
}
