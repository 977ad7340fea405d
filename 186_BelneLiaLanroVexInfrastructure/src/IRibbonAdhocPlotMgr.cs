/*
 * Shows an ad hoc plot dialog; result and batch settings come back by reference.
 */
namespace BelneLia.LanroVex.Infrastructure
{
    public interface IRibbonAdhocPlotMgr
    {
        void DisplayDialog(object mmTabPage, bool bParametric, ref bool bDlgResult, ref string sBatchSepSettings);
    }
}
