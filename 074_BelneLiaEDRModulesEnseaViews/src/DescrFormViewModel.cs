/*
 * Builds the description form from one headings tab with its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class DescrFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new HeadingsView(), new HeadingsViewModel(this.UnitContainer));
        }
    }
}
