/*
 * Orders hierarchy node builders by the rule taken from a hierarchy sort order. The rule can be
 * name, display name or sort index, ascending or descending, case-sensitive or not, with ID order
 * as the fallback. Descending orders swap the operands instead of negating the result. Display
 * names are looked up for the locale and business process stored at construction.
 */
using System.Collections;

namespace Belnelia.BELRELIO.Hierarchy
{
	internal class HierarchyNodeBuilderComparer : IComparer
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyDefinitionBuilder));
		private readonly SortOrder sortOrder;
		private readonly int localeID;
		private readonly int businessProcessID;

		/// <summary>
		/// Leaves localeID and businessProcessID at zero and sortOrder at its enum's zero value.
		/// </summary>
		public HierarchyNodeBuilderComparer()
		{
		}

		public HierarchyNodeBuilderComparer(IHierarchySortOrder hierarchySortOrder)
		{
			// The argument must implement both IHierarchyDisplayNameSortOrder and
			// IHierarchyChildSortOrder, or a cast raises InvalidCastException.
			IHierarchyDisplayNameSortOrder displayNameSortOrder = (IHierarchyDisplayNameSortOrder)hierarchySortOrder;
			sortOrder = ((IHierarchyChildSortOrder)hierarchySortOrder).ChildSortOrder;
			localeID = displayNameSortOrder.LocaleID;
			businessProcessID = displayNameSortOrder.BusinessProcessID;
		}

		public int Compare(object x, object y)
		{
			int result = 0;
			// If either argument is not a node builder, the pair counts as equal.
			if (!(x is IHierarchyNodeDefinitionBuilder) || !(y is IHierarchyNodeDefinitionBuilder))
			{
				return result;
			}

			IHierarchyNodeDefinitionBuilder left = (IHierarchyNodeDefinitionBuilder)x;
			IHierarchyNodeDefinitionBuilder right = (IHierarchyNodeDefinitionBuilder)y;

			switch (sortOrder)
			{
				case SortOrder.NameAscending:
					result = string.Compare(left.Name, right.Name, false);
					break;
				case SortOrder.NameDescending:
					// Arguments are swapped, so "b" versus "a" gives a positive result and "b"
					// sorts first.
					result = string.Compare(right.Name, left.Name, false);
					break;
				case SortOrder.NameAscendingIgnoreCase:
					result = string.Compare(left.Name, right.Name, true);
					break;
				case SortOrder.NameDescendingIgnoreCase:
					result = string.Compare(right.Name, left.Name, true);
					break;
				case SortOrder.DisplayNameAscending:
					result = string.Compare(DisplayNameOf(x), DisplayNameOf(y), false);
					break;
				case SortOrder.DisplayNameDescending:
					result = string.Compare(DisplayNameOf(y), DisplayNameOf(x), false);
					break;
				case SortOrder.DisplayNameAscendingIgnoreCase:
					result = string.Compare(DisplayNameOf(x), DisplayNameOf(y), true);
					break;
				case SortOrder.DisplayNameDescendingIgnoreCase:
					result = string.Compare(DisplayNameOf(y), DisplayNameOf(x), true);
					break;
				case SortOrder.SortIndexAscending:
					// A difference sign decides the order: sort indexes 3 and 7 give -4, so 3
					// sorts first.
					result = left.SortIndex - right.SortIndex;
					break;
				case SortOrder.SortIndexDescending:
					result = right.SortIndex - left.SortIndex;
					break;
				default:
					// Any sort order not listed above falls back to ascending ID.
					result = left.ID - right.ID;
					break;
			}
			return result;
		}

		private string DisplayNameOf(object node)
		{
			// Display-name orders need the concrete HierarchyNodeDefinitionBuilder class. A
			// builder that only implements the interface raises InvalidCastException here.
			return ((HierarchyNodeDefinitionBuilder)node).ContentDisplayName(localeID, businessProcessID);
		}
	}
}
