using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.ResourceManager
{
    /// <summary>
    /// Finds the embedded resources (schemas, style sheets) of an assembly.
    /// </summary>
    public static class ResourceManager
    {
        public static IEnumerable<string> GetResourceNamesByPostfix(Assembly assembly, string postfix)
        {
            return assembly.GetManifestResourceNames()
                .Where(_name => _name.EndsWith(postfix, StringComparison.OrdinalIgnoreCase));
        }

        public static Stream GetResourceStreamByName(Assembly assembly, string name)
        {
            return assembly.GetManifestResourceStream(name);
        }

        /// <summary>The stream of the first resource whose name ends with the postfix; null when there is none.</summary>
        public static Stream GetResourceStreamByPostfix(Assembly assembly, string postfix)
        {
            string name = GetResourceNamesByPostfix(assembly, postfix).FirstOrDefault();
            return name == null ? null : GetResourceStreamByName(assembly, name);
        }
    }
}
