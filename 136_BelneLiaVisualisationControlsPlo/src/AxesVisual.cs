using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Supports all the graphical aspects of the Graph Axes
    /// </summary>
    public class AxesVisual : PlotCanvasBase
    {
        /// <summary>
        /// Supports the underlying Graph Axes
        /// </summary>
        public IGraphAxes GraphAxes
        {
            get { return PlotElement as IGraphAxes; }
            set { PlotElement = value; }
        }

        /// <summary>
        /// Defines the area of the axes that is used to plot the graph.
        /// </summary>
        public Rect PlotArea { get; set; }

        /// <summary>
        /// Maps a point from the host co-ordinate to the axes coordinates 
        /// </summary>
        /// <param name="mouseLocation"></param>
        /// <returns></returns>
        public Point PlotAreaToHost(Point mouseLocation)
        {
            // The result is relative to the top-left corner of PlotArea; for example, a host point
            // of (150, 80) with PlotArea at (50, 20) gives (100, 60).
            Point pos = ClientToHost(mouseLocation);

            pos.X = pos.X - PlotArea.X;
            pos.Y = pos.Y - PlotArea.Y;

            return pos;
        }

        /// <summary>
        /// Maps a point from the axes coordinate to the host coordinate
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public Point HostToPlotArea(Point position)
        {
            // This reverses PlotAreaToHost: the PlotArea offset is added back after the
            // host-to-client conversion.
            Point pos = HostToClient(position);

            pos.X = pos.X + PlotArea.X;
            pos.Y = pos.Y + PlotArea.Y;

            return pos;
        }
    }
}
