using System;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Represents the information about the ResourceAllocationValues grouped in a time range.
	/// </summary>
	public interface IAllocationValuesInfo
	{
		/// <summary>
		/// Gets the start time of this grouping
		/// </summary>
		DateTime StartTime
		{
			get;
		}

		/// <summary>
		/// Gets the end time of this grouping
		/// </summary>
		DateTime EndTime
		{
			get;
		}

		/// <summary>
		/// Gets total usage percentage represented by the grouping
		/// </summary>
		double TotalAllocation
		{
			// Sum of the usage percentages of the values in this group; it can exceed 100 when
			// allocations overlap.
			get;
		}

		/// <summary>
		/// Gets the allocation value represented by this grouping.
		/// </summary>
		IAllocationValue[] AllocationValues
		{
			get;
		}

		/// <summary>
		/// Gets the sub Allocation Values Info 
		/// </summary>
		IAllocationValuesInfo[] SubAllocationValuesInfo
		{
			// Finer groupings nested inside this group's time range, forming a tree under the
			// set's top-level entries.
			get;
		}
	}
}
