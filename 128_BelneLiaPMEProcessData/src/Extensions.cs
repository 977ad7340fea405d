using System;
using System.Collections.Generic;

namespace BelneLia.PME.ProcessData
{
    /// <summary>
    /// Helper extension methods.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Formats a guid in braces, e.g. {00000000-0000-0000-0000-000000000000}
        /// </summary>
        internal static string ToStringFormat(this Guid guid)
        {
            return guid.ToString("B");
        }

        /// <summary>
        /// Reads a typed value from a dictionary of xml results.
        /// Missing or empty entries give the default value.
        /// </summary>
        internal static T GetValue<T>(this IDictionary<string, string> properties, string key)
        {
            T value = default(T);
            // A missing key, null or empty string gives default(T): false, 0 or null.
            if (properties.ContainsKey(key) && !string.IsNullOrEmpty(properties[key]))
            {
                if (typeof(T) == typeof(bool))
                {
                    // For bool, only "0" or "false" in any case gives false; every other non-empty
                    // text, such as "no", gives true.
                    if (properties[key] == "0" || string.Compare(properties[key], "False", true) == 0)
                        value = (T)Convert.ChangeType(false, typeof(T));
                    else
                        value = (T)Convert.ChangeType(true, typeof(T));
                }
                else
                {
                    // Conversion uses the current culture, so "1.5" may not parse where the
                    // decimal separator is a comma; a failed conversion throws.
                    value = (T)Convert.ChangeType(properties[key], typeof(T));
                }
            }
            return value;
        }
    }
}
