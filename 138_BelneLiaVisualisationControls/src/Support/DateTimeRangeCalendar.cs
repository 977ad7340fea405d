/*
 * Keeps an ordered list of IDateTimeManager members and re-raises any member's
 * DateTimeRangeChanged as its own event, with itself as the sender. Every member is subscribed
 * through the single cached _dataChanged delegate, so removing it with -= detaches exactly what
 * was attached. Each successful add, insert, set, remove or clear also raises DateTimeRangeChanged
 * once, so listeners hear both changes to the list and changes inside a member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// The DateTimeRangeCalendar is a collection representing collections of date time ranges.
	/// </summary>
	public class DateTimeRangeCalendar : IList<IDateTimeManager>
	{
		public DateTimeRangeCalendar()
		{
			this._list = new Collection<IDateTimeManager>();
			this._dataChanged = new EventHandler(this.DataChanged);
		}

		public DateTimeRangeCalendar(IList<IDateTimeManager> list)
		{
			// Collection<T> wraps the given list rather than copying it, so this calendar and the
			// caller share the same storage.
			this._list = new Collection<IDateTimeManager>(list);
			this._dataChanged = new EventHandler(this.DataChanged);
			// Entries passed to a constructor must be non-null, since each one is subscribed
			// directly.
			foreach (var mgr in this._list)
			{
				mgr.DateTimeRangeChanged += this._dataChanged;
			}
		}

		public DateTimeRangeCalendar(params IDateTimeManager[] list)
		{
			this._list = new Collection<IDateTimeManager>(list);
			this._dataChanged = new EventHandler(this.DataChanged);
			foreach (var mgr in this._list)
			{
				mgr.DateTimeRangeChanged += this._dataChanged;
			}
		}

		/// <summary>
		/// Drops the original sender and arguments, so a listener learns that something changed but
		/// not which member changed.
		/// </summary>
		private void DataChanged(object sender, System.EventArgs e)
		{
			// Copies the delegate to a local before the null test, so a handler removed between
			// the test and the call cannot cause a null invocation.
			EventHandler dataChanged = this.DateTimeRangeChanged;
			if (dataChanged != null)
			{
				dataChanged(this, System.EventArgs.Empty);
			}
		}

		public object Tag { get; set; }

		#region data
		private Collection<IDateTimeManager> _list;
		/// <summary>
		/// One delegate instance per calendar, reused for every subscribe and unsubscribe, so each
		/// member holds exactly the handler that removal later takes off.
		/// </summary>
		private EventHandler _dataChanged;
		#endregion

		public event EventHandler DateTimeRangeChanged;

		#region IList<IDateTimeManager> Members

		public int IndexOf(IDateTimeManager item)
		{
			return this._list.IndexOf(item);
		}

		public void Insert(int index, IDateTimeManager item)
		{
			this._list.Insert(index, item);
			item.DateTimeRangeChanged += this._dataChanged;
			// Inserting raises a change, as do Add, Clear and Remove.
			this.DataChanged(this, System.EventArgs.Empty);
		}

		public void RemoveAt(int index)
		{
			// Reads the member before removing it, because after RemoveAt the index no longer
			// refers to it. An out-of-range index throws here, before anything changes.
			var remove = this._list[index];
			this._list.RemoveAt(index);
			if (remove != null)
			{
				remove.DateTimeRangeChanged -= this._dataChanged;
			}
			this.DataChanged(this, System.EventArgs.Empty);
		}

		public IDateTimeManager this[int index]
		{
			get
			{
				return this._list[index];
			}
			set
			{
				var old = this._list[index];
				// Reference comparison: assigning the member already at this index changes nothing
				// and raises no event.
				if (old != value)
				{
					if (old != null)
					{
						old.DateTimeRangeChanged -= this._dataChanged;
					}
					if (value != null)
					{
						value.DateTimeRangeChanged += this._dataChanged;
					}
					this._list[index] = value;
					this.DataChanged(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion

		#region ICollection<IDateTimeManager> Members

		public void Add(IDateTimeManager item)
		{
			// Null entries are allowed by Add and by the indexer. Clear and the removals skip null
			// entries when they unsubscribe.
			if (item != null)
			{
				item.DateTimeRangeChanged += this._dataChanged;
			}
			this._list.Add(item);
			this.DataChanged(this, System.EventArgs.Empty);
		}

		public void Clear()
		{
			// Unsubscribes every member before the list is emptied. The change event is raised
			// even when the calendar was already empty.
			foreach (var item in this._list)
			{
				if (item != null)
				{
					item.DateTimeRangeChanged -= this._dataChanged;
				}
			}
			this._list.Clear();
			this.DataChanged(this, System.EventArgs.Empty);
		}

		public bool Contains(IDateTimeManager item)
		{
			return this._list.Contains(item);
		}

		public void CopyTo(IDateTimeManager[] array, int arrayIndex)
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

		public bool Remove(IDateTimeManager item)
		{
			// An item that is not found returns false, with no unsubscribe and no event.
			if (this._list.Remove(item))
			{
				if (item != null)
				{
					item.DateTimeRangeChanged -= this._dataChanged;
				}
				this.DataChanged(this, System.EventArgs.Empty);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<IDateTimeManager> Members

		public IEnumerator<IDateTimeManager> GetEnumerator()
		{
			return this._list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerable)this._list).GetEnumerator();
		}

		#endregion
	}
}
