/*
 * Builds the stream properties output form as nine fixed report tabs, one for each stream.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutStreamPropertiesFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // The loop runs for i from 1 to 9, so captions read Stream 1 to Stream 9 and each
            // StreamProperties view gets the matching number.
            for (short i = 1; i < 10; i++)
            {
                AddTab(new StreamProperties(i), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Stream " + i.ToString(CultureInfo.CurrentCulture) });
            }
        }
    }
}
