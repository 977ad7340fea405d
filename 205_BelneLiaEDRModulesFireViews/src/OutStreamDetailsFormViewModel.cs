/*
 * Builds the stream details output form: one fixed report tab per stream, followed by a plot tab
 * with its own view model.
 */
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;

using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutStreamDetailsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // Counts 1 to 9, giving nine tabs captioned Stream 1 to Stream 9, and each StreamView
            // receives its own stream number.
            for (short i = 1; i < 10; i++)
            {
                AddTab(new StreamView(i), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Stream " + i.ToString(CultureInfo.CurrentCulture) });
            }
            AddTab(new MultiStreamPlotView(), new OutStreamPlotViewModel(UnitContainer));
        }
    }
}
