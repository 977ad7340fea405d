using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Portfolio
{
	/// <summary>
	/// Portfolio Repository Controller Interface.
	/// </summary>
	public interface IPortfolioRepositoryController : IRepositoryController
	{
	}
}
