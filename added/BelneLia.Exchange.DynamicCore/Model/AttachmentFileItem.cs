using System.IO;
using System.Xml.Serialization;

namespace BelneLia.Exchange.DynamicCore.Model
{
    /// <summary>
    /// A file attached to a document set.
    /// </summary>
    public class AttachmentFileItem
    {
        public string AttachID { get; set; }
        public string FileName { get; set; }
        /// <summary>Manifest component type of the file.</summary>
        public string Type { get; set; }
        public string Description { get; set; }
        public string URI { get; set; }
        /// <summary>Name of the file once saved locally.</summary>
        public string LocalFileSystemName { get; set; }
        /// <summary>Content type used to pick the handler that opens the file.</summary>
        public string GarnishedContentType { get; set; }
        /// <summary>True when the host application runs the file itself.</summary>
        public bool IsMainLaunchFileRunByHost { get; set; }
        /// <summary>Id of the file in the system it comes from (e.g. a training course) and its rank there.</summary>
        public string ExternalID { get; set; }
        public string Rank { get; set; }

        public string WriteXml()
        {
            using (var sw = new Utf8StringWriter())
            {
                new XmlSerializer(typeof(AttachmentFileItem)).Serialize(sw, this);
                return sw.ToString();
            }
        }
    }
}
