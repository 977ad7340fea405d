namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Class that handles flow type.
    /// </summary>
    public enum FlowType
    {
        /// <summary>
        /// Critical flow
        /// </summary>
        Critical,

        /// <summary>
        /// Subcritical flow
        /// </summary>
        Subcritical,
        SubCritical = Subcritical
    }
}
