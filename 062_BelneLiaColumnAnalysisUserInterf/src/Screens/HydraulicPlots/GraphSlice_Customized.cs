/*
 * Adds a settable height and top point to the plot library's graph slice.
 */
using BelneLia.Visualisation.Controls.Plot;
using System.Windows;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    class GraphSlice_Customized : GraphSlice
    {
        public double Height {
            get;
            set;
        }

        public Point TopPoint {
            get;
            set;
        }

        /// <summary>
        /// Only forwards the graph to the base, so Height starts at 0 and TopPoint at (0,0) until
        /// assigned.
        /// </summary>
        public GraphSlice_Customized(Graph graph) : base(graph) { }

    }
}
