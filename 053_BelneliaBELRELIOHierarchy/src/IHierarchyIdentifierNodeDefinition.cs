namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// A hierarchy node of type IdentifierNode.
	/// </summary>
	public interface IHierarchyIdentifierNodeDefinition : IHierarchyNodeDefinition
	{
	}
}
