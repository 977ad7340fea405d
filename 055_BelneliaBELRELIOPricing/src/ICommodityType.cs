using System;
using System.Collections;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A commodity type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface ICommodityType : IClassedItem, IDisplayedItem, IDescribedItem
	{
	}

	/// <summary>
	/// Commodity types are built as classed, displayed and described items, unlike the plain
	/// identity builders of the other lookup types.
	/// </summary>
	public interface ICommodityTypeBuilder : IClassedItemBuilder, IDisplayedItemBuilder, IDescribedItemBuilder
	{
		ICommodityType CreateCommodityType();
	}

	/// <summary>
	/// Collection of commodity types with add, remove and replace by item.
	/// </summary>
	public interface ICommodityTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(ICommodityType Type);
		void Remove(ICommodityType Type);
		void Replace(ICommodityType oldCommodity, ICommodityType newCommodity);
		ICommodityTypeBuilder CreateCommodityTypeBuilder();
	}
}
