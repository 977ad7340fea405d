/*
 * Names the plot kinds an IPlotValue can take: line, bar, triangular.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum PlotType
    {
        Line = 0,
        Bar = 1,
        Triangular = 2,
    }
}
