/*
 * Stores values under keys arranged as one root with child lists, and walks them from the root.
 * Add with a null parent sets the root; any other parent gets the key added to its child list.
 * BreathFirst calls an action on each node. DepthFirst passes each node's result down to its
 * children and stops descending wherever a result is null.
 */
using System;
using System.Collections.Generic;

namespace Fenromex.DBLayer
{
    public class Tree<K,V>
    {
        private Dictionary<K, V> _valuesDict = 
            new Dictionary<K, V>();
 
        private Dictionary<K, List<K>> _childrenDict = 
            new Dictionary<K, List<K>>();
 
        private K _root;
 
        public void Add(K key, V value, K parent)
        {
            // When K is a value type, this null test is always false, so such a tree never gets a
            // root through Add.
            if (parent == null)
                _AddRoot(key, value);
            else
                _AddChild(key, value, parent);
        }
 
        private void _AddRoot(K key, V value)
        {
            _root = key;
            _valuesDict.Add(key, value);
        }
 
        private void _AddChild(K key, V value, K parent)
        {
            // Dictionary.Add throws on a duplicate key. A child may be added before its parent,
            // because only the parent's key is recorded.
            _valuesDict.Add(key, value);
 
            if (!_childrenDict.ContainsKey(parent))
                _childrenDict.Add(parent, new List<K>());
 
            _childrenDict[parent].Add(key);
        }
 
        public bool ContainsKey(K key)
        {
            if (_valuesDict.ContainsKey(key))
                return true;
 
            return false;
        }
 
        public V Get(K key)
        {
            if (key == null)
                return default(V);
 
            if (ContainsKey(key))
            {
                return _valuesDict[key];
            }
            else
                return default(V);
        }
 
        /// <summary>
        /// Needs a root to have been added, or the lookup of _root throws. All of a node's children
        /// are visited, then each child's subtree in turn. With A over B and C, and D under B, the
        /// order is A, B, C, D.
        /// </summary>
        public void BreathFirst(Action<K, V> method)
        {
            method(_root, _valuesDict[_root]);
            _BreathFirst(method, _root);
        }
 
        private void _BreathFirst(Action<K, V> method, K parent)
        {
            if (!_childrenDict.ContainsKey(parent))
                return;
 
            foreach (K key in _childrenDict[parent])
                method(key, _valuesDict[key]);
 
            foreach (K key in _childrenDict[parent])
                _BreathFirst(method, key);
        }
 
        /// <summary>
        /// Returns the root's result. A null result from any node skips all of that node's
        /// descendants.
        /// </summary>
        public object DepthFirst(
            Func<K, V, object, object> method)
        {
            object result = method(_root, _valuesDict[_root], null);
 
            if (result != null)
                _DepthFirst(method, _root, result);
 
            return result;
        }
 
        private void _DepthFirst(Func<K, V, object, object> method, 
            K parent, object parentResult)
        {
            if (!_childrenDict.ContainsKey(parent))
                return;
 
            object result;
            foreach (K key in _childrenDict[parent])
            {
                result = method(key, _valuesDict[key], parentResult);
                if (result != null)
                    _DepthFirst(method, key, result);
            }
        }
    }
}
