using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationStatusDefinition Interface: a status an allocation value can be in.
	/// </summary>
	public interface IAllocationStatusDefinition : IRepositoryItem
	{
	}
}
