using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationDefinition Builder Interface.
	/// </summary>
	public interface IAllocationDefinitionBuilder:IClassedItemBuilder
	{
		/// <summary>
		/// Create an AllocationDefinition out of the builder.
		/// </summary>
		/// <returns>AllocationDefinition built from the builder.</returns>
		IAllocationDefinition CreateAllocationDefinition();
	
		/// <summary>
		/// No of allocation slices.
		/// </summary>
		int AllocationValueSlices{get;set;}
	}
}
