using System;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The ranges watched on one sheet, taken together as one union of cells.
	/// </summary>
	[Serializable]
	public class UnionRangeCollection : RangeCollection
	{
		public UnionRangeCollection()
		{
		}

		/// <summary>
		/// True when any range of the union shares a cell with the given range.
		/// </summary>
		public bool Intersects(Microsoft.Office.Interop.Excel.Range range)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].UnderlyingObject != null && RangeManager.Intersect(this[i].UnderlyingObject, range) != null)
					return true;
			}
			return false;
		}
	}
}
