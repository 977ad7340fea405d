/*
 * Builds the form's four tabs in display order: geometry, its continuation, heads and joint
 * efficiencies, and materials. Each view model receives the form's Unity container, and no tab is
 * disabled here.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class ZickFormViewModel : FormViewModelBase
    {

        protected override void InitTabsInForm()
        {
            AddTab(new ZickGeometryView(), new ZickGeometryViewModel(this.UnitContainer));

            AddTab(new ZickGeometryContdView(), new ZickGeometryContdViewModel(this.UnitContainer));

            AddTab(new ZickHeadsJointEfficienciesView(), new ZickHeadsJointEfficienciesViewModel(this.UnitContainer));

            AddTab(new ZickMaterialsView(), new ZickMaterialsViewModel(this.UnitContainer));
        }
    }
}
