/*
 * Builds a report form with three tabs: heat transfer coefficients, MTD and flux, and duty
 * distribution. Each is backed by a FixedReportViewModel whose caption is set through
 * TabCaptionDefault.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public class OutCoefficientsFormViewModel : FormViewModelBase
    {
        private readonly string _DutyDistributionName = "Duty Distribution";
        private readonly string _HeatTransferCoefficientsName = "Heat Transfer Coefficients";
        private readonly string _MTDFluxCaption = "MTD & Flux";
        private readonly string _MTDFluxName = "MTD and Flux";

        protected override void InitTabsInForm()
        {
            // All three tabs use the same FixedReportViewModel type, and only the view and the
            // TabCaptionDefault string differ between them.
            AddTab(new HeatTransferCoefficientsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Heat Transfer Coefficients" });
            AddTab(new MTDFluxView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "MTD & Flux" });
            AddTab(new DutyDistributionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Duty Distribution" });
        }
    }
}
