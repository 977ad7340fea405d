using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Visual for Annotation
    /// </summary>
    public class GraphAnnotationVisual : PlotCanvasBase
    {
        /// <summary>
        /// Constructs the thing
        /// </summary>
        public GraphAnnotationVisual()
            : base()
        {
            // Tags this visual as an annotation for the plot selection logic.
            PlotSelection.SetElementType(this, PlotSelectedElementType.Annotation);
        }

        /// <summary>
        /// Overall Annotation
        /// </summary>
        public IGraphAnnotation GraphAnnotation
        {
            // Null when the attached plot element is not an annotation.
            get { return PlotElement as IGraphAnnotation; }
            set { PlotElement = value; }
        }
    }
}
