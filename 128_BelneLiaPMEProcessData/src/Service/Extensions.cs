/*
 * Provides extension helpers that format a Guid for ADSA calls and read typed values from a string
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ProcessData.Service
{
    static class Extensions
    {
        internal static string ToStringFormat(this Guid guid)
        {
            // The "B" format gives 32 hex digits in groups separated by hyphens, wrapped in
            // braces.
            return guid.ToString("B");
        }

        /// <summary>
        /// A missing key or a null or empty value returns default(T), such as false, 0 or null.
        /// </summary>
        internal static T GetValue<T>(this IDictionary<string, string> properties, string key)
        {
            T value = default(T);
            if (properties.ContainsKey(key))
            {
                if (!string.IsNullOrEmpty(properties[key]))
                {
                    if ((typeof(T) == typeof(bool)))
                    {
                        // For bool, "0" or "false" in any letter case gives false, and any other
                        // text, such as "1" or "yes", gives true.
                        if ((properties[key] == "0") ||
                            string.Compare(properties[key], "False", true) == 0)
                        {
                            value = (T)Convert.ChangeType(false, typeof(T));
                        }
                        else
                        {
                            value = (T)Convert.ChangeType(true, typeof(T));
                        }
                    }
                    else
                    {
                        // For other types the text is converted directly, so "12" read as int
                        // gives 12, while text that cannot be parsed throws.
                        value = (T)Convert.ChangeType(properties[key], typeof(T));
                    }
                }
            }
            return value;
        }
    }
}
