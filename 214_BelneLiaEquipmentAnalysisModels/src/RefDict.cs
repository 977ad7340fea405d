using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Base for the dictionaries of model references: the models are kept in ModelDict, while subclasses keep the
    /// stored data array in step and register each reference with the reference manager.
    /// </summary>
    internal abstract class RefDict<TKey, TValue> : ManagedReferenceBase, IDictionary<TKey, TValue>
    {
        protected readonly Dictionary<TKey, TValue> ModelDict = new Dictionary<TKey, TValue>();

        protected RefDict(ModelRegistry modelRegistry, BaseModel source) : base(source)
        {
            ModelRegistry = modelRegistry;
        }

        protected ModelRegistry ModelRegistry { get; private set; }

        public abstract void Add(TKey key, TValue value);
        public abstract bool Remove(TKey key);
        /// <summary>A dictionary whose keys come from its values can be read by key but not set by key.</summary>
        public virtual TValue this[TKey key]
        {
            get => ModelDict[key];
            set => throw new NotSupportedException("Add the value instead; its key comes from the value.");
        }

        public abstract void Clear();

        public int Count => ModelDict.Count;
        public bool IsReadOnly => false;
        public ICollection<TKey> Keys => ModelDict.Keys;
        public ICollection<TValue> Values => ModelDict.Values;

        public bool ContainsKey(TKey key) => ModelDict.ContainsKey(key);
        public bool ContainsValue(TValue value) => ModelDict.ContainsValue(value);
        public IReadOnlyDictionary<TKey, TValue> AsReadOnlyDictionary() => new ReadOnlyDictionary<TKey, TValue>(ModelDict);
        public bool TryGetValue(TKey key, out TValue value) => ModelDict.TryGetValue(key, out value);

        public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);
        public bool Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)ModelDict).Contains(item);
        public bool Remove(KeyValuePair<TKey, TValue> item) => Contains(item) && Remove(item.Key);
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) =>
            ((ICollection<KeyValuePair<TKey, TValue>>)ModelDict).CopyTo(array, arrayIndex);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => ModelDict.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
