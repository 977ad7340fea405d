namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// A column performance plot that redraws itself when the ribbon's drawing options change.
    /// </summary>
    public interface IColumnPerformancePlot
    {
        void Refresh();
    }
}
