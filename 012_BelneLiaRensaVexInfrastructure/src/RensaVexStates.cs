namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// Problem modes the application can be switched to.
    /// </summary>
    public enum ProblemModes
    {
        Properties,
        Simulation,
        Dyanmics,
        EnergyAnalysis,
        PSVPlus
    }

    /// <summary>
    /// Display states of the file options dashboard.
    /// </summary>
    public enum FileOptionDashboardState
    {
        Collpased,
        Expanded,
        Off
    }

    /// <summary>
    /// How the object palette shows its items.
    /// </summary>
    public enum ViewType
    {
        GRID
    }
}
