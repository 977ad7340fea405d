using System;
using System.Collections;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// One key/value pair of an IntToIntMap; it converts to and from the DictionaryEntry that the
    /// non-generic interfaces exchange.
    /// </summary>
    [Serializable]
    public struct IntToIntEntry
    {
        public IntToIntEntry(int key, int value)
        {
            Key = key;
            Value = value;
        }

        public int Key;
        public int Value;

        public static explicit operator DictionaryEntry(IntToIntEntry entry)
        {
            return new DictionaryEntry(entry.Key, entry.Value);
        }

        public static explicit operator IntToIntEntry(DictionaryEntry entry)
        {
            return new IntToIntEntry((int)entry.Key, (int)entry.Value);
        }
    }
}
