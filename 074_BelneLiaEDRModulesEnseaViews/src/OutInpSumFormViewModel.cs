/*
 * Builds the input summary output form with three fixed-report tabs, then disables the third, Tube
 * Row Details, unless the ApplType text is exactly "2". SetTabEnabled reaches that tab by index 2,
 * so it depends on the order of the AddTab calls.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class OutInpSumFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new ProblemDefinitionsView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Problem Definitions" });
            this.AddTab(new GeometryView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Geometry" });
            this.AddTab(new TubeRowDetailsView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tube Row Details" });

            this.SetTabEnabled();
        }

        private void SetTabEnabled()
        {
            if(_App.Scalars["ApplType"].szValue != "2")
            {
                this.TabsInForm[2].TabIsEnabled = false;
            }
        }
    }
}
