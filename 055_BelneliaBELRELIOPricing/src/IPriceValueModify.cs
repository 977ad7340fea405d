/*
 * A price-value change that carries both the previous values and the new values.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceValueModify : IPriceValueChange
	{
		IPriceValue[] PreviousValues { get; }

		IPriceValue[] NewValues { get; }
	}
}
