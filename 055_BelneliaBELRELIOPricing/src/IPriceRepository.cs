/*
 * Defines the pricing repository, which exposes one collection per lookup group plus collections
 * of commodity price definitions and price equations, a query factory, and operations that read,
 * add, modify and remove price values. Price values are not exposed as a collection property. They
 * are fetched per price definition, by object or by ID, and can be limited to a start and end
 * time.
 */
using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceRepository : IRepository
	{
		ICommodityPriceDefinitionCollection CommodityPrices {get;}
		IMarketTypeCollection MarketTypes {get;}
		IQualityTypeCollection QualityTypes {get;}
		ITemporalTypeCollection TemporalTypes {get;}
		IExternalSourceTypeCollection ExternalSourceTypes {get;}
		IPriceTypeCollection PriceTypes {get;}
		ICommodityTypeCollection CommodityTypes {get;}
		ICalculationTypeCollection CalculationTypes {get;}
		IDeliveryTypeCollection DeliveryTypes {get;}
		IRangeTypeCollection RangeTypes {get;}
		IInputTypeCollection InputTypes {get;}
		IPriceEquationCollection PriceEquations {get;}
		IPriceQueryFactory PriceQueryFactory { get; }

		IPriceValueBuilder CreatePriceValueBuilder();

		IPriceValue[] GetPriceValues(IPriceDefinition priceDefinition);
		IPriceValue[] GetPriceValues(int priceDefinitionID);
		IPriceValue[] GetPriceValues(IPriceDefinition priceDefinition, DateTime start, DateTime end);
		IPriceValue[] GetPriceValues(int priceDefinitionID, DateTime start, DateTime end);

		/// <summary>
		/// ModifyPriceValue takes both the original value and its replacement.
		/// </summary>
		void ModifyPriceValue(IPriceValue origPriceValue, IPriceValue newPriceValue);
		void AddPriceValue(IPriceValue newPriceValue);
		void RemovePriceValues(IPriceValue[] priceValues);
		void RemovePriceValue(IPriceValue priceValue);
	}

	public interface IPriceRepositoryController : IRepositoryController
	{
		IPriceQueryFactory PriceQueryFactory { get; }
	}
}
