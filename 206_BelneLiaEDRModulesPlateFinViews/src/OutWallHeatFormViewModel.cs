using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Wall Heat form view model
    /// </summary>
    public class OutWallHeatFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum WallTempView { Min = 2 }

        /// <summary>
        /// Initializes all Tabs of Out Wall Heat Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new WallTemperatureRangeView(), new WallTemperatureRangeViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            // Both range tabs pass true; the saved and plot tabs pass false.
            AddTab(new MultiStreamPlotView(), new WallTemperatureRangePlotViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new SavedWallTemperaturesView(), new SavedWallTemperaturesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            // WallTempView is reused for two tabs, each with a different view model.
            AddTab(new PlateFinViews.WallTempView(), new PlotAlongLengthViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new PlateFinViews.WallTempView(), new PlotAcrossPatternViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
        }
    }
}
