/*
 * Builds a two-tab form: support structure first, then walkways. Each view model is constructed
 * from the form's unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class SuppStructureFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new SupportStructureView(), new SupportStructureViewModel(this.UnitContainer), true);
            this.AddTab(new WalkwaysView(), new WalkwaysViewModel(this.UnitContainer), true);
        }
    }
}
