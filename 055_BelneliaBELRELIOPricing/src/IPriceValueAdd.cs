/*
 * A price-value change that carries the values that were added.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceValueAdd : IPriceValueChange
	{
		IPriceValue[] NewValues { get; }
	}
}
