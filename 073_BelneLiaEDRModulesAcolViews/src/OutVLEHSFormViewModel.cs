/*
 * Builds a four-tab form in this order: vapor–liquid equilibrium, condensation details, vapor
 * properties and liquid properties. Three of the tabs use OutVLEHS-specific views and view models,
 * and every view model is constructed from the form's unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutVLEHSFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OutVLEHSVaporLiquidEquilibriumView(), new OutVLEHSVaporLiquidEquilibriumViewModel(UnitContainer), true);
            AddTab(new CondensationDetailsView(), new CondensationDetailsViewModel(UnitContainer), true);
            AddTab(new OutVLEHSVaporPropertiesView(), new OutVLEHSVaporPropertiesViewModel(UnitContainer), true);
            AddTab(new OutVLEHSLiquidPropertiesView(), new OutVLEHSLiquidPropertiesViewModel(UnitContainer), true);
        }
    }
}
