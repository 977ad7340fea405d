/*
 * Callback type taking one RefreshHydraulicPlotEventArg and returning nothing.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    public delegate void RefreshHydraulicPlotHandler(RefreshHydraulicPlotEventArg args);
}
