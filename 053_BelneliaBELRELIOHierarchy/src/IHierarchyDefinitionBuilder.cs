using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for Hierarchy Builders.
	/// </summary>
	public interface IHierarchyDefinitionBuilder : IAttributedItemBuilder
	{
		/// <summary>
		/// Create a new Hierarchy Definition based on this builder's state.
		/// </summary>
		IHierarchyDefinition CreateHierarchyDefinition();


		/// <summary>
		/// Return true if this hierarchy can contain only one of any particular content item.
		/// </summary>
		bool IsSingleInstance {get ; set;}


		/// <summary>
		/// RootLevelID and RootLevel describe the same root level through two routes; keep them
		/// consistent when setting either.
		/// </summary>
		int RootLevelID { get; set; }


		IHierarchyLevelDefinition RootLevel { get; set; }


		/// <summary>
		/// ID of the node the builder treats as the root.
		/// </summary>
		int RootNodeID { get; set; }


		/// <summary>
		/// True if this hierarchy can contain mixed content, false otherwise.
		/// </summary>
		bool IsContentMixed { get; set; }


		/// <summary>
		/// Type of content this hierarchy is expected to hold.
		/// </summary>
		System.Type ContentType { get; set; }


		/// <summary>
		/// If true, the hierarchy is limited up to the defined hierarchy levels.
		/// </summary>
		bool LimitLevelDepth { get; set; }


		/// <summary>
		/// Creates a node builder that still has to be added with AddNode before it is part of the
		/// hierarchy.
		/// </summary>
		IHierarchyNodeDefinitionBuilder CreateNodeBuilder();


		/// <summary>
		/// Add the specified node as a child of the root node.
		/// </summary>
		/// <param name="node">Node to add.</param>
		void AddNode(IHierarchyNodeDefinitionBuilder node);


		/// <summary>
		/// The AddNode method creates a new HierarchyNodeDefinitionBuilder 
		/// and adds it into the hierarchy at the location specified by parentNodePath.
		/// </summary>
		/// <param name="nodeName">Name of the Node.</param>
		/// <param name="parentNodePath">Path of the parent under which the new node is to be added.</param>
		/// <param name="nodeType">The Node type</param>
		IHierarchyNodeDefinitionBuilder AddNode(string nodeName, string parentNodePath, HierarchyNodeType nodeType);


		/// <summary>
		/// Removes the node with the specified ID.
		/// </summary>
		/// <param name="id">Node ID to remove.</param>
		void RemoveNode(int id);


		/// <summary>
		/// Removes the node with the specified nodePath.
		/// </summary>
		/// <param name="nodePath">The Node Path of the node to remove.</param>
		void RemoveNode(string nodePath);


		/// <summary>
		/// Swaps in the given builder for an existing node.
		/// </summary>
		void ReplaceNode(IHierarchyNodeDefinitionBuilder node);


		/// <summary>
		/// Find nodes with the specified content against the current builder object.
		/// </summary>
		IHierarchyNodeDefinitionBuilder[] FindNodes(IIdentifier contentIdentifier);


		/// <summary>
		/// Find a node with the specified id against the current builder object.
		/// </summary>
		IHierarchyNodeDefinitionBuilder FindNode(int id);


		/// <summary>
		/// Looks up a node builder by its slash-delimited path.
		/// </summary>
		IHierarchyNodeDefinitionBuilder GetNode(string nodePath);


		/// <summary>
		/// Returns the root node for this hierarchy.
		/// </summary>
		IHierarchyNodeDefinitionBuilder RootNode { get; }


		/// <summary>
		/// Returns all the nodes within this definition.
		/// </summary>
		IHierarchyNodeDefinitionBuilder[] AllNodes { get; }


		/// <summary>
		/// The sorting order to use for the children of each node.
		/// </summary>
		SortOrder ChildSortOrder {get; set;}


		/// <summary>
		/// The four Move methods reorder a node among its siblings; each returns a bool to say
		/// whether the move took place.
		/// </summary>
		bool MoveNodeTop(int id);


		bool MoveNodeBottom(int id);


		bool MoveNodeUp(int id);


		bool MoveNodeDown(int id);


		/// <summary>
		/// Create and return a HierarchySortOrder of the specified type.
		/// </summary>
		IHierarchySortOrder CreateChildSortOrder(SortOrder sortOrder);


		/// <summary>
		/// Create and return a HierarchyDisplayNameSortOrder using the specified args.
		/// </summary>
		IHierarchySortOrder CreateDisplayNameSortOrder(SortOrder sortOrder, int localeID, int businessProcessID);


		/// <summary>
		/// Given the structure of the tree, attempt to set the hierarchy levels
		/// based on depth-first alignment.
		/// </summary>
		void SetNodeHierarchyLevels();


		/// <summary>
		/// System use.
		/// </summary>
		bool FindRealNodes { get; set; }
	}
}
