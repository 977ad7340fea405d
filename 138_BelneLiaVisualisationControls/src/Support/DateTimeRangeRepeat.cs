using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// Represents a collection of date and time ranges that repeats a certain time interval after.
	/// </summary>
	public class DateTimeRangeRepeat : DateTimeRangeCollection, IDateTimeManager
	{
		public DateTimeRangeRepeat()
		{
		}

		public DateTimeRangeRepeat(IEnumerable<DateTimeRange> collection)
			: base(collection)
		{
		}

		public DateTimeRangeRepeat(params DateTimeRange[] collection)
			: base(collection)
		{
		}

		public DateTimeRangeRepeat(TimeSpan repeatInterval)
		{
			this.RepeatInterval = repeatInterval;
		}

		public DateTimeRangeRepeat(TimeSpan repeatInterval, IEnumerable<DateTimeRange> collection)
			: base(collection)
		{
			this.RepeatInterval = repeatInterval;
		}

		public DateTimeRangeRepeat(TimeSpan repeatInterval, params DateTimeRange[] collection)
			: base(collection)
		{
			this.RepeatInterval = repeatInterval;
		}

		private TimeSpan _repeatInterval = new TimeSpan();
		public TimeSpan RepeatInterval
		{
			get { return _repeatInterval; }
			set
			{
				if (this._repeatInterval != value)
				{
					this._repeatInterval = value;
					this.DateTimeRangeHasChanged();
				}
			}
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
			DateTimeRangeCollection retValue = new DateTimeRangeCollection();

			long repeatTime = this.RepeatInterval.Ticks;
			// A zero or negative interval would never advance the loop, so an empty result is
			// returned instead.
			if (repeatTime > 0)
			{
				foreach (DateTimeRange dr in this)
				{
					if (dr.IsValid)
					{
						TimeSpan timeDif = TimeSpan.Zero;
						// For a range starting after from, it is shifted back by whole intervals
						// to one that starts at or before from. With a 7-day interval, a start 10
						// days after from moves back 14 days, to 4 days before from.
						if (dr.Start > from)
						{
							timeDif = dr.Start - from;
							long valueDiff = timeDif.Ticks / repeatTime + 1;
							timeDif = new TimeSpan(valueDiff * repeatTime);
						}
						else if (dr.End < from)
						{
							// For a range ending before from, it is shifted forward by whole
							// intervals that do not pass from. With a 7-day interval, an end 10
							// days before from moves by 7 days, to 3 days before from. The shift
							// is negative in effect, because timeDif is subtracted.
							timeDif = from - dr.End;
							long valueDiff = timeDif.Ticks / repeatTime;
							timeDif = new TimeSpan(valueDiff * repeatTime);
						}

						var sdt = dr.Start - timeDif;
						var edt = dr.End - timeDif;
						// The loop steps forward one interval at a time until past to. Its length
						// grows with the window divided by the interval.
						for (; ; )
						{
							if (overlap)
							{
								if (sdt >= to) break;
								if (edt > from)
								{
									retValue.Add(sdt, edt);
								}
							}
							else
							{
								if (edt > to) break;
								if (sdt >= from)
								{
									retValue.Add(sdt, edt);
								}
							}
							sdt += this.RepeatInterval;
							edt += this.RepeatInterval;
						}
					}
				}
				// Repeats of different base ranges interleave, so the result is sorted before it
				// is merged.
				retValue.Sort();
				retValue.Conflate();
			}

			return retValue;
		}
		/// <summary>
		/// Gets and sets the colour to be used to render this set of date time ranges. This does not effect the rendering of each 
		/// DateTimeRange within the collection.
		/// </summary>
		public Brush Color { get; set; }
	}
}
