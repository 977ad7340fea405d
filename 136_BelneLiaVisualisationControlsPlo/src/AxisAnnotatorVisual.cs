namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Supports the Graphical Aspects of a Graph Axis Annotator
    /// </summary>
    public class AxisAnnotatorVisual : PlotCanvasBase
    {
        /// <summary>
        /// Supports the lower layer Axis Annotator
        /// </summary>
        public IGraphAxisAnnotator AxisAnnotator
        {
            // Null when the attached plot element is not an axis annotator.
            get { return PlotElement as IGraphAxisAnnotator; }
            set { PlotElement = value; }
        }
    }
}
