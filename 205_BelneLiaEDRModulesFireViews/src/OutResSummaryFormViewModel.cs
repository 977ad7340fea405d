/*
 * Builds the results summary output form from one fixed report tab for the fired heater summary.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutResSummaryFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // ToTitleCase lowercases every letter after a word's first, so the caption comes out
            // as Firedheater Summary rather than FiredHeater Summary.
            AddTab(new FiredHeaterSummaryView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_FiredHeaterSummary) });
        }

        #region Fields

        private readonly string _FiredHeaterSummary = "FiredHeater Summary";
        #endregion

    }
}
