/*
 * Reads hierarchy and hierarchy-level definitions from an XML repository file into builders
 * supplied by the base adapter, which calls these overrides as it walks each item.
 * LoadOtherHistorizedFields passes every element of a historized block to the hierarchy loader or
 * the level loader, chosen by definitionName. The nested loaders all advance the same XmlReader
 * until their own closing tag, so where one leaves the reader is where the next step starts. A
 * hierarchy node is built across several calls through the shared nodeData field: a HierarchyNode
 * element opens it, later elements fill it, and NodeChildren adds it to the hierarchy builder and
 * clears it. Property and attribute values are dropped, and node builders get their own ID
 * generator.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Implements the IRepositoryAdapter interface when the file system is used as the data back end
	/// </summary>
	public class HierarchyAdapterXMLFile : ClassedAdapterXmlFile
	{
		private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(HierarchyAdapterXMLFile));
		/// <summary>
		/// The base adapter logs through this property, so its messages go to this class's logger.
		/// </summary>
		protected override log4net.ILog DiagnosticLog 
		{
			get { return logger; }
		}

	    /// <summary>
	    /// Holds the node builder in progress between calls to LoadOtherHistorizedHierarchyFields.
	    /// It is null outside a HierarchyNode-to-NodeChildren span, so key, object, parent and
	    /// node-definition elements need a HierarchyNode element before them.
	    /// </summary>
	    private IHierarchyNodeDefinitionBuilder nodeData = null;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="componentSvcs">Services being provided by the hosting BELRELIO Component</param>
		/// <param name="componentSpec">Details about the BELRELIO component defining this repository</param>
		/// <param name="reader">XML Reader object that has been opened on the file.</param>
		public HierarchyAdapterXMLFile(IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader) : 
			base(componentSvcs, componentSpec, reader) 
		{
			// Content type categories and applicable BELRELIO types are resolved through the identifier
			// converter when the file is read. It is not built here: building it asks every
			// component for its collection IDs, and this controller answers with a new repository
			// that asks for this adapter again before it is stored.
		}

        // This internal method determines if a configurationName corresponds to a configuration that the Hierarchy component should recgnize
        protected override bool ValidateConfigurationName(string configurationName)
        {
            // Matching is exact and case-sensitive; any other name, null included, returns false.
            if (configurationName == "Hierarchy" || configurationName == "HierarchyLevel")
                return true;
            return false;
        }

        // This internal method defines the type of item created by reading the given definitionName.
        protected override Type ItemType(string definitionName)
		{
            // Any name other than these two maps to null.
            if (definitionName == "Hierarchy")
                return typeof(IHierarchyDefinition); 

            if (definitionName == "HierarchyLevel")
				return typeof(IHierarchyLevelDefinition);

            return null;
		}

        protected override void LoadOtherFields(XmlReader reader, IRepositoryItemBuilder builder)
        {
			// Remembers the starting element so the loop can stop at its end tag. An empty element
			// has no end tag, so the body runs once and the reader is left on that element.
			string endElementName = reader.LocalName;
			bool isEmptyElement = reader.IsEmptyElement;
			// Only element names are logged and nothing is set on the builder; the content is
			// skipped up to the first end tag whose local name matches the starting one.
			do
            {
                if (reader.NodeType == XmlNodeType.Element)
					DiagnosticLog.Debug("***<" + reader.LocalName + "> " + reader.Value);
            }
			while (!isEmptyElement && reader.Read() && (reader.LocalName != endElementName || reader.NodeType != XmlNodeType.EndElement));
        }

        protected override void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
        {
			// A non-empty block stops on its own closing tag. An empty start element stops at
			// once, because the second test checks IsEmptyElement on the same name.
			string endElementName = reader.LocalName;
			do
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					// The container element itself also passes through here on the first pass; the
					// loaders act only on the tags they recognise.
					if (definitionName == "Hierarchy")
                        LoadOtherHistorizedHierarchyFields(reader, builder);
					else if (definitionName == "HierarchyLevel")
						LoadOtherHistorizedHierarchyLevelsFields(reader, builder);
				}

				// Loaders that call ReadString leave the reader on the child's end tag, and Read
				// then moves past it. Only an end tag carrying the block's own name ends the loop.
				if ((reader.LocalName == endElementName && reader.NodeType == XmlNodeType.EndElement) ||
					(reader.LocalName == endElementName && reader.IsEmptyElement))
					break;
			}
			while (reader.Read());
        }

		private void LoadOtherHistorizedHierarchyLevelsFields(XmlReader reader, IRepositoryItemBuilder builder)
		{
			// XmlConvert.ToBoolean accepts true, false, 1 and 0 with surrounding whitespace; any
			// other text throws a FormatException.
			if (reader.LocalName == Constants.IsComplexLevelTag)
				((IHierarchyLevelDefinitionBuilder) builder).IsComplexLevel = XmlConvert.ToBoolean(reader.ReadString());
			if (reader.LocalName == Constants.ImageNameTag)
				((IHierarchyLevelDefinitionBuilder)builder).ImageName = reader.ReadString();
			if (reader.LocalName == Constants.ImageOpenNameTag)
				((IHierarchyLevelDefinitionBuilder)builder).ImageOpenName = reader.ReadString();

			// An empty ParentIDs or ContentTypes container is skipped, so its loader never waits
			// for an end tag that does not exist.
			if (reader.LocalName == Constants.HierarchyLevelParentIDsTag && !reader.IsEmptyElement)
				LoadLevelParentIDs(reader, (IHierarchyLevelDefinitionBuilder)builder);

			if (reader.LocalName == Constants.HierarchyLevelContentTypesTag && !reader.IsEmptyElement)
				LoadLevelContentTypes(reader, (IHierarchyLevelDefinitionBuilder)builder);
            else if (reader.LocalName == "ParentID")
            {
                // A ParentID directly under the level block adds a single parent; an empty element
                // or empty text adds nothing.
                if (!reader.IsEmptyElement)
                {
                    string idString = reader.ReadString();
                    if (idString.Length > 0)
                        ((IHierarchyLevelDefinitionBuilder)builder).AddParentID(XmlConvert.ToInt32(idString));
                }
            }
        }

		/// <summary>
		/// Adds each non-empty ParentID until the closing ParentIDs tag; if the document ends
		/// first, the loop ends when Read returns false.
		/// </summary>
		private void LoadLevelParentIDs(XmlReader reader, IHierarchyLevelDefinitionBuilder builder)
		{
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadApplicableBelrelioTypes: " + reader.LocalName);

					if (reader.LocalName == "ParentID")
					{
						string val = reader.ReadString();
						if (!"".Equals(val))
							builder.AddParentID(Convert.ToInt32(val));
					}
				}

				if (reader.LocalName == Constants.HierarchyLevelParentIDsTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		/// <summary>
		/// Turns each ContentType element into a category and adds it to the level builder,
		/// stopping at the closing ContentTypes tag.
		/// </summary>
		private void LoadLevelContentTypes(XmlReader reader, IHierarchyLevelDefinitionBuilder builder)
		{
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    ReadLevelContentTypes: " + reader.LocalName);
					
					if (reader.LocalName == "ContentType") 
					{
						Belnelia.BELRELIO.Class.BELRELIOCategory category = new Belnelia.BELRELIO.Class.BELRELIOCategory();
						// ReadCategory fills the component, collection and classifier fields of
						// this temporary category. CreateCategory then resolves them through the
						// component's identifier converter, with ClassRepository.AllItemCategory
						// as the last argument.
						ReadCategory("ContentType", reader, category);

                        ICategory createdCategory = ClassDefinitionBuilder.CreateCategory(componentSvcs.IdentifierConverter, category.itemComponentID, category.itemCollectionID,
                            category.classifierPropertyName, category.classifierPropertyValue, ClassRepository.AllItemCategory);
						
						builder.AddContentType(createdCategory);
					}
				}

				if (reader.LocalName == Constants.HierarchyLevelContentTypesTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		private void LoadOtherHistorizedHierarchyFields(XmlReader reader, IRepositoryItemBuilder builder)
		{
			// The builder passed for a Hierarchy item must implement IHierarchyDefinitionBuilder,
			// or this cast throws.
			IHierarchyDefinitionBuilder hBuilder = (IHierarchyDefinitionBuilder) builder;
			string localName = reader.LocalName;

			if (localName == Constants.IsMixedTag)
				hBuilder.IsContentMixed = XmlConvert.ToBoolean(reader.ReadString());
			else if (localName == Constants.LevelRootIDTag)
				hBuilder.RootLevelID = XmlConvert.ToInt32(reader.ReadString());
			else if (localName == Constants.ChildSortOrderTag)
				hBuilder.ChildSortOrder = (SortOrder) Enum.Parse(typeof (SortOrder), reader.ReadString());
			else if (localName == Constants.HierarchyNodeTag)
				nodeData = hBuilder.CreateNodeBuilder();
			else if (localName == Constants.BELRELIOKeyTag)
			{
				IIdentity identity = LoadItemIdentity(reader);
				// LoadItemIdentity is inherited; the ID, Guid and Name it returns become the
				// node's identity.
				nodeData.SetIdentity(identity.ID, identity.Guid, identity.Name);
			}
			else if (localName == Constants.BELRELIOObjectDefinitionTag)
				nodeData.ContentIdentifier = LoadBelrelioId(reader);
			else if (localName == Constants.ParentIDTag)
			{
				// An empty ParentID element leaves ParentNodeID as it was, while an element whose
				// text is "" sets it to 0.
				if (!reader.IsEmptyElement)
				{
					string val = reader.ReadString();
					if (!"".Equals(val))
						nodeData.ParentNodeID = XmlConvert.ToInt32(val);
					else
						nodeData.ParentNodeID = 0;
				}
			}
			else if (localName == Constants.BELRELIONodeDefinitionTag)
				LoadNodeDefinition(reader, hBuilder);
			else if (localName == Constants.NodeChildrenTag)
			{
				// NodeChildren closes the node: the children are read, the node is added with true
				// as the second argument, and nodeData is cleared for the next HierarchyNode. The
				// cast requires the concrete HierarchyDefinitionBuilder.
				if (!reader.IsEmptyElement)
					LoadChildIds(reader);

				((HierarchyDefinitionBuilder)hBuilder).AddNode(nodeData, true);
				nodeData = null;
			}

			return;
		}
	
		/// <summary>
		/// Reads the component, collection and instance IDs of a content object until its closing
		/// tag. A missing tag leaves its ID at 0, and empty text throws, because XmlConvert.ToInt32
		/// rejects it.
		/// </summary>
		private IIdentifierID LoadBelrelioId(XmlReader reader)
		{
			int componentID = 0;
			int collectionID = 0;
			int instanceID = 0;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadBelrelioId: " + reader.LocalName);
				
					if (reader.LocalName == Constants.ComponentIDTag)
						componentID = XmlConvert.ToInt32(reader.ReadString());

					if (reader.LocalName == Constants.CollectionIDTag)
						collectionID = XmlConvert.ToInt32(reader.ReadString());

					if (reader.LocalName == Constants.InstanceIDTag)
						instanceID = XmlConvert.ToInt32(reader.ReadString());
				}

                if (reader.LocalName == Constants.BELRELIOObjectDefinitionTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}

			// All three at zero means no object is referenced, so ContentIdentifier becomes null.
			// ComponentID 5 on its own still yields IdentifierID(5, 0, 0).
			if (componentID == 0 && collectionID == 0 && instanceID == 0)
				return null;

			return new IdentifierID(componentID, collectionID, instanceID);
		}

		/// <summary>
		/// Copies the node-definition child elements onto nodeData until the closing
		/// node-definition tag.
		/// </summary>
		private void LoadNodeDefinition(XmlReader reader, IHierarchyDefinitionBuilder hBuilder)
		{
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadNodeDefinition: " + reader.LocalName);
				
					string val;
					if (reader.LocalName == Constants.HierarchyNodeTypeTag)
					{
						val = reader.ReadString();
                        // Parsed ignoring case, so "class" and "Class" both match.
                        nodeData.NodeType = (HierarchyNodeType) Enum.Parse(typeof (HierarchyNodeType), val, true);
					}
					else if (reader.LocalName == Constants.HierarchyLevelIDTag)
					{
						val = reader.ReadString();
						if (!"".Equals(val))
							nodeData.HierarchyLevelID = XmlConvert.ToInt32(val);
					}
					else if (reader.LocalName == Constants.ImageNameTag)
						nodeData.ImageName = reader.ReadString();
					else if (reader.LocalName == Constants.ImageOpenNameTag)
						nodeData.ImageOpenName = reader.ReadString();
					else if (reader.LocalName == Constants.ToolTipURLTag)
						nodeData.ToolTipURL = reader.ReadString();
					else if (reader.LocalName == Constants.AttributesTag)
						((HierarchyNodeDefinitionBuilder)nodeData).EncodedAttributesData = reader.ReadString();
					else if (reader.LocalName == Constants.SortIndexTag)
					{
						val = reader.ReadString();
						// Whitespace-only text leaves the sort index unset; the other empty checks
						// in this method test only for "".
						if (val.Trim().Length > 0)
							((HierarchyNodeDefinitionBuilder) nodeData).SetSortIndex(XmlConvert.ToInt32(val));
					}
					else if (reader.LocalName == Constants.ReferencedNodeIDTag)
					{
						val = reader.ReadString();
						if (!"".Equals(val))
							nodeData.ReferencedNodeID = XmlConvert.ToInt32(val);
					}
					else if (reader.LocalName == Constants.QueryTag)
					{
						// For the moment at least we are not supporting the Query attribute
					}
					else if (reader.LocalName == Constants.ClassDefinitionIDTag)
					{
						val = reader.ReadString();
						if (!"".Equals(val))
							nodeData.BaseClassDefinitionID = XmlConvert.ToInt32(val);
					}
					else if (reader.LocalName == Constants.ApplicableBELRELIOTypesTag)
						nodeData.ApplicableComponentTypes = ReadApplicableBelrelioTypes(reader);
				}

				if (reader.LocalName == Constants.BELRELIONodeDefinitionTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		/// <summary>
		/// Gathers the types from each ApplicableBELRELIOType child; unresolved entries are left out, so
		/// the array can be shorter than the number of elements.
		/// </summary>
		private Type[] ReadApplicableBelrelioTypes(XmlReader reader)
		{
			ArrayList list = new ArrayList();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadApplicableBelrelioTypes: " + reader.LocalName);
				
					if (reader.LocalName == "ApplicableBELRELIOType")
					{
						LoadApplicableBelrelioType(reader, list);
					}
				}

				if (reader.LocalName == Constants.ApplicableBELRELIOTypesTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}

			return (Type[]) list.ToArray(typeof(Type));//  sized exact!
		}

		/// <summary>
		/// Both IDs must be non-zero before the type is resolved, so ComponentID 3 with no
		/// CollectionID adds nothing. A pair the converter cannot resolve (null type) is skipped as
		/// well.
		/// </summary>
		private void LoadApplicableBelrelioType(XmlReader reader, ArrayList list)
		{
			string val;
			int componentID = 0;
			int collectionID = 0;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadApplicableBelrelioType: " + reader.LocalName);
				
					if (reader.LocalName == Constants.ComponentIDTag)
					{
						val = reader.ReadString();
						if (!"".Equals(val))
							componentID = XmlConvert.ToInt32(val);
					}
					else if (reader.LocalName == Constants.CollectionIDTag)
					{
						val = reader.ReadString();
						if (!"".Equals(val))
							collectionID = XmlConvert.ToInt32(val);
					}
				}

                if (reader.LocalName == "ApplicableBELRELIOType" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
			
			if ((componentID != 0) && (collectionID != 0))
			{
				Type type = componentSvcs.IdentifierConverter.ConvertType(componentID, collectionID);
				if (type != null)
					list.Add(type);
			}
		}

		/// <summary>
		/// Collects the non-empty ChildID values up to the closing NodeChildren tag and returns
		/// them in an array sized to their count.
		/// </summary>
		private int[] LoadChildIds(XmlReader reader)
		{
			ArrayList idList = new ArrayList();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					DiagnosticLog.Debug("    LoadChildIds: " + reader.LocalName);
				
					if (reader.LocalName == Constants.ChildIDTag)
					{
						string str = reader.ReadString();
						
						if (!"".Equals(str))
							idList.Add(XmlConvert.ToInt32(str));
					}
				}

				if (reader.LocalName == Constants.NodeChildrenTag && reader.NodeType == XmlNodeType.EndElement)
					break;
			}

			int[] ids = new int[idList.Count];
			idList.CopyTo(ids, 0);
			return ids;
		}

		/// <summary>
		/// Property values that the base reads for hierarchy items are not passed on to the
		/// builder.
		/// </summary>
		protected override void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val, IComparable min, IComparable max, int uomID)
		{
		}

		/// <summary>
		/// Attribute values are discarded the same way.
		/// </summary>
		protected override void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID)
		{
		}

		public override IUniqueIDGenerator GetUniqueIDGenerator(Type type)
		{
			// The check is on the exact type, so only HierarchyNodeDefinitionBuilder gets the
			// shared ZeroUniqueIDGenerator instance; every other type, subclasses included, uses
			// the base generator.
			if (type == typeof(HierarchyNodeDefinitionBuilder))
				return ZeroUniqueIDGenerator.Instance;

			return base.GetUniqueIDGenerator(type);
		}
	}
}
