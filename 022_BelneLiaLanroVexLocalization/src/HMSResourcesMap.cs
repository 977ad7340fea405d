using System.Collections.Generic;
using System.Reflection;

namespace BelneLia.LanroVex.Localization
{
    /// <summary>
    /// Ids native callers pass to GetHMSResourceString, each with the HMSResources key it reads.
    /// The ids are the names of the HMSResources strings; an id HMSResources does not hold is not in the map.
    /// </summary>
    public static class HMSResourcesMap
    {
        public static readonly Dictionary<string, string> dictionary = Build();

        private static Dictionary<string, string> Build()
        {
            var map = new Dictionary<string, string>();
            foreach (PropertyInfo property in typeof(HMSResources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (property.PropertyType == typeof(string))
                {
                    map[property.Name] = property.Name;
                }
            }
            return map;
        }
    }
}
