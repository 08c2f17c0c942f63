/*
 * Two abstract dictionary bases: one is keyed by string and one by a generic key. Each wraps a
 * private Dictionary, and only derived classes can fill or empty it, through the protected Add and
 * Remove. Public members read straight through to that dictionary for lookups, counts, key and
 * value sequences, position-based access and enumeration of key-value pairs. GetKeys and GetValues
 * copy the current keys or values into a BaseEnumerable, so later adds and removes do not show in
 * it. The two classes differ only in how the out overload of TryGetValue treats a null key.
 */
using Solrozo.NetKernel.BaseObject;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Solrozo.NetKernel.BaseObject
{
    /// <summary>
    /// This '<mat>BaseDictionary</mat>' is the base class for all dictionaries in this library. 
    /// It supports binding and many features.
    /// </summary>
    public abstract class BaseDictionary<T> : IBaseDictionary<T>
    {
        #region Construction/Destruction

        protected BaseDictionary()
        {
        }

        #endregion

        #region IBaseDictionary Members

        /// <summary>
        /// Returns the live dictionary itself, so enumerating it yields KeyValuePair entries and
        /// reflects later changes.
        /// </summary>
        public System.Collections.IEnumerable Items()
        {
            return List;
        }

        public T this[string key]
        {
            get
            {
                // A missing key throws KeyNotFoundException from the underlying Dictionary rather
                // than returning a default.
                return _List[key];
            }
        }

        /// <summary>
        /// The index counts positions in the dictionary's enumeration order. Any failure, such as
        /// an index below 0 or at or past Count, is swallowed and default(T) is returned, so a miss
        /// looks the same as a stored default value.
        /// </summary>
        public T ElementAt(int index)
        {
            try
            {
                return List.ElementAt(index).Value;
            }
            catch
            {
                return default(T);
            }
        }

        public int Count
        {
            get
            {
                return _List.Count();
            }
        }

        public bool TryGetValue(string key, out T value)
        {
            // A null key is answered here with false and default(T), so the Dictionary never sees
            // it.
            if (key is null)
            {
                value = default(T);
                return false;
            }
            return _List.TryGetValue(key, out value);
        }

        /// <summary>
        /// Returns default(T) when the key is absent, so a miss and a stored default cannot be told
        /// apart. Unlike the out overload, the key reaches the Dictionary with no null check.
        /// </summary>
        public T TryGetValue(string key)
        {
            T value;
            _List.TryGetValue(key, out value);
            return value;
        }

        public bool ContainsKey(string key)
        {
            return _List.ContainsKey(key);
        }

        public IEnumerable<string> Keys
        {
            get { return _List.Keys; }
        }

        public IEnumerable<T> Values
        {
            get { return _List.Values; }
        }

        /// <summary>
        /// Copies the keys into a new array-backed BaseEnumerable, which does not follow later adds
        /// or removes.
        /// </summary>
        public IBaseEnumerable GetKeys()
        {
            return new BaseEnumerable(Keys);
        }

        public IBaseEnumerable GetValues()
        {
            return new BaseEnumerable(Values);
        }

        #endregion

        #region IEnumerable<KeyValuePair<List<T> Members

        IEnumerator<KeyValuePair<string, T>> IEnumerable<KeyValuePair<string, T>>.GetEnumerator()
        {
            return _List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _List.GetEnumerator();
        }

        #endregion

        #region Private members

        private IDictionary<string, T> List
        {
            get
            {
                return _List;
            }
        }

        /// <summary>
        /// Created with the object and never replaced, so every member, including the List
        /// property, works on this one instance.
        /// </summary>
        private IDictionary<string, T> _List = new Dictionary<string, T>();

        #endregion

        #region Protected members

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key already exists and
        /// ArgumentNullException for a null key.
        /// </summary>
        protected void Add(string key, T item)
        {
            List.Add(key, item);
        }

        /// <summary>
        /// Returns false when the key is not present rather than throwing.
        /// </summary>
        protected bool Remove(string itemKey)
        {
            return List.Remove(itemKey);
        }

        #endregion
    }

    /// <summary>
    /// This '<mat>BaseDictionary</mat>' is the base class for all dictionaries in this library. 
    /// It supports binding and many features.
    /// </summary>
    [Serializable]
    public abstract class BaseDictionary<K, T> : IBaseDictionary<K, T>
    {
        #region Construction/Destruction

        protected BaseDictionary()
        {
        }
        #endregion

        #region IBaseDictionary Members

        public System.Collections.IEnumerable Items()
        {
            return List;
        }

        public T this[K key]
        {
            get
            {
                return List[key];
            }
        }

        /// <summary>
        /// Behaves like the string-keyed ElementAt: any failure is swallowed and default(T) is
        /// returned.
        /// </summary>
        public T ElementAt(int index)
        {
            try
            {
                return List.ElementAt(index).Value;
            }
            catch
            {
                return default(T);
            }
        }

        public int Count
        {
            get
            {
                return List.Count();
            }
        }

        /// <summary>
        /// Unlike the string-keyed class, a null key is not intercepted; for a reference-type K it
        /// goes straight to Dictionary.TryGetValue.
        /// </summary>
        public bool TryGetValue(K key, out T value)
        {
            return List.TryGetValue(key, out value);
        }

        public T TryGetValue(K key)
        {
            T value;
            List.TryGetValue(key, out value);
            return value;
        }

        public bool ContainsKey(K key)
        {
            return List.ContainsKey(key);
        }


        public IEnumerable<K> Keys
        {
            get { return List.Keys; }
        }

        public IEnumerable<T> Values
        {
            get { return List.Values; }
        }


        public IBaseEnumerable GetKeys()
        {
            return new BaseEnumerable(Keys);
        }

        public IBaseEnumerable GetValues()
        {
            return new BaseEnumerable(Values);
        }

        #endregion

        #region IEnumerable<KeyValuePair<K, T>> Members

        IEnumerator<KeyValuePair<K, T>> IEnumerable<KeyValuePair<K, T>>.GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }
        #endregion

        #region Private members
        private IDictionary<K, T> List
        {
            get
            {
                return _List;
            }
        }

        /// <summary>
        /// Keys are matched with EqualityComparer&lt;K&gt;.Default, so for a key type such as
        /// IBaseFunctionKey, matching depends on that type's Equals and GetHashCode.
        /// </summary>
        private IDictionary<K, T> _List = new Dictionary<K, T>();
        #endregion

        #region Protected members

        protected void Add(K key, T item)
        {
            List.Add(key, item);
        }

        protected bool Remove(K itemKey)
        {
            return List.Remove(itemKey);
        }

        #endregion
    }
}
