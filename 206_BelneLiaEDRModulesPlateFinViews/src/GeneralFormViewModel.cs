using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// General form view model
    /// </summary>
    public class GeneralFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of General Specification Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // General tab first; layer pattern uses the left layout, kettles the default layout.
            AddTab(new GeneralView(), new GeneralViewModel(UnitContainer));
            AddTab(new LayerPatternView(), new LayerPatternViewModel(UnitContainer),layout: TabItemLayouts.LeftTabLayout);
            AddTab(new PlateFinKettlesView(), new PlateFinKettlesViewModel(UnitContainer));
        }

    }
}
