/*
 * Defines a described query for price equations. Its builder sets ID, Guid and name together
 * through SetIdentity, and sets the description and existence time directly.
 */
using System;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceEquationQuery : IDescribedQuery
	{
		int ID { get; }
		System.Guid Guid { get; }
		string Name { get; }
		string Description { get; }
		DateTime ExistsAt { get; }
	}
	
	public interface IPriceEquationQueryBuilder : IQueryBuilder
	{
		IPriceEquationQuery CreatePriceEquationQuery();
		void SetIdentity(int id, Guid guid, string name);
		int ID { get; }
		string Name { get; }
		Guid Guid { get; }
		string Description { get; set; }
		DateTime ExistsAt { get; set; }
		string QueryDescription { get; set; }
	}
}
