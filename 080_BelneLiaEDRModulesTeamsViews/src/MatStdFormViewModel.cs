/*
 * Builds a form with a single tab that shows the MatStd materials view, backed by its own view
 * model.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MatStdFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {

            AddTab(new MatStdMaterialsView(), new MatStdMaterialsViewModel(UnitContainer));

        }

        #endregion Protected Methods
    }
}
