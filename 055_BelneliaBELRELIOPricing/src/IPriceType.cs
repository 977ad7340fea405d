using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A price type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IPriceType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for price types, referenced by PriceTypeID.
	/// </summary>
	public interface IPriceTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IPriceType CreatePriceType();
	}

	/// <summary>
	/// Price type collection with add, remove, replace and builder creation.
	/// </summary>
	public interface IPriceTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IPriceType Type);
		void Remove(IPriceType Type);
		void Replace(IPriceType oldPrice, IPriceType newPrice);
		IPriceTypeBuilder CreatePriceTypeBuilder();
	}
}
