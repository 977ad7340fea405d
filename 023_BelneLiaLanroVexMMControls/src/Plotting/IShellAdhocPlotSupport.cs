namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// Interface to show adhoc plot ribbon
    /// </summary>
    public interface IShellAdhocPlotSupport
    {
        /// <summary>
        /// Tells the shell whether the ad hoc plot ribbon has data to show.
        /// </summary>
        bool HasDataToDisplayPlot { get; }

    }
}
