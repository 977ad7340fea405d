using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// LayerTypes form view model
    /// </summary>
    public class LayerTypesFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initialize the tabs
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Single tab form for layer types.
            AddTab(new LayerTypesView(), new LayerTypesViewModel(UnitContainer));
        }
    }
}
