/*
 * Builds the nozzle materials form with four tabs: general nozzle materials, individual nozzle
 * materials, dome and distributor belt materials, and coupling materials, each with its own view
 * model.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class NozMatsFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AddTab(new NozMatsNozzleMaterialsView(), new NozMatsNozzleMaterialsViewModel(UnitContainer));

            AddTab(new NozzleIndividualMaterialsView(), new NozzleIndividualMaterialsViewModel(UnitContainer));
            AddTab(new DomeDBMaterialsView(), new DomeDBMaterialsViewModel(UnitContainer));
            AddTab(new CouplingsMaterialsView(), new CouplingsMaterialsViewModel(UnitContainer));
        }

        #endregion Protected Methods
    }
}
