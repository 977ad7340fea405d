/*
 * Names axis scaling kinds: linear, logarithmic or probability.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum SpecPlotAxisType
    {
        Linear = 0,
        Logarithmic = 1,
        Probability = 2
    }
}
