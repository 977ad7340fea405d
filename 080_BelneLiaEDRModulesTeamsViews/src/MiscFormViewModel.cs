/*
 * Builds the miscellaneous loads form with six tabs: external loads, wind loads, seismic loads,
 * weights and insulation, cones, and NBCC1995. Each view is paired with a matching view model.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MiscFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            // Only the external loads view receives _App when it is constructed; the other views
            // take no arguments.
            AddTab(new ExtLoadsView(_App), new ExtLoadsViewModel(UnitContainer));

            AddTab(new WindLoadsView(), new WindLoadsViewModel(UnitContainer));

            AddTab(new SeismicLoadsView(), new SeismicLoadsViewModel(UnitContainer));

            AddTab(new WeightsInsulationView(), new WeightsInsulationViewModel(UnitContainer));

            AddTab(new ConesView(), new ConesViewModel(UnitContainer));

            AddTab(new NBCC1995View(), new NBCC1995ViewModel(UnitContainer));

        }

        #endregion Protected Methods
    }
}
