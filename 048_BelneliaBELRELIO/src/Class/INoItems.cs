/*
 * Subclasses ClassedItem, handing its timespan and builder straight to the base constructor and
 * adding no members of its own.
 */
using System.Runtime.InteropServices.ComTypes;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class {
	public class INoItems : ClassedItem {
		public INoItems(Timespan timespan, IClassedItemBuilder builder)
			: base(timespan, builder) {

		}
	}
}
