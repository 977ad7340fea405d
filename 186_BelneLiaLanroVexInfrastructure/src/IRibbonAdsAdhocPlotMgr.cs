/*
 * Shows a dialog for a node; the result and the plot come back by reference.
 */
namespace BelneLia.LanroVex.Infrastructure
{
   
    public interface IRibbonAdsAdhocPlotMgr
    {
        void DisplayDialog(object cxsNode, object unityContainer, ref bool bDlgResult, ref object bPlot);
    }
}
