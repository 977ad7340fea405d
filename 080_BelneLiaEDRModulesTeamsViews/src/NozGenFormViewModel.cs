/*
 * Builds the general nozzle form with five tabs, each view paired with its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class NozGenFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            // The first two tabs pass true and TabItemLayouts.SimpleKIPlusIcon to AddTab. The
            // remaining three use AddTab's defaults for those arguments.
            AddTab(new CylindersRePadsView(), new CylindersRePadsViewModel(UnitContainer),true, TabItemLayouts.SimpleKIPlusIcon);
            AddTab(new PenetrProjDistancesView(), new PenetrProjDistancesViewModel(UnitContainer),true,TabItemLayouts.SimpleKIPlusIcon);
			AddTab(new NozzleFlangesView(), new NozzleFlangesViewModel(UnitContainer));
            AddTab(new NozzleClearancesMiscView(), new NozzleClearancesMiscViewModel(UnitContainer));
            AddTab(new ExternalLoadsView(), new ExternalLoadsViewModel(UnitContainer));
        }

        #endregion Protected Methods
    }
}
