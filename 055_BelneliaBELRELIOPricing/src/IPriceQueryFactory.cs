/*
 * A repository query factory that also hands out builders for plain price queries and commodity
 * price queries.
 */
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceQueryFactory : IRepositoryQueryFactory
	{
		IPriceQueryBuilder CreatePriceQueryBuilder();
		ICommodityPriceQueryBuilder CreateCommodityPriceQueryBuilder();
	}
}
