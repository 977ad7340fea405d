namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Names the unique ID generator that numbers the stored content type lists of hierarchy levels.
	/// </summary>
	public interface IHierarchyLevelContentType
	{
	}
}
