using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A range type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IRangeType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for range types, referenced by RangeID.
	/// </summary>
	public interface IRangeTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IRangeType CreateRangeType();
	}

	/// <summary>
	/// Range type collection with add, remove, replace and builder creation.
	/// </summary>
	public interface IRangeTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IRangeType Type);
		void Remove(IRangeType Type);
		void Replace(IRangeType oldRange, IRangeType newRange);
		IRangeTypeBuilder CreateRangeTypeBuilder();
	}
}
