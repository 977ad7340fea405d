namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for specialized IHierarchyChildSortOrders.
	/// </summary>
	public interface IHierarchyChildSortOrder
	{
		/// <summary>
		/// Returns the sort order from the parent interface.
		/// </summary>
		SortOrder ChildSortOrder {get;}
	}
}
