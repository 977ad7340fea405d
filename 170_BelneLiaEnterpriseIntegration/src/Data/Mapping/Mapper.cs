using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BelneLia.Enterprise.Integration.Data.Mapping
{
    public static class Mapper
    {
        /// <summary>
        /// Create xml mapping context from specified assembly
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static XmlMappingSource GetXmlMappingSource(Assembly assembly)
        {
            // The mapping is read from the assembly's embedded resources instead of from a file on
            // disk.
            return XmlMappingSource.FromXml(getResourceStream(assembly));
        }


        /// <summary>
        /// Get resource stream from assembly
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        private static string getResourceStream(Assembly assembly)
        {
            // only select the first mapping file
            using (var streamReader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First()), Encoding.UTF8))
            {
                return streamReader.ReadToEnd();
            }
        }
    }
}
