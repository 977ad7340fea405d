/*
 * Writes hierarchy definitions to XML for bulk loading. WriteXmlOutput adds hierarchy-wide flags,
 * the root level, the content type and the sort order after the base output. WriteRelatedData
 * emits a HierarchyNodes element with one HierarchyNode per configuration node, in two passes over
 * the raw node array. The first pass gives every repeat of an already seen node name a
 * "name:count" key in the nodeNames table. The second pass reads that table for both a node's own
 * key and its parent's key, so the passes must keep this order. GetNodeName supplies the name used
 * in both passes.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for HierarchyBulkLoader.
	/// </summary>
	public class HierarchyBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public HierarchyBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}


		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( IHierarchyDefinition );
			}
		}

		/// <summary>
		/// Reference nodes are named by their ConfiguredName and every other node by Name. The
		/// duplicate count, the node keys and the parent lookup all use this method, so a parent's
		/// ParentNode value matches the Key written for that parent.
		/// </summary>
		private string GetNodeName( IHierarchyNodeDefinition node )
		{
			if( node is IHierarchyReferenceNodeDefinition )
				return ((IHierarchyReferenceNodeDefinition) node).ConfiguredName;
			return node.Name;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteRelatedData( IRepositoryItem item, XmlWriter writer )
		{
			base.WriteRelatedData( item, writer );
			if( item is IHierarchyDefinition )
			{
				IHierarchyDefinition hierarchy = (IHierarchyDefinition) item;
				NodeNameInfo nodeNameInfo;
				string nodeName;
				string uniqueKey;
				StringBuilder uniqueKeyBuilder = new StringBuilder();
				Hashtable names = new Hashtable();
				Hashtable nodeNames = new Hashtable();

				// The item is cast to the concrete HierarchyDefinition to reach RawNodes, so any
				// other implementation of IHierarchyDefinition throws InvalidCastException here.
				IHierarchyNodeDefinition[] nodes = ((HierarchyDefinition) hierarchy).RawNodes;
				//calculate unique names for configuration nodes
				for( int i = 0; i < nodes.Length; ++i )
				{
					// Only configuration nodes are counted here and written below; all other nodes
					// are skipped in both passes.
					if ( nodes[i].ConfigurationNode )
					{
						nodeName = GetNodeName( nodes[i] );
						// The first node with a given name is recorded only in names and gets no
						// nodeNames entry, so it keeps its plain name as key. Each later node with
						// that name gets an entry: for two nodes named "Area", the second is keyed
						// "Area:" followed by the value AddCount returns.
						if ( names.Contains( nodeName ) )
						{
							nodeNameInfo = (NodeNameInfo) names[nodeName];
							// Setting Length to zero empties the shared builder so the previous
							// key does not leak into this one.
							uniqueKeyBuilder.Length = 0;
							uniqueKeyBuilder.AppendFormat( "{0}:{1}", nodeName, nodeNameInfo.AddCount() );
							// Hashtable.Add throws ArgumentException if the same node ID is added
							// twice.
							nodeNames.Add( nodes[i].ID, uniqueKeyBuilder.ToString() );
						}
						else
						{
							names.Add( nodeName, new NodeNameInfo( nodeName ) );
						}
					}
				}
				writer.WriteStartElement( "HierarchyNodes" );
				for( int i = 0; i < nodes.Length; ++i )
				{
					if ( nodes[i].ConfigurationNode )
					{
						writer.WriteStartElement( "HierarchyNode" );
						nodeName = GetNodeName( nodes[i] );
						// A null lookup means this node is the first with its name. A non-null key
						// marks a duplicate, which also writes its real Name so the plain name
						// survives next to the suffixed key.
						uniqueKey = (string) nodeNames[nodes[i].ID];
						if( uniqueKey != null )
						{
							WriteItemValue( writer, "Key", NameSpace, uniqueKey );
							WriteItemValue( writer, "Name", NameSpace, nodeName );
						}
						else
						{
							WriteItemValue( writer, "Key", NameSpace, nodeName );
						}
						WriteItemValue( writer, "NodeType", NameSpace, nodes[i].NodeType.ToString() );
						string imageName = nodes[i].ImageName;
						if( imageName != null && imageName.Length > 0 )
							WriteItemValue( writer, "ImageName", NameSpace, imageName );
						string imageOpenName = nodes[i].ImageOpenName;
						if( imageOpenName != null && imageOpenName.Length > 0 )
							WriteItemValue( writer, "ImageOpenName", NameSpace, imageOpenName );
						WriteItemValue( writer, "SortIndex", NameSpace, XmlConvertToString( nodes[i].SortIndex ) );
						string toolTipURL = nodes[i].ToolTipURL;
						if( toolTipURL != null && toolTipURL.Length > 0 )
							WriteItemValue( writer, "ToolTipURL", NameSpace, toolTipURL );
						// The encoded attribute data is reached through the concrete
						// HierarchyNodeDefinition, so the cast requires every configuration node
						// to be of that class.
						string attributes = ((HierarchyNodeDefinition) nodes[i]).EncodedAttributesData;
						if( attributes != null && attributes.Length > 0 )
							WriteItemValue( writer, "Attributes", NameSpace, attributes );
						// applicableComponents and content stay null unless the switch below sets
						// them, and after the switch they decide whether the Reference and
						// ApplicableComponents elements are written.
						Type[] applicableComponents = null;
						IIdentifier nodeContent = nodes[i].ContentIdentifier;
						IRepositoryItem content = null;
						// Reference, Reg and Folder nodes may resolve a repository item for the
						// Reference element. Class nodes write their base class and collect
						// applicable components. Content and Transactional nodes add nothing here.
						switch( nodes[i].NodeType )
						{
							case HierarchyNodeType.Content:
								break;
							case HierarchyNodeType.Reference:
								// For reference nodes the referenced hierarchy's identifier
								// replaces the node's own ContentIdentifier before the repository
								// lookup.
								nodeContent = ((IHierarchyReferenceNodeDefinition) nodes[i]).ReferencedHierarchyIdentifier;
								if( nodeContent != null )
									content = (IRepositoryItem) repo.Find( nodeContent );
								int referencedNodeID = ((IHierarchyReferenceNodeDefinition) nodes[i]).ReferencedNodeID;
								// The referenced node's name is written only when the ID is
								// positive and the found item is itself a hierarchy that contains
								// that node.
								if( referencedNodeID > 0 && content != null && content is IHierarchyDefinition )
								{
									IHierarchyNodeDefinition refedNode = ((IHierarchyDefinition) content).FindNode( referencedNodeID );
									if( refedNode != null )
										WriteItemValue( writer, "ReferencedHierarchyNode", NameSpace, refedNode.Name );
								}
								break;
							case HierarchyNodeType.Reg:
								if( nodeContent != null )
									content = (IRepositoryItem) repo.Find( nodeContent );
								break;
							case HierarchyNodeType.Transactional:
								break;
							case HierarchyNodeType.Class:
								// Class nodes never produce a Reference element, whatever their
								// content identifier holds.
								content = null;
								applicableComponents = ((IHierarchyClassNodeDefinition) nodes[i]).ApplicableComponents;
								Belnelia.BELRELIO.Class.IClassDefinition classDef = ((IHierarchyClassNodeDefinition) nodes[i]).BaseClassDefinition;
								if( classDef != null )
									WriteItemValue( writer, "ClassDefinition", NameSpace, classDef.Name );
								break;
							case HierarchyNodeType.Folder:
								if( nodeContent != null )
									content = (IRepositoryItem) repo.Find( nodeContent );
								break;
							default:
								break;
						}
						// A root node has no parent and writes no ParentNode. A parent that is a
						// later duplicate is named by its suffixed key from nodeNames, and any
						// other parent by its plain name.
						IHierarchyNodeDefinition parent = nodes[i].ParentNode;
						if( parent != null )
						{
							nodeName = (string) nodeNames[parent.ID];
							if( nodeName != null )
							{
								WriteItemValue( writer, "ParentNode", NameSpace, nodeName );
							}
							else
							{
								WriteItemValue( writer, "ParentNode", NameSpace, GetNodeName( parent ) );
							}
						}
						// The Reference element names the resolved item by its definition type and
						// formatted name, using the base class lookups.
						if( content != null )
						{
							Type contentType = ObjectItemTypeLookup( content );
							writer.WriteStartElement( "Reference" );
							WriteItemValue( writer, "Type", NameSpace, DefinitionTypeLookup( contentType ) );
							WriteItemValue( writer, "Key", NameSpace, FormatedItemName( contentType, content ) );
							writer.WriteEndElement();
						}
						if( applicableComponents != null && applicableComponents.Length > 0 )
						{
							writer.WriteStartElement( "ApplicableComponents" );
							foreach( Type appComp in applicableComponents )
							{
								writer.WriteStartElement( "Component" );
								WriteItemValue( writer, "Type", NameSpace, DefinitionTypeLookup( appComp ) );
								writer.WriteEndElement();
							}
							writer.WriteEndElement();
						}
						// Closes this HierarchyNode; the outer HierarchyNodes element is closed
						// only after every node has been written.
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			// Base output is written first. Booleans are written as the literal lowercase strings
			// "true" and "false".
			base.WriteXmlOutput( item, writer );
			if( item is IHierarchyDefinition )
			{
				IHierarchyDefinition hierarchy = (IHierarchyDefinition) item;
				WriteItemValue( writer, "IsSingleInstance", NameSpace, ( hierarchy.IsSingleInstance ? "true" : "false" ) );
				WriteItemValue( writer, "IsMixed", NameSpace, ( hierarchy.IsContentMixed ? "true" : "false" ) );
				// RootLevel is written only when RootLevelID is positive, and ContentType only
				// when it is not null.
				if( ((IHierarchyDefinition) item).RootLevelID > 0 )
					WriteItemValue( writer, "RootLevel", NameSpace, hierarchy.RootLevel.Name );
				if( ((IHierarchyDefinition) item).ContentType != null )
					WriteItemValue( writer, "ContentType", NameSpace, DefinitionTypeLookup( hierarchy.ContentType ) );
				WriteItemValue( writer, "SortOrder", NameSpace, hierarchy.ChildSortOrder.ToString() );
			}
		}
	}//end class
}//end namespace
