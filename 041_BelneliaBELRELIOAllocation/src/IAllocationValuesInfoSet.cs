using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Represents the information about the AllocationValues grouped into a time range.
	/// </summary>
	public interface IAllocationValuesInfoSet
	{
		/// <summary>
		/// Gets the start time of interval.
		/// </summary>
		DateTime StartTime
		{
			get;
		}

		/// <summary>
		/// Gets the end time of interval.
		/// </summary>
		DateTime EndTime
		{
			get;
		}

		/// <summary>
		/// Gets the time unit
		/// </summary>
		TimeUnit TimeUnit
		{
			// Meaningful when the set was built with a TimeUnit; a set built from a TimeSpan
			// carries Interval instead.
			get;
		}

		/// <summary>
		/// Gets the interval
		/// </summary>
		TimeSpan Interval
		{
			// Bucket length used when the set was built with a TimeSpan overload.
			get;
		}

		/// <summary>
		/// Gets the array of status list involved into the interval.
		/// </summary>
		int[] StatusList
		{
			// Status filter as passed in; a null or empty list means no status filtering was
			// applied.
			get;
		}

		/// <summary>
		/// Gets the allocation values within the interval.
		/// </summary>
		IAllocationValue[] AllocationValues
		{
			get;
		}
		/// <summary>
		/// Gets all AllocationValuesInfo objects that described the Allocation Values information within the interval.
		/// </summary>
		IAllocationValuesInfo[] AllocationValuesInfoCollection
		{
			// One entry per time bucket between StartTime and EndTime, in bucket order.
			get;
		}
	}
}
