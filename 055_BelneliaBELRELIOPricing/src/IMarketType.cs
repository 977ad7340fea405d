using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A market type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IMarketType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for market types, referenced by MarketTypeID.
	/// </summary>
	public interface IMarketTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IMarketType CreateMarketType();
	}

	/// <summary>
	/// Market type collection with add, remove, replace and builder creation.
	/// </summary>
	public interface IMarketTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IMarketType Type);
		void Remove(IMarketType Type);
		void Replace(IMarketType oldMarket, IMarketType newMarket);
		IMarketTypeBuilder CreateMarketTypeBuilder();
	}
}
