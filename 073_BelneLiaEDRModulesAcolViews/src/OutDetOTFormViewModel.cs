/*
 * Adds interval analysis, physical properties and plot tabs, each passed to AddTab with true and
 * the AlwaysShowTabName layout.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDetOTFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new IntervalAnalysisView(), new OutOTIntervalAnalysisViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);

            AddTab(new PhysicalPropertiesView(), new OutOTPhysicalPropertiesViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);

            AddTab(new PlotView(), new OutDetOTPlotViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);
        }
    }
}
