/*
 * Builds the specifications form as two tabs, design specifications and then heat transfer data
 * and operating loads; only the second view is given the application object.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of SpecsFormViewModel, which contains the SpecsDesignSpecificationsView and HeatTransferDataandOperatingLoadsView.
    public class SpecsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new SpecsDesignSpecificationsView(), new SpecsDesignSpecificationsViewModel(UnitContainer));
            AddTab(new HeatTransferDataandOperatingLoadsView(_App), new HeatTransferDataandOperatingLoadsViewModel(UnitContainer));
        }
    }
}
