/*
 * In-memory store of entities keyed by string id, with one ObjectSet per type. ObjectStorage
 * creates a set on the first Store for a type and keeps it as a plain object. Each generic call
 * gets its set back by casting to ObjectSet<T>, so a set is only reachable through the same T it
 * was stored with.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenromex.DBLayer
{
    /// <summary>
    /// Per-type map from id to entity; ids are case-sensitive, as in the default string dictionary.
    /// </summary>
    class ObjectSet<T>
    {
        private Dictionary<string,T> _objects;
        public ObjectSet()
        {
            _objects = new Dictionary<string,T>();
            
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate id, so storing the same id twice
        /// for one type fails.
        /// </summary>
        public void Add(string id, T obj)
        {
            _objects.Add(id,obj);
        }
        /// <summary>
        /// A missing id throws KeyNotFoundException; call Contains first.
        /// </summary>
        public T Get(string id)
        {
            return _objects[id];
        }
        public List<T> GetAll()
        {
            return _objects.Values.ToList<T>();
        }

        public bool Contains(string id)
        {
            if(!_objects.ContainsKey(id))
                return false;

            return true;
        }

    }

    /// <summary>
    /// Cache keyed by the full type name plus id, so two types with the same Name in different
    /// namespaces keep separate sets.
    /// </summary>
    public class ObjectStorage
    {
        private Dictionary<string, object> _objectSets = new Dictionary<string, object>();

        public void Store<T>(string id, T entity)
        {
            string typeName = typeof(T).FullName;

            if (!_objectSets.ContainsKey(typeName))
                _objectSets[typeName] = new ObjectSet<T>();

            (_objectSets[typeName] as ObjectSet<T>).Add(id, entity);
        }

        /// <summary>
        /// Throws KeyNotFoundException if nothing of type T was ever stored, and also if the id is
        /// missing.
        /// </summary>
        public T Get<T>(string id)
        {
            string typeName = typeof(T).FullName;

            return (_objectSets[typeName] as ObjectSet<T>).Get(id);
        }

        /// <summary>
        /// Returns false, rather than throwing, for a type that has never been stored.
        /// </summary>
        public bool Contains<T>(string id)
        {
            string typeName = typeof(T).FullName;

            if (!_objectSets.ContainsKey(typeName))
                return false;

            if (!(_objectSets[typeName] as ObjectSet<T>).Contains(id))
                return false;

            return true;
        }

        /// <summary>
        /// Drops every set, so Get throws until entities are stored again.
        /// </summary>
        public void Clear()
        {
            _objectSets.Clear();
        }

        /// <summary>
        /// Returns a new list of the stored values, or an empty list for an unknown type.
        /// </summary>
        public List<T> GetAll<T>()
        {
            string typeName = typeof(T).FullName;

            if(_objectSets.ContainsKey(typeName))
                return (_objectSets[typeName] as ObjectSet<T>).GetAll();

            return new List<T>();
        }
    }
}
