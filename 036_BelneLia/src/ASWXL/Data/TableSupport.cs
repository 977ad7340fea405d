using System;
using System.Collections;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Information about where a mouse event occurred on the table. This object
	/// is used to communicate mouse interaction with the table. Note that this
	/// object is unrelated to the row management functions.
	/// </summary>
	public class HitTestInfo
	{
		/// <summary>
		/// Contains the area that the mouse event occurred over. If the mouse is
		/// not over the table, this will be None. The Rows and Columns
		/// arrays may indicate which rows or columns are relevant.
		/// </summary>
		public TableHitTest Status;

		/// <summary>
		/// Contains a list of data set indices for which the mouse event is
		/// relevant. By default this list is empty.
		/// </summary>
		public int[] Rows;

		/// <summary>
		/// Contains a list of data set columns for which the mouse event is
		/// relevant. By default this list is empty.
		/// </summary>
		public int[] Columns;

		/// <summary>
		/// Empty arrays, not null, so callers can iterate without checking.
		/// </summary>
		public HitTestInfo()
		{
			this.Status = TableHitTest.None;
			Rows = new int[0];
			Columns = new int[0];
		}

		/// <summary>
		/// The arrays are stored as given and may be null.
		/// </summary>
		public HitTestInfo(TableHitTest Status, int[] Rows, int[] Columns)
		{
			this.Status = Status;
			this.Rows = Rows;
			this.Columns = Columns;
		}
	}

	/// <summary>
	/// A class used to maintain arrays of indices, sortable by either direction.
	/// </summary>
	/// <seealso cref="IntToIntPairComparer" />
	public class IntToIntPair : IComparable
	{
		public int original;
		public int current;

		public IntToIntPair(int original, int current)
		{
			this.original = original;
			this.current = current;
		}

		/// <summary>
		/// Ordering is descending: a larger original sorts first, and ties break on current, also
		/// descending. A non-pair or null always compares greater.
		/// </summary>
		int IComparable.CompareTo(object obj)
		{
			IntToIntPair other = obj as IntToIntPair;
			if (other == null)
			{
				return 1;
			}

			// Subtraction can overflow for values far apart, such as int.MinValue against a
			// positive value, giving the wrong sign.
			int result = other.original - this.original;

			if (result == 0)
			{
				result = other.current - this.current;
			}
			return result;
		}

		/// <summary>
		/// Equality matches CompareTo, but the hash comes from object identity, so equal pairs can
		/// hash differently.
		/// </summary>
		public override bool Equals(object obj)
		{
			return ((IComparable)this).CompareTo(obj) == 0;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	/// <summary>
	/// A class used to sort arrays of indices ascending on either side.
	/// </summary>
	internal class IntToIntPairComparer : IComparer
	{
		bool _sortOnCurrent;

		public IntToIntPairComparer(bool sortOnCurrent)
		{
			_sortOnCurrent = sortOnCurrent;
		}

		/// <summary>
		/// Sorts ascending on one chosen field only, the opposite direction from IntToIntPair's own
		/// ordering; non-pairs cause a NullReferenceException.
		/// </summary>
		public int Compare(Object x, Object y)
		{
			IntToIntPair xi = x as IntToIntPair;
			IntToIntPair yi = y as IntToIntPair;
			if (_sortOnCurrent)
			{
				return xi.current.CompareTo(yi.current);
			}
			else
			{
				return xi.original.CompareTo(yi.original);
			}
		}
	}
}
