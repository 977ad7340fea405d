using System;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// Represents a inversion of ranges.
	/// </summary>
	public class DateTimeRangeInvert : IDateTimeManager
	{
		public DateTimeRangeInvert()
		{
			// A single delegate instance is kept so the same handler can be unsubscribed from an
			// old child.
			this._dateChanged = new EventHandler(DateChanged);
		}

		public DateTimeRangeInvert(IDateTimeManager child)
		{
			this._dateChanged = new EventHandler(DateChanged);
			this.Child = child;
		}

		private EventHandler _dateChanged = null;
		private void DateChanged(object sender, System.EventArgs e)
		{
			if (this.DateTimeRangeChanged != null)
			{
				this.DateTimeRangeChanged(this, System.EventArgs.Empty);
			}
		}

		private IDateTimeManager _child = null;
		public IDateTimeManager Child
		{
			get
			{
				return this._child;
			}
			set
			{
				if (this._child != value)
				{
					if (this._child != null)
					{
						this._child.DateTimeRangeChanged -= this._dateChanged;
					}
					if (value != null)
					{
						value.DateTimeRangeChanged += this._dateChanged;
					}
					this._child = value;
					// Replacing the child always raises a change, because the inverted ranges
					// depend on it.
					this.DateChanged(this, EventArgs.Empty);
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
			DateTimeRangeCollection newDrc = new DateTimeRangeCollection();
			if (this.Child == null)
			{
				// With no child, the whole window counts as free.
				newDrc.Add(from, to);
			}
			else
			{
				// The gaps come out correct only if the child returns ranges sorted and merged.
				// The marker advances to each range end to emit the gap before the next one.
				DateTime bouncer = from;
				foreach (DateTimeRange range in this.Child.GetTimeRanges(from, to, overlap))
				{
					// A range that starts before from leaves no gap. Its end still moves the
					// marker.
					if (range.Start > bouncer)
					{
						newDrc.Add(bouncer, range.Start);
					}
					bouncer = range.End;
				}

				if (bouncer < to)
				{
					newDrc.Add(bouncer, to);
				}
			}

			return newDrc;
		}

		/// <summary>
		/// Gets and sets the colour to be used to render this set of date time ranges. This does not effect the rendering of each 
		/// DateTimeRange within the collection.
		/// </summary>
		public Brush Color { get; set; }

		/// <summary>
		/// Provides notifications of a change in the date/time ranges.
		/// </summary>
		public event EventHandler DateTimeRangeChanged;
	}
}
