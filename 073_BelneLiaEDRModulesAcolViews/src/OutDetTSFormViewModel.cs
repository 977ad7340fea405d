/*
 * Adds interval analysis, physical properties, pressure change and plot tabs, each with true and
 * the AlwaysShowTabName layout.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDetTSFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OutDetTSIntervalAnalysisView(), new OutDetTSIntervalAnalysisViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);

            AddTab(new OutDetTSPhysicalPropertiesView(), new OutDetTSPhysicalPropertiesViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);

            AddTab(new PressureChangeView(), new PressureChangeViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);

            // PlotView is the shared view from the Plot component; OutDetTSPlotViewModel supplies
            // what it shows.
            AddTab(new PlotView(), new OutDetTSPlotViewModel(UnitContainer), true, TabItemLayouts.AlwaysShowTabName);
        }
    }
}
