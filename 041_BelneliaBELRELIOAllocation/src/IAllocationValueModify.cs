using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationValue Modify.
	/// </summary>
	public interface IAllocationValueModify:IRepositoryChange
	{
		/// <summary>
		/// Previous AllocationValue.
		/// </summary>
		IAllocationValue[] PreviousValues{get;}

		/// <summary>
		/// New AllocationValue.
		/// </summary>
		IAllocationValue[] NewValues{get;}
	}
}
