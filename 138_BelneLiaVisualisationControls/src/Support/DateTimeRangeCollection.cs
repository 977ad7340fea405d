/*
 * Holds a list of DateTimeRange values and reports any change through DateTimeRangeChanged. Adds,
 * removes and replacements raise the event directly, and one shared handler forwards each
 * contained range's Start or End PropertyChanged. The _updating flag silences these events while
 * Conflate merges neighbouring ranges; afterwards one event is raised if anything merged. Sort
 * reorders the ranges without raising an event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Support
{
	#region DateTime Property Classes
	/// <summary>
	/// Represents a List of DateTimeRange values.
	/// </summary>
	public class DateTimeRangeCollection : IDateTimeRangeCollection
	{
		private PropertyChangedEventHandler _datePropertyChanged;
		/// <summary>
		/// True only inside Conflate. While it is set, DateTimeRangeHasChanged raises nothing,
		/// including for the RemoveAt calls and any PropertyChanged that Include raises during the
		/// merge.
		/// </summary>
		private bool _updating = false;
		private List<DateTimeRange> _list = null;

		public DateTimeRangeCollection()
		{
			_datePropertyChanged = new PropertyChangedEventHandler(DatePropertyChanged);
			_list = new List<DateTimeRange>();
		}

		public DateTimeRangeCollection(IEnumerable<DateTimeRange> collection)
		{
			_datePropertyChanged = new PropertyChangedEventHandler(DatePropertyChanged);
			_list = new List<DateTimeRange>(collection);
			// The sequence is enumerated twice, once by the List copy and once here, so a lazily
			// generated sequence is evaluated twice. A null element throws when it is subscribed.
			foreach (var dr in collection)
			{
				dr.PropertyChanged += _datePropertyChanged;
			}
		}

		public DateTimeRangeCollection(params DateTimeRange[] collection)
		{
			_datePropertyChanged = new PropertyChangedEventHandler(DatePropertyChanged);
			_list = new List<DateTimeRange>(collection);
			foreach (var dr in collection)
			{
				dr.PropertyChanged += _datePropertyChanged;
			}
		}

		#region IDateTimeRangeCollection Members

		public void Add(DateTime start, DateTime end)
		{
			this.Add(new DateTimeRange(start, end));
		}

		public void Add(DateTimeRange range)
		{
			range.PropertyChanged += this._datePropertyChanged;
			this._list.Add(range);
			this.DateTimeRangeHasChanged();
		}

		public void AddRange(IEnumerable<DateTimeRange> range)
		{
			// A null sequence is ignored without an event; an empty one still raises
			// DateTimeRangeChanged.
			if (range != null)
			{
				foreach (var dr in range)
				{
					dr.PropertyChanged += this._datePropertyChanged;
				}
				this._list.AddRange(range);
				this.DateTimeRangeHasChanged();
			}
		}

		public bool Remove(DateTimeRange range)
		{
			if (this._list.Remove(range))
			{
				range.PropertyChanged -= this._datePropertyChanged;
				this.DateTimeRangeHasChanged();
				return true;
			}
			return false;
		}

		public void RemoveAt(int index)
		{
			// Fetched first so that its handler can be removed after it leaves the list.
			DateTimeRange range = this._list[index];
			this._list.RemoveAt(index);
			range.PropertyChanged -= this._datePropertyChanged;
			this.DateTimeRangeHasChanged();
		}

		/// <summary>
		/// Uses the default comparer for DateTimeRange. No event is raised, since the set of ranges
		/// is unchanged.
		/// </summary>
		public void Sort()
		{
			this._list.Sort();
		}

		public void Clear()
		{
			foreach (var dr in this)
			{
				dr.PropertyChanged -= this._datePropertyChanged;
			}
			this._list.Clear();
			this.DateTimeRangeHasChanged();
		}

		/// <summary>
		/// Sorts the ranges, then merges each run of touching or overlapping neighbours into the
		/// first range of the run. Example, after sorting [1,3], [3,4], [6,8]: a=[1,3] and b=[3,4]
		/// give 3 &lt; 3 false, so b is merged into a through Include and removed. [6,8] is then
		/// compared with a's End as Include left it; if that End is before 6, the loop breaks and
		/// [6,8] starts the next run.
		/// </summary>
		public void Conflate()
		{
			bool changed = false;
			this._updating = true;
			try
			{
				this._list.Sort();
				for (int i = 1; i < Count; i++)
				{
					var a = this[i - 1];
					// i is not advanced after a merge, because RemoveAt shifts the next range into
					// slot i. The inner loop ends at a gap or at the end of the list.
					while (i < Count)
					{
						var b = this[i];
						// Strict test: ranges where a.End equals b.Start are merged, not kept
						// apart.
						if (a.End < b.Start)
						{
							break;
						}
						a.Include(b);
						RemoveAt(i);
						changed = true;
					}
				}
			}
			finally
			{
				// Cleared in finally, so an exception from Sort or Include cannot leave events
				// silenced for good.
				this._updating = false;
			}
			if (changed)
			{
				this.DateTimeRangeHasChanged();
			}
		}

		private EventHandler _dateTimeRangeChanged = null;

		/// <summary>
		/// Explicit accessors over a private field let DateTimeRangeHasChanged invoke the delegate,
		/// and derived types raise the event through that method.
		/// </summary>
		public event EventHandler DateTimeRangeChanged
		{
			add
			{
				this._dateTimeRangeChanged += value;
			}
			remove
			{
				this._dateTimeRangeChanged -= value;
			}
		}

		protected void DateTimeRangeHasChanged()
		{
			if (!this._updating)
			{
				if (this._dateTimeRangeChanged != null)
				{
					this._dateTimeRangeChanged(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion

		private void DatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only Start and End count as range changes; any other property name, or a null name,
			// is ignored.
			switch (e.PropertyName)
			{
				case "Start":
				case "End":
					this.DateTimeRangeHasChanged();
					break;
			}
		}

		#region IList<DateTimeRange> Members

		public int IndexOf(DateTimeRange item)
		{
			return this._list.IndexOf(item);
		}

		public void Insert(int index, DateTimeRange item)
		{
			item.PropertyChanged += this._datePropertyChanged;
			this._list.Insert(index, item);
			this.DateTimeRangeHasChanged();
		}

		void IList<DateTimeRange>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		public DateTimeRange this[int index]
		{
			get
			{
				return this._list[index];
			}
			set
			{
				// An out-of-range index throws here, before any subscription changes. value must
				// be non-null, because it is subscribed directly.
				var range = this._list[index];
				if (range != value)
				{
					range.PropertyChanged -= this._datePropertyChanged;
					value.PropertyChanged += this._datePropertyChanged;
					this._list[index] = value;
					this.DateTimeRangeHasChanged();
				}
			}
		}

		#endregion

		#region ICollection<DateTimeRange> Members

		public bool Contains(DateTimeRange item)
		{
			return this._list.Contains(item);
		}

		public void CopyTo(DateTimeRange[] array, int arrayIndex)
		{
			this._list.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get
			{
				return this._list.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region IEnumerable<DateTimeRange> Members

		public IEnumerator<DateTimeRange> GetEnumerator()
		{
			return (IEnumerator<DateTimeRange>)this._list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerable)_list).GetEnumerator();
		}

		#endregion
	}
	#endregion
}
