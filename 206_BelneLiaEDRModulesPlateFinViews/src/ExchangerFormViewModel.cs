using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// class defining Exchanger Form view model properties
    /// </summary>
    public class ExchangerFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Exchanger Form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Tab order here is the order shown: standard distributors first, then special
            // distributors.
            AddTab(new StandardDistributorsView(), new StandardDistributorsViewModel(UnitContainer));
            AddTab(new SpecialDistributorsView(), new SpecialDistributorsViewModel(UnitContainer));
        }
    }
}
