/*
 * Builds the tube layout form with three tabs in this order: tube layout, limits, and nozzle
 * impingement plate, each with a view model built from UnitContainer.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubeLayoutFormViewModel : FormViewModelBase
    {
         protected override void InitTabsInForm()
         {
             this.AddTab(new TubeLayoutView(), new TubeLayoutViewModel(this.UnitContainer));
             this.AddTab(new LimitsView(), new LimitsViewModel(this.UnitContainer));
             this.AddTab(new NozzleImpingementPlateView(), new NozzleImpingementPlateViewModel(this.UnitContainer));
         }
    }
}
