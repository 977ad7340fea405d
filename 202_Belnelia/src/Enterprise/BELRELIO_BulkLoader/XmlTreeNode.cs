/*
 * Windows Forms tree node that displays an XmlNode. The constructor picks an image from the node
 * type, and for a node with a single text child it shows the name and the text. FillNodes rebuilds
 * the child nodes from the XML children that are documents, fragments, document types, elements,
 * entities or entity references. It labels each child with its name and attributes, then recurses,
 * so the whole subtree is built at once.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using System.Windows.Forms;
    using System.Xml;
    
    public class XmlTreeNode : TreeNode
    {
        /// <summary>
        /// May be null, in which case the constructor keeps the defaults and FillNodes does
        /// nothing.
        /// </summary>
        private XmlNode xmlNode;
    
        public XmlTreeNode(XmlNode xNode, string name) : base(name)
        {
            xmlNode = xNode;
            if(xmlNode != null)
            {
                // Node types 0 to 11 use their own value as the image index and all others use 0.
                // For example, Element (1) gets image 1 and Whitespace (13) gets 0.
                if((int)xmlNode.NodeType < 12)
                {
                    this.ImageIndex = (int)xmlNode.NodeType;
                    this.SelectedImageIndex = (int)xmlNode.NodeType;
                }
                else
                {
                    this.ImageIndex = 0;
                    this.SelectedImageIndex = 0;
                }
                if(xmlNode.HasChildNodes)
                {
                    // Replaces the label passed in; for example, <Name>abc</Name> shows "Name
                    // abc", with three spaces.
                    if(xmlNode.ChildNodes.Count == 1 && xmlNode.ChildNodes[0].NodeType == XmlNodeType.Text)
                    {
                        this.Text = xmlNode.Name + "   " + xmlNode.ChildNodes[0].Value;
                    }
                }
            }
        }
        
        public XmlNode XmlNode
        {
            get { return xmlNode; }
            // Only swaps the node. The image, label and children stay as they are until FillNodes
            // runs or a new node is built.
            set 
            { 
                if(xmlNode != value)
                {
                    xmlNode = value; 
                }
            }
        }
        
        public void FillNodes()
        {
            if(xmlNode != null)
            {
                // Cleared first, so repeated calls do not duplicate the children.
                this.Nodes.Clear();
                XmlNode workNode = xmlNode;
                
                if(workNode.HasChildNodes)
                {
                    workNode = workNode.FirstChild;
                    while(workNode != null)
                    {
                        // Text, comments, whitespace and other kinds get no tree node; element
                        // text appears only through the single-text-child label.
                        if(   workNode.NodeType == XmlNodeType.Document
                           || workNode.NodeType == XmlNodeType.DocumentFragment
                           || workNode.NodeType == XmlNodeType.DocumentType
                           || workNode.NodeType == XmlNodeType.Element
                           || workNode.NodeType == XmlNodeType.Entity
                           || workNode.NodeType == XmlNodeType.EntityReference)
                        {
                            XmlTreeNode childNode;
                            string attributes = "";
                            string comma = "";
                            // Attributes is null for nodes that are not elements. For an element
                            // Item with a="1" and b="2", the label becomes: Item -- a="1",  b="2".
                            if(workNode.Attributes != null)
                            {
                                foreach(XmlAttribute attribute in workNode.Attributes)
                                {
                                    attributes = attributes + comma + attribute.Name + "=\"" + attribute.Value + "\"";
                                    comma = ",  ";
                                }
                            }
                            if(attributes.Length == 0)
                            {
                                childNode = new XmlTreeNode(workNode, workNode.Name);
                            }
                            else
                            {
                                childNode = new XmlTreeNode(workNode, workNode.Name + " -- " + attributes);
                            }
                            this.Nodes.Add(childNode);
                            // The recursion follows the depth of the XML, so a deeply nested
                            // document builds a deep call chain.
                            childNode.FillNodes();
                        }
                        workNode = workNode.NextSibling;
                    }
                }
            }
        }
    }
}
