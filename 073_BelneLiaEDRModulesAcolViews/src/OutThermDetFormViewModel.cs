/*
 * Builds a three-tab form in this order: MTD and flux, pressure drop, and coefficients. Each tab's
 * view model is constructed from the form's unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutThermDetFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new MTDandFluxView(), new MTDandFluxViewModel(this.UnitContainer), true);
            this.AddTab(new PressureDropView(), new PressureDropViewModel(this.UnitContainer), true);
            this.AddTab(new CoefficientsView(), new CoefficientsViewModel(this.UnitContainer), true);
        }
    }
}
