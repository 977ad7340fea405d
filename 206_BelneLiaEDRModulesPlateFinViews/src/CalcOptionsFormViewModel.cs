using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Calculations Options form view model
    /// </summary>
    public class CalcOptionsFormViewModel : FormViewModelBase
    {
        #region Private Variables
        /// <summary>
        /// Kept in a field so the same instance is both registered as a tab and held by this form.
        /// </summary>
        private FlowMaldistributionViewModel _FlowMaldistributionViewModel;
        #endregion

        /// <summary>
        /// Initializes all the tabs of the Calculations Options
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Created before the tabs are added because the third AddTab call passes this
            // instance.
            _FlowMaldistributionViewModel = new FlowMaldistributionViewModel(UnitContainer);
            AddTab(new CalculationView(), new CalculationViewModel(UnitContainer));
            AddTab(new ConvergenceView(), new ConvergenceViewModel(UnitContainer));
            AddTab(new FlowMaldistributionView(), _FlowMaldistributionViewModel);
        }
    }
}
