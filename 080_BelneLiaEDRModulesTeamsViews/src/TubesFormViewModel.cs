/*
 * Builds four tube tabs in order: tubes, baffles, baffle details and double or triple cuts, each
 * view paired with a view model created from the unit container.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of TubesFormViewModel, which contains the TubesTubesView, TubesBafflesView, BaffleDetailsView and DoubleTripleCutsView.
    public class TubesFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new TubesTubesView(), new TubesTubesViewModel(UnitContainer));

            AddTab(new TubesBafflesView(), new TubesBafflesViewModel(UnitContainer));

            AddTab(new BaffleDetailsView(_App), new BaffleDetailsViewModel(UnitContainer));

            AddTab(new DoubleTripleCutsView(), new DoubleTripleCutsViewModel(UnitContainer));
            // Called only after all four tabs have been added; ShlFormViewModel makes the same
            // call at the end of its tab setup.
            new EnableLayoutHelper(_App, EventAggregator).EnableLayoutVariable();
        }
    }
}
