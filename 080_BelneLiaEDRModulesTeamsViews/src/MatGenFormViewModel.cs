/*
 * Builds a form with a single tab that pairs the MatGen nozzle materials view with its view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MatGenFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AddTab(new MatGenNozzleMaterialsView(), new MatGenNozzleMaterialsViewModel(UnitContainer));
        }

        #endregion Protected Methods
    }
}
