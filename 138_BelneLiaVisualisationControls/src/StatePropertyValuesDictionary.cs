/*
 * Keeps an ordered map from state names to property-value collections. It stores the pairs twice:
 * a list gives order and position, and a dictionary gives fast key lookup, and every change
 * updates both. While a collection is stored, its PropertyChanged is subscribed, and
 * PropertyValuesChanged re-raises those notifications as StatePropertyChanged tagged with the
 * collection's key. Adding, inserting, replacing, removing or clearing raises one
 * StatePropertyChanged per property name of the collection involved. Most members funnel into
 * InternalAdd, InternalInsert and InternalRemove, while RemoveAt, Clear and the integer index
 * setter repeat the same bookkeeping inline.
 */
namespace BelneLia.Visualisation.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>
    /// Event data naming both the key (StateName) whose collection changed and the property within
    /// it; PropertyName comes from the base class.
    /// </summary>
    public class StatePropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public string StateName { get; private set; }

        public StatePropertyChangedEventArgs(string stateName, string propertyName) : base(propertyName)
        {
            this.StateName = stateName;
        }
    }

    public class StatePropertyValuesDictionary : IStatePropertyValuesDictionary, INotifyStatePropertyChanged, IDictionary<string, IPropertyValueCollection>, ICollection<KeyValuePair<string, IPropertyValueCollection>>, IEnumerable<KeyValuePair<string, IPropertyValueCollection>>, IOrderedDictionary, IDictionary, ICollection, IEnumerable
    {
        /// <summary>
        /// Single handler instance, created once in the constructor, attached to each stored value
        /// and detached again when that value leaves the dictionary.
        /// </summary>
        private PropertyChangedEventHandler _propertyValuesChanged;
        /// <summary>
        /// Ordered storage; defines enumeration order and the positions used by the integer
        /// indexer, Insert and RemoveAt.
        /// </summary>
        private List<KeyValuePair<string, IPropertyValueCollection>> _entries = new List<KeyValuePair<string, IPropertyValueCollection>>();
        /// <summary>
        /// Key lookup mirror of _entries; every mutation must update both so they hold the same
        /// keys and values.
        /// </summary>
        private Dictionary<string, IPropertyValueCollection> _entriesDict = new Dictionary<string, IPropertyValueCollection>();

        public StatePropertyValuesDictionary()
        {
            _propertyValuesChanged = new PropertyChangedEventHandler(PropertyValuesChanged);
        }

        public event EventHandler<StatePropertyChangedEventArgs> StatePropertyChanged;

        /// <summary>
        /// Finds every key whose stored collection is the sender by reference (the object cast
        /// forces reference comparison) and raises one event per key, so a collection stored under
        /// two keys notifies for both.
        /// </summary>
        private void PropertyValuesChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var kvp in this._entries)
            {
                if ((object)kvp.Value == sender)
                {
                    this.RaiseStatePropertyChanged(kvp.Key, e.PropertyName);
                }
            }
        }

        private void RaiseStatePropertyChanged(string attribute, string property)
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot lead to invoking null.
            var handler = StatePropertyChanged;
            if (handler != null)
            {
                handler(this, new StatePropertyChangedEventArgs(attribute, property));
            }
        }

        private void RaiseStatePropertyChanged(string attribute, IEnumerable<string> properties)
        {
            var handler = StatePropertyChanged;
            if (handler != null)
            {
                // The handler check comes first, so the property names are not enumerated at all
                // when nobody listens.
                foreach (var property in properties)
                {
                    handler(this, new StatePropertyChangedEventArgs(attribute, property));
                }
            }
        }

        /// <summary>
        /// Linear ordinal scan for the list position of key, returning -1 when absent; used where
        /// the position, not just the value, is needed.
        /// </summary>
        private int Find(string key)
        {
            for (int i = 0; i < this._entries.Count; i++)
            {
                if (String.Equals(this._entries[i].Key, key))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds a fresh list on each call, so Keys and Values return copies in insertion order
        /// that neither change the dictionary nor follow its later changes.
        /// </summary>
        private List<string> GetKeys()
        {
            List<string> ret = new List<string>();
            foreach (var kvp in this._entries)
            {
                ret.Add(kvp.Key);
            }
            return ret;
        }

        private List<IPropertyValueCollection> GetValues()
        {
            List<IPropertyValueCollection> ret = new List<IPropertyValueCollection>();
            foreach (var kvp in this._entries)
            {
                ret.Add(kvp.Value);
            }
            return ret;
        }

        private void InternalAdd(KeyValuePair<string, IPropertyValueCollection> item)
        {
            // The dictionary Add runs first: a duplicate key throws ArgumentException (a null key
            // ArgumentNullException) before the list is touched, so the two stores stay in step.
            this._entriesDict.Add(item.Key, item.Value);
            this._entries.Add(item);
            item.Value.PropertyChanged += this._propertyValuesChanged;
            this.RaiseStatePropertyChanged(item.Key, item.Value.PropertyNames);
        }

        private bool InternalRemove(KeyValuePair<string, IPropertyValueCollection> item)
        {
            // List removal matches the whole pair, key and value by Equals, so a pair whose value
            // differs from the stored one removes nothing and returns false.
            if (this._entries.Remove(item))
            {
                this._entriesDict.Remove(item.Key);
                item.Value.PropertyChanged -= this._propertyValuesChanged;
                // Raised after the entry is out of both stores, so a listener reading the
                // dictionary no longer finds the key.
                this.RaiseStatePropertyChanged(item.Key, item.Value.PropertyNames);
                return true;
            }
            return false;
        }

        private void InternalInsert(int index, string key, IPropertyValueCollection value)
        {
            // The key is checked explicitly because the dictionary is written with its indexer
            // below, which would overwrite instead of throwing.
            if (this._entriesDict.ContainsKey(key))
                throw new ArgumentException("An item with the same key has already been added.", "key");
            // List.Insert throws ArgumentOutOfRangeException for an index outside 0..Count before
            // the dictionary changes; index equal to Count appends.
            this._entries.Insert(index, new KeyValuePair<string, IPropertyValueCollection>(key, value));
            this._entriesDict[key] = value;
            value.PropertyChanged += this._propertyValuesChanged;
            this.RaiseStatePropertyChanged(key, value.PropertyNames);
        }

        private IDictionaryEnumerator GetDictionaryEnumerator()
        {
            // Copies the pairs into an OrderedDictionary so the enumerator yields DictionaryEntry
            // items in list order and is unaffected by later changes to this dictionary.
            OrderedDictionary snapshot = new OrderedDictionary();
            foreach (var kvp in this._entries)
            {
                snapshot[kvp.Key] = kvp.Value;
            }
            return snapshot.GetEnumerator();
        }

        #region IDictionary<string,IPropertyValueCollection> Members

        public void Add(string key, IPropertyValueCollection value)
        {
            this.InternalAdd(new KeyValuePair<string, IPropertyValueCollection>(key, value));
        }

        public bool ContainsKey(string key)
        {
            return this._entriesDict.ContainsKey(key);
        }

        public System.Collections.Generic.ICollection<string> Keys
        {
            get { return this.GetKeys(); }
        }

        public bool Remove(string key)
        {
            // Find supplies the stored pair itself, so InternalRemove's whole-pair match succeeds
            // here.
            int index = this.Find(key);
            if (index < 0)
            {
                return false;
            }

            var kvp = this._entries[index];
            this.InternalRemove(kvp);
            return true;
        }

        public bool TryGetValue(string key, out IPropertyValueCollection value)
        {
            return this._entriesDict.TryGetValue(key, out value);
        }

        public System.Collections.Generic.ICollection<IPropertyValueCollection> Values
        {
            get { return this.GetValues(); }
        }

        public IPropertyValueCollection this[string key]
        {
            get
            {
                return this._entriesDict[key];
            }
            set
            {
                // A new key is appended at the end; an existing key is replaced in place through
                // the integer indexer, keeping its position and raising the merged property
                // events.
                int index = this.Find(key);
                if (index < 0)
                {
                    this.InternalAdd(new KeyValuePair<string, IPropertyValueCollection>(key, (IPropertyValueCollection)value));
                }
                else
                {
                    this[index] = value;
                    this._entriesDict[key] = value;
                }
            }
        }

        #endregion

        #region ICollection<KeyValuePair<string,IPropertyValueCollection>> Members

        public void Add(System.Collections.Generic.KeyValuePair<string, IPropertyValueCollection> item)
        {
            this.InternalAdd(item);
        }

        public void Clear()
        {
            // Both stores are replaced before any event fires, so handlers reading the dictionary
            // during the notifications see it empty.
            var entriesOld = this._entries;
            this._entries = new List<KeyValuePair<string, IPropertyValueCollection>>();
            this._entriesDict = new Dictionary<string, IPropertyValueCollection>();
            foreach (var kvp in entriesOld)
            {
                kvp.Value.PropertyChanged -= this._propertyValuesChanged;
                this.RaiseStatePropertyChanged(kvp.Key, kvp.Value.PropertyNames);
            }
        }

        public bool Contains(System.Collections.Generic.KeyValuePair<string, IPropertyValueCollection> item)
        {
            // Matches key and value together, unlike ContainsKey.
            return this._entries.Contains(item);
        }

        public void CopyTo(System.Collections.Generic.KeyValuePair<string, IPropertyValueCollection>[] array, int arrayIndex)
        {
            this._entries.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return this._entries.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(System.Collections.Generic.KeyValuePair<string, IPropertyValueCollection> item)
        {
            return this.InternalRemove(item);
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,IPropertyValueCollection>> Members

        public IEnumerator<KeyValuePair<string, IPropertyValueCollection>> GetEnumerator()
        {
            // The list enumerator throws InvalidOperationException if the list is added to,
            // removed from or assigned during enumeration; Clear swaps in a new list, so an
            // enumeration already running continues over the old entries.
            return (IEnumerator<KeyValuePair<string, IPropertyValueCollection>>)this._entries.GetEnumerator();
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this._entries.GetEnumerator();
        }
        #endregion

        #region IOrderedDictionary Members

        IDictionaryEnumerator IOrderedDictionary.GetEnumerator()
        {
            return this.GetDictionaryEnumerator();
        }

        public void Insert(int index, object key, object value)
        {
            this.InternalInsert(index, (string)key, (IPropertyValueCollection)value);
        }

        public void RemoveAt(int index)
        {
            // The list indexer throws ArgumentOutOfRangeException for a bad index before anything
            // changes; the rest mirrors InternalRemove by position.
            var kvp = this._entries[index];
            this._entries.RemoveAt(index);
            this._entriesDict.Remove(kvp.Key);
            kvp.Value.PropertyChanged -= this._propertyValuesChanged;
            this.RaiseStatePropertyChanged(kvp.Key, kvp.Value.PropertyNames);
        }

        public object this[int index]
        {
            get
            {
                // Out-of-range reads return null instead of throwing, unlike the setter and
                // RemoveAt.
                if (index < 0 || index >= this.Count)
                    return null;
                return this._entries[index].Value;
            }
            set
            {
                var kvp = this._entries[index];
                IList<string> properties = kvp.Value.PropertyNames;
                IPropertyValueCollection pvc = (IPropertyValueCollection)value;
                this._entries[index] = new KeyValuePair<string, IPropertyValueCollection>(kvp.Key, pvc);
                this._entriesDict[kvp.Key] = pvc;
                // Handlers are swapped only when a different object is stored; re-setting the same
                // collection keeps a single subscription.
                if (kvp.Value != pvc)
                {
                    kvp.Value.PropertyChanged -= this._propertyValuesChanged;
                    pvc.PropertyChanged += this._propertyValuesChanged;
                }
                // Events cover the union of old and new property names, each once: old {A, B} and
                // new {B, C} give events for A, B and C, so properties that disappeared are
                // announced too.
                foreach (string property in pvc.PropertyNames)
                {
                    if (!properties.Contains(property))
                    {
                        properties.Add(property);
                    }
                }
                this.RaiseStatePropertyChanged(kvp.Key, properties);
            }
        }

        #endregion

        #region IDictionary Members

        public void Add(object key, object value)
        {
            // The value must be a PropertyValueCollection; any other IPropertyValueCollection
            // fails the cast with InvalidCastException.
            this.InternalAdd(new KeyValuePair<string, IPropertyValueCollection>((string)key, (PropertyValueCollection)value));
        }

        public bool Contains(object key)
        {
            return this.ContainsKey((string)key);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return this.GetDictionaryEnumerator();
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        ICollection IDictionary.Keys
        {
            get { return this.GetKeys(); }
        }

        public void Remove(object key)
        {
            // Compares keys with Object.Equals, removes the first match and returns; a missing key
            // does nothing.
            foreach (var kvp in this._entries)
            {
                if (Object.Equals(kvp.Key, key))
                {
                    this.InternalRemove(kvp);
                    return;
                }
            }
        }

        ICollection IDictionary.Values
        {
            get { return this.GetValues(); }
        }

        public object this[object key]
        {
            get
            {
                return this[(string)key];
            }
            set
            {
                this[(string)key] = (PropertyValueCollection)value;
            }
        }
        #endregion

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            for (int i = 0; i < this._entries.Count; i++)
            {
                // Copies only the values, not key/value pairs, starting at array position index;
                // SetValue throws if the array is too short.
                array.SetValue(this._entries[i].Value, i + index);
            }
        }

        public bool IsSynchronized
        {
            get { return ((ICollection)_entries).IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return ((ICollection)_entries).SyncRoot; }
        }

        /// <summary>
        /// For calls made through IDictionary, these explicit members take precedence over the
        /// public ones of the same signature; they cast the key and forward to the typed overloads.
        /// </summary>
        void IDictionary.Add(object key, object value)
        {
            this.Add((string)key, (PropertyValueCollection)value);
        }

        void IDictionary.Clear()
        {
            this.Clear();
        }

        bool IDictionary.Contains(object key)
        {
            return this.Contains((string)key);
        }

        bool IDictionary.IsFixedSize
        {
            get { return this.IsFixedSize; }
        }

        bool IDictionary.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        void IDictionary.Remove(object key)
        {
            this.Remove((string)key);
        }

        object IDictionary.this[object key]
        {
            get
            {
                return this[(string)key];
            }
            set
            {
                this[(string)key] = (PropertyValueCollection)value;
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            this.CopyTo(array, index);
        }

        int ICollection.Count
        {
            get { return this._entries.Count; }
        }

        bool ICollection.IsSynchronized
        {
            get { return ((ICollection)_entries).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)_entries).SyncRoot; }
        }

        #endregion
    }

}
