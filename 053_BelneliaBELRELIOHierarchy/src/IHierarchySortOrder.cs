namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The sort order handed to a hierarchy when its child nodes are sorted: the order itself and,
	/// for display name orders, the locale and business process whose display names are compared.
	/// </summary>
	public interface IHierarchySortOrder
	{
		SortOrder ChildSortOrder { get; }
		int LocaleID { get; }
		int BusinessProcessID { get; }
	}
}
