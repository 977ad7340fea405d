using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationStatusDefinitionCollection Interface.
	/// </summary>
	public interface IAllocationStatusDefinitionCollection:IRepositoryItemCollection
	{
		/// <summary>
		/// Add the AllocationStatusDefinition to the collection.
		/// </summary>
		/// <param name="allocationStatusDefinition">AllocationStatusDefinition to be added.</param>
		void Add(IAllocationStatusDefinition allocationStatusDefinition);
		
		/// <summary>
		/// Create a AllocationStatusDefinitionBuilder.
		/// </summary>
		/// <returns>A AllocationStatusDefinitionBuilder.</returns>
		IAllocationStatusDefinitionBuilder CreateAllocationStatusDefinitionBuilder();
	}
}
