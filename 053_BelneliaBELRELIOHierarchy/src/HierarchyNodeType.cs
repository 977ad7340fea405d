namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Enumeration of predefined Node types.
	/// </summary>
	public enum HierarchyNodeType : int
	{
		/// <summary>
		/// Numeric values are fixed with explicit numbers; keep them stable, because stored values
		/// are compared as integers.
		/// </summary>
		EmptyNode = 0,
		
		IdentifierNode = 1,
		
		HierarchyReferenceNode = 2,

		QueryNode = 3,

		ClassHierarchyNode = 4,

		DynamicNodeType = 5,
	}
}
