namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>Tolerance comparisons of measured values.</summary>
    public static class MyMath
    {
        /// <summary>
        /// True when a and b differ by more than both the relative tolerance (of the larger magnitude) and the
        /// absolute tolerance (both 1e-9 unless given). Two NaNs do not differ; a NaN and a number do.
        /// </summary>
        public static bool ValuesDiffer(double a, double b, double relativeTolerance = 1e-9, double absoluteTolerance = 1e-9)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
                return double.IsNaN(a) != double.IsNaN(b);
            var difference = System.Math.Abs(a - b);
            return difference > absoluteTolerance
                   && difference > relativeTolerance * System.Math.Max(System.Math.Abs(a), System.Math.Abs(b));
        }

        /// <summary>True when a is greater than b by more than the tolerances (see ValuesDiffer).</summary>
        public static bool ValueExceeds(double a, double b, double relativeTolerance = 1e-9, double absoluteTolerance = 1e-9)
        {
            return a > b && ValuesDiffer(a, b, relativeTolerance, absoluteTolerance);
        }
    }
}
