using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.Controls
{
    /// <summary>
    /// Keeps a list of strings (components, phases, units, values) in one setting string: the items
    /// are separated by commas.
    /// </summary>
    public static class StringArraySerializer
    {
        private const char Separator = ',';

        public static string Serialize(IEnumerable<string> values)
        {
            if (values == null) throw new ArgumentNullException("values");
            return string.Join(Separator.ToString(), values.Select(v => (v ?? string.Empty).Trim()));
        }

        /// <summary>A null or empty string holds no items.</summary>
        public static IEnumerable<string> Deserialize(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return Enumerable.Empty<string>();
            }
            return value.Split(Separator).Select(v => v.Trim()).Where(v => v.Length > 0);
        }

        /// <summary>True when both strings hold the same items, in any order.</summary>
        public static bool ArrayEquals(string first, string second)
        {
            var firstItems = Deserialize(first).OrderBy(v => v, StringComparer.Ordinal);
            var secondItems = Deserialize(second).OrderBy(v => v, StringComparer.Ordinal);
            return firstItems.SequenceEqual(secondItems);
        }
    }
}
