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
        SubCritical = Subcritical,
        CAPACITY = Subcritical + 1,
        HEAD,
        Headered,
        Homogeneous,
        Normal,
        Rated,
        Sonic,
        SubSonic,
        SuperSonic,
        TwoPhase,
        Vapor, Choking = Critical
    }
}
