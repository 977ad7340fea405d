namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Tolerant comparisons of doubles written as extensions, so a value can be compared in place.
    /// </summary>
    public static class DoubleCompareExtensions
    {
        public static bool IsDoubleEqual(this double value, double other)
        {
            return VariableHelper.IsDoubleEqual(value, other);
        }

        public static bool IsDoubleEqual(this double value, double other, double tolerance)
        {
            return VariableHelper.IsDoubleEqual(value, other, tolerance);
        }

        /// <summary>True for the value that marks a missing number.</summary>
        public static bool IsEmpty(this double value)
        {
            return VariableHelper.IsEmpty(value);
        }

        public static bool IsABiggerEqualB(this double value, double other)
        {
            return CADataHelper.IsABiggerEqualB(value, other);
        }

        public static bool IsALessEqualB(this double value, double other)
        {
            return CADataHelper.IsALessEqualB(value, other);
        }
    }
}
