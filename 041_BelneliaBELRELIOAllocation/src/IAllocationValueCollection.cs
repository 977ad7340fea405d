using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationValue Collection Interface.
	/// </summary>
	public interface IAllocationValueCollection : IRepositoryItemCollection
	{
		void Add(IAllocationValue allocationValue);
	}
}
