/*
 * Builds the thermal analysis input form from six tabs, each pairing a view with its own view
 * model over the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ThermalAnalysisFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ProcessStreamsView(), new ProcessStreamsViewModel(UnitContainer));
            // Only the firebox and flue gas tabs pass the extra true flag and
            // TabItemLayouts.Advanced; the other four use the shorter AddTab call.
            AddTab(new FireboxView(), new FireboxViewModel(UnitContainer), true, TabItemLayouts.Advanced);
            AddTab(new ShieldTubesView(), new ShieldTubesViewModel(UnitContainer));
            AddTab(new ThermalAnalysisFlueGasView(), new ThermalAnalysisFlueGasViewModel(UnitContainer), true, TabItemLayouts.Advanced);
            AddTab(new AirPreheatView(), new AirPreheatViewModel(UnitContainer));
            AddTab(new FireboxZonesView(), new FireboxZonesViewModel(UnitContainer));
        }
    }
}
