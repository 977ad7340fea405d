using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// output Thermmech summary view model
    /// </summary>
    public class OutThermMechSummaryFormViewModel : FormViewModelBase
    {

        #region private variable

        private readonly string _OverallSummary = "Overall Summary";

        #endregion

        /// <summary>
        /// Inits the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // This form has a single tab, the overall summary.
            AddTab(new OverallSummaryView(), new FixedReportViewModel(base.UnitContainer) { TabCaptionDefault = "Overall Summary" },
                    true, TabItemLayouts.Single);
        }
    }
}
