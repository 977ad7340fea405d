/*
 * Builds the exchanger form with two tabs, exchanger type and then dimensions, each view paired
 * with a view model built from UnitContainer.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class ExchangerFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new ExchangerTypeView(), new ExchangerTypeViewModel(this.UnitContainer));
            this.AddTab(new DimensionsView(), new DimensionsViewModel(this.UnitContainer));
        }
    }
}
