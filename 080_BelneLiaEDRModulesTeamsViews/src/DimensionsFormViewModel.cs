/*
 * Gives the dimensions form one tab, the vessel dimensions view, with a view model built from the
 * form's UnitContainer.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class DimensionsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new VesselDimensionsView(), new VesselDimensionsViewModel(this.UnitContainer));
        }

        #region Constructors

        public DimensionsFormViewModel()
        {
        }

        #endregion
    }
}
