using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Allocation Value.
	/// </summary>
	public interface IAllocationValue:IValue
	{
		/// <summary>
		/// AllocationDefinitionID.
		/// </summary>
		int AllocationDefinitionID{get;}
		
		/// <summary>
		/// AllocationStatusID.
		/// </summary>
		int AllocationStatusID{get;}
		
		/// <summary>
		/// TimeBegin.
		/// </summary>
		DateTime TimeBegin{get;}
		
		/// <summary>
		/// TimeEnd.
		/// </summary>
		DateTime TimeEnd{get;}
		
		/// <summary>
		/// Usage of the Allocation.
		/// </summary>
		double UsagePercentage{get;}

		/// <summary>
		/// External Key for LIMS.
		/// </summary>
		string ExternalKey{get;}		
		
		/// <summary>
		/// Description for the AllocationItem.
		/// </summary>
		string Description{get;}
	
		/// <summary>
		/// Time Created.
		/// </summary>
		DateTime TimeCreated{get;}

		/// <summary>
		/// Last Time Changed.
		/// </summary>
		DateTime TimeLastChanged{get;}

		/// <summary>
		/// User who created the entry.
		/// </summary>
		int UserIDCreated{get;}

		/// <summary>
		/// User who modified the entry.
		/// </summary>
		int UserIDLastChanged{get;}

		/// <summary>
		/// Allocation.
		/// </summary>
		IAllocationDefinition AllocationDefinition{get;}
		
		/// <summary>
		/// Allocation Status.
		/// </summary>
		IAllocationStatusDefinition AllocationStatusDefinition{get;}		
	}
}
