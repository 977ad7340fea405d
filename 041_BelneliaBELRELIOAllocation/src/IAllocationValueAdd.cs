using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Allocation Value Add.
	/// </summary>
	public interface IAllocationValueAdd:IRepositoryChange
	{
		/// <summary>
		/// New Values.
		/// </summary>
		IAllocationValue[] NewValues{get;}
	}
}
