using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Interface for AllocationRepository object.
	/// </summary>
	public interface IAllocationRepository:IClassedItemRepository
	{
		/// <summary>
		/// AllocationDefinitions.
		/// </summary>
		IAllocationDefinitionCollection AllocationDefinitions
		{
			get;
		}

		/// <summary>
		/// AllocationValues.
		/// </summary>
		IAllocationValueCollection AllocationValues
		{
			get;
		}

		/// <summary>
		/// AllocationStatusDefinitions.
		/// </summary>
		IAllocationStatusDefinitionCollection AllocationStatusDefinitions
		{
			get;
		}

		#region Allocation Value Queries
		/// <summary>
		/// Returns all Allocation Values.
		/// </summary>
		/// <param name="allocationDefinition">Allocation Definition.</param>
		/// <returns>An array of Allocation Values.</returns>
		IAllocationValue[] GetAllocationValues(IAllocationDefinition allocationDefinition);

		/// <summary>
		/// Returns all Allocation Values.
		/// </summary>
		/// <param name="allocationDefinitionID">Allocation Definition ID.</param>
		/// <returns>An array of Allocation Values.</returns>
		IAllocationValue[] GetAllocationValues(int allocationDefinitionID);

		/// <summary>
		///Returns all the Allocation Values.
		/// </summary>
		/// <param name="allocationDefinition"></param>
		/// <param name="start">Start Time.</param>
		/// <param name="end">End Time</param>
		/// <returns>An array of Allocation Values.</returns>
		IAllocationValue[] GetAllocationValues(IAllocationDefinition allocationDefinition, DateTime start, DateTime end);

		/// <summary>
		///Returns all the Allocation Values.
		/// </summary>
		/// <param name="allocationDefinitionID"></param>
		/// <param name="start">Start Time.</param>
		/// <param name="end">End Time</param>
		/// <returns>An array of Allocation Values.</returns>
		IAllocationValue[] GetAllocationValues(int allocationDefinitionID, DateTime start, DateTime end);

		#endregion
	}
}
