/*
 * Keeps, for the whole process, a map from each entity type's full name to its records by id. The
 * records are held as weak references, so an entity is handed out again only while something else
 * still holds it. It also keeps a per-type flag saying whether the full record set was loaded.
 * CacheEkle fills the map, and CachedenOku reads one record or all live ones. CacheSil,
 * CacheTemizle and CleareCache remove records and also drop the type's flag. After any of them,
 * IsAllCached reports false until SetAllCached is called again.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Core.Model.Cache
{
    public static class Cache
    {

        /// <summary>
        /// Outer key is Type.FullName and inner key is the entity's IdValue. When a target is
        /// collected, its entry stays here until CacheEkle overwrites it or a removal drops it;
        /// readers skip such entries.
        /// </summary>
        static Dictionary<string, Dictionary<long, WeakReferenceEntity<BaseEntity>>> cacheDictionary = new Dictionary<string, Dictionary<long, WeakReferenceEntity<BaseEntity>>>();
        /// <summary>
        /// Also keyed by Type.FullName. A missing key and an explicit false both read as not fully
        /// cached.
        /// </summary>
        static Dictionary<string, bool> allCachedList = new Dictionary<string, bool>();

        /// <summary>
        /// The lookup uses the entityType argument and the cast uses the generic argument, so the
        /// two must agree or the cast throws InvalidCastException. A missing type or id gives null.
        /// So does a present entry whose target was collected, because its Value is null.
        /// </summary>
        public static EntityType CachedenOku<EntityType>(long id, Type entityType)
            where EntityType : BaseEntity
        {
            string entityType2 = entityType.FullName;
            if (!cacheDictionary.ContainsKey(entityType2))
            {
                return null;
            }
            else
            {
                if (!cacheDictionary[entityType2].ContainsKey(id))
                    return null;
                else
                    return (EntityType)cacheDictionary[entityType2][id].Value;
            }
        }

        /// <summary>
        /// Builds a new list of the type's live entries on each call. An unknown type yields an
        /// empty list rather than null.
        /// </summary>
        public static EntityList<EntityType> CachedenOku<EntityType>(Type entityType)
            where EntityType : BaseEntity
        {
            string entityType2 = entityType.FullName;
            EntityList<EntityType> list = new EntityList<EntityType>(1);
            if (!cacheDictionary.ContainsKey(entityType2))
            {
                return list;
            }
            else
            {
                foreach (WeakReferenceEntity<BaseEntity> item in cacheDictionary[entityType2].Values)
                {
                    // Collected entries are left out of the result but are not removed from the
                    // dictionary.
                    if (item.Value != null)
                    {
                        list.Add((EntityType)item.Value);
                    }
                }
                return list;
            }
        }





        /// <summary>
        /// The first instance cached for an id is kept while it lives. A later instance with the
        /// same id is ignored, unless the earlier one has been collected.
        /// </summary>
        public static void CacheEkle(BaseEntity entity)
        {
            // A null entity is ignored, so callers may pass read results without checking them.
            if (entity == null)
                return;

            // The key comes from the entity's setting type, which is the same Type that readers
            // pass to CachedenOku and IsAllCached.
            string entityType = entity.Setting().EntityType.FullName;
            if (!cacheDictionary.ContainsKey(entityType))
            {
                Dictionary<long, WeakReferenceEntity<BaseEntity>> dic = new Dictionary<long, WeakReferenceEntity<BaseEntity>>(10);
                dic.Add(entity.IdValue, new WeakReferenceEntity<BaseEntity>(entity));
                cacheDictionary.Add(entityType, dic);
            }
            else
            {
                // Refilling a collected slot also matters for IsAllCached. Once the dead entry is
                // replaced by a live one, the All(IsAlive) check can pass again.
                if (!cacheDictionary[entityType].ContainsKey(entity.IdValue) || !cacheDictionary[entityType][entity.IdValue].IsAlive)
                    cacheDictionary[entityType][entity.IdValue] = new WeakReferenceEntity<BaseEntity>(entity);
            }
        }


        /// <summary>
        /// A type counts as fully cached only when it has an entry explicitly set to true and none
        /// of its records has been collected since (the cached set is then no longer complete).
        /// </summary>
        internal static bool IsAllCached(Type entityType)
        {
            // Example: after SetAllCached(T, true), with three entries for T of which one was
            // collected, the result is false. With the flag true and no entry map for T at all,
            // the result is true.
            return (allCachedList.ContainsKey(entityType.FullName) && allCachedList[entityType.FullName] == true)
                && (!cacheDictionary.ContainsKey(entityType.FullName) || cacheDictionary[entityType.FullName].Values.All(e => e.IsAlive));
        }

        /// <summary>
        /// Inserts or overwrites. Passing false keeps the key but makes IsAllCached false, the same
        /// as having no key.
        /// </summary>
        internal static void SetAllCached(Type entityType, bool allCached)
        {
            if (allCachedList.ContainsKey(entityType.FullName))
            {
                allCachedList[entityType.FullName] = allCached;
            }
            else
            {
                allCachedList.Add(entityType.FullName, allCached);
            }
        }

        /// <summary>
        /// Removing even one record clears the type's all-cached flag, since the cached set is no
        /// longer complete. Unlike CacheEkle, a null entity is not checked and throws
        /// NullReferenceException.
        /// </summary>
        internal static void CacheSil(BaseEntity entity)
        {
            string entityType = entity.Setting().EntityType.FullName;
            if (cacheDictionary.ContainsKey(entityType))
            {
                if (cacheDictionary[entityType].ContainsKey(entity.IdValue))
                {
                    cacheDictionary[entityType].Remove(entity.IdValue);
                }
            }
            if (allCachedList.ContainsKey(entityType))
            {
                allCachedList.Remove(entityType);
            }
        }

        /// <summary>
        /// Drops every record of the type together with its all-cached flag.
        /// </summary>
        public static void CacheTemizle(Type type)
        {
            string entityType = type.FullName;
            CacheTemizle(entityType);
        }

        /// <summary>
        /// entityName must be a Type.FullName, because both dictionaries use that as their key. A
        /// short class name removes nothing.
        /// </summary>
        public static void CacheTemizle(string entityName)
        {
            if (cacheDictionary.ContainsKey(entityName))
            {
                cacheDictionary.Remove(entityName);
            }
            if (allCachedList.ContainsKey(entityName))
            {
                allCachedList.Remove(entityName);
            }

        }

        /// <summary>
        /// Has the same effect as CacheTemizle(typeof(EntityType)), keyed on the generic argument's
        /// full name.
        /// </summary>
        public static void CleareCache<EntityType>()
            where EntityType : BaseEntity
        {
            string entityType = typeof(EntityType).FullName;
            if (cacheDictionary.ContainsKey(entityType))
            {
                cacheDictionary[entityType].Clear();
                cacheDictionary.Remove(entityType);
            }
            if (allCachedList.ContainsKey(entityType))
            {
                allCachedList.Remove(entityType);
            }
        }
    }

    /// <summary>
    /// A WeakReference that returns its target typed. Value becomes null once the entity has been
    /// collected.
    /// </summary>
    public class WeakReferenceEntity<EntityType>
        : WeakReference
        where EntityType : BaseEntity
    {
        public WeakReferenceEntity(EntityType value) : base(value) { }
        public EntityType Value
        {
            get { return (EntityType)Target; }
        }
    }

    /// <summary>
    /// Another typed WeakReference. Entity returns default(EntityType), which is null, after
    /// collection.
    /// </summary>
    public class OrtakReferans<EntityType>
        : WeakReference
        where EntityType : BaseEntity
    {
        public OrtakReferans(EntityType value) : base(value) { }
        public EntityType Entity
        {
            get
            {
                if (Target != null)
                {
                    return (EntityType)Target;
                }
                return default(EntityType);
            }
        }
    }
}
