/*
 * Builds the zone details output form as fixed report tabs, one for each zone.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutZoneDetailsFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // The bound is 11, so ten tabs are made, Zone 1 to Zone 10, one more than the stream
            // forms.
            for (short i = 1; i < 11; i++)
            {
                AddTab(new ZoneView(i), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Zone " + i.ToString(CultureInfo.CurrentCulture) });
            }
        }
    }
}
