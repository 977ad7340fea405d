/*
 * Names the views a spec plot offers; Tabular aliases Table, value 1.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public enum SpecPlotDisplayMode
    {
        Plot = 0,
        Table = 1,
        FacePlate = 2,
        Tabular = Table
    }
}
