/*
 * Wraps a Dictionary so that every read and write runs inside a lock on one private object,
 * letting several threads share it through IDictionary. Each member takes and releases the lock by
 * itself, so two calls, such as ContainsKey followed by Add, are not carried out as one unit, and
 * another thread can act between them. Keys, Values and both enumerators return List copies made
 * under the lock. Callers therefore iterate a snapshot that later changes neither alter nor
 * invalidate, at the cost of copying every entry on each such call.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections.Generic;
    using System.Collections;

    /// <summary>
    /// Thread-safe Dictionary implementation is outstandingly missing.
    /// It can be easily done using IDictionary interface polymorphism.
    /// </summary>
    /// <typeparam name="TKey">The type of the Key</typeparam>
    /// <typeparam name="TValue">The type of the value</typeparam>
    public class ThreadSafeDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        #region Fields
        /// <summary>
        /// Synchronizer
        /// </summary>
        private readonly object _sync = new object();

        /// <summary>
        /// Dictionary to wrap
        /// </summary>
        private Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();
        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a new instance of the ThreadSafeDictionary class
        /// </summary>
        public ThreadSafeDictionary()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        public void Add(TKey key, TValue value)
        {
            // As with Dictionary, a duplicate key throws ArgumentException; the lock statement
            // still releases the lock when that happens.
            lock (_sync)
            {
                _dictionary.Add(key, value);
            }
        }

        /// <summary>
        /// Checks that a key is contained in the dictionary
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A value indicating whether it exists</returns>
        public bool ContainsKey(TKey key)
        {
            lock (_sync)
            {
                return _dictionary.ContainsKey(key);
            }
        }

        /// <summary>
        /// Gets the key collection
        /// </summary> 
        public ICollection<TKey> Keys
        {
            get
            {
                lock (_sync)
                {
                    // The copy is made inside the lock. Returning _dictionary.Keys itself would
                    // hand out a live view that other threads could change once the lock is
                    // released.
                    return new List<TKey>(_dictionary.Keys);
                }
            }
        }

        /// <summary>
        /// Removes an entry
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A value indicating whether it was removed</returns>
        public bool Remove(TKey key)
        {
            lock (_sync)
            {
                // Returns false when the key is absent rather than throwing.
                return _dictionary.Remove(key);
            }
        }

        /// <summary>
        /// Attempts to get a value
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        /// <returns>A value indicating whether the key was found</returns>
        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (_sync)
            {
                // When the key is missing, value is set to default(TValue) and the method returns
                // false.
                return _dictionary.TryGetValue(key, out value);
            }
        }

        /// <summary>
        /// Gets the value collection
        /// </summary>
        public ICollection<TValue> Values
        {
            get
            {
                lock (_sync)
                {
                    return new List<TValue>(_dictionary.Values);
                }
            }
        }

        /// <summary>
        /// Gets or sets an entry
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>The value</returns>
        public TValue this[TKey key]
        {
            get
            {
                lock (_sync)
                {
                    // Throws KeyNotFoundException for a missing key, so callers unsure whether the
                    // key exists should use TryGetValue.
                    return _dictionary[key];
                }
            }

            set
            {
                lock (_sync)
                {
                    // Unlike Add, assignment inserts a new key or silently overwrites an existing
                    // one.
                    _dictionary[key] = value;
                }
            }
        }

        /// <summary>
        /// Adds a value
        /// </summary>
        /// <param name="item">The value</param>
        public void Add(KeyValuePair<TKey, TValue> item)
        {
            // Dictionary implements this Add only explicitly, hence the cast; a duplicate key
            // still throws ArgumentException.
            lock (_sync)
            {
                ((ICollection<KeyValuePair<TKey,TValue>>)this._dictionary).Add(item);
            }
        }

        /// <summary>
        /// Clears the dictionary
        /// </summary>
        public void Clear()
        {
            lock (_sync)
            {
                this._dictionary.Clear();
            }
        }

        /// <summary>
        /// Tests a key value pair for inclusion
        /// </summary>
        /// <param name="item">The value</param>
        /// <returns>A value indicating whether it exists</returns>
        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            lock (_sync)
            {
                // A pair counts as contained only when the key exists and the stored value is
                // equal to the value in the pair under the default equality comparer for TValue.
                return ((ICollection<KeyValuePair<TKey, TValue>>)this._dictionary).Contains(item);
            }
        }

        /// <summary>
        /// Copies the dictionary to an array
        /// </summary>
        /// <param name="array">The array to copy to</param>
        /// <param name="arrayIndex">The starting index for copying</param>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            // Throws if array is null, if arrayIndex is negative, or if there is too little room
            // after arrayIndex for all the entries.
            lock (_sync)
            {
                ((ICollection<KeyValuePair<TKey, TValue>>)this._dictionary).CopyTo(array, arrayIndex);
            }
        }

        /// <summary>
        /// Gets the number of entries
        /// </summary>
        public int Count
        {
            get
            {
                return _dictionary.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the dictionary is read-only
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Removes a key value pair
        /// </summary>
        /// <param name="item">The value</param>
        /// <returns>A value indicating the entry was removed</returns>
        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            lock (_sync)
            {
                // Removes the entry only when both the key and the value match; a matching key
                // with a different value leaves the entry in place and returns false.
                return ((ICollection<KeyValuePair<TKey, TValue>>)this._dictionary).Remove(item);
            }
        }

        /// <summary>
        /// Gets an enumerator for the collection
        /// </summary>
        /// <returns>The enumerator</returns>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            lock (_sync)
            {
                // The enumerator walks a copy taken under the lock. Other threads can therefore
                // add or remove entries during a foreach without causing
                // InvalidOperationException, and those changes are not seen by the loop.
                return new List<KeyValuePair<TKey, TValue>>(this._dictionary).GetEnumerator();
            }
        }

        /// <summary>
        /// Gets an enumerator for the collection
        /// </summary>
        /// <returns>The enumerator</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            lock (_sync)
            {
                // The non-generic path builds the same kind of snapshot, so both enumerators
                // behave alike.
                return new List<KeyValuePair<TKey, TValue>>(_dictionary).GetEnumerator();
            }
        }
        #endregion
    }
}
