using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.UnitOfMeasure
{
	public interface IUnitOfMeasureRepositoryController : IRepositoryController
	{
	}
}
