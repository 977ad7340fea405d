/*
 * Builds a four-tab form whose tabs, in order, show vapor–liquid equilibrium, vaporization
 * details, vapor properties and liquid properties. Each view model is constructed from the form's
 * unit container, and every tab is added with the flag set to true.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutVLECSFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new VaporLiquidEquilibriumView(), new VaporLiquidEquilibriumViewModel(UnitContainer), true);
            AddTab(new VaporizationDetailsView(), new VaporizationDetailsViewModel(UnitContainer), true);
            AddTab(new VaporPropertiesView(), new VaporPropertiesViewModel(UnitContainer), true);
            AddTab(new LiquidPropertiesView(), new LiquidPropertiesViewModel(UnitContainer), true);
        }
    }
}
