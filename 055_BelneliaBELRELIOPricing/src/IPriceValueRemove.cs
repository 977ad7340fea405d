/*
 * A price-value change that carries the price values that were removed.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceValueRemove : IPriceValueChange
	{
		IPriceValue[] PriceValues { get; }
	}
}
