/*
 * Builds the solution overview output form from a single fixed report tab over the form's
 * UnitContainer.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutSolutionOverviewFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // Title-casing in the current culture leaves Solution Overview unchanged, because each
            // word already starts upper-case and continues lower-case.
            AddTab(new SolutionOverviewView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_SolutionOverview) });
        }

        #region Fields

        private readonly string _SolutionOverview = "Solution Overview";
        #endregion

    }
}
