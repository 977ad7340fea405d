namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// A hierarchy node of type EmptyNode.
	/// </summary>
	public interface IHierarchyEmptyNodeDefinition : IHierarchyNodeDefinition
	{
	}
}
