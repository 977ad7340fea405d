/*
 * A serializable key/value pair that ties a Guid to a WeakReference. Implicit conversions to and
 * from DictionaryEntry let it travel through the untyped Hashtable APIs that
 * WeakReferenceCollection wraps.
 */
namespace BelneLia.ASWXL
{
    using System;
    using System.Collections;

    [Serializable]
    public struct GuidWeakRefPair
    {
        private Guid _key;
        private WeakReference _value;

        public GuidWeakRefPair(Guid key, WeakReference value)
        {
            this._key = key;
            this._value = value;
        }

        public Guid Key
        {
            get { return this._key; }
            set { this._key = value; }
        }

        public WeakReference Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// A null key or value in the entry leaves that field at its default. A key that is not a
        /// Guid, or a value that is not a WeakReference, makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator GuidWeakRefPair(DictionaryEntry entry)
        {
            GuidWeakRefPair pair = new GuidWeakRefPair();
            if (entry.Key != null)
            {
                pair.Key = (Guid)entry.Key;
            }
            if (entry.Value != null)
            {
                pair.Value = (WeakReference)entry.Value;
            }
            return pair;
        }

        public static implicit operator DictionaryEntry(GuidWeakRefPair pair)
        {
            // The Guid is boxed as the entry key, so the resulting key is never null.
            return new DictionaryEntry(pair.Key, pair.Value);
        }
    }
}
