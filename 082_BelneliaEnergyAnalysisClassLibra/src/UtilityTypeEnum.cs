namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// The utility types that mark a row as no utility (not given, or not known to the analyser).
    /// </summary>
    public static class UtilityTypeEnum
    {
        public const UtilityType None = UtilityType.NONE;

        public const UtilityType Unknown = UtilityType.Unknown;
    }
}
