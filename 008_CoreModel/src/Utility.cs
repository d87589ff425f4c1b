/*
 * Process-wide static helpers: a single shared Service, the active Provider set by NewConnection,
 * the data type list read once from the database, and XML serialization of entities and entity
 * lists to files. NewConnection must run before Provider is read, or the getter throws. Readers
 * first create a missing file from an empty list or from the given entity, so reading a new path
 * for the first time returns those defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Core.Model;
using System.ComponentModel;
using Core.Model.DataTypeClass;
using Core.Model.Permission;

namespace Core.Model
{
    public static class Utility
    {
        /// <summary>
        /// XmlDosyalarının tutulduğu klasör
        /// </summary>
        public static string XmlFilesDirectory = "\\Proce\\";

        /// <summary>
        /// Global datatype listesi
        /// </summary>
        private static EntityList<Core.Model.DataTypeClass.DataType> dataTypes;

        /// <summary>
        /// Rebuilt from DataTypes on every read of DataTypesForDictionary; the field only holds the
        /// last copy.
        /// </summary>
        private static Dictionary<string, Core.Model.DataTypeClass.DataType> dataTypesForDictionary;

        /// <summary>
        /// Created once with the class and shared by every caller through Service.
        /// </summary>
        private static Service service = new Service();

        static Core.Model.Provider provider;

        public static System.Enum GetEnum(string enumName)
        {
            // Creates the type by its full name from the assembly Service.GetAssembly returns. For
            // an enum type this gives its zero value, boxed; a name the assembly lacks gives null.
            return (Enum)Service.GetAssembly(enumName).CreateInstance(enumName);
        }

       

        public static EntityList<Core.Model.DataTypeClass.DataType> DataTypes
        {
            get
            {
                // Reads the list from the database on first use and keeps it for the life of the
                // process, so later changes to the table are not seen.
                if (dataTypes == null)
                    dataTypes = Service.ReadCollection<Core.Model.DataTypeClass.DataType>(true, false, new DbSession(false, null));

                return dataTypes;
            }
        }

        public static Dictionary<string, Core.Model.DataTypeClass.DataType> DataTypesForDictionary
        {
            get
            {
                // Builds a fresh dictionary on every call, keyed by DataTypeName; two entries with
                // the same name make Add throw ArgumentException.
                dataTypesForDictionary = new Dictionary<string, DataType>(DataTypes.Count);

                foreach (Core.Model.DataTypeClass.DataType d in DataTypes)
                {
                    dataTypesForDictionary.Add(d.DataTypeName, d);
                }

                return dataTypesForDictionary;
            }
        }


        /// <summary>
        /// Herhangi bir entityi xml e yaz
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fileName"></param>
        public static void EntityWriteXml(BaseEntity entity, string fileName,bool yedekAl)
        {
            // The copy must be taken before StreamWriter truncates the file.
            if (yedekAl)
                BackupFile(fileName);

            TextWriter writer = new StreamWriter(fileName);

            try
            {
                XmlSerializer serializer = new XmlSerializer(entity.GetType());
                serializer.Serialize(writer, entity);

                writer.Close();
            }
            catch (Exception ex)
            {
                // Closes the file before wrapping the error so it is not left open; the file may
                // be left partly written.
                writer.Close();
                throw new Exception("Entity XML e Yazılamadı.", ex);
            }
        }

        /// <summary>
        /// Herhangi bir koleksiyonu Xml e yaz ve statik olarak sakla
        /// </summary>
        public static void CollectionWriteXml<EntityType>(EntityList<EntityType> list, string fileName)
            where EntityType : BaseEntity
        {
            try
            {
                // A null list writes nothing and takes no backup.
                if (list == null)
                    return;

                // Unlike in EntityWriteXml, a backup is always taken when the file exists.
                BackupFile(fileName);

                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(fileName);

                XmlSerializer serializer = new XmlSerializer(typeof(EntityList<EntityType>));
                serializer.Serialize(writer, list);

                writer.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Collectin XML e yazamadım.", ex);
            }
        }

        private static void BackupFile(string fileName)
        {
            FileInfo info = new FileInfo(fileName);
            // The copy name appends the current tick count, so data.xml at 100 ticks becomes
            // data.xml100; CopyTo throws if that name already exists.
            if (info.Exists)
                info.CopyTo(fileName + Service.CurrentDateTime.Ticks.ToString());
        }

        /// <summary>
        /// XMl den tip listesi oluştur
        /// </summary>
        public static EntityList<EntityType> CollectionReadXml<EntityType>(string fileName)
            where EntityType : BaseEntity
        {
            try
            {
                FileInfo info = new FileInfo(fileName);
                // A missing file is first written as an empty list, so the read below returns an
                // empty list instead of failing.
                if (!info.Exists)
                {
                    EntityList<EntityType> l = new EntityList<EntityType>();

                    CollectionWriteXml(l, fileName);
                }

                System.Xml.XmlReader writer = System.Xml.XmlReader.Create(info.FullName);

                XmlSerializer serializer = new XmlSerializer(typeof(EntityList<EntityType>));
                EntityList<EntityType> list;
                object o = serializer.Deserialize(writer);
                list = o as EntityList<EntityType>;

                writer.Close();

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Collection u XML den Okuyamadım.", ex);
            }
        }


        /// <summary>
        /// Tekil Entityi Oluştur
        /// </summary>
        public static Core.Model.BaseEntity EntityReadXml(Core.Model.BaseEntity entity, string fileName)
        {
            try
            {
                FileInfo info = new FileInfo(fileName);
                if (!info.Exists)
                {
                    // A missing file is seeded with the passed entity, without a backup, and then
                    // read back.
                    EntityWriteXml(entity, fileName, false);
                }

                System.Xml.XmlReader writer = System.Xml.XmlReader.Create(info.FullName);

                XmlSerializer serializer = new XmlSerializer(entity.GetType());
                // Returns a new deserialized object; the argument itself is not filled in.
                entity = serializer.Deserialize(writer) as BaseEntity;

                writer.Close();

                return entity;
            }
            catch (Exception ex)
            {
                // Rethrows as CoreException carrying only the message text.
                throw new CoreException(ex.Message);
            }
        }

        /// <summary>
        /// Aktif Provider
        /// </summary>
        public static Core.Model.Provider Provider
        {
            get
            {
                if (provider == null)
                    throw new Exception("!! Veri Tabanına Bağlantı Oluşturamıyoruz !!");

                // Returns the stored provider's DataProvider, not the stored object itself; the
                // null check throws until NewConnection has run.
                return provider.DataProvider;
            }

        }

        public static void NewConnection(Core.Model.DataTypeClass.DatabaseType type)
        {
            // Replaces any earlier provider, and later reads of Provider use the new one.
            provider = new Provider(type);
        }

        /// <summary>
        /// Global Service
        /// </summary>
        public static Service Service
        {
            get
            {
                return service;
            }
        }

        public static BindingList<EntityType> SetEntitySource<EntityType>(EntityList<EntityType> entityList)
            where EntityType : BaseEntity
        {
            // A BindingList built over an IList<T> uses that list as its store, so edits made
            // through it change entityList.
            return new BindingList<EntityType>((IList<EntityType>)entityList);
           
        }
    }
}
