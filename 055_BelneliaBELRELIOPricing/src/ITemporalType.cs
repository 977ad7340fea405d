/*
 * Defines temporal types and their builder. Unlike the simpler lookup types, its collection builds
 * on the classed-item and generic timespan collections and also offers DeleteAt and ModifyAt with
 * an end time.
 */
using System;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A temporal type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface ITemporalType : IClassedItem, IDisplayedItem, IDescribedItem
	{
	}

	public interface ITemporalTypeBuilder : IClassedItemBuilder, IDisplayedItemBuilder, IDescribedItemBuilder
	{
		ITemporalType CreateTemporalType();
	}

	/// <summary>
	/// ModifyAt returns a builder, not a temporal type.
	/// </summary>
	public interface ITemporalTypeCollection : IClassedItemCollection, IGenericTimespanElementCollection
	{
		void Add(ITemporalType Type);
		void Remove(ITemporalType Type);
		void Replace(ITemporalType oldTemporal, ITemporalType newTemporal);
		ITemporalTypeBuilder CreateTemporalTypeBuilder();
		ITemporalType DeleteAt(ITemporalType orig, DateTime endTime);
		ITemporalTypeBuilder ModifyAt(ITemporalType orig, DateTime endTime);
	}
}
