/*
 * Groups three- or four-item tuples into nested dictionaries keyed by each leading item, with the
 * last item as the leaf value. Inner dictionaries are created the first time a key is seen. When a
 * full key path repeats, the first tuple's value is kept and later ones are ignored. A null key at
 * any level throws from the dictionary.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class TupleExtensions
    {
        public static IDictionary<T,IDictionary<U,V>> ConvertToDictionary<T,U,V>(this IEnumerable<Tuple<T,U,V>> list)
        {
            IDictionary<T, IDictionary<U, V>> dictionary = new Dictionary<T, IDictionary<U, V>>();

            foreach (Tuple<T, U, V> tuple in list)
            {
                if (dictionary.ContainsKey(tuple.Item1) == false)
                {
                    dictionary.Add(tuple.Item1, new Dictionary<U, V>());
                }

                // Example: (a,x,1), (a,x,2), (a,y,3) yields {a: {x: 1, y: 3}}.
                if (dictionary[tuple.Item1].ContainsKey(tuple.Item2) == false)
                {
                    dictionary[tuple.Item1].Add(tuple.Item2, tuple.Item3);
                }
            }

            return dictionary;
        }


        public static IDictionary<T, IDictionary<U, IDictionary<V, W>>> ConvertToDictionary<T, U, V, W>(this IEnumerable<Tuple<T, U, V, W>> list)
        {
            IDictionary<T, IDictionary<U, IDictionary<V,W>>> dictionary = new Dictionary<T, IDictionary<U, IDictionary<V,W>>>();

            foreach (Tuple<T, U, V, W> tuple in list)
            {
                if (dictionary.ContainsKey(tuple.Item1) == false)
                {
                    dictionary.Add(tuple.Item1, new Dictionary<U, IDictionary<V,W>>());
                }

                if (dictionary[tuple.Item1].ContainsKey(tuple.Item2) == false)
                {
                    dictionary[tuple.Item1].Add(tuple.Item2, new Dictionary<V,W>());
                }

                // Only the complete Item1/Item2/Item3 path counts as a duplicate; an existing
                // Item1/Item2 pair with a new Item3 adds a new leaf.
                if (dictionary[tuple.Item1][tuple.Item2].ContainsKey(tuple.Item3) == false)
                {
                    dictionary[tuple.Item1][tuple.Item2].Add(tuple.Item3,tuple.Item4);
                }
            }

            return dictionary;
        }
    }
}
