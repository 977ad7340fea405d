namespace Belnelia.EnergyAnalysis.ClassLibrary.Constants
{
    /// <summary>
    /// Utility type values that stand for rows rather than utilities.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The total row of a utility grid.
        /// </summary>
        public const UtilityType Total = UtilityType.Total;
    }
}
