using System.Collections.Generic;

namespace BelneLia.Adb.Acs
{
    /// <summary>The id type of an array whose entries carry no id.</summary>
    public partial class AcsNoId
    {
    }

    /// <summary>
    /// An ordered array field of a record: each entry is a value with an id.
    /// </summary>
    public class ReferenceArray<TId, TValue>
    {
        private readonly List<KeyValuePair<TId, TValue>> _entries = new List<KeyValuePair<TId, TValue>>();

        public int Length => _entries.Count;

        public TValue ValueAtLocation(int location) => _entries[location].Value;

        public TId IDAtLocation(int location) => _entries[location].Key;

        public void SetValueAtLocation(int location, TValue value) =>
            _entries[location] = new KeyValuePair<TId, TValue>(_entries[location].Key, value);

        public void Append(TId id, TValue value) => _entries.Add(new KeyValuePair<TId, TValue>(id, value));

        /// <summary>Appends the record, viewed as a <typeparamref name="TValue"/>.</summary>
        public void Add(AcsRecord value) =>
            Append(default(TId), value is TValue typed ? typed : (TValue)System.Activator.CreateInstance(typeof(TValue), value.Record));

        public void InsertBeforeLocation(int location, TId id, TValue value) =>
            _entries.Insert(location, new KeyValuePair<TId, TValue>(id, value));

        public void RemoveAtLocation(int location) => _entries.RemoveAt(location);

        /// <summary>The location of the first entry holding the value, or -1.</summary>
        public int FindValue(TValue value) => _entries.FindIndex(e => Same(e.Value, value));

        protected int FindId(TId id) => _entries.FindIndex(e => Same(e.Key, id));

        /// <summary>Two views of one record are the same entry.</summary>
        private static bool Same<T>(T a, T b) =>
            a is AcsRecord ra && b is AcsRecord rb ? ra.Record != null && ReferenceEquals(ra.Record, rb.Record)
                                                   : EqualityComparer<T>.Default.Equals(a, b);

        /// <summary>Removes every entry; deleteTargets also deletes the records that the entries hold.</summary>
        public void Clear(bool deleteTargets = false)
        {
            if (deleteTargets)
                foreach (var entry in _entries)
                    (entry.Value as AcsRecord)?.Delete();
            _entries.Clear();
        }
    }
}

namespace BelneLia.Adb.Acs
{
    /// <summary>
    /// An array field keyed by a referenced record: each key record has at most one value.
    /// </summary>
    public class IDRfReferenceArray<TKey, TValue> : ReferenceArray<TKey, TValue>
    {
        public void SetValueAt(TKey key, TValue value)
        {
            var location = FindId(key);
            if (location < 0)
                Append(key, value);
            else
                SetValueAtLocation(location, value);
        }

        public void RemoveAt(TKey key)
        {
            var location = FindId(key);
            if (location >= 0)
                RemoveAtLocation(location);
        }
    }
}
