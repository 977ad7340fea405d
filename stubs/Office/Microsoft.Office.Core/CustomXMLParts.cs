// Stand-in for Microsoft.Office.Core.CustomXMLParts, CustomXMLPart and CustomXMLSchema: the custom XML
// parts a workbook stores, each with the namespace of its root element as its schema.
using System.Collections.Generic;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    public class CustomXMLParts : List<CustomXMLPart>
    {
        public CustomXMLPart Add(string XML = null, object SchemaCollection = null)
        {
            var part = new CustomXMLPart(this, XML);
            base.Add(part);
            return part;
        }
    }

    public class CustomXMLPart
    {
        private readonly CustomXMLParts _owner;

        internal CustomXMLPart(CustomXMLParts owner, string xml)
        {
            _owner = owner;
            XML = xml;
            SchemaCollection = new List<CustomXMLSchema>();
            if (!string.IsNullOrEmpty(xml))
                SchemaCollection.Add(new CustomXMLSchema { NamespaceURI = XDocument.Parse(xml).Root.Name.NamespaceName });
        }

        public string XML { get; private set; }
        public List<CustomXMLSchema> SchemaCollection { get; private set; }

        public void Delete() { _owner.Remove(this); }
    }

    public class CustomXMLSchema
    {
        public string NamespaceURI { get; set; }
    }
}
