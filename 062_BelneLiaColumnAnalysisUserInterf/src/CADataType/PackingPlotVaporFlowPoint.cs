
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Vapor flow rate, pressure drop data point used to drawing packing plots.
    /// </summary>
    public class PackingPlotVaporFlowPoint
    {
        /// <summary>
        /// Stores one plot point as given. No range check is made, so zero or negative flows and
        /// pressure drops are kept as they are.
        /// </summary>
        public PackingPlotVaporFlowPoint(double vaporFlow, double pressureDrop)
        {
            VaporFlow = vaporFlow;
            PressureDrop = pressureDrop;
        }

        /// <summary>
        /// X axes - Total mass vapor flow 
        /// </summary>
        public double VaporFlow { get; set; }

        /// <summary>
        /// Y axes - Maximum pressure drop
        /// </summary>
        public double PressureDrop { get; set; }
    }
}
