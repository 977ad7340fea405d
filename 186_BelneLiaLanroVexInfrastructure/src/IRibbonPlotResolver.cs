/*
 * Looks up each of the three ribbon plot manager kinds by a string key.
 */
namespace BelneLia.LanroVex.Infrastructure
{
    public interface IRibbonPlotResolver
    {
        IRibbonPlotWizardMgr ResolveRibbonPlotWizardMgr(string key);
        IRibbonAdhocPlotMgr ResolveRibbonAdhocPlotMgr(string key);
        IRibbonAdsAdhocPlotMgr ResolveRibbonAdsAdhocPlotMgr(string key);
    }
}
