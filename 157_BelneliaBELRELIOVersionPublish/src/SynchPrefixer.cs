/*
 * Rewrites an XML document in place so that its definitions carry the target's namespace prefix,
 * driven by the target's processing rules. The constructor takes the prefix from target.Namespace
 * and builds, for each rule's collection, the list of attributes to prefix. ProcessXml first
 * records each historian data source's namespace prefix. It then prefixes keys and
 * cross-references in collections whose rule is yes, adjusts dynamic class attribute definitions
 * and values and typed references, and finally removes collections whose rule is exclude. Several
 * passes copy a node into its own XmlDocument, so searches stay inside that node while edits go to
 * the live node.
 */
using Belnelia.Enterprise;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Belnelia.BELRELIO.VersionPublish
{
    public class SynchPrefixer
    {
        static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SynchPrefixer));

        /// <summary>
        /// These are element and attribute names looked up with GetElementsByTagName and
        /// GetNamedItem, and both lookups are case-sensitive.
        /// </summary>
        static string CONST_CLASSATTRIBUTEDEF = "ClassAttributeDefinition";
        static string CONST_CLASSATTRIBUTEVALUE = "ClassAttributeValue";
        static string CONST_DYNAMIC = "Dynamic";
        static string CONST_DYNAMICDATASOURCEDEFINITIONS = "DynamicDataSourceDefinitions";
        static string CONST_DYNAMICDATASOURCEDEFINITION = "DynamicDataSourceDefinition";
        static string CONST_SQLQUERYDEFINITIONS = "SqlQueryDefinitions";
        static string CONST_SOURCEDEFINITION = "SourceDefinition";
        static string CONST_SUBSOURCEDEFINITION = "SubSourceDefinition";
        static string CONST_REFERENCETO = "ReferenceTo";
        static string CONST_IDENTIFIERVALUE = "IdentifierValue";
        static string CONST_KEY = "Key";
        static string CONST_SOURCETYPE = "SourceType";
        static string CONST_HISTORIAN = "Historian";
        static string CONST_COMMUNICATIONLAYER = "CommunicationLayer";
        static string CONST_COMMUNICATIONTYPE = "CommunicationType";
        static string CONST_PROCESSDATA = "ProcessData";
        static string CONST_NAMESPACEPREFIX = "NamespacePrefix";
        static string CONST_ATTRIBUTENAME = "AttributeName";
        static string CONST_STRINGVALUE = "StringValue";
        static string CONST_HIERREF = "Reference";
        static string CONST_HIERREFTYPE_ATTRIB = "Type";

        static string CONST_DEFAULTVALUE_ATTRIB = "DefaultValue";
        static string CONST_VALUETYPE_ATTRIB = "ValueType";

        /// <summary>
        /// These markers precede a record name inside a dynamic value. PrefixRecordName tries them
        /// in this order: a CDATA opener without its leading '&lt;', an entity-escaped Name tag,
        /// then a plain Name tag.
        /// </summary>
        static string CONST_CDATA = "![CDATA[";
        static string CONST_QUOTEDNAME = "&lt;Name&gt;";
        static string CONST_NAME = "<Name>";

        private XmlDocument xmlDocument;
        /// <summary>
        /// Keyed by the collection name exactly as written in the rule; each list starts with Key.
        /// </summary>
        private Dictionary<string, List<string>> attributePrefixList; // list of CollectionName Vs Attribute Name list
        private SynchTargetForSource target; 
        /// <summary>
        /// Prepended verbatim; no separator is added.
        /// </summary>
        private string prefix = ""; // prefix to be affixed to names
        /// <summary>
        /// Maps a historian data source Key to its NamespacePrefix. It is filled at the start of
        /// ProcessXml, so a second ProcessXml call on the same instance adds the same keys again,
        /// and Dictionary.Add throws on the duplicate.
        /// </summary>
        private Dictionary<string, string> dynamicDataSourceDictionary = new Dictionary<string, string>();

        public SynchPrefixer(XmlDocument xmlDocument, SynchTargetForSource target)
        {
            string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int iObjectIdentity = LogHelper.Entering(SynchPrefixer.diagnosticLog, log4net.Core.Level.Debug, "", MethodName);

            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // target must be stored before InitializeAttributePrefixList runs, because that method
            // walks target.ProcessingRules and calls IsRuleEnabled, which reads this field.
            this.xmlDocument = xmlDocument;
            this.target = target;

            // set up prefix string
            this.prefix = target.Namespace;

            // set up an attribute prefix list with target info
            InitializeAttributePrefixList();

            LogHelper.Exiting(SynchPrefixer.diagnosticLog, log4net.Core.Level.Debug, "", MethodName, iObjectIdentity);
        }

        public void ProcessXml()
        {
            string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int iObjectIdentity = LogHelper.Entering(SynchPrefixer.diagnosticLog, log4net.Core.Level.Debug, "", MethodName);

            // Order matters here. Data source prefixes are read before any Key is rewritten, so
            // the dictionary holds original names that match the still-unprefixed SourceDefinition
            // and DefaultValue references. Deletion comes last, so every edit pass runs over the
            // full document.
            GetDataSourceNamespacePrefix();

            EditAllDefinition();
            ProcessClassAttributeDefinitions();
            ProcessClassAttributeValues();

            // Reference elements are prefixed only when HierarchyDefinitions itself is enabled,
            // and then only those whose Type collection is enabled as well.
            if (IsRuleEnabled("HierarchyDefinitions"))
                ProcessHierarchyReferences();

            DeleteAllDefinition();

            LogHelper.Exiting(SynchPrefixer.diagnosticLog, log4net.Core.Level.Debug, "", MethodName, iObjectIdentity);
        }

        private void DeleteAllDefinition()
        {
            // delete 'exclude' collections
            foreach (ProcessingRule rule in target.ProcessingRules)
            {
                if (rule.Rule.ToLower() == "exclude")
                {
                    // The collection name itself (plural) is used as the tag, so the whole
                    // collection element is removed, not its individual definitions.
                    DeleteAttributeValueAll(xmlDocument, rule.CollectionName);
                }
            }
        }

        private void EditAllDefinition()
        {
            // edit 'yes' collections
            foreach (ProcessingRule rule in target.ProcessingRules)
            {
                // Rule text is compared after ToLower, so Yes and YES also count.
                if (rule.Rule.ToLower() == "yes")
                {
                    if (this.attributePrefixList.TryGetValue(rule.CollectionName, out List<string> attrList))
                    {
                        // Dropping the last character gives the element name of one member; for
                        // example, EquipmentDefinitions becomes EquipmentDefinition. An empty
                        // CollectionName makes Substring throw.
                        string nodeName = rule.CollectionName.Substring(0, rule.CollectionName.Length - 1);

                        foreach (string attrName in attrList)
                        {
                            // Prepends the prefix to this attribute on every matching element.
                            // Nothing checks for an existing prefix, so a second run would prefix
                            // again.
                            EditAttributeValueWithXml(xmlDocument, nodeName, attrName, prefix);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when a rule exists for the collection (names match in any letter case) and its
        /// Rule is yes in any letter case; a collection with no rule counts as disabled.
        /// </summary>
        private bool IsRuleEnabled(string collectionName)
        {
            ProcessingRule processingRule = GetProcessingRule(collectionName);
            return (processingRule != null) && (processingRule.Rule.ToLower() == "yes");
        }

        private ProcessingRule GetProcessingRule(string collectionName)
        {
            ProcessingRule result = null;

            foreach (ProcessingRule processingRule in target.ProcessingRules)
            {
                // The first matching rule wins when names repeat.
                if (processingRule.CollectionName.ToLower() == collectionName.ToLower())
                {
                    result = processingRule;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// A definition qualifies only when SourceType is Historian, its first CommunicationLayer
        /// has CommunicationType ProcessData, and its first ClassAttributeValue has AttributeName
        /// NamespacePrefix. The StringValue of that same ClassAttributeValue becomes the prefix for
        /// the definition's Key.
        /// </summary>
        private void GetDataSourceNamespacePrefix()
        {
            XmlNodeList dynamicDataSourceDefinitionList = xmlDocument.GetElementsByTagName(CONST_DYNAMICDATASOURCEDEFINITION);
            if (dynamicDataSourceDefinitionList == null)
            {
                return;
            }

            for (int itemIndex = 0; itemIndex < dynamicDataSourceDefinitionList.Count; itemIndex++)
            {
                XmlNode dynamicDataSourceDefinitionNode = dynamicDataSourceDefinitionList.Item(itemIndex);

                XmlDocument dynamicDataSourceDefinitionNodeXML = new XmlDocument();
                // Loading the node into its own document makes the GetElementsByTagName calls
                // below search only inside this definition, so index 0 means the first match
                // within it.
                dynamicDataSourceDefinitionNodeXML.LoadXml(dynamicDataSourceDefinitionNode.OuterXml);

                string key = QueryAttributeValueWithXml(dynamicDataSourceDefinitionNodeXML, CONST_DYNAMICDATASOURCEDEFINITION, CONST_KEY, 0);
                string sourceType = QueryAttributeValueWithXml(dynamicDataSourceDefinitionNodeXML, CONST_DYNAMICDATASOURCEDEFINITION, CONST_SOURCETYPE, 0);
                if (sourceType != null && sourceType.Equals(CONST_HISTORIAN))
                {
                    string communicationType = QueryAttributeValueWithXml(dynamicDataSourceDefinitionNodeXML, CONST_COMMUNICATIONLAYER, CONST_COMMUNICATIONTYPE, 0);
                    string attributeName = QueryAttributeValueWithXml(dynamicDataSourceDefinitionNodeXML, CONST_CLASSATTRIBUTEVALUE, CONST_ATTRIBUTENAME, 0);
                    if (communicationType != null && communicationType.Equals(CONST_PROCESSDATA) && attributeName != null && attributeName.Equals(CONST_NAMESPACEPREFIX))
                    {
                        string namespacePrefix = QueryAttributeValueWithXml(dynamicDataSourceDefinitionNodeXML, CONST_CLASSATTRIBUTEVALUE, CONST_STRINGVALUE, 0);
                        // Dictionary.Add throws when two qualifying definitions share a Key, or
                        // when Key is missing and therefore null.
                        dynamicDataSourceDictionary.Add(key, namespacePrefix);
                    }
                }
            }
        }

        private void InitializeAttributePrefixList()
        {
            attributePrefixList = new Dictionary<string, List<string>>();
            foreach (ProcessingRule rule in target.ProcessingRules)
            {
                // Every collection's list starts with its own Key. A reference attribute is added
                // only when the collection it points to is enabled too, so a reference is prefixed
                // exactly when its target's keys are. For example, with EquipmentTypes yes and
                // LocationDefinitions not yes, EquipmentDefinitions gets Key and EquipmentType.
                List<string> attrList = new List<string> { "Key" };
                if (rule.CollectionName == "EquipmentDefinitions")
                {
                    if (IsRuleEnabled("EquipmentTypes"))
                    {
                        attrList.Add("EquipmentType");
                    }
                    if (IsRuleEnabled("LocationDefinitions"))
                    {
                        attrList.Add("Location");
                    }
                }
                else if (rule.CollectionName == "LocationDefinitions")
                {
                    if (IsRuleEnabled("LocationTypes"))
                    {
                        attrList.Add("LocationType");
                    }
                }
                else if (rule.CollectionName == "MaterialDefinitions")
                {
                    if (IsRuleEnabled("MaterialTypes"))
                    {
                        attrList.Add("MaterialType");
                    }
                }
                else if (rule.CollectionName == "DomainNamespaces")
                {
                    if (IsRuleEnabled("DomainNamespaceTypes"))
                    {
                        attrList.Add("DomainNamespaceType");
                    }
                }
                else if (rule.CollectionName == "BusinessPartyDefinitions")
                {
                    if (IsRuleEnabled("BusinessPartyTypes"))
                    {
                        attrList.Add("BusinessPartyType");
                    }
                }
                else if (rule.CollectionName == "GenericItems")
                {
                    if (IsRuleEnabled("GenericItemTypes"))
                    {
                        attrList.Add("GenericItemType");
                    }
                }
                else if (rule.CollectionName == "HierarchyDefinitions")
                {
                    if (IsRuleEnabled("HierarchyLevelDefinitions"))
                    {
                        attrList.Add("RootLevel");
                    }
                }
                else if (rule.CollectionName == "PropertyDefinitions")
                {
                    if (IsRuleEnabled("QuantityTypeDefinitions"))
                    {
                        attrList.Add("QuantityType");
                    }
                    if (IsRuleEnabled("UnitOfMeasureDefinitions"))
                    {
                        attrList.Add("DefaultUOM");
                    }
                }
                else if (rule.CollectionName == "BookDefinitions")
                {
                    if (IsRuleEnabled("BenchDefinitions"))
                    {
                        attrList.Add("Bench");
                    }
                }
                else if (rule.CollectionName == "ChainDefinitions")
                {
                    if (IsRuleEnabled("BenchDefinitions"))
                    {
                        attrList.Add("Bench");
                    }
                    if (IsRuleEnabled("BookDefinitions"))
                    {
                        attrList.Add("Book");
                    }
                }
                else if (rule.CollectionName == "QuantityTypeDefinitions")
                {
                    // PureQuantityType points into this same collection, so it depends on this
                    // collection's own rule.
                    if (IsRuleEnabled("QuantityTypeDefinitions"))
                    {
                        attrList.Add("PureQuantityType");
                    }
                    if (IsRuleEnabled("UnitOfMeasureDefinitions"))
                    {
                        attrList.Add("DefaultUOM");
                        attrList.Add("BaseUOM");
                    }
                }
                // Every rule gets an entry whatever its Rule value, though EditAllDefinition uses
                // only the yes rules. Two rules with the same CollectionName make Add throw.
                attributePrefixList.Add(rule.CollectionName, attrList);
            }
        }

        private void ProcessClassAttributeValueDynamic(XmlNode classAttributeValueNode, XmlDocument classAttributeValueNodeXML)
        {
            // We are looking for an attribute with a name that begins with "Dynamic" (e.g. DynamicStringValue)
            for (int j = 0; j < classAttributeValueNode.Attributes.Count; ++j)
            {
                // Only the first attribute whose name begins with Dynamic is handled, and every
                // path after this test breaks out of the loop.
                if (classAttributeValueNode.Attributes.Item(j).Name.StartsWith(CONST_DYNAMIC))
                {
                    // This is a dynamic attribute, so get the SourceDefinition and determine the appropriate NamespacePrefix
                    XmlNode sourceDefinitionNode = classAttributeValueNode.Attributes.GetNamedItem(CONST_SOURCEDEFINITION);
                    // The prefix is looked up with the SourceDefinition value before that
                    // attribute is itself prefixed below, because the dictionary holds the
                    // original keys.
                    string sourceDefinition = sourceDefinitionNode != null ? sourceDefinitionNode.Value : null;
                    string namespacePrefix = null;
                    if (sourceDefinition != null && dynamicDataSourceDictionary.ContainsKey(sourceDefinition))
                    {
                        namespacePrefix = dynamicDataSourceDictionary[sourceDefinition];
                    }

                    // SourceDefinition and SubSourceDefinition are prefixed regardless of whether
                    // a namespace prefix was found.
                    if (IsRuleEnabled(CONST_DYNAMICDATASOURCEDEFINITIONS))
                    {
                        // this is a reference with a prefixed name
                        EditAttributeValueWithNode(classAttributeValueNode, CONST_SOURCEDEFINITION, this.prefix);
                    }

                    if (IsRuleEnabled(CONST_SQLQUERYDEFINITIONS))
                    {
                        // this is a reference with a prefixed name
                        EditAttributeValueWithNode(classAttributeValueNode, CONST_SUBSOURCEDEFINITION, this.prefix);
                    }

                    // With no historian prefix for this source, the references above may still
                    // have been renamed, but the dynamic value itself is left alone.
                    if (String.IsNullOrEmpty(namespacePrefix))
                    {
                        break;
                    }

                    // This attribute has a value to encode, so process it and change its value accordingly
                    string attributeValue = classAttributeValueNode.Attributes.Item(j).Value;
                    string attributeValueWithPrefix = PrefixRecordName(attributeValue, namespacePrefix);

                    // Null means no name marker was found, or nothing follows it, so the value
                    // stays unchanged.
                    if (String.IsNullOrEmpty(attributeValueWithPrefix))
                    {
                        break;
                    }

                    classAttributeValueNode.Attributes.Item(j).Value = attributeValueWithPrefix;

                    // we found our job is done, break out
                    break;
                }
            }
        }

        private void ProcessClassAttributeDefDynamic(XmlNode classAttributeDefNode, XmlDocument classAttributeDefNodeXML)
        {
            for (int j = 0; j < classAttributeDefNode.Attributes.Count; ++j)
            {
                // Acts only when ValueType starts with lower-case dynamic (the test is
                // case-sensitive) and DefaultValue is present and non-empty.
                if (classAttributeDefNode.Attributes.Item(j).Name == CONST_VALUETYPE_ATTRIB && classAttributeDefNode.Attributes.Item(j).Value.StartsWith(CONST_DYNAMIC.ToLower()))
                {
                    XmlNode defaultValueNode = classAttributeDefNode.Attributes.GetNamedItem(CONST_DEFAULTVALUE_ATTRIB);
                    if (defaultValueNode == null)
                    {
                        break;
                    }

                    string targetattribValue = defaultValueNode.Value;
                    if (String.IsNullOrEmpty(targetattribValue))
                    {
                        break;
                    }

                    string ddsToPrefix = null;
                    string namespacePrefix = null;
                    // For example, with DefaultValue {a},"IP21::tag",... the entry after "{a}"
                    // yields "IP21" as the data source name. It may be quoted with either a plain
                    // quote or &quot;.
                    string[] strArray = targetattribValue.Split(new char[] { ',' });
                    int prefixedNodeValueIndex = -1;
                    // Trace for {b},"SRC::T1",9: index 0 starts with { so the target index becomes
                    // 1, then index 1 is processed and the loop breaks. If entry 0 does not start
                    // with {, the last branch sees 0 > -1 and stops at once, so the { entry must
                    // come first.
                    for (int nodeValueIndex = 0; nodeValueIndex < strArray.Length; nodeValueIndex++)
                    {
                        if (prefixedNodeValueIndex < 0 && strArray[nodeValueIndex].StartsWith("{"))
                        {
                            // this potential node value is the next item in the array
                            prefixedNodeValueIndex = nodeValueIndex + 1;
                        }
                        else if (nodeValueIndex == prefixedNodeValueIndex)
                        {
                            // Entity quotes take precedence, and only one kind of quote is
                            // stripped per entry.
                            string quotationType = strArray[nodeValueIndex].Contains("&quot;") ? "&quot;" : "\"";
                            string noQuotes = strArray[nodeValueIndex].Replace(quotationType, "");

                            bool success = false, isDDS = false;
                            // With ::, the part before it is the data source name, so SRC::T1
                            // gives SRC. Without ::, the whole entry is the name, and a purely
                            // numeric entry sets success, so the rename below skips it.
                            int indexOfDoubleColon = noQuotes.IndexOf("::");
                            if (indexOfDoubleColon >= 0)
                            {
                                ddsToPrefix = noQuotes.Substring(0, indexOfDoubleColon);
                            }
                            else
                            {
                                int result;
                                success = Int32.TryParse(noQuotes, out result);

                                ddsToPrefix = noQuotes;
                            }
                            if (String.IsNullOrEmpty(ddsToPrefix))
                            {
                                break;
                            }

                            if (IsRuleEnabled(CONST_DYNAMICDATASOURCEDEFINITIONS))
                            {
                                // Rewrites the entry by replacing the exact text of the previous
                                // entry, the quoted name and a trailing comma; with prefix P_,
                                // SRC::T1 becomes P_SRC::T1. An entry with no comma after it does
                                // not match and stays as it is. Replace changes every identical
                                // occurrence.
                                if (indexOfDoubleColon >= 0 || !success)
                                {
                                    string originalNodeValue = strArray[prefixedNodeValueIndex - 1] + "," + quotationType + ddsToPrefix
                                        + (indexOfDoubleColon >= 0 ? "::" : "") + (indexOfDoubleColon >= 0 ? noQuotes.Substring(indexOfDoubleColon + 2) : "")
                                        + quotationType + ",";
                                    string newNodeValue = strArray[prefixedNodeValueIndex - 1] + "," + quotationType + this.prefix + ddsToPrefix
                                        + (indexOfDoubleColon >= 0 ? "::" : "") + (indexOfDoubleColon >= 0 ? noQuotes.Substring(indexOfDoubleColon + 2) : "")
                                        + quotationType + "," ;
                                    defaultValueNode.Value = targetattribValue.Replace(originalNodeValue, newNodeValue);
                                }
                            }

                            // The lookup uses the unprefixed name, which matches the keys recorded
                            // before renaming.
                            if (this.dynamicDataSourceDictionary.ContainsKey(ddsToPrefix))
                            {
                                isDDS = true;
                                namespacePrefix = this.dynamicDataSourceDictionary[ddsToPrefix];
                            }
                            if (isDDS && !String.IsNullOrEmpty(namespacePrefix))
                            {
                                // Works on the DefaultValue as it stands after any rewrite above.
                                // The historian prefix goes in after the last name marker, and a
                                // null result leaves the value as it was.
                                string targetWithPrefix = PrefixRecordName(defaultValueNode.Value, namespacePrefix);
                                if (targetWithPrefix != null)
                                {
                                    defaultValueNode.Value = targetWithPrefix;
                                }
                            }
                            // Only the one entry after the { entry is ever handled.
                            break;
                        }
                        else if (nodeValueIndex > prefixedNodeValueIndex)
                        {
                            // although we didn't find what we needed, don't process anything more
                            break;
                        }
                    }
                    // we found our job is done, break out
                    break;
                }
            }
        }

        /// <summary>
        /// Finds the last occurrence of the first marker kind present and inserts namespacePrefix
        /// right after it; the two Name markers are matched ignoring case. Example:
        /// x&lt;Name&gt;T1&lt;/Name&gt; with prefix N_ gives index 1, then start 7, then
        /// x&lt;Name&gt;N_T1&lt;/Name&gt;. Returns null for null or empty input, when no marker is
        /// found, when the marker sits at index 0, or when nothing follows the marker.
        /// </summary>
        private string PrefixRecordName(string dynamicAttrValue, string namespacePrefix)
        {
            string retVal = null;
            if (!String.IsNullOrEmpty(dynamicAttrValue))
            {
                int nameStartIndex = dynamicAttrValue.LastIndexOf(CONST_CDATA);
                if (nameStartIndex > 0)
                {
                    nameStartIndex += CONST_CDATA.Length;
                }
                else
                {
                    nameStartIndex = dynamicAttrValue.LastIndexOf(CONST_QUOTEDNAME, StringComparison.InvariantCultureIgnoreCase);
                    if (nameStartIndex > 0)
                    {
                        nameStartIndex += CONST_QUOTEDNAME.Length;
                    }
                    else
                    {
                        nameStartIndex = dynamicAttrValue.LastIndexOf(CONST_NAME, StringComparison.InvariantCultureIgnoreCase);
                        if (nameStartIndex > 0)
                        {
                            nameStartIndex += CONST_NAME.Length;
                        }
                    }
                }
                if (nameStartIndex > 0 && dynamicAttrValue.Length > nameStartIndex)
                {
                    string dynamicAttrValueNonRecName = dynamicAttrValue.Substring(0, nameStartIndex);
                    string recName = dynamicAttrValue.Substring(nameStartIndex);

                    retVal = dynamicAttrValueNonRecName + namespacePrefix + recName;
                }
            }

            return retVal;
        }

        private void ProcessClassAttributeValueReference(XmlNode classAttributeValueNode, XmlDocument classAttributeValueNodeXML)
        {
            // Reads from the standalone copy, where the first ClassAttributeValue is this node
            // itself; the edit below goes to the live node.
            string valueType = QueryAttributeValueWithXml(classAttributeValueNodeXML, CONST_CLASSATTRIBUTEVALUE, CONST_REFERENCETO, 0);
            if (!String.IsNullOrEmpty(valueType))
            {
                // ReferenceTo holds a singular type name, and adding s gives its collection; for
                // example, EquipmentDefinition becomes EquipmentDefinitions. IdentifierValue is
                // prefixed only when that collection is enabled, which keeps it in step with the
                // renamed keys.
                string nodeName = valueType + "s";
                if (IsRuleEnabled(nodeName))
                {
                    // this is a reference with a prefixed name
                    EditAttributeValueWithNode(classAttributeValueNode, CONST_IDENTIFIERVALUE, this.prefix);
                }
            }
        }

        private void ProcessClassAttributeValues()
        {
            XmlNodeList classAttributeValueList = xmlDocument.GetElementsByTagName(CONST_CLASSATTRIBUTEVALUE);
            // The node list is live, but only attribute values change inside the loop, so Count
            // stays stable.
            for (int i = 0; i < classAttributeValueList.Count; i++)
            {
                XmlNode classAttributeValueNode = classAttributeValueList.Item(i);

                XmlDocument classAttributeValueNodeXML = new XmlDocument();
                classAttributeValueNodeXML.LoadXml(classAttributeValueNode.OuterXml);

                ProcessClassAttributeValueReference(classAttributeValueNode, classAttributeValueNodeXML);
                ProcessClassAttributeValueDynamic(classAttributeValueNode, classAttributeValueNodeXML);
            }
        }

        private void ProcessClassAttributeDefinitions()
        {
            XmlNodeList classAttributeValueList = xmlDocument.GetElementsByTagName(CONST_CLASSATTRIBUTEDEF);
            for (int i = 0; i < classAttributeValueList.Count; ++i)
            {
                XmlNode classAttributeDefNode = classAttributeValueList.Item(i);

                XmlDocument classAttributeDefNodeXML = new XmlDocument();
                classAttributeDefNodeXML.LoadXml(classAttributeDefNode.OuterXml);

                // Edits go to the live node taken from the document's list.
                ProcessClassAttributeDefDynamic(classAttributeDefNode, classAttributeDefNodeXML);
            }
        }

        private void ProcessHierarchyReferences()
        {
            XmlNodeList hierarchyValuesList = xmlDocument.GetElementsByTagName(CONST_HIERREF);
            if (hierarchyValuesList != null)
            {
                for (int i = 0; i < hierarchyValuesList.Count; i++)
                {
                    XmlAttributeCollection hierarchyAttributes = hierarchyValuesList[i].Attributes;
                    if (hierarchyAttributes == null)
                    {
                        continue;
                    }
                    // Elements without attributes or without a Type are skipped. Otherwise Type
                    // plus s names the collection whose rule decides whether Key is prefixed.
                    string hierRefType = hierarchyAttributes.GetNamedItem(CONST_HIERREFTYPE_ATTRIB) != null ? hierarchyAttributes.GetNamedItem(CONST_HIERREFTYPE_ATTRIB).Value : null;
                    if (!String.IsNullOrEmpty(hierRefType))
                    {
                        string nodeName = hierRefType + "s";
                        if (IsRuleEnabled(nodeName))
                        {
                            // this is a reference with a prefixed name
                            EditAttributeValueWithNode(hierarchyValuesList[i], CONST_KEY, this.prefix);
                        }
                    }
                }
            }
        }

        private void DeleteAttributeValueAll(XmlDocument partXML, string nodeName)
        {
            // Removes only the first element with this tag, and removes it from the document's
            // last child, so that element must be a direct child of that node; with no match,
            // nothing happens.
            XmlNodeList nodes = partXML.GetElementsByTagName(nodeName);

            if (nodes.Item(0) != null)
                partXML.LastChild.RemoveChild(nodes.Item(0));
        }

        /// <summary>
        /// Prefixes attrName on every element with this tag anywhere in the document, skipping
        /// elements that lack the attribute. Example: Key Pump1 with prefix A_ becomes A_Pump1.
        /// </summary>
        private void EditAttributeValueWithXml(XmlDocument partXML, string nodeName, string attrName, string prefixStr)
        {
            XmlNodeList nodes = partXML.GetElementsByTagName(nodeName);
            if (nodes != null)
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    if (node != null)
                    {
                        XmlAttributeCollection nodeAttributes = node.Attributes;
                        if (nodeAttributes != null)
                        {
                            XmlNode nodeAttribute = nodeAttributes.GetNamedItem(attrName);
                            if (nodeAttribute != null)
                            {
                                String key = nodeAttribute.Value;
                                String keyPrefix = prefixStr + key;
                                nodeAttribute.Value = keyPrefix;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same prefixing as EditAttributeValueWithXml, but on one given node; used for references
        /// found during the class-attribute and hierarchy passes.
        /// </summary>
        private void EditAttributeValueWithNode(XmlNode partNode, string attrName, string prefixStr)
        {
            if (partNode != null)
            {
                XmlAttributeCollection nodeAttributes = partNode.Attributes;
                if (nodeAttributes != null)
                {
                    XmlNode nodeAttribute = nodeAttributes.GetNamedItem(attrName);
                    if (nodeAttribute != null)
                    {
                        String key = nodeAttribute.Value;
                        String keyPrefix = prefixStr + key;
                        nodeAttribute.Value = keyPrefix;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the attribute value on the idx-th element with that tag, or null when the
        /// element or the attribute is missing. Callers pass a standalone copy and 0, so they read
        /// the first match inside that node.
        /// </summary>
        private string QueryAttributeValueWithXml(XmlDocument partXML, string nodeName, string attrName, int idx)
        {
            string refTo = null;
            XmlNodeList nodes = partXML.GetElementsByTagName(nodeName);
            if (nodes != null)
            {
                XmlNode node = nodes.Item(idx);
                if (node != null)
                {
                    XmlAttributeCollection nodeAttributes = node.Attributes;
                    if (nodeAttributes != null)
                    {
                        refTo = nodeAttributes.GetNamedItem(attrName) != null ? nodeAttributes.GetNamedItem(attrName).Value : null;
                    }
                }
            }
            return refTo;
        }
    }
}
