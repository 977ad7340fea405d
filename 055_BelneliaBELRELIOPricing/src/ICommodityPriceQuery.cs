/*
 * Extends the general price query with the same nine commodity IDs that a commodity price
 * definition carries. They are read-only on the query and settable on its builder, which produces
 * the query through CreateCommodityPriceQuery.
 */
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Pricing
{
	public interface ICommodityPriceQuery : IPriceQuery
	{
		int CalculationTypeID { get; }
		int CommodityID { get; }
		int CommodityTypeID { get; }
		int DeliveryTypeID { get; }
		int ExternalSourceID { get; }
		int LocationID { get; }
		int MarketTypeID { get; }
		int RangeID { get; }
		int TemporalTypeID { get; }
	}

	public interface ICommodityPriceQueryBuilder : IPriceQueryBuilder
	{
		ICommodityPriceQuery CreateCommodityPriceQuery();
		int CalculationTypeID { get; set; }
		int CommodityID { get; set; }
		int CommodityTypeID { get; set; }
		int DeliveryTypeID { get; set; }
		int ExternalSourceID { get; set; }
		int LocationID { get; set; }
		int MarketTypeID { get; set; }
		int RangeID { get; set; }
		int TemporalTypeID { get; set; }
	}
}
