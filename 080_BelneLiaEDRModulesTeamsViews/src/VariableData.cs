namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Names of the case variables that the Teams views bind by constant.
    /// </summary>
    internal static class VariableData
    {
        internal static class Teams
        {
            /// <summary>The vessel type of the run (exchanger or pressure vessel), the program mode.</summary>
            internal const string EvesselTypes = "EvesselTypes";
        }
    }
}
