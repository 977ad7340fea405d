using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// The chapter a process manual (or HTFS book) opens at, from the mapping file beside the assembly
    /// (ProcessManualMapping.xml: &lt;Mapping Name="..." Chapter="..."/&gt; elements).
    /// </summary>
    public class ProgressManualConfiguratedDataItem
    {
        public const string MAPPING_FILENAME = "ProcessManualMapping.xml";

        public string Name { get; set; }
        public string Chapter { get; set; }

        /// <summary>The mapping of the manual; throws when the file or the manual's entry is missing.</summary>
        public static ProgressManualConfiguratedDataItem GetMappedConfiguration(string fullName)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(ProgressManualConfiguratedDataItem).Assembly.Location), MAPPING_FILENAME);
            XElement mapping = XDocument.Load(path).Descendants("Mapping")
                .First(m => string.Equals((string)m.Attribute("Name"), fullName, StringComparison.OrdinalIgnoreCase));
            return new ProgressManualConfiguratedDataItem { Name = fullName, Chapter = (string)mapping.Attribute("Chapter") };
        }
    }
}
