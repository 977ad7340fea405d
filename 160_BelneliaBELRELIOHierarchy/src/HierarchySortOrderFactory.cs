using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
/// <summary> Factory that creates an appropriate IHierarchySortOrder interface. </summary>
internal class HierarchySortOrderFactory
{

	/// <summary> Singleton. </summary>
	private HierarchySortOrderFactory()
	{
	}

	/// <summary>
	/// Create an IHierarchyChildSortOrder implementation
	/// </summary>
	/// <param name="sortOrder"></param>
	/// <returns></returns>
	internal static IHierarchyChildSortOrder CreateChildSortOrder(SortOrder sortOrder)
	{
		// Locale and business process ID are fixed at 0; only display name sort orders set them.
		return new HierarchySortOrder(sortOrder, 0, 0);
	}

	/// <summary>
	/// Create an IHierarchyDisplayNameSortOrder implementation
	/// </summary>
	/// <param name="sortOrder"></param>
	/// <param name="localeID"></param>
	/// <param name="businessProcessID"></param>
	/// <returns></returns>
	internal static IHierarchyDisplayNameSortOrder CreateDisplayNameSortOrder(SortOrder sortOrder, int localeID, int businessProcessID)
	{
		// Each call returns a new instance; nothing is cached.
		return new HierarchySortOrder(sortOrder, localeID, businessProcessID);
	}
}
}
