using System;

namespace BelneLia.ASWXL.Collections
{
    /// <summary>
    /// One entry of a StringDictionary: the string key and the object it maps to.
    /// </summary>
    [Serializable]
    public struct ObjectStringEntry
    {
        public ObjectStringEntry(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key;
        public object Value;
    }
}
