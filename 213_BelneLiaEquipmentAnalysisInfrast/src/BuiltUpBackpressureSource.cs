namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Source of Built-Up Backpressure for multiple relief device relief scenarios
    /// </summary>
    public enum BuiltUpBackpressureSource
    {
        /// <summary>
        /// Built-up back pressure is proportional to the total relieving pressure.
        /// </summary>
        PctOfSet = 1,
        /// <summary>
        /// Built-up back pressure is a fixed value.
        /// </summary>
        Fixed = 2,
        Figure = PctOfSet,
        UserSpecified = Fixed,
        UserDefined = Fixed,
        UseVariableBackpressure = PctOfSet,
        SetPercent = PctOfSet,
        Percent = PctOfSet,
        Value = Fixed, Default = 6, Connected = 7
    }
}
