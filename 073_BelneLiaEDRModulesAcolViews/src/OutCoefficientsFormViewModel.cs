/*
 * Shows three result tabs: heat transfer coefficients, duty distribution and tube wall
 * temperature. The first two share the generic fixed report view model and differ only in view and
 * caption, while the third has its own view model.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutCoefficientsFormViewModel : FormViewModelBase
    {
        readonly string _DutyDistribution = "Duty Distribution";
        readonly string _HeatTransferCoefficients = "Heat Transfer Coefficients";
        readonly string _TubeWallTemperature = "Tube Wall Temperature";

        protected override void InitTabsInForm()
        {
            AddTab(new HeatTransferCoefficientsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _HeatTransferCoefficients });

            AddTab(new DutyDistributionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _DutyDistribution });

            AddTab(new TubeWallTemperatureView(), new TubeWallTemperatureViewModel(UnitContainer) { TabCaptionDefault = _TubeWallTemperature });
        }
    }
}
