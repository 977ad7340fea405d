/*
 * Gives the form one tab, pairing the general view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class MtlsConstFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new GeneralView(), new GeneralViewModel(UnitContainer));
        }
    }
}
