using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// AllocationDefinitionCollection Interface.
	/// </summary>
	public interface IAllocationDefinitionCollection:IClassedItemCollection
	{
		/// <summary>
		/// AddS the AllocationDefinition to the collection.
		/// </summary>
		/// <param name="allocationDefinition">AllocationDefinition to be added.</param>
		void Add(IAllocationDefinition allocationDefinition);
	
		/// <summary>
		/// Removes the AllocationDefinition from the collection.
		/// </summary>
		/// <param name="allocationDefinition">AllocationDefinition to be removed.</param>
		void Remove(IAllocationDefinition allocationDefinition);
	
		/// <summary>
		/// Replace the old AllocationDefinition to the new AllocationDefinition.
		/// </summary>
		/// <param name="oldAllocationDefinition">Old AllocationDefinition.</param>
		/// <param name="newAllocationDefinition">New AllocationDefinition.</param>
		void Replace(IAllocationDefinition oldAllocationDefinition, IAllocationDefinition newAllocationDefinition);
		
		/// <summary>
		/// Create a AllocationDefinitionBuilder.
		/// </summary>
		/// <returns>A AllocationDefinitionBuilder.</returns>
		IAllocationDefinitionBuilder CreateAllocationDefinitionBuilder();
			
		
		/// <summary>
		/// Delete a AllocationDefinition at the specified time.
		/// </summary>
		/// <param name="origAllocationDefinition">AllocationDefinition to be "Delete"ed (Not actually deleted from the repository).</param>
		/// <param name="endTime">Time at which to delete the AllocationDefinition.</param>
		/// <returns>AllocationDefinition as of the deleted version.</returns>
		IAllocationDefinition DeleteAt(IAllocationDefinition origAllocationDefinition, DateTime endTime);
		
		
		/// <summary>
		/// Modify a AllocationDefinition at the given time.
		/// </summary>
		/// <param name="origAllocationDefinition">AllocationDefinition object to Modify.</param>
		/// <param name="endTime">Time to effect the modify.</param>
		/// <returns>Builder representing the modified AllocationDefinition.</returns>
		IAllocationDefinitionBuilder ModifyAt(IAllocationDefinition origAllocationDefinition, DateTime endTime);
	}
}
