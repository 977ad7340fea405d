namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Supports the graphical aspects of the Graph Slice
    /// </summary>
    public class GraphSliceVisual : PlotCanvasBase
    {
        /// <summary>
        /// Supports the lower level Graph Slice
        /// </summary>
        public IGraphSlice GraphSlice
        {
            get { return PlotElement as IGraphSlice; }
            set { PlotElement = value; }
        }

        /// <summary>
        /// Queries whether the graph slice is selectable
        /// </summary>
        public override bool IsSelectable
        {
            get
            {
                // A slice is selectable whenever one is attached.
                return (GraphSlice != null);
            }
        }
    }
}
