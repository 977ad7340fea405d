// Stand-in for the COM type library HyprotechXML: an XML document model (HyprotechXMLModel, XMLModelNode) and a
// streaming parser (XMLParser) that hands each element with its attributes to an XMLParserClient. Built on System.Xml.
using System.Collections.Generic;
using System.Xml;

namespace HyprotechXML
{
    public interface HyprotechXMLModel
    {
        XMLModelNode rootNode { get; }
        void ReadFromFile(string fileName, bool validate, bool preserveWhiteSpace);
        void ReadFromText(string text, bool validate, bool preserveWhiteSpace);
        string WriteToText();
    }

    public class HyprotechXMLModelClass : HyprotechXMLModel
    {
        private readonly XmlDocument document = new XmlDocument();

        /// <summary>The document node; its contained node 0 is the top element.</summary>
        public XMLModelNode rootNode
        {
            get { return new XMLModelNode(document); }
        }

        public void ReadFromFile(string fileName, bool validate, bool preserveWhiteSpace)
        {
            document.PreserveWhitespace = preserveWhiteSpace;
            document.Load(fileName);
        }

        public void ReadFromText(string text, bool validate, bool preserveWhiteSpace)
        {
            document.PreserveWhitespace = preserveWhiteSpace;
            document.LoadXml(text);
        }

        public string WriteToText()
        {
            return document.DocumentElement == null ? string.Empty : document.DocumentElement.OuterXml;
        }
    }

    /// <summary>One node of the model: its tag, attributes and the elements it contains.</summary>
    public class XMLModelNode
    {
        private readonly XmlNode node;

        public XMLModelNode(XmlNode node)
        {
            this.node = node;
        }

        public string TagName
        {
            get { return node.Name; }
        }

        public int NodeCount
        {
            get { return Elements().Count; }
        }

        public XMLModelNode GetContainedNode(int index)
        {
            List<XmlElement> elements = Elements();
            return index >= 0 && index < elements.Count ? new XMLModelNode(elements[index]) : null;
        }

        public XMLModelNode GetContainedNode(ref object index)
        {
            return GetContainedNode(System.Convert.ToInt32(index));
        }

        public bool get_AttributeExists(string name)
        {
            return node.Attributes != null && node.Attributes[name] != null;
        }

        public string FindAttribute(string name)
        {
            return get_AttributeExists(name) ? node.Attributes[name].Value : string.Empty;
        }

        private List<XmlElement> Elements()
        {
            List<XmlElement> elements = new List<XmlElement>();
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                if (element != null)
                {
                    elements.Add(element);
                }
            }

            return elements;
        }
    }

    /// <summary>Receives the elements a parser reads, in document order.</summary>
    public interface XMLParserClient
    {
        void StartElement(string tagName, IDictionary<string, string> attributes);
        void EndElement(string tagName);
    }

    public interface XMLParser
    {
        void ReadText(string text, XMLParserClient client, bool validate, bool preserveWhiteSpace);
    }

    public class HyprotechStreamingXMLParserClass : XMLParser
    {
        public void ReadText(string text, XMLParserClient client, bool validate, bool preserveWhiteSpace)
        {
            if (client == null || string.IsNullOrEmpty(text))
            {
                return;
            }

            using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(text)))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string name = reader.Name;
                        bool empty = reader.IsEmptyElement;
                        Dictionary<string, string> attributes = new Dictionary<string, string>();
                        while (reader.MoveToNextAttribute())
                        {
                            attributes[reader.Name] = reader.Value;
                        }

                        client.StartElement(name, attributes);
                        if (empty)
                        {
                            client.EndElement(name);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        client.EndElement(reader.Name);
                    }
                }
            }
        }
    }
}
