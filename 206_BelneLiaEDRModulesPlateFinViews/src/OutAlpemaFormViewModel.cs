using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Out Alpema Form view model
    /// </summary>
    public class OutAlpemaFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Initializes all Tabs of Out Alpema Layer Sheet Form.
        /// </summary>
        protected override void InitTabsInForm()
        {         
            // The view and view model names differ; the Alpema sheet view is bound to the fixed
            // report view model.
            AddTab(new AlpemaSheetView(),new OutAlpemaFixedReportViewModel(UnitContainer));
        }
    }
}
