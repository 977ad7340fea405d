using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Thermal Performance form view model
    /// </summary>
    public class OutThermalPerformanceFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum UserCtrlSelect { Streams = 0, TemperatureDetails = 1, FinTypesPerformance = 4, LayerHeatLoads = 5 }

        /// <summary>
        /// reference to thermal streams tab
        /// </summary>
        private Tab tabThermalStreams;
        /// <summary>
        /// Kept with tabZigZagDiagram so both conditional tabs can be checked after each run.
        /// </summary>
        private Tab tab3DPlot;
        private Tab tabZigZagDiagram;

        /// <summary>
        /// Initializes all Tabs of Out Thermal Performance Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Kept as the fallback selection when a conditional tab disappears while active.
            tabThermalStreams = AddTab(new ThermalStreamsView(), new ThermalStreamsViewModel(UnitContainer), true, TabItemLayouts.TopTabLayout);
            AddTab(new TemperatureDetailsView(), new TemperatureDetailsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new AllStreamPlotView(), new TemperatureGraphsViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            // Is3DPlotVisible and IsZigZagVisible are stored as visibility rules and evaluated
            // again on every refresh.
            tab3DPlot = AddTab(new AllStream3DPlotView(), new TemperatureGraphs3DViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout, Is3DPlotVisible);
            AddTab(new OutThermalFinPerformanceView(), new OutThermalFinPerformanceViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OutThermalLayerHeatLoadsView(), new OutThermalLayerHeatLoadsViewModel(UnitContainer), false, TabItemLayouts.TopTabLayout);
            tabZigZagDiagram = AddTab(new ZigzagDiagramView(), new ZigzagDiagramViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout , IsZigZagVisible);
            // Applies both rules once at build time, so tabs start in the state matching the
            // current results.
            RefreshTabsVisibility();

            if (_App != null)
            {
                // Without this subscription the conditional tabs would keep the visibility from
                // when the form was built.
                _App.RunFinished += _App_RunFinished;                //subscribing for the event
            }
        }

        private void _App_RunFinished()
        {
            if (_App == null)
                return;
            // Refresh runs before the selection check so it compares against visibility for the
            // newest run.
            RefreshTabsVisibility();
            //change selected tab to thermal streams when currently active one is closed
            if ((SelectedTab == tab3DPlot && tab3DPlot.TabVisibility != System.Windows.Visibility.Visible) ||
                (SelectedTab == tabZigZagDiagram && tabZigZagDiagram.TabVisibility != System.Windows.Visibility.Visible))
                SelectedTab = tabThermalStreams;
        }

        /// <summary>
        /// should show zig-zag diagram tab?
        /// </summary>
        /// <returns></returns>
        private bool IsZigZagVisible()
        {
            // A missing or unparsable ZigZag_NumPoint leaves 0, which hides the tab; only a
            // positive point count shows it.
            int NumPoint = 0;
            if (_App.ResultScalars["ZigZag_NumPoint"] != null)
                int.TryParse(_App.ResultScalars["ZigZag_NumPoint"].szValuePureSI, out NumPoint);
            return (NumPoint > 0);
        }

        /// <summary>
        /// should the 3D Plot tab be visible?
        /// </summary>
        /// <returns></returns>
        private bool Is3DPlotVisible()
        {
            // Shows the 3D tab only for Exch_Type 2, 3 or 4; a missing or non integer value leaves
            // 0 and hides it.
            int exchangerType = 0;
            if (_App.ResultScalars["Exch_Type"] != null)
                int.TryParse(_App.ResultScalars["Exch_Type"].szValuePureSI, out exchangerType);
            return (exchangerType == 3 ||
                exchangerType == 2 ||
                exchangerType == 4);
        }
    }
}
