using System.Windows.Input;
using BelneLia.LanroVex.MMControls.Properties;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// A class that contains commands for the plot wizard.
    /// </summary>
    public class PlotCommands
    {
        /// <summary>
        /// All commands are static fields, so callers need no instance.
        /// </summary>
        public PlotCommands()
        {
        }
        /// <summary>
        /// A command for display plot.
        /// </summary>
        public static RoutedUICommand DisplayPlot = new RoutedUICommand(Properties.Resources.DisplayPlot, "DisplayPlot", typeof(PlotCommands));
        /// <summary>
        /// A command for add curve.
        /// </summary>
        public static RoutedUICommand AddCurve = new RoutedUICommand(Properties.Resources.AddCurve, "AddCurve", typeof(PlotCommands));
        /// <summary>
        /// A command for set dependent variable.
        /// </summary>
        public static RoutedUICommand SetDependentVariable = new RoutedUICommand(Properties.Resources.SetDependentVariable, "SetDependentVariable", typeof(PlotCommands));
        /// <summary>
        /// A command for set independent variable.
        /// </summary>
        public static RoutedUICommand SetIndependentVariable = new RoutedUICommand(Properties.Resources.SetIndependentVariable, "SetIndependentVariable", typeof(PlotCommands));
        /// <summary>
        /// A command for set default independent variable.
        /// </summary>
        public static RoutedUICommand SetDefaultIndependentVariable = new RoutedUICommand(Properties.Resources.SetIndependentVariable, "SetIndependentVariable", typeof(PlotCommands));
        /// <summary>
        /// A command for set parametric variable.
        /// </summary>
        public static RoutedUICommand SetParametricVariable = new RoutedUICommand(Properties.Resources.SetParametricVariable, "SetParametricVariable", typeof(PlotCommands));
        /// <summary>
        /// A command for set plot type.
        /// </summary>
        public static RoutedUICommand SetPlotType = new RoutedUICommand(Properties.Resources.SetPlotType, "SetPlotType", typeof(PlotCommands));
    }
}
