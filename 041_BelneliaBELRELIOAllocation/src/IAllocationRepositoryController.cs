using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Allocation Repository Controller Interface.
	/// </summary>
	public interface IAllocationRepositoryController : IRepositoryController
	{
	}
}
