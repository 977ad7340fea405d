using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// The MANIFEST.XML of a downloaded document set: what the set is and the files it holds.
    /// </summary>
    [XmlRoot("Manifest")]
    public class Manifest
    {
        public const string MANIFEST_FILENAME = "MANIFEST.XML";

        public string SchemaVersion { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Author { get; set; }
        public string Organization { get; set; }
        public string ContactEmail { get; set; }
        public string Category { get; set; }
        public string Supercategory { get; set; }
        public string ContentType { get; set; }
        /// <summary>Process values joined with "#;#".</summary>
        public string Process { get; set; }
        public string Thumbnail { get; set; }
        public string SPDFFile { get; set; }
        public string AgreementFile { get; set; }
        public string CreationTime { get; set; }
        public string LastModifiedTime { get; set; }
        public List<ApplicableProduct> ApplicableProducts { get; set; }
        [XmlArrayItem("Component")]
        public List<ManiComponent> ComponentList { get; set; }
    }

    /// <summary>One file of the set.</summary>
    public class ManiComponent
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Image { get; set; }
        /// <summary>Name of the file once saved locally, when it differs from Name.</summary>
        public string FileSystermName { get; set; }
        public bool NeedToExtractMetadata { get; set; }
    }

    /// <summary>A product (and its version range) the set applies to.</summary>
    public class ApplicableProduct
    {
        public string Product { get; set; }
        public MinVersion MIN { get; set; }
        public MaxVersion MAX { get; set; }
    }

    public class MinVersion
    {
        public string Display { get; set; }
        public string Internal { get; set; }
    }

    public class MaxVersion
    {
        public string Display { get; set; }
        public string Internal { get; set; }
    }

    /// <summary>
    /// Reads and writes manifests.
    /// </summary>
    public static class ManifestHelper
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Manifest));

        public static Manifest ParseManifest(string path)
        {
            using (var reader = File.OpenText(path))
                return (Manifest)Serializer.Deserialize(reader);
        }

        public static Manifest ParseManifestString(string xml)
        {
            using (var reader = new StringReader(xml))
                return (Manifest)Serializer.Deserialize(reader);
        }

        /// <summary>Writes the manifest to path, replacing any file there.</summary>
        public static void GenerateManifest(string path, Manifest manifest)
        {
            using (var writer = new StreamWriter(path, false, System.Text.Encoding.UTF8))
                Serializer.Serialize(writer, manifest);
        }

        /// <summary>The ApplicableProducts element of the manifest file, or empty when it has none.</summary>
        public static string GetApplicableXMLFromFile(string path)
        {
            var element = XDocument.Load(path).Root.Elements("ApplicableProducts").FirstOrDefault();
            return element == null ? string.Empty : element.ToString();
        }
    }
}
