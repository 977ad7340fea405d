namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Type of the hosting application
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Uninitialized is 0, so default(ApplicationType) means no host is known yet. Values 1 and
        /// 2 match SimulatorType.
        /// </summary>
        Uninitialized = 0,
        None = Uninitialized,
        LanroVex = 1,
        RensaVex = 2,
        AspenAnalytics = 3,
        TormedorApplication = LanroVex,
        TormedorSim = LanroVex,
    }
}
