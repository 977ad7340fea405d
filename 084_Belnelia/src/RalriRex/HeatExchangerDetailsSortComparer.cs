using System;
using System.Collections;

namespace RalriRex
{
    class HeatExchangerDetailsSortComparer : IComparer
    {
        #region Implemenation of IComparer

        /// <summary>
        /// Compares two objects and returns a value indicating whether one is less than, equal to, or greater 
        /// than the other.
        /// </summary>
        /// <returns>
        /// A signed integer that indicates the relative values of x and y, as shown in the following table. 
        ///  Value 
        ///   Meaning 
        ///   
        ///   <0–x is less than y.
        ///   
        ///   0–x equals y.
        ///   
        ///    >0–x is greater than y.
        ///    
        ///     </returns>
        /// <param name="x">First object to compare.</param>
        /// <param name="y">Second object to compare.</param>
        public int Compare(object x, object y)
        {
            // Null sorts before any value, and two nulls are equal.
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            // Same-type numbers are compared directly, without going through text.
            if (x is int && y is int)
                return ((int)x).CompareTo((int)y);
            if (x is double && y is double)
                return ((double)x).CompareTo((double)y);
            else
            {
                double dx = 0;
                double dy = 0;
                // Mixed types, such as an int with a double or numeric strings, are compared as
                // numbers, so "10" sorts after "9". Parsing uses the current culture.
                if (double.TryParse(x.ToString(), out dx) && double.TryParse(y.ToString(), out dy))
                {
                    return dx.CompareTo(dy);
                }
            }
            // Reached only when at least one value is not numeric text; strings then compare by
            // culture-aware ordering.
            if (x is string && y is string)
                return ((string)x).CompareTo((string)y);
            if (x.GetType() == y.GetType() && x is IComparable)
                return (x as IComparable).CompareTo(y);

            // Last fallback: values of different types are ordered by their text.
            return x.ToString().CompareTo(y.ToString());
        }

        #endregion
    }
}
