using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Represents a a node in a hierarchy containing a dynamic repository item.
	/// </summary>
	public class DynamicIdentifierNodeDefinition : IHierarchyIdentifierNodeDefinition
	{
		private static readonly IHierarchyNodeDefinition[] noMatchingNodes = new IHierarchyNodeDefinition[0];

		private readonly HierarchyDefinition hierarchy;
		private IHierarchyNodeDefinition parent;
		private readonly Type itemType;
		private readonly IIdentifier contentIdentifier;

		private readonly int id;
		private readonly Guid	guid;
		private readonly string name;

		/// <summary>
		/// The constructor for the DynamicIdentifierNodeDefinition.
		/// </summary>
		/// <param name="hierarchy">
		/// A <see cref="HierarchyDefinition"/> containing the dynamic node.
		/// </param>
		/// <param name="parent">
		/// The <see cref="IHierarchyNodeDefinition"/> being this node's parent.
		/// </param>
		/// <param name="item">
		/// The <see cref="IRepositoryItem"/> for this dynamic node.
		/// </param>
		public DynamicIdentifierNodeDefinition(HierarchyDefinition hierarchy, IHierarchyNodeDefinition parent, IRepositoryItem item)
		{
			this.hierarchy = hierarchy;
			this.parent = parent;
			// The identifier, type and name are taken once from the item at construction and do
			// not follow later changes to it.
			this.contentIdentifier = item.CreateIdentifier();
			this.itemType = item.RepositoryItemType;
			// Takes the next dynamic ID from the hierarchy, as class nodes do, so the two kinds
			// share one numbering sequence.
			this.id	= hierarchy.NextDynamicNodeID();
			this.guid = Guid.NewGuid();
			this.name = item.Name;
		}

		/// <summary>
		/// Gets the name of the image used for this nodes display content.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> containing the image name.
		/// </returns>
		public string GetImageName()
		{
			return Level?.ImageName;
		}
		
		/// <summary>
		/// Gets the name of the image during image expanded display states.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> returning the image name during open display content states.
		/// </returns>
		public string GetImageOpenName()
		{
			// Falls back to the closed image when the level has no open image.
			return Level?.ImageOpenName ?? Level?.ImageName;
		}

		/// <summary>
		/// Indicates the type of element this node represents.
		/// </summary>
		public System.Type ContentType
		{
			get {return itemType;}
		}

		/// <summary>
		/// Represents the path relative to the root of the configuration tree.
		/// </summary>
		public string Path
		{
			get
			{
				string path = null;
				if (parent != null)
				{
                    // Requires the parent to implement IHierarchyParentNode. The path joins the
                    // parent path and this name with a dot.
                    path = ((IHierarchyParentNode)parent).Path;
				}

				if (path == null)
					path = this.Name;
				else
					path = path + "." + this.Name;

				return path;
			}
		}

		/// <summary>
		/// Returns the nodes parent node.
		/// </summary>
		public IHierarchyNodeDefinition ParentNode
		{
			get {return this.parent;}
		}

		/// <summary>
		/// The node's hierarchy level.
		/// </summary>
		public int LevelID
		{
			get {return 0;}
		}

		/// <summary>
		/// Retrieves all children of the node.
		/// </summary>
		public IHierarchyNodeDefinition[] AllChildNodes
		{
			// Identifier nodes are always leaves. A new empty array is returned on every call.
			get {return new IHierarchyNodeDefinition[0];}
		}

		/// <summary>
		/// Returns an array containing all child nodes of this node.
		/// </summary>
		/// <returns>
		/// A <see cref="NodeDefinition"/> array.
		/// </returns>
		public IHierarchyNodeDefinition[] ChildNodes
		{
			get {return new IHierarchyNodeDefinition[0];}
		}

		/// <summary>
		/// Returns the sorted child nodes using this hierarchies ChildSortOrder.
		/// </summary>
		/// <returns>
		/// A <see cref="NodeDefinition"/> array.
		/// </returns>
		public IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder)
		{
			return new IHierarchyNodeDefinition[0];
		}

		///<summary>
		///Returns the name of the image associated with this identifier node.
		///</summary>
		public string	ImageName		{get {return null;}}
		///<summary>
		///Returns the name of the image associated with this node for it's open state.
		///</summary>
		public string	ImageOpenName	{get {return null;}}
		///<summary>
		///Returns the sort index of this node.
		///</summary>
		public int		SortIndex		{get {return 0;}}
		///<summary>
		///Returns a connection string that be used to access a help system.
		///</summary>
		public string	ToolTipURL		{get {return null;}}

		///<summary>
		///Returns an Dictionary collection object, with key's and name/value pairs to be used for colors and properties
		///of the node.
		///</summary>
		public System.Collections.IDictionary Attributes
		{
			get
			{
				return new System.Collections.Hashtable();
			}
		}

		/// <summary>
		/// The hierarchy containing this node.
		/// </summary>
		public IHierarchyDefinition Hierarchy {get {return hierarchy;}}

		/// <summary>
		/// Returns the IHierarchyLevelDefinition associated with this node
        /// by using information in the hierarchy level definition descriptor.
		/// </summary>
		public IHierarchyLevelDefinition Level {get {return hierarchy.FindHierarchyLevel(GenerationCount);}}

		/// <summary>
		/// Returns an enumerated value indicating the type of node this is.
		/// </summary>
		public HierarchyNodeType NodeType {get {return HierarchyNodeType.DynamicClassDefinitionNode;}}

		/// <summary>
		/// Returns the identifier of the repository item that this node represents.
		/// </summary>
		public IIdentifier ContentIdentifier {get {return contentIdentifier;}}

		/// <summary>
		/// Indicates if this node represents a configuration hierarchy node.
		/// </summary>
		public bool ConfigurationNode {get {return false;}}

		/// <summary>
		/// Returns the parent node id number.
		/// </summary>
		public int ParentNodeID {get {return this.parent.ID;}}

		/// <summary>
		/// Returns the depth from the root of the hierarchy for this node with zero being at the same depth as the root node.
		/// </summary>
		public int GenerationCount
		{
			get
			{
				int count = 0;
				// Depth is the number of ancestors. It picks the image level through Level.
				for(IHierarchyNodeDefinition def = this.parent; def != null ; def = def.ParentNode)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Returns a unique id number for this node within the hierarchy.
		/// </summary>
		public int		ID		{get {return this.id;}}

		/// <summary>
		/// Returns a guid assoicated with this node.
		/// </summary>
		public Guid		Guid	{get {return this.guid;}}

		/// <summary>
		/// Returns the name of the node.
		/// </summary>
		public string	Name	{get {return this.name;}}
	}
}
