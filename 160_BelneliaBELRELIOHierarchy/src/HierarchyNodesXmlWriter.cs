/*
 * Serializes the configuration nodes of one hierarchy definition as XML, one HierarchyNode element
 * per node. Each node gets a key block, a content identifier block, and a node-definition block
 * whose optional elements depend on the node's subtype and values, followed by its parent ID and
 * child IDs. The element order comes from the order of the writer calls, and every start call must
 * stay paired with its end call. Types are turned into component and collection IDs by the
 * supplied IIdentifierConverter.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;



namespace Belnelia.BELRELIO.Hierarchy

{
	/// <summary>
	/// Summary description for HierarchyNodesXmlWriter.
	/// </summary>
	public class HierarchyNodesXmlWriter
	{
		/// <summary>
		/// The key block always uses this namespace, whatever nameSpace the caller passes.
		/// </summary>
		private static readonly String BELRELIOCommonNS = "http://www.hierarchy-schemas.example/namespace/belrelio/Common";
		public HierarchyNodesXmlWriter()
		{
		}

		/// <summary>
		/// Writes one HierarchyNode element per configuration node of the hierarchy. BELRELIOKey
		/// children go in the common namespace and everything else in nameSpace. The HierarchyNodes
		/// element is written even when no node qualifies.
		/// </summary>
		public static void WriteHierarchyNodesOuterXml(XmlWriter writer, IIdentifierConverter identifierConverter, IHierarchyDefinition hierarchyDefinition, String nameSpace)
		{
			// <HierarchyNodes>
			writer.WriteStartElement("HierarchyNodes", nameSpace);

			IHierarchyNodeDefinition[] nodeDefs = hierarchyDefinition.AllNodes;
			for (int i = 0; i < nodeDefs.Length; i++)
			{
				IHierarchyNodeDefinition nodeDef = nodeDefs[i];

				// Nodes that are not configuration nodes write nothing inside this loop.
				if (!nodeDef.ConfigurationNode)
					continue;
			
				//<HierarchyNode>
				writer.WriteStartElement("HierarchyNode", nameSpace);

				//<BELRELIOKey>
				writer.WriteStartElement("BELRELIOKey", BELRELIOCommonNS);
				// Key values are read through the HierarchyNodeDefinition cast, so every
				// configuration node must be of that class or the cast throws.
				writer.WriteElementString("ID", BELRELIOCommonNS, XmlConvert.ToString(((HierarchyNodeDefinition)nodeDef).RawID));
				writer.WriteElementString("Name", BELRELIOCommonNS, ((HierarchyNodeDefinition)nodeDef).RawName.ToString());
				writer.WriteElementString("GUID", BELRELIOCommonNS, XmlConvert.ToString(((HierarchyNodeDefinition)nodeDef).RawGuid));
				writer.WriteEndElement();
				//</BELRELIOKey>


				//<BELRELIOObjectDefinition>
				writer.WriteStartElement("BELRELIOObjectDefinition", nameSpace);

				// Because of the `as` cast, a null content identifier and a non-IIdentifierID one
				// take the same path. Both write three "0" elements, so the block always has all
				// three children.
				IIdentifierID identID = ((HierarchyNodeDefinition)nodeDef).RawContentIdentifier as IIdentifierID;
				if (identID != null)
				{
					writer.WriteElementString("ComponentID", nameSpace, XmlConvert.ToString(identID.ComponentID));
					writer.WriteElementString("CollectionID", nameSpace, XmlConvert.ToString(identID.CollectionID));
					writer.WriteElementString("InstanceID", nameSpace, XmlConvert.ToString(identID.InstanceID));
				}
				else
				{
					writer.WriteElementString("ComponentID", nameSpace, "0");
					writer.WriteElementString("CollectionID", nameSpace, "0");
					writer.WriteElementString("InstanceID", nameSpace, "0");
				}

				//</BELRELIOObjectDefinition>
				writer.WriteEndElement();


				//<BELRELIONodeDefinition>
				writer.WriteStartElement("BELRELIONodeDefinition", nameSpace);

				// This is taken from the raw data's node type, not from the NodeType property.
				writer.WriteElementString("HierarchyNodeType", nameSpace, ((HierarchyNodeDefinition)nodeDef).RawData.NodeType.ToString());
				int levelID = nodeDef.LevelID;
				// A level ID of 0 is treated as absent and the element is omitted.
				if (levelID != 0)
				{
					writer.WriteElementString("HierarchyLevelID", nameSpace, XmlConvert.ToString(levelID));
				}		
				// The same variable is reused for both image names. A null or empty name omits its
				// element.
				string imageName = nodeDef.ImageName;
				if (imageName != null && imageName.Length > 0)
				{
					writer.WriteElementString("ImageName", nameSpace, imageName);
				}		
				imageName = nodeDef.ImageOpenName;
				if (imageName != null && imageName.Length > 0)
				{
					writer.WriteElementString("ImageOpenName", nameSpace, imageName);
				}		
				// Unlike the image names, ToolTipURL is written unconditionally.
				writer.WriteElementString("ToolTipURL", nameSpace, nodeDef.ToolTipURL);
				
				writer.WriteStartElement("Attributes", nameSpace);
				// The encoded attribute data goes out as a CDATA section, so it must not contain
				// the sequence "]]>".
				writer.WriteCData(((HierarchyNodeDefinition)nodeDef).EncodedAttributesData);
				writer.WriteEndElement();

				// Only a positive SortIndex is written; zero or negative omits it.
				if (nodeDef.SortIndex > 0)
				{
					writer.WriteElementString("SortIndex", nameSpace, XmlConvert.ToString(nodeDef.SortIndex));
				}

				//Write out applicable type.  SQL Queries are a bit special, since the applicable type is in the query
				Type[] identifiers = null;
				
				// These type checks are independent ifs, not an else-chain. A reference node only
				// adds ReferencedNodeID, while query and class nodes set the identifiers used
				// below.
				if (nodeDef is HierarchyReferenceNodeDefinition)
				{
					writer.WriteElementString("ReferencedNodeID", nameSpace, XmlConvert.ToString(((HierarchyReferenceNodeDefinition)nodeDef).ReferencedNodeID));
				}

				if (nodeDef is HierarchyQueryNodeDefinition)
				{
					identifiers = ((HierarchyQueryNodeDefinition)nodeDef).ApplicableComponents;
					IQueryDefinition queryDef = ((HierarchyQueryNodeDefinition)nodeDef).QueryDefinition;

					// Only text queries produce a Query element; other query kinds write none.
					if (queryDef is ITextQuery)
						writer.WriteElementString("Query", nameSpace, ((ITextQuery)queryDef).FormatedXml);
				}

				if (nodeDef is HierarchyClassNodeDefinition)
				{
					identifiers = ((HierarchyClassNodeDefinition)nodeDef).ApplicableComponents;
					// The ID comes from the base class definition, viewed through IIdentity.
					writer.WriteElementString("ClassDefinitionID", nameSpace, XmlConvert.ToString(((IIdentity)((HierarchyClassNodeDefinition)nodeDef).BaseClassDefinition).ID));
				}

				// Null or empty identifiers omit the whole ApplicableBELRELIOTypes element.
				if (identifiers != null && identifiers.Length > 0)
				{
					writer.WriteStartElement("ApplicableBELRELIOTypes", nameSpace);

					for (int j = 0; j < identifiers.Length; j++)
					{
						// Index 0 of the returned array is written as ComponentID and index 1 as
						// CollectionID. A null result throws below, naming the type, and stops the
						// whole write.
						int[] idsarray = identifierConverter.ConvertType(identifiers[j]);

						if (idsarray != null)
						{
							writer.WriteStartElement("ApplicableBELRELIOType", nameSpace);
							writer.WriteElementString("ComponentID", nameSpace, XmlConvert.ToString(idsarray[0]));
							writer.WriteElementString("CollectionID", nameSpace, XmlConvert.ToString(idsarray[1]));
							writer.WriteEndElement();
						}
						else
						{
							throw new InvalidOperationException("ConvertType failed to return the ComponentID and CollectionID for '" + identifiers[j].FullName + "'");
						}
					}

					writer.WriteEndElement();
				}

				writer.WriteEndElement();
				//</BELRELIONodeDefinition>

				if (nodeDef.ParentNodeID != 0)
				{
					// A parent ID of 0 is treated as no parent and writes no ParentID.
					writer.WriteElementString("ParentID", nameSpace, System.Xml.XmlConvert.ToString(nodeDef.ParentNodeID));
				}

				//<NodeChildren>
				writer.WriteStartElement("NodeChildren", nameSpace);
				// Every child is listed here, whether or not it is itself a configuration node
				// written by this loop.
				IHierarchyNodeDefinition[] nodeChildren = nodeDef.ChildNodes;

				for (int j = 0; j < nodeChildren.Length; j++)
				{
					// HierarchyNodeDefinition children contribute their RawID. Any other child
					// must implement IIdentity, because it is cast to read ID.
					writer.WriteElementString("ChildID", nameSpace, XmlConvert.ToString(nodeChildren[j] is HierarchyNodeDefinition ? ((HierarchyNodeDefinition)nodeChildren[j]).RawID : ((IIdentity)nodeChildren[j]).ID));
				}
				writer.WriteEndElement();
				//</NodeChildren>
				writer.WriteEndElement();
				//</HierarchyNode>
			}
			// This closes HierarchyNodes.
			writer.WriteEndElement();
		}
	}
}
