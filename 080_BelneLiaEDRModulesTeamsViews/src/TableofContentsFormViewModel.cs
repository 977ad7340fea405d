/*
 * Builds a single-tab form holding the table of contents view and its view model.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of TableofContentsFormViewModel, which contains the TableofContentsView.
    public class TableofContentsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new TableofContentsView(), new TableofContentsViewModel(UnitContainer));
        }
    }
}
