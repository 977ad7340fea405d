using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Values shared by the engine wrappers.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>Written into a result the engine could not calculate; it reads back as empty.</summary>
        public const double ProcessInvalidValue = VariableHelper.Empty;
    }

    /// <summary>
    /// Engine tray type codes; they match InternalsTypeEnum (valve subtypes 1 to 3 are Glitsch,
    /// Koch and Nutter).
    /// </summary>
    public enum TrayType
    {
        Bubble_Cap = 1,
        Sieve_Tray = 2,
        Subtype_1_Valve = 3,
        Subtype_2_Valve = 4,
        Subtype_3_Valve = 5
    }
}
