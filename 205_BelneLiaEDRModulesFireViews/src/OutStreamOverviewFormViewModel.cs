/*
 * Builds the stream overview output form from two fixed report tabs, process and inlet plus outlet
 * properties. Both captions are title-cased in the current culture.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutStreamOverviewFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // ToTitleCase keeps Process as it is and would lowercase any capital that follows the
            // first letter of a word.
            AddTab(new ProcessView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_Process) });
            AddTab(new InletOutletPropertiesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_InletOutletProperties) });
        }

        #region Fields

        private readonly string _InletOutletProperties = "Inlet+Outlet Properties";
        private readonly string _Process = "Process";
        #endregion

    }
}
