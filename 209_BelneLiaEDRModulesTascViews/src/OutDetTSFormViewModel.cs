/*
 * Builds a detailed results form with an interval analysis grid, a physical properties report, a
 * plot and a 3D plot, all in the command bar layout. The 3D tab's visibility depends on
 * Is3DPlotVisible. After each finished run the tab is refreshed, and selection falls back to the
 * grid tab if the 3D tab was selected and is now hidden.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutDetTSFormViewModel : FormViewModelBase
    {
        readonly string _IntervalAnalysis = "Interval Analysis";
        readonly string _PhysicalProperties = "Physical Properties";

        private Tab tabTSGrid;
        private Tab tabTS3DPlots;

        protected override void InitTabsInForm()
        {
            tabTSGrid = AddTab(new IntervalAnalysisTSView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _IntervalAnalysis }, true, TabItemLayouts.CommandBar);
            AddTab(new PhysicalPropertiesTSView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _PhysicalProperties }, true, TabItemLayouts.CommandBar);

            
            AddTab(new BelneLia.EDR.Components.Plot.PlotView(), new PlotsTSViewModel(UnitContainer), true, TabItemLayouts.CommandBar);

             // This tab passes false where the other tabs pass true, and it hands Is3DPlotVisible
             // to AddTab as a delegate.
             tabTS3DPlots = AddTab(new BelneLia.EDR.Components.Plot.PlotView3D(), new PlotsTS3DViewModel(UnitContainer), false, TabItemLayouts.CommandBar,Is3DPlotVisible);

            if (_App != null)
            {
                _App.RunFinished += _App_RunFinished;
            }
        }

        private bool Is3DPlotVisible()
        {
            // A missing scalar and text that cannot be parsed both leave ShlType at 0, which gives
            // false. "6" or "7" give true, and "5" gives false.
            int ShlType = 0;
            if (_App.ResultScalars["ShlType"] != null)
            {
                int.TryParse(_App.ResultScalars["ShlType"].szValuePureSI, out ShlType);
               
            }
            return (ShlType == 6 || ShlType == 7);
        }

        private void _App_RunFinished()
        {
            if (_App == null) return;
            tabTS3DPlots.RefreshVisibility();
            // The grid tab is chosen only if it was created, so the form never moves to a null
            // tab.
            if (SelectedTab == tabTS3DPlots && tabTS3DPlots.TabVisibility != System.Windows.Visibility.Visible && tabTSGrid != null)
            {
                SelectedTab = tabTSGrid;
            }
        }
    }
}
