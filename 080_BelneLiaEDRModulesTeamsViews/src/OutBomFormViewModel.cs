/*
 * Builds an output form with two dimension report tabs, rough and finished. Both report views are
 * given _App.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class OutBOMFormViewModel : FormViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Captions for the two tabs, passed to each FixedReportViewModel as TabCaptionDefault.
        /// </summary>
        private readonly string _FinishedDimensions = "Finished Dimensions";
        private readonly string _RoughDimensions = "Rough Dimensions";

        #endregion Private Fields

        #region Protected Methods

        protected override void InitTabsInForm()
        {
            // Rough Dimensions is added first. Both tabs pass true and
            // TabItemLayouts.SimpleKIPlusIcon to AddTab.
            AddTab(new RoughDimensionsView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _RoughDimensions }, true, TabItemLayouts.SimpleKIPlusIcon);
            AddTab(new FinishedDimensionsView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FinishedDimensions }, true, TabItemLayouts.SimpleKIPlusIcon);
        }

        #endregion Protected Methods
    }
}
