using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.Common
{
    /// <summary>
    /// Results form with the recap of the designs the run went through.
    /// </summary>
    public class OutRecapFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new EDRTabPage(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Recap of Designs" });
        }
    }
}
