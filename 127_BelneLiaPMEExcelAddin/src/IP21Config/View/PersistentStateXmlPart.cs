using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using XL = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    /// <summary>
    /// Support for serializing strings
    /// </summary>
    /// <typeparam name="T">The type of object to (de)serialize. Must be a class with and empty constructor.</typeparam>
    public class XmlStringSerializer<T> where T : class
    {
        /// <summary>
        /// Namespace XML string
        /// </summary>
        public readonly string XmlNamespace;

        /// <summary>
        /// Construct an instance
        /// </summary>
        public XmlStringSerializer() : this(typeof(T).Name)
        {
        }

        /// <summary>
        /// Construct an instance
        /// </summary>
        protected XmlStringSerializer(string name)
        {
            // must remain unique for compatibility between updates
            XmlNamespace = "http://www.vendor.example/ProcessData/ExcelAddIn/" + name;
        }

        // cross-platform (de)serialization using an XmlTextWriter and UTF8
        // if we have a UTF8/XML encoding issue -- see this post:
        // http://stackoverflow.com/q/915154/31559

        private XmlSerializer CreateXmlSerializer()
        {
            // The root namespace is the key GetCustomXmlPart uses to find this part again, so it
            // must match on save and load.
            var xmlRootAttribute = new XmlRootAttribute();
            xmlRootAttribute.Namespace = XmlNamespace;
            return new XmlSerializer(typeof(T), xmlRootAttribute);
        }

        /// <summary>
        /// Serialize T
        /// </summary>
        public string Serialize(T o)
        {
            string xml;

            // Writes into a memory stream rather than a StringWriter so the declared encoding is
            // UTF-8 instead of UTF-16.
            using (var ms = new MemoryStream())
            using (var xmlTextWriter = new XmlTextWriter(ms, Encoding.UTF8))
            {
                var s = CreateXmlSerializer();
                s.Serialize(xmlTextWriter, o);
                // Flush before reading, otherwise buffered output is missing from the stream.
                xmlTextWriter.Flush();

                // The reader detects the byte order mark written by the UTF-8 writer and strips it
                // from the returned string.
                using (var sr = new StreamReader(ms, Encoding.UTF8, true))
                {
                    // Rewinds to the start because the writer leaves the position at the end.
                    ms.Seek(0, SeekOrigin.Begin);
                    xml = sr.ReadToEnd();
                }
            }

            return xml;
        }

        /// <summary>
        /// Deserialize T
        /// </summary>
        public T Deserialize(string xml)
        {
            using (var sr = new StringReader(xml))
            using (var textReader = new XmlTextReader(sr))
            {
                // Document type definitions are rejected and no external resolver is used, so
                // workbook content cannot pull in external entities.
                textReader.DtdProcessing = DtdProcessing.Prohibit;
                textReader.XmlResolver = null;
                var s = CreateXmlSerializer();
                // A root of a different type yields null through the as cast rather than an
                // exception.
                return s.Deserialize(textReader) as T;
            }
        }
    }

    /// <summary>
    /// Load/save (de/serialize) an object from an Excel workbook
    /// </summary>
    /// <typeparam name="T">The type of object to (de)serialize. Must be a class with and empty constructor.</typeparam>
    public class PersistentCustomXmlPart<T> : XmlStringSerializer<T> where T : class
    {
        /// <summary>
        /// The actual custom XML part instance
        /// </summary>
        public T CustomXmlPart { get; set; }

        /// <summary>
        /// Construct an instance
        /// </summary>
        public PersistentCustomXmlPart() : base(){}

        /// <summary>
        /// Construct an instance
        /// </summary>
        protected PersistentCustomXmlPart(string name) : base(name) {}

        /// <summary>
        /// save this instance to the workbook
        /// </summary>
        public virtual bool Save(Workbook workbook)
        {
            // Any earlier part with this namespace is removed first so a workbook holds at most
            // one copy.
            DeleteAnyExisting(workbook);

            if (CustomXmlPart != null)
                workbook.CustomXMLParts.Add(Serialize(CustomXmlPart));

            // Returns false when nothing was stored, which leaves the workbook with no part for
            // this namespace.
            return CustomXmlPart != null;
        }

        /// <summary>
        /// remove existing instances persited to the workbook
        /// </summary>
        public void DeleteAnyExisting(Workbook workbook)
        {
            var customXmlPart = GetCustomXmlPart(workbook);
            if (customXmlPart != null)
                customXmlPart.Delete();
        }

        /// <summary>
        /// load an instance of from the
        /// </summary>
        public virtual bool Load(Workbook workbook)
        {
            var customXmlPart = GetCustomXmlPart(workbook);
            // A missing part clears CustomXmlPart to null, discarding any previous value.
            CustomXmlPart = customXmlPart == null ? null : Deserialize(customXmlPart.XML);

            return CustomXmlPart != null;
        }

        /// <summary>
        /// Unlike the other Load, returns true whenever the part exists, even if deserialization
        /// gives null, and leaves CustomXmlPart unchanged.
        /// </summary>
        public virtual bool Load(Workbook workbook, out object objectLoaded)
        {
            objectLoaded = null;
            var customXmlPart = GetCustomXmlPart(workbook);
            if (customXmlPart != null)
            {
                objectLoaded = Deserialize(customXmlPart.XML);
                return true;
            }
            return false;
        }

        private Microsoft.Office.Core.CustomXMLPart GetCustomXmlPart(Workbook workbook)
        {
            // Matches on the schema namespace URI with ordinal comparison and returns the first
            // hit.
            foreach (Microsoft.Office.Core.CustomXMLPart customXmlItem in workbook.CustomXMLParts)
                foreach (Microsoft.Office.Core.CustomXMLSchema customXmlSchema in customXmlItem.SchemaCollection)
                    if (string.Compare(customXmlSchema.NamespaceURI, XmlNamespace, System.StringComparison.Ordinal) == 0)
                        return customXmlItem;

            return null;
        }
    }

}
