using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Class having DescrFormViewModel properties
    /// </summary>
    public class DescrFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of DescrForm.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab form; the headings view is the only content.
            AddTab(new HeadingsView(), new HeadingsViewModel(UnitContainer));
        }
    }
}
