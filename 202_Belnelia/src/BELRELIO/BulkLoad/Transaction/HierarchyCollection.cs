/*
 * Reads hierarchy definitions from an XML bulk-load transaction. The definition's attributes
 * configure an IHierarchyDefinitionBuilder, and a HierarchyNodes child element is walked one
 * HierarchyNode at a time. Each node gets an identity, reused from the stored hierarchy when
 * synchronizing and otherwise new, and its key is recorded in the shared
 * HierarchyDefinitionReaderContext. A node is then added to the builder at once, or queued as a
 * PendingNode when its parent key or its referenced content can't be resolved yet;
 * PendingNode.Perform retries that resolution later. With the Validate node action on Update or
 * Insert, nodes are read into a separate builder, and the resulting tree is compared recursively
 * against the existing definition, throwing TransactionReaderException at the first difference.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Hierarchy;
using System.ComponentModel;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository.Query;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    /// <summary>
    /// Provides parsing and validation of XML transactions containing hierarchies.
    /// </summary>
    public class HierarchyCollection : ClassedItemCollection
    {
        /// <summary>
        /// Constructs a new instance of the <see cref="HierarchyCollection"/> class.
        /// </summary>
        /// <param name="context">Provides important information and services required during XML transaction parsing.</param>
        /// <param name="tagname">The tag used to surround definitions of items of this type with in an XML transaction.</param>
        /// <param name="collection">Collection that should hold the items matching this type.</param>
        public HierarchyCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) :
            base(context, tagname, collection) { }

        /// <summary>
        /// Creates the reader context for the item container.
        /// </summary>
        /// <param name="collectionReaders">Dictionary of all readers for the transaction.</param>
        /// <returns>An implementation of the <see cref="IDefinitionReaderContext"/> interface that can be used when reading the item defintions.</returns>
        public override IDefinitionReaderContext CreateDefinitionContext(IDictionary collectionReaders)
        {
            // Each call returns a new context, so its key-to-node-ID map starts empty;
            // ProcessDefinitionChildElement and PendingNode.Perform later cast the definition
            // context back to HierarchyDefinitionReaderContext, so they depend on receiving this
            // type.
            return new HierarchyDefinitionReaderContext();
        }

        /// <summary>
        /// Gets a value that indicates whether definitions have been successfully processed 
        /// and added to the <see cref="RepositoryItemCollection"/>
        /// for the current transaction.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if all definitions have been processed; otherwise, <c>false</c>.
        /// </value>
        public override bool ProcessPendingQueue
        {
            // Constant: this getter returns true whatever state the collection or transaction is
            // in.
            get { return true; }
        }

        /// <summary>
        /// Processes the attributes.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="reader">The reader.</param>
        /// <param name="definitionContext">The definition context.</param>
        public override void ProcessDefinitionAttributes(Belnelia.Enterprise.Repository.IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
        {
            // The base class handles the attributes common to classed items first; only the
            // hierarchy-specific attributes are read below.
            base.ProcessDefinitionAttributes(builder, reader, definitionContext);

            // The cast assumes the base created a hierarchy builder; any other builder type causes
            // an InvalidCastException.
            IHierarchyDefinitionBuilder hierarchyBuilder = (IHierarchyDefinitionBuilder)builder;

            string isSingleInstance = reader.GetAttribute("IsSingleInstance");
            if (isSingleInstance != null)
            {
                // XmlConvert.ToBoolean accepts only lowercase "true"/"false" or "1"/"0", so
                // lowering first lets "True" or "TRUE" through; any other text throws a
                // FormatException that is not wrapped.
                hierarchyBuilder.IsSingleInstance = System.Xml.XmlConvert.ToBoolean(isSingleInstance.ToLower());
            }
            string contentTypeName = reader.GetAttribute("ContentType");
            if (contentTypeName != null)
            {
                // A null result means the type name is unknown, and that is reported with the
                // reader's position.
                Type contentType = GetItemType(contentTypeName);

                if (contentType == null)
                {
                    string message = "ContentType of " + contentTypeName + " was not recognized";
                    throw TransactionReaderException.Create(reader, message);
                }

                hierarchyBuilder.ContentType = contentType;
            }

            string isMixed = reader.GetAttribute("IsMixed");
            if (isMixed != null)
            {
                bool mixed = System.Xml.XmlConvert.ToBoolean(isMixed.ToLower());
                // Only IsMixed="true" combined with ContentType is rejected; IsMixed="false" with
                // a ContentType is allowed. ContentType has already been assigned to the builder
                // by the time this throws.
                if (mixed && contentTypeName != null)
                {
                    throw TransactionReaderException.Create(reader, "Cannot specify " + "ContentType" + " when IsMixed is true");
                }
                hierarchyBuilder.IsContentMixed = mixed;
            }

            string rootLevel = reader.GetAttribute("RootLevel");
            if (rootLevel != null)
            {
                // GetIDForKey returns 0 when the key is unresolved, so the root level must already
                // be known to the transaction when this attribute is read.
                int rootLevelID = this.GetIDForKey(typeof(IHierarchyLevelDefinition), rootLevel);
                if (rootLevelID == 0)
                {
                    throw TransactionReaderException.NonExistentReference(reader, "HierarchyLevelDefinition", rootLevel);
                }
                hierarchyBuilder.RootLevelID = rootLevelID;
            }

            string sortOrder = reader.GetAttribute("SortOrder");
            if (sortOrder != null)
            {
                try
                {
                    // Parsing ignores case, and Enum.Parse also accepts a numeric string, so "2"
                    // converts even without a matching name.
                    SortOrder convertedSortOrder = (SortOrder)Enum.Parse(typeof(SortOrder), sortOrder, true);
                    hierarchyBuilder.ChildSortOrder = convertedSortOrder;
                }
                catch (Exception)
                {
                    // Any parse failure, such as an empty or unknown name, is reported as a
                    // missing reference rather than as a format error.
                    throw TransactionReaderException.NonExistentReference(reader, "HierarchySortOrder Enum", sortOrder);
                }
            }
        }

        /// <summary>
        /// Processes a hierarchy definition custom element. 
        /// </summary>
        /// <param name="builder">The item builder that is being used to execute the transaction.</param>
        /// <param name="reader">The reader that is reading the transaction.</param>
        /// <param name="definitionContext">Definition specific reader context.</param>
        /// <returns><b>True</b> if the element was processed.</returns>
        /// <exception cref="TransactionReaderException">The element was not valid.</exception>
        public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
        {
            // The base gets first chance at every child element; only HierarchyNodes is handled
            // here, and false is returned for anything else so the caller can deal with it.
            if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
                return true;

            if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "HierarchyNodes")
            {
                // Source and position are captured now because the reader moves on; they locate
                // the errors raised during validation after all children have been read.
                string contentSource = reader.GetAttribute("Source");
                int contentLineNumber = -1;
                int contentLinePosition = -1;
                // Only XmlTextReader exposes line information here; for other readers both values
                // stay -1.
                if (reader is XmlTextReader)
                {
                    XmlTextReader text = (XmlTextReader)reader;
                    contentLineNumber = text.LineNumber;
                    contentLinePosition = text.LinePosition;
                }
                // Add is the default; the Action attribute is consulted only when contxt's sync
                // mode is Unconditional, and in any other mode it is ignored.
                HierarchyNodeActionType action = HierarchyNodeActionType.Add;

                if (contxt.ImportSynchMode == SynchMode.Unconditional)
                {
                    string actAttribute = reader.GetAttribute("Action");
                    if (actAttribute != null)
                    {
                        // The shared TypeConverter maps the attribute text to the enum; text it
                        // can't convert throws from the converter without being wrapped.
                        action = (HierarchyNodeActionType)HierarchyCollection.nodeActionTypeConverter.ConvertFromInvariantString(actAttribute);
                    }
                }

                HierarchyDefinitionReaderContext hierarchyDefinitionContext = (HierarchyDefinitionReaderContext)definitionContext;
                IHierarchyDefinitionBuilder hierarchyBuilder = (IHierarchyDefinitionBuilder)builder;

                // Validate is mapped according to the definition action. Create and Replace have
                // no stored tree to compare, so nodes are simply added. Update and Insert read
                // into a fresh builder, leaving the real builder's tree intact for the comparison
                // at the end. Any other definition action is rejected.
                if (action == HierarchyNodeActionType.Validate)
                {
                    switch (definitionContext.Action)
                    {
                        case DefinitionActionType.Create:
                        case DefinitionActionType.Replace:
                            action = HierarchyNodeActionType.Add;
                            break;
                        case DefinitionActionType.Update:
                        case DefinitionActionType.Insert:
                            // Create a local copy of the hierarchy (unadulterated by pending modifications)
                            // Then compare it against the "new" one
                            hierarchyBuilder = (IHierarchyDefinitionBuilder)CreateBuilder();
                            // The scratch builder needs an identity before nodes can be created
                            // from it.
                            hierarchyBuilder.SetIdentity(17, Guid.NewGuid());
                            break;
                        default:
                            throw TransactionReaderException.Create(contentSource, contentLineNumber, contentLinePosition,
                                "HierarchyNode action " + action + " is not compatible with definition action of " + definitionContext.Action.ToString());
                    }
                }

                // For Update or Insert with any action that writes nodes, the current root is
                // removed and RootNodeID reset, so the nodes read below form the new tree. With
                // Validate the action is still Validate here, so this block is skipped.
                if (definitionContext.Action == DefinitionActionType.Insert || definitionContext.Action == DefinitionActionType.Update)
                {
                    // For an Update or Insert, we never add nodes at the top level since we
                    // either intend to erase the existing one or merge into it at a lower 
                    // level
                    if (action != HierarchyNodeActionType.None && action != HierarchyNodeActionType.Validate)
                    {
                        // The root is removed only when one exists, that is when RootNodeID is
                        // nonzero; RootNodeID is reset either way.
                        if (hierarchyBuilder.RootNodeID != 0)
                            hierarchyBuilder.RemoveNode(hierarchyBuilder.RootNodeID);
                        hierarchyBuilder.RootNodeID = 0;
                    }
                }

                // If synchronizing, find existing copy of the node, if exists. If it doesn't exist
                // we can just seed the new definition with the new one
                IHierarchyDefinition baseHierarchyDef = null;

                // Outside Unconditional mode, the stored definition with this builder's name is
                // looked up so that matching nodes keep their IDs and Guids; when none is found,
                // every node gets a new identity.
                if (Context.ImportSynchMode != SynchMode.Unconditional)
                {
                    ITypeQualifiedName hierarchyDefName = new TypeQualifiedName(typeof(IHierarchyDefinition), builder.Name);
                    baseHierarchyDef = (IHierarchyDefinition)((HierarchyDefinitionBuilder)builder).QueryProcessor.Find(hierarchyDefName);
                }

                // An empty HierarchyNodes element adds no nodes, but the element is still reported
                // as handled.
                if (!reader.IsEmptyElement)
                {
                    // Loop pattern used throughout this class: end tags deeper than the start
                    // depth are skipped, and the first end tag at this depth closes the element.
                    // Text, whitespace and comments are ignored. Each HierarchyNode consumes its
                    // own children inside ReadHierarchyNode.
                    int depth = reader.Depth;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            if (reader.Depth > depth)
                                continue;

                            break;
                        }
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;

                        if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "HierarchyNode")
                        {
                            this.ReadHierarchyNode(baseHierarchyDef, hierarchyBuilder, reader, hierarchyDefinitionContext, action);
                        }
                        else
                        {
                            // Only HierarchyNode elements may appear directly inside
                            // HierarchyNodes.
                            throw TransactionReaderException.UnrecognizedElement(reader);
                        }
                    }
                }

                // Action can still be Validate here only for Update or Insert, because Create and
                // Replace were turned into Add and other definition actions threw.
                if (action == HierarchyNodeActionType.Validate)
                {
                    if (definitionContext.Action == DefinitionActionType.Insert || definitionContext.Action == DefinitionActionType.Update)
                    {
                        // The new tree comes from the scratch builder; the existing one comes from
                        // the untouched original builder, viewed at Time. The comparison starts at
                        // path "/".
                        IHierarchyDefinition newHierarchyDef = hierarchyBuilder.CreateHierarchyDefinition();
                        IHierarchyDefinition existingHierarchyDef = (IHierarchyDefinition)builder.Create();
                        existingHierarchyDef = (IHierarchyDefinition)existingHierarchyDef.At(Time);

                        ValidateNode(contentSource, contentLineNumber, contentLinePosition, "/", existingHierarchyDef.RootNode, newHierarchyDef.RootNode);
                    }
                }

                // The element counts as handled even when it yields no nodes or all of them are
                // pending.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads an ApplicableComponents element into the node builder. For an empty element
        /// nothing is assigned, whereas a non-empty element with no Component children assigns an
        /// empty array.
        /// </summary>
        private void ReadApplicableComponents(XmlReader reader, IHierarchyNodeDefinitionBuilder nodeBuilder)
        {
            if (!reader.IsEmptyElement)
            {
                // Collects resolved Type objects in document order; duplicates are kept.
                ArrayList addedComponentNames = new ArrayList();
                int depth = reader.Depth;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        if (reader.Depth > depth)
                            continue;

                        break;
                    }
                    if (reader.NodeType != XmlNodeType.Element)
                        continue;

                    if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Component")
                    {
                        string componentName = reader.GetAttribute("Type");
                        // A Component with a missing or empty Type attribute is skipped without
                        // error.
                        if (componentName != null && componentName.Length > 0)
                        {
                            Type componentType = GetItemType(componentName);
                            if (componentType != null)
                            {
                                addedComponentNames.Add(componentType);
                            }
                            else
                            {
                                // A named type that can't be resolved aborts the read.
                                throw TransactionReaderException.NonExistentReference(reader, "Component Type", componentName);
                            }
                        }
                    }
                    else
                    {
                        throw TransactionReaderException.UnrecognizedElement(reader);
                    }
                }
                // ToArray(typeof(Type)) yields a typed Type[] rather than object[].
                nodeBuilder.ApplicableComponentTypes = (Type[])addedComponentNames.ToArray(typeof(Type));
            }
        }

        /// <summary>
        /// Finds node definition.
        /// </summary>
        /// <param name="hierarchyDef">Hierarchy definition to search.</param>
        /// <param name="nodeName">Name of node to search for.</param>
        /// <param name="parentNode">Node specified as the parent.</param>
        /// <returns>IHierarchyNodeDefinition of the node if found, null if not.</returns>
        private IHierarchyNodeDefinition FindNodeDefinition(IHierarchyDefinition hierarchyDef,
                                                           string nodeName,
                                                           string parentNode)
        {
            // Looks the node up under its declared parent when that parent exists in the
            // hierarchy; otherwise the whole hierarchy is searched for the name.
            IHierarchyNodeDefinition currentNode = null;
            IHierarchyNodeDefinition parent = null;

            // With no parent name, or a parent name that isn't found, parent stays null and the
            // whole-hierarchy search below is used.
            if (!String.IsNullOrEmpty(parentNode))
            {
                //Get the parent node
                parent = hierarchyDef.FindNode(parentNode);
            }

            //If parent is defined, then look in the parent's child nodes
            if (parent != null)
            {
                // Only the first child whose Name matches exactly is taken.
                foreach (IHierarchyNodeDefinition childNode in parent.AllChildNodes)
                {
                    if (childNode.Name == nodeName)
                    {
                        currentNode = childNode;
                        break;
                    }
                }
            }
            else
            {
                // Reached both for root-level nodes and when the named parent was not found.
                currentNode = hierarchyDef.FindNode(nodeName);
            }

            return currentNode;
        }

        /// <summary>
        /// Reades the hierarchy node.
        /// </summary>
        /// <param name="originalHierarchyDef">The original hierarchy def.</param>
        /// <param name="builder">The builder.</param>
        /// <param name="reader">The reader.</param>
        /// <param name="definitionContext">The definition context.</param>
        /// <param name="nodeAction">The node action.</param>
        private void ReadHierarchyNode(IHierarchyDefinition originalHierarchyDef,
                                       IHierarchyDefinitionBuilder builder, 
                                       XmlReader reader, 
                                       HierarchyDefinitionReaderContext definitionContext, 
                                       HierarchyNodeActionType nodeAction)
        {
            // Builds one node from the HierarchyNode element at the reader's position, then either
            // adds it or queues it as pending.
            IHierarchyNodeDefinitionBuilder nodeBuilder = builder.CreateNodeBuilder();
            string key = reader.GetAttribute("Key");
            string name = reader.GetAttribute("Name");
            string parentNode = reader.GetAttribute("ParentNode");
            // When synchronizing, the existing node is matched by Name if one is given, otherwise
            // by Key. A match reuses its ID and Guid so the stored node is updated rather than
            // duplicated; no match creates a new identity.
            if (originalHierarchyDef != null)
            {
                string KeyOrName = key;
                if (!String.IsNullOrEmpty(name))
                {
                    KeyOrName = name;
                }

                IHierarchyNodeDefinition currentNode = FindNodeDefinition(originalHierarchyDef, KeyOrName, parentNode);

                if (currentNode != null)
                {
                    nodeBuilder.SetIdentity(currentNode.ID, currentNode.Guid);
                }
                else
                {
                    nodeBuilder.CreateIdentity();
                }
            }
            else
            {
                nodeBuilder.CreateIdentity();
            }

            // Keys are registered as soon as the ID exists, even for nodes that end up pending, so
            // later siblings and children can name this node as ParentNode. The Hashtable rejects
            // a duplicate key in the same definition with an ArgumentException.
            if (key != null)
                definitionContext.AddHierarchyNodeKey(key, nodeBuilder.ID);

            // Name falls back to Key; when both are absent, Name is left unset.
            if (name == null)
                name = key;
            if (name != null)
                nodeBuilder.Name = name;

            ITypeQualifiedName reference = null;

            string nodeTypeStr = reader.GetAttribute("NodeType");
            string imageName = reader.GetAttribute("ImageName");
            string imageOpenName = reader.GetAttribute("ImageOpenName");
            string sortIndex = reader.GetAttribute("SortIndex");
            string toolTipUrl = reader.GetAttribute("ToolTipURL");
            string classDefName = reader.GetAttribute("ClassDefinition");
            string refHierarchyNodeName = reader.GetAttribute("ReferencedHierarchyNode");
            string attributeString = reader.GetAttribute("Attributes");

            // NodeType is parsed without regard to case and is set before ContentIdentifier below.
            // Invalid text throws an unwrapped ArgumentException.
            if (nodeTypeStr != null && nodeTypeStr.Length > 0)
            {
                nodeBuilder.NodeType = (HierarchyNodeType) Enum.Parse(typeof (Belnelia.BELRELIO.Hierarchy.HierarchyNodeType), nodeTypeStr, true);
            }

            // These are assigned even when the attribute is absent, so absent attributes store
            // null.
            nodeBuilder.ImageName = imageName;
            nodeBuilder.ImageOpenName = imageOpenName;
            nodeBuilder.SortIndex = ConvertToInteger(sortIndex);
            nodeBuilder.ToolTipURL = toolTipUrl;

            ((HierarchyNodeDefinitionBuilder)nodeBuilder).EncodedAttributesData = attributeString;

            // The class definition must already be known to the transaction; a key that resolves
            // to 0 aborts the read.
            if (classDefName != null && classDefName.Length > 0)
            {
                int classDefID = GetIDForKey(typeof(IClassDefinition), classDefName);
                if (classDefID != 0)
                {
                    // Apply the class definition to the base class definition for the node this will
                    // in effect apply as the new root value.

                    nodeBuilder.BaseClassDefinitionID = classDefID;
                }
                else
                {
                    throw TransactionReaderException.NonExistentReference(reader, typeof(IClassDefinition).Name, classDefName);
                }
            }

            // Only Reference and ApplicableComponents may appear inside a node; if several
            // Reference elements appear, the last one wins.
            if (!reader.IsEmptyElement)
            {
                int depth = reader.Depth;
                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        if (reader.Depth > depth)
                            continue;

                        break;
                    }
                    if (reader.NodeType != System.Xml.XmlNodeType.Element)
                        continue;

                    if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Reference")
                    {
                        reference = ReadReference(reader);
                    }
                    else if(this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ApplicableComponents")
                    {
                        ReadApplicableComponents(reader, nodeBuilder);
                    }
                    else
                    {
                        throw TransactionReaderException.UnrecognizedElement(reader);
                    }
                }
            }

            // A node becomes pending when any of its dependencies can't be resolved yet: the
            // parent key, the referenced item, or the referenced node.
            bool isPending = false;

            // A parent key not registered yet leaves parentNode set, so PendingNode can retry the
            // lookup. A resolved key sets ParentNodeID and clears parentNode, so the pending logic
            // treats the parent as found.
            if (parentNode != null)
            {
                int parentNodeID = definitionContext.GetHierarchyNodeID(parentNode);
                if (parentNodeID == 0)
                    isPending = true;
                else
                {
                    nodeBuilder.ParentNodeID = parentNodeID;
                    parentNode = null;
                }
            }

            // The reference is resolved only when the node isn't already pending. It proceeds for
            // root-level nodes (ParentNodeID 0), or when the builder's ParentNode is non-null;
            // otherwise the node is deferred.
            if (! isPending && reference != null)
            {
                if (nodeBuilder.ParentNodeID == 0 || nodeBuilder.ParentNode != null)
                {
                    // NodeType has to be set for HierarchyReferenceNode nodes before setting the ContentIdentifier.
                
                    int elementId = this.Context.GetIDForKey(reference.ItemType, reference.Name);
                    // An ID of 0 means the referenced item isn't known to the transaction yet, so
                    // the node waits.
                    if (elementId != 0)
                    {
                        IIdentifier referenceId = new TypeQualifiedIdentifier(reference.ItemType, elementId);

                        // The identifier pairs the referenced item type with its resolved numeric
                        // ID; ValidateNode accepts this form against a stored IIdentifierID
                        // carrying the same number.
                        nodeBuilder.ContentIdentifier = referenceId;

                        // Now that the content Identifier is set, can issue a Set Hierarchylevel call
                        //  if its a Complex HierarchyLevelDefinition

                        //  This is essential in order to support ComplexHierarchies and Complex 
                        // HierarchyLevelDefinitions

                        object item = this.Context.FindItem(referenceId);

                        // The item may have an ID but not be findable yet; in that case the node
                        // also waits.
                        if (item != null)
                        {
                            if (item is IRepositoryItem)
                                nodeBuilder.ContentType = ((IRepositoryItem)item).RepositoryItemType;

                            // SetHierarchyLevel is called only when the hierarchy's root level is
                            // a complex level; RootLevel comes from the RootLevel attribute
                            // handled earlier.
                            IHierarchyLevelDefinition baseHierarchyLevelDef = builder.RootLevel;
                            if ((baseHierarchyLevelDef != null) && (baseHierarchyLevelDef.IsComplexLevel))
                            {
                                nodeBuilder.SetHierarchyLevel((IIdentity)item);
                            }

                            // A Reference node must point at a hierarchy definition, otherwise
                            // reading fails at once. A ReferencedHierarchyNode name that isn't
                            // found yet defers the node; when the name is absent, ReferencedNodeID
                            // stays unset.
                            if (nodeBuilder.NodeType == HierarchyNodeType.Reference)
                            {
                                if (item is IHierarchyDefinition)
                                {
                                    if ((refHierarchyNodeName != null) && (refHierarchyNodeName.Length > 0))
                                    {
                                        IHierarchyNodeDefinition refHierarchyNode = ((IHierarchyDefinition)item).FindNode(refHierarchyNodeName);
                                        if (refHierarchyNode != null)
                                        {
                                            nodeBuilder.ReferencedNodeID = refHierarchyNode.ID;
                                        }
                                        else
                                        {
                                            isPending = true;
                                        }

                                    }
                                }
                                else
                                {
                                    throw new TransactionReaderException(reader, "The ContentIdentifier of a HierarchyReferenceNode node type must reference a HierarchyDefinition");
                                }
                            }
                        }
                        else
                            isPending = true;
                    }
                    else
                        isPending = true;
                }
                else
                    isPending = true;
            }

            // A queued node carries the unresolved parent key (null once resolved), the reference
            // and the referenced node name; a resolved node is added to the builder right away.
            if (isPending)
                definitionContext.AddPendingAction(new PendingNode(reader, nodeBuilder, parentNode, reference, refHierarchyNodeName));
            else
                ((HierarchyDefinitionBuilder)builder).AddNode(nodeBuilder, true);
        }

        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="linePosition">The line position.</param>
        /// <param name="path">The path.</param>
        /// <param name="baseNode">The base node.</param>
        /// <param name="newNode">The new node.</param>
        private void ValidateNode(string source, int lineNumber, int linePosition, string path, IHierarchyNodeDefinition baseNode, IHierarchyNodeDefinition newNode)
        {
            // Recursive structural comparison. Two null nodes match. Exactly one null throws.
            // After that the names, content identifiers, child counts and each child pair, sorted
            // by name, must agree. Every error reports the HierarchyNodes element's position, not
            // the individual node's.
            if (baseNode == null)
            {
                if (newNode == null)
                    return;	// consider as a match

                throw TransactionReaderException.Create(source, lineNumber, linePosition, "Existing hierarchy does not have a node at " + NodeName(path, newNode));
            }

            if (newNode == null)
            {
                // newNode is null here, so the message shows only the path of the parent.
                throw TransactionReaderException.Create(source, lineNumber, linePosition, "New hierarchy does not have a node at " + NodeName(path, newNode));
            }

            // The != operator compares names ordinally and with case, so "a" and "A" differ.
            if (baseNode.Name != newNode.Name)
            {
                throw TransactionReaderException.Create(source, lineNumber, linePosition, "Node Names different");
            }

            IIdentifier baseIdentifier = baseNode.ContentIdentifier;
            IIdentifier newIdentifier = newNode.ContentIdentifier;
            
            if (baseIdentifier == null)
            {
                if (newIdentifier != null)
                {
                    throw TransactionReaderException.Create(source, lineNumber, linePosition, "ContentIdentifier of exising node is null, specified as " + newNode.ToString());
                }
            }
            else
            {
                if (newIdentifier == null)
                {
                    throw TransactionReaderException.Create(source, lineNumber, linePosition, "ContentIdentifier of exising node is " + baseIdentifier.ToString() + ", specified as null.");
                }
                
                // Unequal identifiers are still accepted when the stored one is an IIdentifierID
                // and the new one an ITypeQualifiedIdentifier with the same numeric ID, which is
                // the form ReadHierarchyNode produces.
                if (! baseIdentifier.Equals(newIdentifier))
                {
                    bool eqID = baseIdentifier is IIdentifierID && newIdentifier is ITypeQualifiedIdentifier &&
                        (((IdentifierID)baseIdentifier).InstanceID == (((ITypeQualifiedIdentifier)newIdentifier).ID));
                        
                    if (eqID == false)
                    {
                        throw TransactionReaderException.Create(source, lineNumber, linePosition, "ContentIdentifier of exising node is " + baseIdentifier.ToString() + ", specified as " + newIdentifier.ToString());
                    }
                }
            }

            IHierarchyNodeDefinition[] baseNodes = baseNode.ChildNodes;
            IHierarchyNodeDefinition[] newNodes = newNode.ChildNodes;

            // Equal counts are required before pairing, so an extra or missing child at any level
            // fails here.
            if (baseNodes.Length != newNodes.Length)
            {
                throw TransactionReaderException.Create(source, lineNumber, linePosition, "Number of child nodes differ at " + NodeName(path, baseNode));
            }

            if (baseNodes.Length > 0)
            {
                // Both arrays are sorted by name, so child order in the XML doesn't matter;
                // children pair up by their position in sorted order.
                Array.Sort(baseNodes, NodeComparer.Instance);
                Array.Sort(newNodes, NodeComparer.Instance);

                for (int i = 0; i < baseNodes.Length; i++)
                {
                    // The path grows by one segment per level. For a root named "A" with child
                    // "B", the children of "A" are checked with path "/A/", and an error at "B"
                    // reads "/A/B". An unnamed root gives "/./".
                    ValidateNode(source, lineNumber, linePosition, NodeName(path, baseNode) + "/", baseNodes[i], newNodes[i]);
                }
            }
        }

        /// <summary>
        /// Appends the node's name to path, uses "." for a node with a null or empty name, and
        /// returns path unchanged for a null node.
        /// </summary>
        private string NodeName(string path, IHierarchyNodeDefinition node)
        {
            if (node != null)
            {
                if (node.Name == null || node.Name.Length == 0)
                {
                    return path + ".";
                }
                else
                    return path + node.Name;
            }

            return path;
        }

        
        /// <summary>
        /// One shared converter parses the Action attribute of every HierarchyNodes element.
        /// </summary>
        private static TypeConverter nodeActionTypeConverter = TypeDescriptor.GetConverter(typeof(HierarchyNodeActionType));

        /// <summary>
        /// Orders nodes by Name so that ValidateNode can pair the children of the two trees; the
        /// private constructor leaves Instance as the only comparer.
        /// </summary>
        private class NodeComparer : IComparer
        {
            private NodeComparer()
            {
            }

            public int Compare(object item1, object item2)
            {
                string node1Name = ((IHierarchyNodeDefinition)item1).Name;
                string node2Name = ((IHierarchyNodeDefinition)item2).Name;

                // Null names sort as empty strings, so two unnamed nodes compare equal.
                if (node1Name == null)
                    node1Name = String.Empty;
                if (node2Name == null)
                    node2Name = String.Empty;

                // String.CompareTo compares using the current culture, not ordinally.
                return node1Name.CompareTo(node2Name);
            }

            public static readonly NodeComparer Instance = new NodeComparer();
        }

        /// <summary>
        /// Remembers what a node still needs, so that later Perform calls can finish building it
        /// and add it to the hierarchy builder.
        /// </summary>
        private class PendingNode : IPendingAction
        {
            public PendingNode(XmlReader reader, IHierarchyNodeDefinitionBuilder nodeBuilder, string parentNode, ITypeQualifiedName forwardRef, string referencedNode)
            {
                // Only the node builder is mandatory; a null reader just leaves the source null
                // and the position at -1.
                if (nodeBuilder == null)
                    throw new ArgumentNullException("nodeBuilder");
                
                if (reader != null)
                {
                    // Source and position come from wherever the reader is when the node is
                    // queued, and are used in the exceptions Perform throws.
                    this.source = reader.GetAttribute("Source");
                    if (reader is XmlTextReader)
                    {
                        XmlTextReader text = (XmlTextReader)reader;
                        this.lineNumber = text.LineNumber;
                        this.linePosition = text.LinePosition;
                    }
                }
                this.nodeBuilder = nodeBuilder;
                this.parentNode = parentNode;
                // A node queued without an unresolved parent key is treated as having found its
                // parent.
                this.foundParentNode = parentNode == null;
                this.forwardRef = forwardRef;
                this.referencedNode = referencedNode;
            }

            /// <summary>
            /// Each call first resolves the parent key, then checks that the parent node exists in
            /// the builder, then resolves the forward reference. The node is added and true
            /// returned only when the parent key and the reference are both cleared. Otherwise
            /// false is returned with state kept for the next call, or an exception is thrown when
            /// raiseExceptions is set.
            /// </summary>
            public bool Perform(Belnelia.Enterprise.Repository.IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
            {
                bool result = true;
                IIdentifier identifier = null;

                // Once found, the parent key is cleared, so later calls skip this lookup.
                if (this.parentNode != null && definitionContext != null)
                {
                    int parentNodeID = ((HierarchyDefinitionReaderContext)definitionContext).GetHierarchyNodeID(this.parentNode);
                    if (parentNodeID != 0)
                    {
                        this.nodeBuilder.ParentNodeID = parentNodeID;
                        this.parentNode = null;
                    }
                }

                
                // Setting the parent ID isn't enough; the reference step also needs the parent
                // node present in the builder.
                if (this.nodeBuilder.ParentNodeID != 0 && ! this.foundParentNode && 
                    ((IHierarchyDefinitionBuilder)builder).FindNode(this.nodeBuilder.ParentNodeID) != null)
                    this.foundParentNode = true;

                // The reference is resolved only after the parent is settled. A node with no
                // reference skips this step and is added once its parent key has resolved.
                if (this.parentNode == null && this.foundParentNode && this.forwardRef != null)
                {
                    // An ID of 0 leaves forwardRef set, so this call returns false, or throws
                    // "Unable to find" when raising.
                    int elementId = context.GetIDForKey(this.forwardRef.ItemType, this.forwardRef.Name);
                    if (elementId != 0)
                    {
                        identifier = new TypeQualifiedIdentifier(this.forwardRef.ItemType, elementId);

                        this.nodeBuilder.ContentIdentifier = identifier;

                        object item = context.FindItem(identifier);
                        // An item that can't be found sets result to false; forwardRef stays set
                        // for a retry.
                        if (item != null)
                        {
                            if (item is IRepositoryItem)
                                this.nodeBuilder.ContentType = ((IRepositoryItem)item).RepositoryItemType;

                            // ContentIdentifier and ContentType are already assigned when
                            // SetHierarchyLevel fails; forwardRef is still set, so a later call
                            // repeats the whole step.
                            try
                            {
                                IHierarchyLevelDefinition baseHierarchyLevelDef = ((IHierarchyDefinitionBuilder)builder).RootLevel;
                                if ((baseHierarchyLevelDef != null) && (baseHierarchyLevelDef.IsComplexLevel))
                                {
                                    nodeBuilder.SetHierarchyLevel((IIdentity)item);
                                }
                            }
                            catch (Exception ex)
                            {
                                if (raiseExceptions)
                                {
                                    throw ex;
                                }
                                return false;
                            }

                            // Cleared here, so a later call skips this whole block, including the
                            // referenced-node lookup below.
                            this.forwardRef = null;

                            if (this.nodeBuilder.NodeType == HierarchyNodeType.Reference)
                            {
                                if (item is IHierarchyDefinition)
                                {
                                    if ((this.referencedNode != null) && (this.referencedNode.Length > 0))
                                    {
                                        IHierarchyNodeDefinition refHierarchyNode = ((IHierarchyDefinition)item).FindNode(this.referencedNode);
                                        if (refHierarchyNode != null)
                                        {
                                            this.nodeBuilder.ReferencedNodeID = refHierarchyNode.ID;
                                        }
                                        else
                                        {
                                            if (raiseExceptions)
                                            {
                                                throw new TransactionReaderException(this.lineNumber, this.linePosition, this.source, String.Format("Referenced Hierarchy Node '{0}' not found.", referencedNode));
                                            }
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (raiseExceptions)
                                    {
                                        throw new TransactionReaderException(this.lineNumber, this.linePosition, this.source, "The ContentIdentifier of a HierarchyReferenceNode node type must reference a HierarchyDefinition");
                                    }
                                    return false;
                                }
                            }
                        }
                        else
                            result = false;
                    }
                }

                // The node is added only when both dependencies are cleared and nothing failed in
                // this call.
                if (this.parentNode == null && this.forwardRef == null)
                {
                    if (result)
                    {
                        ((HierarchyDefinitionBuilder) builder).AddNode(this.nodeBuilder, true);
                        return true;
                    }
                }

                // Checks run in this order: unresolved parent, then the missing referenced item,
                // then the unresolved reference.
                if (raiseExceptions)
                {
                    if (this.parentNode != null)
                        throw new InvalidOperationException("Unable to find parent node " + this.parentNode);
                    if (! result)
                        throw new InvalidOperationException("Item Referenced by ContentIdentifier '" + identifier.ToString() + "' not found.");
                    if (this.forwardRef != null)
                        throw new InvalidOperationException("Unable to find " + this.forwardRef.ToString());
                }
                
                return false;
            }

            /// <summary>
            /// Constant: this getter always returns null.
            /// </summary>
            public ITypeQualifiedName Identifier
            {
                get { return null; }
            }

            /// <summary>
            /// Held for the node's whole life; parentNode and forwardRef become null once resolved,
            /// and foundParentNode records that the parent exists in the builder.
            /// </summary>
            private readonly IHierarchyNodeDefinitionBuilder nodeBuilder;
            private string parentNode;
            private string referencedNode;
            private ITypeQualifiedName forwardRef;
            private bool foundParentNode;
            private readonly string source;
            /// <summary>
            /// Both stay -1 unless the reader was an XmlTextReader.
            /// </summary>
            private readonly int lineNumber = -1;
            private readonly int linePosition = -1;
        }

    }
}
