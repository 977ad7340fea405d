/*
 * Builds the flange rating form from four tabs: standards, geometry, gasket and bolts, and
 * nubbin/recess/gasket. Each view is paired with a new view model created with the form's
 * UnitContainer.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// class FlgRateFormViewModel
    /// </summary>
    /// <seealso cref="BelneLia.EDR.Infrastructure.FormViewModelBase" />
    public class FlgRateFormViewModel : BelneLia.EDR.Infrastructure.FormViewModelBase
    {
        /// <summary>
        /// Initializes the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new StandardsView(), new StandardsViewModel(UnitContainer));
            AddTab(new FlgRateGeometryView(), new FlgRateGeometryViewModel(UnitContainer));
            AddTab(new GasketBoltsView(), new GasketBoltsViewModel(UnitContainer));
            AddTab(new NubbbinRecessGasketView(), new NubbbinRecessGasketViewModel(UnitContainer));
        }
    }
}
