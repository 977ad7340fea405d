/*
 * Declares zoom control for a spec plot: per-axis zoom factors with a minimum, stepwise zoom in
 * and out, reset to full, and explicit minimum-maximum ranges per axis.
 */
namespace BelneLia.LanroVex.MMControls.Plotting
{
    public interface ISpecPlotZoomable
    {
        double MinimumZoomFactor { get; set; }
        double XAxisZoomFactor { get; set; }
        double YAxisZoomFactor { get; set; }

        void ZoomIn();
        void ZoomOut();
        void ZoomToFull();

        void ZoomInXAxis();
        void ZoomOutXAxis();
        void ZoomToFullXAxis();
        void ZoomXAxisTo(double min, double max);

        void ZoomInYAxis();
        void ZoomOutYAxis();
        void ZoomToFullYAxis();
        void ZoomYAxisTo(double min, double max);
    }
}
