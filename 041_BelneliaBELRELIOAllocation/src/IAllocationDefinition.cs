using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Time Unit for grouping Allocation Values
	/// </summary>
	public enum TimeUnit
	{
		/// <summary>
		/// Year
		/// </summary>
		Year = 0,
		/// <summary>
		/// Quarter
		/// </summary>
		Quarter = -1,
		/// <summary>
		/// Month
		/// </summary>
		Month = 1,
		/// <summary>
		/// Day
		/// </summary>
		Day = 2,
		/// <summary>
		/// Hour
		/// </summary>
		Hour = 3,
		/// <summary>
		/// Minute
		/// </summary>
		Minute = 4,
	}

	/// <summary>
	/// Plant Component IAllocationDefinition.
	/// </summary>
	[ComponentType(typeof(IAllocationRepositoryController))]
	public interface IAllocationDefinition:IClassedItem
	{
		/// <summary>
		/// No of allocation slices.
		/// </summary>
		[MinimumValue(1)]
		int AllocationValueSlices
		{
			// Number of slices the allocation is divided into; the MinimumValue attribute requires
			// at least 1, so zero is rejected.
			get;
		}

		/// <summary>
		/// Returns the allocationValue corresponding to the valueID.
		/// </summary>
		/// <param name="ValueID">ID of the AllocationValue to be retrieved.</param>
		///  <returns>The allocationValue corresponding to the valueID</returns>
		IAllocationValue GetAllocationValue(int ValueID);

		/// <summary>
		/// Returns all the allocation values to the caller.
		/// </summary>
		/// <returns>An array of allocations.</returns>
		IAllocationValue[] GetAllocationValues();

		/// <summary>
		/// Returns all the Allocation Values.
		/// </summary>
		/// <param name="start">Start Time.</param>
		/// <param name="end">End Time</param>
		/// <returns>An array of allocation values.</returns>
		IAllocationValue[] GetAllocationValues(DateTime start, DateTime end);
		
		/// <summary>
		/// Allocation availability in the time range.
		/// </summary>
		/// <param name="start">start time of the allocation</param>
		/// <param name="end">end time of the allocation</param>
		/// <returns>Allocation % availability</returns>
		double Availability(DateTime start, DateTime end);


		/// <summary>
		/// Gets the information of how the allocation values grouped and splited into the specified time interval.
		/// </summary>
		/// <param name="startInterval">The start time of the time interval</param>
		/// <param name="endInterval">The end time of the time interval</param>
		/// <param name="interval">The length of time in the interval should be splited</param>
		/// <param name="statusList">
		/// A array of status IDs for filter the allocation values, the return value  only contains allocation values with these status. null or empty status list means do not 
		/// attemping to filter the return value based on status.
		/// </param>
		/// <returns>The information of how the allocation values grouped and splited.</returns>
		IAllocationValuesInfoSet GetAllocationValuesInfoSet(DateTime startInterval, DateTime endInterval, TimeSpan interval, int[] statusList);

		/// <summary>
		/// Gets the information of how the allocation values grouped and splited into the specified time interval.
		/// </summary>
		/// <param name="startInterval">The start time of the time interval</param>
		/// <param name="endInterval">The end time of the time interval</param>
		/// <param name="timeUnit">The time unit in the interval should be splited</param>
		/// <param name="statusList">
		/// A array of status IDs for filter the allocation values, the return value  only contains allocation values with these status. null or empty status list means do not 
		/// attemping to filter the return value based on status.
		/// </param>
		/// <returns>The information of how the resource allocation values grouped and splited.</returns>
		IAllocationValuesInfoSet GetAllocationValuesInfoSet(DateTime startInterval, DateTime endInterval, TimeUnit timeUnit, int[] statusList);
	}
}
