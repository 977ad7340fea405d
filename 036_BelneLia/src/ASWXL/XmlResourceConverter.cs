/*
 * Parses XML from a stream or string without resolving external resources, walks every node
 * children-first, and localizes the elements and attributes whose names are in NodesToConvert or
 * AttribToConvert. Each match gets a resource key built from element names, an identifying
 * attribute or "Name" child, and the attribute name. When conversion is on and Rm is set, a
 * non-empty resource string replaces the element's inner text or the attribute's value. Otherwise
 * the existing text is only collected. Either way the pairs found go into a dictionary exposed by
 * KeyValsToConvert, which is recreated on each processing call, and a document that fails to parse
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml;
using System.Text;

namespace BelneLia.ASWXL
{
    class XmlResourceConverter
    {
        #region Public Fields/props
        /// <summary>
        /// Element names are matched case-sensitively through List.Contains, and a matching element
        /// has its whole inner text replaced.
        /// </summary>
        public List<string> NodesToConvert { get; set; }

        /// <summary>
        /// Attribute names are matched case-sensitively and are only checked on elements whose own
        /// name is not in NodesToConvert.
        /// </summary>
        public List<string> AttribToConvert { get; set; }

        /// <summary>
        /// May be null, in which case processing only gathers existing values and changes nothing.
        /// </summary>
        public ResourceManager Rm { get; set; }

        /// <summary>
        /// Returns the live dictionary, but each processing call swaps in a new instance, so a
        /// reference taken earlier keeps the previous document's pairs.
        /// </summary>
        public Dictionary<string, string> KeyValsToConvert
        {
            get
            {
                return this._keyValPairs;
            }
        }
        #endregion

        #region Private Fields
        private Dictionary<string, string> _keyValPairs = new Dictionary<string, string>();
        #endregion

        #region Construction
        /// <summary>
        /// Null lists become empty lists so the Contains calls in CheckCurNode never run on null.
        /// </summary>
        public XmlResourceConverter(List<string> nodesToConvert, List<string> attribToConvert, ResourceManager rm)
        {
            if (nodesToConvert != null)
            {
                this.NodesToConvert = nodesToConvert;
            }
            else
            {
                this.NodesToConvert = new List<string>();
            }

            if (attribToConvert != null)
            {
                this.AttribToConvert = attribToConvert;
            }
            else
            {
                this.AttribToConvert = new List<string>();
            }
            this.Rm = rm;
        }

        /// <summary>
        /// Uses the built-in name lists from SetDefaultNodesAttribToConvert.
        /// </summary>
        public XmlResourceConverter(ResourceManager rm)
        {
            this.SetDefaultNodesAttribToConvert();
            this.Rm = rm;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Always converts values. The returned MemoryStream is rewound and owned by the caller,
        /// and the input is rewound afterwards, which needs a seekable input stream.
        /// </summary>
        public Stream LocalizeXmlStream(Stream xmlInput)
        {
            XmlDocument localXmlDoc = new XmlDocument();
            bool convertValsInXml = true;

            try
            {
                XmlTextReader xmlTxtReader = new XmlTextReader(xmlInput);
                // With no resolver, external DTDs and entities are not fetched during the load.
                xmlTxtReader.XmlResolver = null;
                localXmlDoc.Load(xmlTxtReader);
            }
            catch 
            {
                // Any load error gives null, and on this path the input stream's position is left
                // wherever parsing stopped.
                return null;
            }

            this.ProcessDoc(localXmlDoc, convertValsInXml);

            MemoryStream outputMs = new MemoryStream();
            localXmlDoc.Save(outputMs);
            outputMs.Position = 0;
            xmlInput.Position = 0;
            return outputMs;
        }

        public string LocalizeXmlText(string xmlInput)
        {
            return LocalizeXmlText(xmlInput, true);
        }

        /// <summary>
        /// With convertVals false, the document is returned re-serialized but unchanged, and
        /// KeyValsToConvert holds the text it already contained.
        /// </summary>
        public string LocalizeXmlText(string xmlInput, bool convertVals)
        {
            XmlDocument localXmlDoc = new XmlDocument();
            
            //Convert the string to xml doc.
            try
            {
                // Text is encoded as UTF-8 before parsing, so non-ASCII characters are kept.
                byte[] byteArray = Encoding.UTF8.GetBytes(xmlInput);
                using (Stream mem = new MemoryStream(byteArray))
                {
                    mem.Position = 0;
                    XmlTextReader xmlTxtReader3 = new XmlTextReader(mem);
                    xmlTxtReader3.XmlResolver = null;
                    localXmlDoc.Load(xmlTxtReader3);
                }
            }
            catch
            {
                return null;
            }

            this.ProcessDoc(localXmlDoc, convertVals);

            //write the doc back to string
            String returnString = string.Empty;
            using (MemoryStream outputMs = new MemoryStream())
            {
                // Save writes an encoding mark that StreamReader detects, so the text reads back
                // in the same encoding.
                localXmlDoc.Save(outputMs);
                outputMs.Position = 0;
                StreamReader reader = new StreamReader(outputMs);
                returnString = reader.ReadToEnd();
            }
            return returnString;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Attribute names are compared case-insensitively. If several of id, idQ and name are
        /// present, the last one in attribute order wins. Without any of them, the first child
        /// named "Name" (any case) supplies its inner text, so &lt;Group&gt;&lt;Name&gt;Main
        /// Tab&lt;/Name&gt;&lt;/Group&gt; yields "Main_Tab".
        /// </summary>
        private string GetIdString(XmlNode node)
        {
            string IdString = string.Empty;

            if (node.Attributes != null)
            {
                foreach (XmlAttribute attrib in node.Attributes)
                {
                    if (string.Compare(attrib.Name, "id", true) == 0)
                    {
                        IdString = attrib.Value;
                    }
                    else if (string.Compare(attrib.Name, "idQ", true) == 0)
                    {
                        IdString = attrib.Value;
                    }
                    else if (string.Compare(attrib.Name, "name", true) == 0)
                    {
                        IdString = attrib.Value;
                    }
                }
            }

            if (!string.IsNullOrEmpty(IdString))
            {
                return this.PrepKeyString(IdString);
            }

            //The node does not have attribute "id", check if it has child node called "Name"
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (string.Compare(childNode.Name, "Name", true) == 0)
                {
                    return this.PrepKeyString(childNode.InnerText);
                }
            }

            // With no identifier the key still gets its separators, e.g. "xml_Control__Caption".
            return string.Empty;
        }

        /// <summary>
        /// Only plain spaces become underscores; tabs and newlines stay in the key.
        /// </summary>
        private string PrepKeyString(string origKey)
        {
            string returnString = origKey;
            returnString = origKey.Replace(" ", "_");
            return returnString;
        }

        /// <summary>
        /// A child key uses the parent's name and identifier plus the element's name. An attribute
        /// key uses the element's name and identifier plus the attribute name. For example,
        /// &lt;Control id="Btn-1"&gt;&lt;Caption&gt; gives "xml_Control_Btn-1_Caption", and the
        /// replacements below turn that into "xml_Control_BtnDASH1_Caption". Likewise &lt;button
        /// id="ok" label="x"&gt; gives "xml_button_ok_label".
        /// </summary>
        private string GetNodeKey(XmlNode node, bool isChildNode, string attribName)
        {
            StringBuilder key = new StringBuilder();
            key.Append("xml_");

            if (isChildNode)
            {
                key.Append(node.ParentNode.Name);
                key.Append("_");
                key.Append(GetIdString(node.ParentNode));
                key.Append("_");
                key.Append(node.Name);
            }
            else
            {
                key.Append(node.Name);
                key.Append("_");
                key.Append(GetIdString(node));
                key.Append("_");
                key.Append(attribName);
            }
            // The replacements run on the whole assembled key, so a prefixed name such as
            // "ns:Caption" becomes "nsCOLONCaption".
            key.Replace(":", "COLON");
            key.Replace("-", "DASH");
            key.Replace("<", "LESSTHAN");
            key.Replace(">", "GREATERTHAN");

            return key.ToString();
        }

        /// <summary>
        /// An element-name match returns early, so that element's attributes are never checked.
        /// Text and other non-element nodes have names like "#text" and no attributes, so they
        /// never match.
        /// </summary>
        private void CheckCurNode(XmlNode node, bool convertValues)
        {
            //check the node name first
            if (NodesToConvert.Contains(node.Name))
            {
                string key = GetNodeKey(node, true, string.Empty);
                try
                {
                    // A missing key makes GetString return null, and the element is then neither
                    // changed nor recorded. Errors thrown by the lookup are swallowed by the empty
                    // catch below.
                    if (convertValues && this.Rm != null)
                    {
                        string str = this.Rm.GetString(key);
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (convertValues)
                            {
                                // Setting InnerText replaces all of the element's children with
                                // one text node. Those children were already visited, because
                                // ProcessNode works children-first.
                                node.InnerText = str;
                            }

                            // When a key repeats, only the first value is kept in the dictionary,
                            // although every matching element is still rewritten.
                            if (!this._keyValPairs.ContainsKey(key))
                            {
                                this._keyValPairs.Add(key, str);
                            }
                        }
                    }
                    else //just gather key-value pairs.
                    {
                        // In gather mode the current text becomes the value, so repeated keys keep
                        // the first occurrence's text.
                        if (!string.IsNullOrEmpty(node.InnerText))
                        {
                            if (!this._keyValPairs.ContainsKey(key))
                            {
                                this._keyValPairs.Add(key, node.InnerText);
                            }
                        }
                    }
                }
                catch
                {
                    //Something wrong with the key or value
                }
                return;
            }

            //If node name does not qualify, then check the attributes
            if (node.Attributes != null)
            {
                foreach (XmlAttribute attrib in node.Attributes)
                {
                    if (AttribToConvert.Contains(attrib.Name))
                    {
                        string key = this.GetNodeKey(node, false, attrib.Name);
                        try
                        {
                            if (convertValues && this.Rm != null)
                            {
                                string str = this.Rm.GetString(key);
                                if (!string.IsNullOrEmpty(str))
                                {
                                    if (convertValues)
                                    {
                                        // Changing an attribute's value does not change the
                                        // attribute collection, so the foreach continues normally.
                                        attrib.Value = str;
                                    }

                                    if (!this._keyValPairs.ContainsKey(key))
                                    {
                                        this._keyValPairs.Add(key, str);
                                    }
                                }                                
                            }
                            else //just gather key-value pairs
                            {
                                if (!string.IsNullOrEmpty(attrib.Value))
                                {
                                    if (!this._keyValPairs.ContainsKey(key))
                                    {
                                        this._keyValPairs.Add(key, attrib.Value);
                                    }
                                }
                            }
                        }
                        catch
                        {
                            //Something wrong with the key or value
                        }
                    }
                }
            }
        }

        private void ProcessDoc(XmlDocument doc, bool convertValsInXml)
        {
            // Recreating the dictionary here is what limits KeyValsToConvert to the last processed
            // document.
            this._keyValPairs = new Dictionary<string, string>();
            // The bound is captured once, and the inner check skips any index past the end if the
            // child list has become shorter.
            for (int i = 0, n = doc.ChildNodes.Count; i < n; i++)
            { 
                if (doc.ChildNodes.Count > i)
                {
                    ProcessNode(doc, doc.ChildNodes[i], convertValsInXml);
                }
            }
        }

        /// <summary>
        /// Recursion is post-order, so descendants are examined against their original content
        /// before CheckCurNode can overwrite their parent's inner text.
        /// </summary>
        private void ProcessNode(XmlDocument doc, XmlNode node, bool convertVals)
        {
            for (int i = 0, n = node.ChildNodes.Count; i < n; i++)
            {
                if (i < node.ChildNodes.Count)
                {
                    ProcessNode(doc, node.ChildNodes[i], convertVals);
                }
            }
            
            this.CheckCurNode(node, convertVals);

        }

        /// <summary>
        /// "Description" and "Category" appear in both lists. As attributes they only count on
        /// elements not themselves named that way.
        /// </summary>
        private void SetDefaultNodesAttribToConvert()
        {
            NodesToConvert = new List<string>
            {
                "DisplayName",
                "Category",
                "Description",
                "Caption",
                "ActiveCaption",
                "DescriptionText",
                "TooltipText",
                "ActiveTooltipText"
            };

            AttribToConvert = new List<string>
            {
                "screentip",
                "label",
                "GroupAccess",
                "Description",
                "Category",
                "Prompt",
                "caption"
            };
        }
        #endregion
    }
}
