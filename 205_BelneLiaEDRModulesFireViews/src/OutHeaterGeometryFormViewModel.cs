/*
 * Builds the heater geometry output form from three tabs: firebox, convection banks, and ducting
 * with stack. Each view is paired with its own view model over the shared UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutHeaterGeometryFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OutHeaterGeometryFireboxView(), new OutHeaterGeometryFireboxViewModel(UnitContainer));
            AddTab(new ConvectionBanksView(), new ConvectionBanksViewModel(UnitContainer));
            AddTab(new DuctingStackView(), new DuctingStackViewModel(UnitContainer));
        }
    }
}
