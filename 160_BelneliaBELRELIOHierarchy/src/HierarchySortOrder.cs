/*
 * Immutable holder of a child sort order with a locale ID and a business process ID, serving all
 * three sort-order interfaces. The factory passes zero for both IDs when only a child order is
 * needed.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	internal class HierarchySortOrder : IHierarchySortOrder, IHierarchyDisplayNameSortOrder, IHierarchyChildSortOrder
	{
		private readonly SortOrder _sortOrder;
		private readonly int _localeID;
		private readonly int _businessProcessID;

		internal HierarchySortOrder(SortOrder sortOrder, int localeID, int businessProcessID)
		{
			_sortOrder = sortOrder;
			_localeID = localeID;
			_businessProcessID = businessProcessID;
		}

		public SortOrder ChildSortOrder {
			get {
				return _sortOrder;
			}
		}

		public int LocaleID {
			get {
				return _localeID;
			}
		}

		public int BusinessProcessID {
			get {
				return _businessProcessID;
			}
		}
	}
}
