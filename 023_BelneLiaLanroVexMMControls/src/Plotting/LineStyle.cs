/*
 * Chooses whether a plot draws lines, markers or both.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum LineStyle
    {
        Lines = 0,
        Markers = 1,
        Both = 2
    }
}
