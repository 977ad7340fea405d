using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationStatusDefinition Builder Interface.
	/// </summary>
	public interface IAllocationStatusDefinitionBuilder:IRepositoryItemBuilder
	{
		/// <summary>
		/// Create an AllocationStatusDefinition out of the builder.
		/// </summary>
		/// <returns>AllocationStatusDefinition built from the builder.</returns>
		IAllocationStatusDefinition CreateAllocationStatusDefinition();
	}
}
