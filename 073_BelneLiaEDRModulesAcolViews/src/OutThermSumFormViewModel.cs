/*
 * Builds a two-tab form: a general thermal summary tab first, then a thermal resistance analysis
 * tab. Both view models are constructed from the unit container.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutThermSumFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new OutThermSumGeneralView(), new OutThermSumGeneralViewModel(UnitContainer), true);
            AddTab(new ThermalResistanceAnalysisView(), new ThermalResistanceAnalysisViewModel(UnitContainer), true);
        }
    }
}
