/*
 * Keeps segments sorted by X and returns those lying strictly left or right of a given x. X values
 * within GeometryHelper's rough equality count as equal to that x. Both queries binary-search a
 * probe segment placed at that x, walk past neighbours that roughly match, and then return a
 * range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
	public class VSegmentCollection : SortedRangeList<CGSegment>
	{

		public VSegmentCollection() : base(new CGSegmentComparer(ComparisonType.X))
		{
		}

		public IList<CGSegment> SegmentsLeft(double compareValue)
		{
            int index = -1;
            CGSegment origin = new CGSegment(compareValue, 0, compareValue, 1);
            // A negative result is the complement of the insertion point, so ~index is where the
            // probe would go.
            index = BinarySearch(origin, Comparer);
            int start;
            if (index < 0)
                start = ~index;
            else
                start = index;
            // Steps to the element before the found or insertion index, then keeps stepping back
            // while it still roughly equals compareValue. Example: X values 1, 2, 2, 5 with
            // compareValue 2 end at index 0, so only the segment at 1 is returned.
            if (--start > -1)
            {
                while (GeometryHelper.AreRoughlyEqual(this[start].P.X, compareValue))
                {
                    if (--start <= -1)
                        break;
                }
            }
            if (start < this.Count)
                return Range(0, start);
            else
                return new List<CGSegment>();
		}

		public IList<CGSegment> SegmentsRight(double compareValue)
		{
            int index = -1;
            CGSegment origin = new CGSegment(compareValue, 0, compareValue, 1);
            index = BinarySearch(origin, Comparer);
            int start;
            if (index < 0)
                start = ~index;
            else
                start = index;
            if (start < this.Count && start > -1)
            {
                // Walks forward past roughly equal entries. With X values 1, 2, 2, 5 and
                // compareValue 2 this stops at index 3, and Range(3, 3) gives the segment at 5.
                while (GeometryHelper.AreRoughlyEqual(this[start].P.X, compareValue))
                {
                    if (++start >= this.Count)
                        break;
                }
            }
            if (start < this.Count)
               return Range(start, this.Count - 1);
            else
               return new List<CGSegment>();
		}

		/// <summary>
		/// A new X comparer is created on each access, matching the one given to the base
		/// constructor.
		/// </summary>
		protected override IComparer<CGSegment> Comparer
		{
			get { return new CGSegmentComparer(ComparisonType.X); }
		}
	}
}
