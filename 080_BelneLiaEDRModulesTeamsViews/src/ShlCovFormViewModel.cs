/*
 * Builds four shell cover tabs at indexes 0 to 3: shell cover, cylinder details, cover details and
 * flat heads. After building, it passes the rear head type to a shared helper. On each
 * UpdateTabStatus, it enables the flat heads tab only for certain shell cover types.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of ShlCovFormViewModel, which contains the ShlCovShellCoverView, ShlCovCylinderDetailsView, ShlCovCoverDetailsView and ShlCovFlatHeadsView.
    public class ShlCovFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            AddTab(new ShlCovShellCoverView(), new ShlCovShellCoverViewModel(UnitContainer));

            AddTab(new ShlCovCylinderDetailsView(), new ShlCovCylinderDetailsViewModel(UnitContainer));

            AddTab(new ShlCovCoverDetailsView(), new ShlCovCoverDetailsViewModel(UnitContainer));

            AddTab(new ShlCovFlatHeadsView(), new ShlCovFlatHeadsViewModel(UnitContainer));

            int nReHdType = 0;
            // TryParse leaves nReHdType at 0 when HdReType is empty or not a number, so the helper
            // always receives an integer.
            int.TryParse(_App.Scalars["HdReType"].szValue, out nReHdType);
            SetTeamsNodeIsEnabledHelper.ReHdCheckForShellCover(_App, nReHdType, EventAggregator);
        }

        public override void UpdateTabStatus()
        {
            CheckTabEnable();
        }

        private void CheckTabEnable()
        {
            string sShlCovType = _App.Scalars["ShlCovType"].szValue;
            // Only the exact strings "1" and "2" enable tab 3, flat heads; any other value,
            // including an empty one, disables it.
            if (sShlCovType == "1" || sShlCovType == "2")
            {
                TabsInForm[3].TabIsEnabled = true;
            }
            else
            {
                TabsInForm[3].TabIsEnabled = false;
            }
        }
    }
}
