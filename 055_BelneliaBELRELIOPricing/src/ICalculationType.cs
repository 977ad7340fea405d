using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A calculation type: a named lookup item that price definitions refer to by ID.
	/// </summary>
	public interface ICalculationType : IRepositoryItem
	{
	}

	/// <summary>
	/// Builder for calculation types; items are assembled here and then created as immutable
	/// ICalculationType values.
	/// </summary>
	public interface ICalculationTypeBuilder : IRepositoryItemBuilder, IIdentityBuilder
	{
		ICalculationType CreateCalculationType();
	}

	public interface ICalculationTypeCollection : IRepositoryItemCollection, ICollection, IEnumerable, IIdentity
	{
		void Add(ICalculationType Type);
		void Remove(ICalculationType Type);
		/// <summary>
		/// Replace swaps an existing item for a new one in a single call, as opposed to Remove
		/// followed by Add.
		/// </summary>
		void Replace(ICalculationType oldCalculation, ICalculationType newCalculation);
		ICalculationTypeBuilder CreateCalculationTypeBuilder();
	}
}
