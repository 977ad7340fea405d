/*
 * Defines the base price query and its builder. The query filters on identity, description, an
 * existence time, four type IDs, the low and high limits and a price-value time window, and the
 * builder mirrors each of these as a settable field.
 */
using System;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceQuery : IDescribedQuery
	{
		int ID { get; }
		System.Guid Guid { get; }
		string Name { get; }
		string Description { get; }
		DateTime ExistsAt { get; }
		int QuantityTypeID { get; }
		int PriceTypeID { get; }
		int UOMID { get; }
		int InputTypeID { get; }
		double LimitLow { get; }
		double LimitHigh { get; }
		DateTime PriceValueEndTime { get; }
		DateTime PriceValueStartTime { get; }
	}

	public interface IPriceQueryBuilder : IQueryBuilder
	{
		IPriceQuery CreatePriceQuery();
		void Copy(IQuery query);
		int QuantityTypeID { get; set; }
		int PriceTypeID { get; set; }
		int UOMID { get; set; }
		int InputTypeID { get; set; }
		/// <summary>
		/// ID, Name and Guid have no setters here, so SetIdentity is the only member of the builder
		/// that assigns them.
		/// </summary>
		void SetIdentity(int id, Guid guid, string name);
		int ID { get; }
		string Name { get; }
		Guid Guid { get; }
		string Description { get; set; }
		string QueryDescription { get; set; }
		double LimitLow { get; set; }
		double LimitHigh { get; set; }
		DateTime ExistsAt { get; set; }
		DateTime PriceValueEndTime { get; set; }
		DateTime PriceValueStartTime { get; set; }
	}
}
