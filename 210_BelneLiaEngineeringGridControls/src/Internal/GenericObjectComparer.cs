/*
 * Orders arbitrary cell values for sorting. DBNull counts as null, and nulls sort before
 * everything. Two values of the same non-string type use their own IComparable. Two numeric values
 * of different types compare as doubles. Strings that parse as numbers compare numerically.
 * Anything left falls back to comparing the ToString results.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Generic sorting for sorting internal values.
    /// </summary>
    public class GenericObjectComparer : IComparer<object>
    {
        /// <summary>
        /// Protected, so instances come only from the shared Default or from derived classes.
        /// </summary>
        protected GenericObjectComparer()
        {
        }
        public static readonly GenericObjectComparer Default = new GenericObjectComparer();

        public int Compare(object x, object y)
        {
            return InternalCompare(x, y);
        }
        private static int InternalCompare(object x, object y)
        {
            if (x == DBNull.Value) x = null;
            if (y == DBNull.Value) y = null;
            if (x == null && y == null)
                return 0;
            else if (x == null)
                return -1;
            else if (y == null)
                return 1;
            var xType = x.GetType();
            var yType = y.GetType();
            // Strings are kept out of this branch so that numeric-looking strings reach the
            // parsing rules below instead of a plain text comparison.
            if (xType == yType && x is IComparable && xType != DataRow.StringType)
            {
                return ((IComparable)x).CompareTo(y);
            }
            // Mixed numeric types go through their text form. For example, int 3 against double
            // 2.5 becomes 3.0 against 2.5 and returns 1.
            if (IsNumberType(xType) && IsNumberType(yType))
            {
                var xValue = double.Parse(x.ToString());
                var yValue = double.Parse(y.ToString());
                return xValue.CompareTo(yValue);
            }
            if (xType == DataRow.StringType || yType == DataRow.StringType)
            {
                double xValue = 0d;
                double yValue = 0d;
                // If either side is a string and both sides parse as numbers, they compare
                // numerically, so "10" sorts after "9".
                // When only one side parses as a number, the number sorts first.
                bool xIsNumber = Double.TryParse(x.ToString(), out xValue);
                bool yIsNumber = Double.TryParse(y.ToString(), out yValue);
                if (xIsNumber && yIsNumber)
                {
                    return xValue.CompareTo(yValue);
                }
                if (xIsNumber != yIsNumber)
                {
                    // For example, "abc" against "5" returns 1, so the text sorts after the
                    // number.
                    return xIsNumber ? -1 : 1;
                }
            }
            return x.ToString().CompareTo(y.ToString());
        }
        private static bool IsNumberType(Type type)
        {
            return type == DataRow.Int32Type
                || type == DataRow.DoubleType
                || type == DataRow.Int64Type
                || type == DataRow.Int16Type
                || type == DataRow.FloatType
                || type == DataRow.DecimalType;
        }
    }
}
