/*
 * Enumerates child sort orders as int values 0 to 13. None and Undefined come first, then
 * ascending/descending pairs by node name and display name (each also case-insensitive), by sort
 * index and by description. Alias names follow that map onto those same values. Because aliases
 * share values, ToString or serialized names may show an alias in place of the primary name.
 */
namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Enumeration which defines the possible sort orders for each hierarchy
	/// node's child nodes.
	/// </summary>
	public enum SortOrder
	{
		None = 0,
		/// <summary>
		/// Undefined (1) is a value separate from None (0); the alias User maps to it.
		/// </summary>
		Undefined = 1,
		ByNodeNameAscending = 2,
		ByNodeNameDescending = 3,
		ByNodeNameAscendingIgnoreCase = 4,
		ByNodeNameDescendingIgnoreCase = 5,
		ByDisplayNameAscending = 6,
		ByDisplayNameDescending = 7,
		ByDisplayNameAscendingIgnoreCase = 8,
		ByDisplayNameDescendingIgnoreCase = 9,
		ByNodeSortIndexAscending = 10,
		ByNodeSortIndexDescending = 11,
		DescriptionAscending = 12,
		DescriptionDescending = 13,

		// Names the hierarchy implementation (160) uses for the same orders.
		Default = None,
		Unordered = None,
		/// <summary>
		/// NODE_ID_ASCENDING holds 0, the same as None, so code receiving it cannot tell it apart
		/// from None or Unordered.
		/// </summary>
		NODE_ID_ASCENDING = None,
		// The name the tree viewer's designer code (058) uses.
		Name = ByNodeNameAscending,
		User = Undefined,
		NameAscending = ByNodeNameAscending,
		NODE_NAME_ASCENDING = ByNodeNameAscending,
		NameDescending = ByNodeNameDescending,
		NODE_NAME_DESCENDING = ByNodeNameDescending,
		NameAscendingIgnoreCase = ByNodeNameAscendingIgnoreCase,
		NODE_NAME_ASCENDING_CI = ByNodeNameAscendingIgnoreCase,
		NameDescendingIgnoreCase = ByNodeNameDescendingIgnoreCase,
		NODE_NAME_DESCENDING_CI = ByNodeNameDescendingIgnoreCase,
		DisplayNameAscending = ByDisplayNameAscending,
		DISPLAY_NAME_ASCENDING = ByDisplayNameAscending,
		DisplayNameDescending = ByDisplayNameDescending,
		DISPLAY_NAME_DESCENDING = ByDisplayNameDescending,
		DisplayNameAscendingIgnoreCase = ByDisplayNameAscendingIgnoreCase,
		DISPLAY_NAME_ASCENDING_CI = ByDisplayNameAscendingIgnoreCase,
		DisplayNameDescendingIgnoreCase = ByDisplayNameDescendingIgnoreCase,
		DISPLAY_NAME_DESCENDING_CI = ByDisplayNameDescendingIgnoreCase,
		/// <summary>
		/// SortIndex, IndexAscending and SORT_INDEX_ASCENDING all equal 10, the ascending
		/// sort-index order.
		/// </summary>
		SortIndex = ByNodeSortIndexAscending,
		SortIndexAscending = ByNodeSortIndexAscending,
		IndexAscending = ByNodeSortIndexAscending,
		SORT_INDEX_ASCENDING = ByNodeSortIndexAscending,
		SortIndexDescending = ByNodeSortIndexDescending,
		IndexDescending = ByNodeSortIndexDescending,
		SORT_INDEX_DESCENDING = ByNodeSortIndexDescending,
	}
}
