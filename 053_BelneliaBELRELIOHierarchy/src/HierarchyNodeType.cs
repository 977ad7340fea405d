/*
 * Lists the node kinds as int values, with the primary members 0 to 5 and many alias names sharing
 * those values. Because aliases are equal, ToString on a value may return any of its names, and
 * parsing any alias yields the same value. Content and Transactional, 6 and 7, have no primary
 * counterpart.
 */
namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Enumeration of predefined Node types.
	/// </summary>
	public enum HierarchyNodeType : int
	{
		EmptyNode = 0,
		
		IdentifierNode = 1,
		
		HierarchyReferenceNode = 2,

		QueryNode = 3,

		ClassHierarchyNode = 4,

		DynamicNodeType = 5,

		// Names the hierarchy implementation (160) uses for the same node types.
		NODE_TYPE_EMPTY_NODE = EmptyNode,
		HierarchyEmptyNode = EmptyNode,
		FolderNode = EmptyNode,
		Root = EmptyNode,
		Branch = EmptyNode,
		NODE_TYPE_IDENTIFIED = IdentifierNode,
		HierarchyIdentifierNode = IdentifierNode,
		CollectionNode = IdentifierNode,
		Unmanaged = IdentifierNode,
		MainContent = IdentifierNode,
		NODE_TYPE_QUERY_REFERENCE = HierarchyReferenceNode,
		NODE_TYPE_REFERENCE = HierarchyReferenceNode,
		Reference = HierarchyReferenceNode,
		ReferenceNode = HierarchyReferenceNode,
		NODE_TYPE_QUERY = QueryNode,
		Query = QueryNode,
		ApplicabilityTemplate = QueryNode,
		NODE_TYPE_CLASS = ClassHierarchyNode,
		Class = ClassHierarchyNode,
		ClassNode = ClassHierarchyNode,
		ClassElement = ClassHierarchyNode,
		DynamicClassDefinitionNode = DynamicNodeType,
		// Names the bulk loader uses.
		Folder = EmptyNode, Reg = IdentifierNode, Configured = DynamicNodeType, Content = 6, Transactional = 7,
	}
}
