using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Stream Properties form view model
    /// </summary>
    public class OutStreamPropertiesFormViewModel : FormViewModelBase
    {
        // The tab indices (in the order the tabs are added) that the print list selects.
        public enum PresentationMode { IOProperties = 1 }

        /// <summary>
        /// Initializes the tabs of the form
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Stream properties is the only tab passing true; both use the left layout.
            AddTab(new StreamPropertiesView(), new StreamPropertiesViewModel(UnitContainer), true, TabItemLayouts.LeftTabLayout);
            AddTab(new InletAndOutletPropertiesView(), new InletAndOutletPropertiesViewModel(UnitContainer), false, TabItemLayouts.LeftTabLayout);
        }
    }
}
