using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Design Options form view model
    /// </summary>
    public class DesignOptionsFormViewModel : FormViewModelBase
    {
        #region Private Variables

        /// <summary>
        /// Held in a field so the stream design tab and this form share one instance.
        /// </summary>
        private StreamDesignViewModel _StreamDesignViewModel;

        #endregion

        /// <summary>
        /// Initializes all the tabs of the Design Options
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Must exist before the third AddTab, which passes this field rather than a new
            // instance.
            _StreamDesignViewModel = new StreamDesignViewModel(UnitContainer);
            AddTab(new DesignCalculationView(), new DesignCalculationViewModel(UnitContainer));
            AddTab(new DesignLimitsView(), new DesignLimitsViewModel(UnitContainer));
            AddTab(new StreamDesignView(), _StreamDesignViewModel);
        }
    }
}
