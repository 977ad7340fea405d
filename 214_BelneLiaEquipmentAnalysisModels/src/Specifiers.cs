using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>Marks a value as entered by the user.</summary>
    public class UserSpecifier : IVariableSpecifier
    {
        public SpecifierType SpecifierType => SpecifierType.User;
    }

    /// <summary>Marks a value as the result of a calculation.</summary>
    public class CalculationSpecifier : IVariableSpecifier
    {
        public SpecifierType SpecifierType => SpecifierType.Calculation;
    }

    /// <summary>The revision numbers that the version blocks of the models compare with.</summary>
    internal static class BoilerplateVersionNumbers
    {
        /// <summary>A new object: below every revision, so every version block creates its fields.</summary>
        internal const int NEW_OBJ = -1;
    }

    internal static class MyMath
    {
        /// <summary>
        /// True when a and b differ by more than both the relative tolerance (of the larger magnitude) and the
        /// absolute tolerance. Two NaNs do not differ; a NaN and a number do.
        /// </summary>
        internal static bool ValuesDiffer(double a, double b, double relativeTolerance, double absoluteTolerance)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
                return double.IsNaN(a) != double.IsNaN(b);
            var difference = System.Math.Abs(a - b);
            return difference > absoluteTolerance
                   && difference > relativeTolerance * System.Math.Max(System.Math.Abs(a), System.Math.Abs(b));
        }
    }
}
