/*
 * Builds a single-tab form for design specifications, pairing the view with a new view model that
 * receives the shared UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DesignSpecificationsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new DesignSpecificationsView(), new DesignSpecificationsViewModel(UnitContainer));
        }
    }
}
