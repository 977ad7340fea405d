using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Stream Details form view model
    /// </summary>
    public class OutStreamDetailsFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public const int LayerDetailsSelect = 3;
        public const int PassOutletDetailsSelect = 5;

        /// <summary>
        /// reference to stream details tab to set it active
        /// </summary>
        private Tab tabStreamDetails;
        /// <summary>
        /// Kept so its visibility can be refreshed after each run and compared with SelectedTab.
        /// </summary>
        private Tab tab3DPlot;

        /// <summary>
        /// Initializes all Tabs of Out Stream Details Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Kept as the fallback tab selected when the 3D plot tab is hidden while active.
            tabStreamDetails = AddTab(new StreamDetailsView(), new StreamDetailsViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new MultiStreamPlotView(), new StreamPlotViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            // Is3DPlotVisible is passed as the visibility rule and evaluated again on each
            // RefreshVisibility call.
            tab3DPlot = AddTab(new MultiStream3DPlotView(), new Stream3DPlotViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout, Is3DPlotVisible);
            AddTab(new LayerDetailsView(), new LayerDetailsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new MultiStreamPlotView(), new LayerPlotViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new PassOutletDetailsView(), new PassOutletDetailsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new MultiStreamPlotView(), new PassOutletPlotViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);

            if (_App != null)
            {
                // Without this subscription the 3D tab's visibility would not follow later runs.
                _App.RunFinished += _App_RunFinished;                //subscribing for the event
            }
        }

        private void _App_RunFinished()
        {
            if (_App == null)
                return;
            // Visibility is refreshed first so the check below sees the state for the latest
            // results.
            tab3DPlot.RefreshVisibility();
            //change selected tab to stream details when currently active one is closed
            if (SelectedTab == tab3DPlot && tab3DPlot.TabVisibility != System.Windows.Visibility.Visible)
                SelectedTab = tabStreamDetails;
        }

        /// <summary>
        /// True only when the Exch_Type result is 2, 3 or 4; a missing or non integer value leaves
        /// 0 and hides the tab.
        /// </summary>
        private bool Is3DPlotVisible()
        {
            int exchangerType = 0;
            if (_App.ResultScalars["Exch_Type"] != null)
                int.TryParse(_App.ResultScalars["Exch_Type"].szValuePureSI, out exchangerType);
            return (exchangerType == 3 ||
                exchangerType == 2 ||
                exchangerType == 4);
        }
    }
}
