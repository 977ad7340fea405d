/*
 * Builds the output layout form with summary, tie-rod locations and U-bend tabs, then disables the
 * U-bend tab unless the HdReType text is exactly "7". That tab is found by index 2, so reordering
 * the AddTab calls changes which tab is affected.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class OutLayoutFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            this.AddTab(new SummaryView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Summary" });
            this.AddTab(new TubeRowDetailsTieRodLocationsView(), new TubeRowDetailsTieRodLocationsViewModel(this.UnitContainer));
            this.AddTab(new UBendDetailsView(), new UBendDetailsViewModel(this.UnitContainer));

            this.SetTabEnabled();
        }

        private void SetTabEnabled()
        {
            if (_App.Scalars["HdReType"].szValue != "7")
            {
                this.TabsInForm[2].TabIsEnabled = false;
            }
        }
    }
}
