/*
 * Builds the three-tab cost estimate output form. It keeps the cost estimate view in a field so
 * UpdateTabStatus can call CheckUOM on it.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;
using BelneLia.EDR.Modules.TeamsViews.TabViewModels;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class OutCostEstFormViewModel : FormViewModelBase
    {
        #region Public Methods

        public override void UpdateTabStatus()
        {
            // Requires InitTabsInForm to have run first, because _CostEstimateView is assigned
            // only there and is null before it.
            _CostEstimateView.CheckUOM();
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void InitTabsInForm()
        {
            // The view is stored before it is added, so the instance shown in the first tab is the
            // one UpdateTabStatus later calls.
            _CostEstimateView = new CostEstimateView(_App);
            AddTab(_CostEstimateView, new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _CostEstimate });
            AddTab(new MaterialandLaborDetailsView(_App), new OutMaterialandLaborDetailsViewModel(UnitContainer) { TabCaptionDefault = _MaterialandLaborDetails });
            AddTab(new FinalAssemblyView(_App), new OutFinalAssemblyViewModel(UnitContainer) { TabCaptionDefault = _FinalAssembly });
                        
        }
        
        #endregion Protected Methods

        #region Private Fields

        /// <summary>
        /// Tab captions, each handed to its tab's view model as TabCaptionDefault.
        /// </summary>
        private readonly string _CostEstimate = "Cost Estimate";
        private readonly string _FinalAssembly = "Final Assembly";
        private readonly string _MaterialandLaborDetails = "Material and Labor Details";
        private CostEstimateView _CostEstimateView;

        #endregion Private Fields
    }
}
