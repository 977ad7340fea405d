/*
 * Builds the temperature and quality results form from four tabs. Each tab is a new view paired
 * with a view model that shares the form's unit container.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Plot;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutTemperatureQualityFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum TemperatureViewMode { LayerTemperatures = 2 }

        protected override void InitTabsInForm()
        {
            AddTab(new TemperaturesandQualitiesView(), new TemperaturesandQualitiesViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new MultiStreamPlotView(), new TemperatureAndQualityPlotViewModel(UnitContainer), false, TabItemLayouts.TopTabLayout);
            // This is the third tab added, so its index is 2, the value
            // TemperatureViewMode.LayerTemperatures names. Reordering the AddTab calls would shift
            // that index.
            AddTab(new LayerTemperaturesView(), new LayerTemperaturesViewModel(UnitContainer), false, TabItemLayouts.TopTabLayout);
            AddTab(new WallTempView(), new TQPlotAcrossPatternViewModel(UnitContainer), false, TabItemLayouts.TopTabLayout);
        }
    }
}
