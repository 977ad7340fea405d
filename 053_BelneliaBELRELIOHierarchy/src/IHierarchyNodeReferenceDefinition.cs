namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// A node of another hierarchy shown as the child of a local parent.
	/// </summary>
	public interface IHierarchyNodeReferenceDefinition : IHierarchyNodeDefinition
	{
	}
}
