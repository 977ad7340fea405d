using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationValue Remove.
	/// </summary>
	public interface IAllocationValueRemove:IRepositoryChange
	{
		/// <summary>
		/// AllocationValues to be removed.
		/// </summary>
		IAllocationValue[] AllocationValues{get;}
	}
}
