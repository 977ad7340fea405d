using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Exchanger Form view model
    /// </summary>
    public class OutExchangerFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum UserCtrlSelect { StreamGeometry = 1, StdFinGeomoetry = 2, GenericGeomoetry = 3, LayerTypes = 4 }

        /// <summary>
        /// Intializes all the tabs
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Overall geometry uses the default third argument; the following tabs pass false
            // explicitly, all left layout.
            AddTab(new OverallGeometryView(), new OverallGeometryViewModel(UnitContainer), layout: TabItemLayouts.LeftTabLayout);
            AddTab(new StreamGeometryView(), new StreamGeometryViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OutFinGeometryView(), new OutFinGeometryViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OutGenericGeometryView(), new OutGenericGeometryViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
            AddTab(new OutLayerTypesView(), new OutLayerTypesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
        }
    }
}
