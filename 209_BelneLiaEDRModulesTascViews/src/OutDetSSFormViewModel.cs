/*
 * Builds a detailed results form with four command-bar tabs: interval analysis grid, physical
 * properties, plots and 3D plots. The 3D tab is tied to Is3DPlotVisible, and a RunFinished handler
 * checks it again after each run.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutDetSSFormViewModel : FormViewModelBase
    {
        readonly string _IntervalAnalysis = "Interval Analysis";
        readonly string _PhysicalProperties = "Physical Properties";

        private Tab tabSSGrid;
        private Tab tabSS3DPlots;

        protected override void InitTabsInForm()
        {
            tabSSGrid = AddTab(new IntervalAnalysisSSView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _IntervalAnalysis }, true, TabItemLayouts.CommandBar);
            AddTab(new PhysicalPropertiesSSView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _PhysicalProperties }, true, TabItemLayouts.CommandBar);
            AddTab(new BelneLia.EDR.Components.Plot.PlotView(), new PlotsSSViewModel(UnitContainer), true, TabItemLayouts.CommandBar);
            tabSS3DPlots = AddTab(new BelneLia.EDR.Components.Plot.PlotView3D(), new PlotsSS3DViewModel(UnitContainer), false, TabItemLayouts.CommandBar, Is3DPlotVisible);

            if (_App != null)
            {
                _App.RunFinished += _App_RunFinished;
            }
        }

        private void _App_RunFinished()
        {
            if (_App == null) return;
            tabSS3DPlots.RefreshVisibility();
            // If the 3D tab is selected and is no longer Visible after the refresh, selection
            // moves to the grid tab so the form does not stay on a hidden tab.
            if(SelectedTab == tabSS3DPlots && tabSS3DPlots.TabVisibility != System.Windows.Visibility.Visible && tabSSGrid != null)
            {
                SelectedTab = tabSSGrid;
            }
        }

        private bool Is3DPlotVisible()
        {
            // ShlType stays 0 when the result scalar is missing, and TryParse also gives 0 for
            // text it cannot parse, so both cases return false. Example: "7" returns true, while
            // "2" or "abc" returns false.
            int ShlType = 0;
            if (_App.ResultScalars["ShlType"] != null)
            {
                int.TryParse(_App.ResultScalars["ShlType"].szValuePureSI, out ShlType);
               
            }
            return  (ShlType == 6 || ShlType == 7);
        }
    }
}
