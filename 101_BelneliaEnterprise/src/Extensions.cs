/*
 * SyncAdd adds an entry under a lock only when the key is absent, so a duplicate key is silently
 * ignored instead of throwing. The Hashtable version locks its SyncRoot, while the Dictionary
 * version locks the dictionary object itself.
 */
using System.Collections;
using System.Collections.Generic;

namespace Belnelia.Enterprise
{
    public static class Extensions
    {
        public static void SyncAdd(this Hashtable hashtable, object key, object value)
        {
            lock (hashtable.SyncRoot)
            {
                if (!hashtable.ContainsKey(key))
                {
                    hashtable.Add(key, value);
                }
            }
        }

        public static void SyncAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            lock (dictionary)
            {
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, value);
                }
            }
        }
    }
}
