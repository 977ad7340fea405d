/*
 * Sets up a form with three tabs in display order: the ASME 2-13 reverse-flange tab, the
 * adjoining-flange tab and its materials tab. Each view model receives the form's Unity container.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamscViews
{
    class RevFlngViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new ASME2_13ReverseFlangeView(), new ASME2_13ReverseFlangeViewModel(this.UnitContainer));

            this.AddTab(new AdjoiningFlangeView(), new AdjoiningFlangeViewModel(this.UnitContainer));

            this.AddTab(new AdjoiningFlangeMaterialsView(), new AdjoiningFlangeMaterialsViewModel(this.UnitContainer));

        }
    }
}
