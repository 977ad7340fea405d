/*
 * Names dash patterns for plot lines, from None through DashDotDot.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum SpecPlotLineStyle
    {
        None = 0,
        Solid = 1,
        Dot = 2,
        Dash = 3,
        DashDot = 4,
        DashDotDot = 5
    }
}
