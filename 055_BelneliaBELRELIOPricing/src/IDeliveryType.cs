using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A delivery type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface IDeliveryType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for delivery types as identity items stored in the repository.
	/// </summary>
	public interface IDeliveryTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		IDeliveryType CreateDeliveryType();
	}

	/// <summary>
	/// Delivery type collection; Replace exchanges one entry for another.
	/// </summary>
	public interface IDeliveryTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(IDeliveryType Type);
		void Remove(IDeliveryType Type);
		void Replace(IDeliveryType oldDelivery, IDeliveryType newDelivery);
		IDeliveryTypeBuilder CreateDeliveryTypeBuilder();
	}
}
