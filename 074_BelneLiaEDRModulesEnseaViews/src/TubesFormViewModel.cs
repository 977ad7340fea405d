/*
 * Builds the tubes form with three tabs in order, tubes, baffles, and tie rods and spacers, each
 * view paired with its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubesFormViewModel : FormViewModelBase
    {
         protected override void InitTabsInForm()
         {
             this.AddTab(new TubesView(), new TubesViewModel(this.UnitContainer));
             this.AddTab(new BafflesView(), new BafflesViewModel(this.UnitContainer));
             this.AddTab(new TieRodsSpacersView(), new TieRodsSpacersViewModel(this.UnitContainer));
         }
    }
}
