/*
 * Builds the process data input form from three tabs: streams, flue gas and injected steam. Each
 * view is paired with its own view model sharing the form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ProcessDataFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new StreamsView(), new StreamsViewModel(UnitContainer));
            AddTab(new FlueGasView(), new FlueGasViewModel(UnitContainer));
            AddTab(new InjectedSteamView(), new InjectedSteamViewModel(UnitContainer));
        }
    }
}
