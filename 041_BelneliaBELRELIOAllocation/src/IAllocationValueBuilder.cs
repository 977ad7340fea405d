using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Allocation Value Builder.
	/// </summary>
	public interface IAllocationValueBuilder:IValueBuilder
	{
		/// <summary>
		/// Create AllocationValue.
		/// </summary>
		/// <returns>AllocationValue.</returns>
		IAllocationValue CreateAllocationValue();

		/// <summary>
		/// Clear.
		/// </summary>
		void Clear();

		/// <summary>
		/// Copy.
		/// </summary>
		/// <param name="source"></param>
		void Copy(IAllocationValue source);

		/// <summary>
		/// Clone.
		/// </summary>
		/// <returns></returns>
		IAllocationValueBuilder Clone();

		/// <summary>
		/// AllocationDefinitionID.
		/// </summary>
		int AllocationDefinitionID{get;set;}
		
		/// <summary>
		/// Allocation.
		/// </summary>
		IAllocationDefinition AllocationDefinition{get;set;}

		/// <summary>
		/// AllocationStatusID.
		/// </summary>
		int AllocationStatusID{get;set;}
		
		/// <summary>
		/// Status of the Allocation.
		/// </summary>
		IAllocationStatusDefinition AllocationStatus{get;set;}

		/// <summary>
		/// Time Begin.
		/// </summary>
		DateTime TimeBegin{get;set;}
		
		/// <summary>
		/// Time End.
		/// </summary>
		DateTime TimeEnd{get;set;}

		/// <summary>
		/// Usage of the Allocation.
		/// </summary>
		double UsagePercentage{get;set;}

		/// <summary>
		/// External Key for LIMS.
		/// </summary>
		string ExternalKey{get;set;}		
		
		/// <summary>
		/// Description for the AllocationItem.
		/// </summary>
		string Description{get;set;}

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
	}
}
