using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// Represents a list of time periods. This is a collection of date time ranges.
	/// </summary>
	public class DateTimeRangeSet : DateTimeRangeCollection, IDateTimeManager
	{
		public DateTimeRangeSet()
		{
		}

		public DateTimeRangeSet(IEnumerable<DateTimeRange> collection)
			: base(collection)
		{
		}

		public DateTimeRangeSet(params DateTimeRange[] collection)
			: base(collection)
		{
		}

		/// <summary>
		/// Gets or sets the Tag property. This property can be used to store a user defined value.
		/// </summary>
		public object Tag { get; set; }

		/// <summary>
		/// Retrieves time period information.
		/// </summary>
		/// <param name="from">Start DateTime of time period.</param>
		/// <param name="to">End DateTime of time period.</param>
		/// <param name="overlap">Flags if the range overlapping or just intersection returned.</param>
		/// <returns>Returns a DateTimeRangeCollection containing all time periods from the given date time.</returns>
		public IDateTimeRangeCollection GetTimeRanges(DateTime from, DateTime to, bool overlap)
		{
			// Invalid ranges are skipped. The result is a new collection, so callers can change it
			// without affecting this set.
			DateTimeRangeCollection ret = new DateTimeRangeCollection();

			foreach (DateTimeRange dr in this)
			{
				if (dr.IsValid)
				{
					if (overlap)
					{
						// In overlap mode, ranges that only touch the window edge are excluded.
						// For a window of 10 to 12, the range 8 to 10 is dropped.
						if (dr.End > @from && dr.Start < to)
						{
							ret.Add(dr.Start, dr.End);
						}
					}
					else
					{
						// In containment mode, a range must lie wholly inside the window, edges
						// included.
						if (dr.Start >= @from && dr.End <= to)
						{
							ret.Add(dr.Start, dr.End);
						}
					}
				}
			}

			// Conflate sorts the ranges and merges any that touch or overlap, so adjacent results
			// come back as one range.
			ret.Conflate();

			return ret;
		}

		/// <summary>
		/// Gets and sets the colour to be used to render this set of date time ranges. This does not effect the rendering of each 
		/// DateTimeRange within the collection.
		/// </summary>
		public Brush Color { get; set; }
	}





	/// <summary>
	/// Represents a union of date time range collections.
	/// </summary>
	public class DateTimeRangeUnion : DateTimeRangeCalendar, IDateTimeManager
	{
		public DateTimeRangeUnion()
			: base()
		{
		}

		public DateTimeRangeUnion(IList<IDateTimeManager> list)
			: base(list)
		{
		}

		public DateTimeRangeUnion(params IDateTimeManager[] list)
			: base(list)
		{
		}

		/// <summary>
		/// Retrieves time period information.
		/// </summary>
		/// <param name="from">Start DateTime of time period.</param>
		/// <param name="to">End DateTime of time period.</param>
		/// <param name="overlap">Flags if the range overlapping or just intersection returned.</param>
		/// <returns>Returns a DateTimeRangeCollection containing all time periods from the given date time.</returns>
		public IDateTimeRangeCollection GetTimeRanges(DateTime from, DateTime to, bool overlap)
		{
			// Each child returns its own ranges for the same window. Merging them here turns
			// overlaps between children into single ranges.
			DateTimeRangeCollection union = new DateTimeRangeCollection();

			foreach (IDateTimeManager c in this)
			{
				union.AddRange(c.GetTimeRanges(from, to, overlap));
			}

			union.Conflate();

			return union;
		}

		/// <summary>
		/// Gets and sets the colour to be used to render this set of date time ranges. This does not effect the rendering of each 
		/// DateTimeRange within the collection.
		/// </summary>
		public Brush Color { get; set; }
	}
}
