/*
 * Reads an entity type's ClassSettingAttribute, and the FieldSettingAttribute of each property,
 * once in the constructor, and keeps the results as maps keyed by property name. Every property
 * goes into FieldsTableMap. Readable non-list fields also go into DatabaseFieldsTableMap, list
 * fields into ListFieldsTableMap, and the identity field sets IdProperty. Missing column and field
 * names are filled with defaults. TableName depends on the class attribute and, for non-root
 * classes, on the active database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace Core.Model
{
    public class EntitySetting
    {
        ClassSettingAttribute classTableMap;
        Dictionary<string, FieldSettingAttribute> fieldsTableMap;
        Dictionary<string, FieldSettingAttribute> databaseFieldsTableMap;
        Dictionary<string, FieldSettingAttribute> listFieldsTableMap;
        Type type;
        string name;
        string tableName;
        string idProperty;
        public EntitySetting(Type type)
        {
            object[] values = type.GetCustomAttributes(typeof(ClassSettingAttribute), true);
            // Without a ClassSettingAttribute (inherited ones included), the constructor stops
            // here and every member, the maps among them, stays null. type and name are set before
            // ClassTableMap because its setter reads name to pick the table name.
            if (values.Length > 0)
            {
                this.type = type;
                this.name = type.Name;
                this.ClassTableMap = (ClassSettingAttribute)values[0];
            }
            else
                return;

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            fieldsTableMap = new Dictionary<string, FieldSettingAttribute>(properties.Count);
            databaseFieldsTableMap = new Dictionary<string, FieldSettingAttribute>(properties.Count);
            listFieldsTableMap = new Dictionary<string, FieldSettingAttribute>(3);

            FieldSettingAttribute fieldTable;
            foreach (PropertyDescriptor item in properties)
            {
                // The attribute object taken from the property is completed in place: Name,
                // FieldName, Type, IsList, IsEntity and, if empty, DField are written to it.
                fieldTable = item.Attributes[typeof(FieldSettingAttribute)] as FieldSettingAttribute;
                if (fieldTable != null)
                {
                    fieldTable.Name = item.Name;
                    fieldTable.FieldName = item.Name;
                    fieldTable.Type = item.PropertyType;
                    // The property's type tells a reference or a child list whatever form the attribute takes.
                    if (typeof(IEntityList).IsAssignableFrom(item.PropertyType))
                    {
                        fieldTable.IsList = true;
                        fieldTable.IsEntity = false;
                    }
                    else
                    {
                        // A reference or a plain value given the two-flag (list) form is a column all the same.
                        fieldTable.IsList = false;
                        // IsEntity is only ever set to true here; for a plain value it keeps
                        // whatever the attribute gave.
                        if (typeof(BaseEntity).IsAssignableFrom(item.PropertyType))
                            fieldTable.IsEntity = true;
                    }
                    // Example: an entity property Customer with no DField gets column Customer_ID
                    // and FieldName customer_ID; a value property Code gets column Code and
                    // FieldName code.
                    if (string.IsNullOrEmpty(fieldTable.DField))
                    {
                        fieldTable.DField = item.Name;
                        if (fieldTable.IsEntity)
                            fieldTable.DField += "_ID";
                    }
                    if (fieldTable.IsEntity)
                        fieldTable.FieldName += "_ID";
                    // Lowercases only the first character, using the English culture so that 'I'
                    // becomes 'i' whatever the current culture is.
                    fieldTable.FieldName = fieldTable.FieldName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + fieldTable.FieldName.Substring(1);
                    fieldsTableMap.Add(item.Name, fieldTable);

                    if (fieldTable.IsRead && !fieldTable.IsList)
                        databaseFieldsTableMap.Add(item.Name, fieldTable);
                    if (fieldTable.IsList)
                        listFieldsTableMap.Add(item.Name, fieldTable);
                    // If more than one property is marked as identity, the last one enumerated
                    // wins.
                    if (fieldTable.IsIdentity)
                        idProperty = item.Name;
                }
                else
                {
                    // A property without the attribute gets a bare attribute with only Name,
                    // FieldName and Type set, so it appears in FieldsTableMap but in neither of
                    // the other maps.
                    fieldTable = new FieldSettingAttribute();
                    fieldTable.Name = item.Name;
                    fieldTable.FieldName = item.Name;
                    fieldTable.Type = item.PropertyType;
                    fieldsTableMap.Add(item.Name, fieldTable);
                }
            }
        }


        #region Sınıf İle İlgili Özellikler
        /// <summary>
        /// Sınıfa Ait Özelliklerin Bulunduğu Sınıf Alanları
        /// </summary>
        public ClassSettingAttribute ClassTableMap
        {
            get
            {
                return classTableMap;
            }
            // A custom class uses the attribute's DTable as its table; any other class uses the
            // class name read in the constructor.
            set
            {
                classTableMap = value;
                if (value.IsCustomClass)
                {
                    tableName = value.DTable;
                }
                else
                    tableName = name;
            }
        }
        /// <summary>
        /// Alanlara Ait Özelliklerin Bulunduğu Sınıf Alanları
        /// </summary>
        public Dictionary<string, FieldSettingAttribute> FieldsTableMap
        {
            get { return fieldsTableMap; }
        }
        /// <summary>
        /// Veri Tabanına Ait Alanlara Ait Özelliklerin Bulunduğu Sınıf Alanları
        /// </summary>
        public Dictionary<string, FieldSettingAttribute> DatabaseFieldsTableMap
        {
            get { return databaseFieldsTableMap; }
        }
        /// <summary>
        /// Listeye Ait Özelliklerin Bulunduğu Sınıf Alanları
        /// </summary>
        public Dictionary<string, FieldSettingAttribute> ListFieldsTableMap
        {
            get { return listFieldsTableMap; }
        }

        /// <summary>
        /// Sınıfa Ait Tipin Alınma Metodu
        /// </summary>
        public Type Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Sınıfa Ait Name Alınma Metodu
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Sınıfa Ait TableName Alınma Metodu
        /// </summary>
        public string TableName
        {
            // For non-root classes, the active database's DatabaseName is appended on every read;
            // for example, table Stock with active database Db1 gives StockDb1. A name set through
            // the setter gets the same suffix.
            get
            {
                if (!ClassTableMap.IsRoot)
                {
                    return tableName + Utility.Service.AktifDatabase.DatabaseName;
                }
                return tableName;
            }
            set { tableName = value; }
        }
        /// <summary>
        /// Sınıfa Ait Id İsmi
        /// </summary>
        public String IdProperty
        {
            get { return idProperty; }
            set { idProperty = value; }
        }

        #endregion
    }
}
