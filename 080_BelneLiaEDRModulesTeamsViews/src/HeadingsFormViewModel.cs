/*
 * Builds a form with a single headings-application tab whose view model receives the form's
 * UnitContainer; nothing else is set up.
 */
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class HeadingsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {            
            AddTab(new HeadingsApplicationView(), new HeadingsApplicationViewModel(UnitContainer), true);
        }
    }
}
