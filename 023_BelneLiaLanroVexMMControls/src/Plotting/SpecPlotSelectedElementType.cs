/*
 * Identifies the selected plot element, such as a title, axis, legend or series; Unknown is 0.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum SpecPlotSelectedElementType
    {
        Unknown = 0,
        Title = 1,
        Subtitle = 2,
        Legend = 3,
        XAxisTitle = 4,
        XAxisScales = 5,
        YAxisTitle = 6,
        YAxisScales = 7,
        DataSeries = 8,
        Annotation = 9
    }
}
