namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Names the unique ID generator that numbers the stored parent level lists of hierarchy levels.
	/// </summary>
	public interface IHierarchyLevelParents
	{
	}
}
