namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// ItemValue
	/// </summary>
	public interface IIdentifiedPriceValues
	{     
		/// <summary>
		/// Identifier
		/// </summary>
		string Identifier
		{
			// Identifier for the price definition these values belong to.
			get;
		}

		/// <summary>
		/// Values
		/// </summary>
        Pricing.IPriceValue[] PriceValues
		{
			get;
		}
	}
}
