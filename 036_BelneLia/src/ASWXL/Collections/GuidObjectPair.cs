/*
 * Holds one Guid key with its object value in a mutable serializable struct. It converts
 * implicitly to and from the non-generic DictionaryEntry, so a pair can pass through
 * Hashtable-based code.
 */
using System;

namespace BelneLia.ASWXL.Collections
{
    [Serializable]
    public struct GuidObjectPair
    {
        private Guid _key;
        private object _value;
        public GuidObjectPair(Guid key, object value)
        {
            _key = key;
            _value = value;
        }

        public Guid Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// If the entry's key is null, Key keeps its default Guid instead of failing. A non-null
        /// key that is not a Guid throws InvalidCastException.
        /// </summary>
        public static implicit operator GuidObjectPair(System.Collections.DictionaryEntry entry)
        {
            GuidObjectPair pair = new GuidObjectPair();
            if (entry.Key != null) pair.Key = (System.Guid)entry.Key;
            if (entry.Value != null) pair.Value = (object)entry.Value;
            return pair;
        }
        public static implicit operator System.Collections.DictionaryEntry(GuidObjectPair pair)
        {
            return new System.Collections.DictionaryEntry(pair.Key, pair.Value);
        }
    }
}
