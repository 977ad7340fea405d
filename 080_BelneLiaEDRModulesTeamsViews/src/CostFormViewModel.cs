/*
 * Gives the cost form one tab, the final assembly cost view, paired with a view model built from
 * the form's UnitContainer; construction itself does nothing.
 */
using BelneLia.EDR.Infrastructure;
using System.ComponentModel.Composition;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class CostFormViewModel : FormViewModelBase
    {
        #region Base class overrides

        protected override void InitTabsInForm()
        {
            this.AddTab(new FinalAssemblyCostView(), new FinalAssemblyCostViewModel(this.UnitContainer));
        }

        #endregion

        #region Constructors

        public CostFormViewModel()
        {
        }

        #endregion
    }
}
