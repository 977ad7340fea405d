/*
 * Builds a four-tab tubesheet report form with Tubesheets, Tube-Baffle Details, Double Tubesheets
 * and Bundle Removal Space, in that index order. Two checks set presence flags from result data.
 * CheckTabEnable then combines those flags with the tubesheet type scalar to enable or disable
 * tabs and move the selection off a disabled one. The same sequence runs when the tabs are built
 * and on every UpdateTabStatus, which afterwards also has the double tubesheet view rebuild its
 * grids.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of OutTubesheetsFormViewModel, which contains the TubesheetsView, TubeBaffleDetailsView, DoubleTubesheetsView, BundleRemovalSpaceView.
    public class OutTubesheetsFormViewModel : FormViewModelBase
    {
        private bool BundleRemovalSpacePresent = false;

        private bool DoubleTubesheetsPresent = false;

        private readonly string _BundleRemovalSpace = "Bundle Removal Space/U-bend Schedule";
        private readonly string _DoubleTubesheets = "Double Tubesheets";
        private readonly string _TubeBaffleDetails = "Tube-Baffle Details";
        private readonly string _Tubesheets = "Tubesheets";

        /// <summary>
        /// Kept so UpdateTabStatus can call CreateGrids on this view after the tab states are
        /// recomputed.
        /// </summary>
        private DoubleTubesheetsView _DoubleTubeseetsView;

        protected override void InitTabsInForm()
        {
            // Tab 1
            FixedReportViewModel toPutViewModel1 = new FixedReportViewModel(UnitContainer);
            toPutViewModel1.TabCaptionDefault = _Tubesheets;
            AddTab(new TubesheetsView(), toPutViewModel1);

            // Tab2
            FixedReportViewModel toPutViewModel2 = new FixedReportViewModel(UnitContainer);
            toPutViewModel2.TabCaptionDefault = _TubeBaffleDetails;
            AddTab(new TubeBaffleDetailsView(_App), toPutViewModel2);

            // Tab3
            FixedReportViewModel toPutViewModel3 = new FixedReportViewModel(UnitContainer);
            toPutViewModel3.TabCaptionDefault = _DoubleTubesheets;
            _DoubleTubeseetsView = new DoubleTubesheetsView(_App);
            AddTab(_DoubleTubeseetsView, toPutViewModel3);

            // Tab4
            FixedReportViewModel toPutViewModel4 = new FixedReportViewModel(UnitContainer);
            toPutViewModel4.TabCaptionDefault = _BundleRemovalSpace;
            AddTab(new BundleRemovalSpaceView(_App), toPutViewModel4);

            DoubleTubesheetsList();

            BundleRemovalSpaceList();

            CheckTabEnable();
        }

        public override void UpdateTabStatus()
        {
            DoubleTubesheetsList();

            BundleRemovalSpaceList();

            CheckTabEnable();

            // Runs only after both flags and the tab states have been refreshed.
            _DoubleTubeseetsView.CreateGrids();
        }

        private void DoubleTubesheetsList()
        {
            DoubleTubesheetsPresent = false;

            // If any one of these thirteen arrays is non-empty, double tubesheet results count as
            // present; null entries are skipped rather than counted.
            List<IATVArray> CheckDbTSHArrays = new List<IATVArray>()
                        {
                            _App.ResultArrays["ArDblTubShOD"],
                            _App.ResultArrays["ArDblTubShTEMAMin"],
                            _App.ResultArrays["ArDblTubShTEMABend"],
                            _App.ResultArrays["ArDblTubShTEMAShear"],
                            _App.ResultArrays["ArDblTubShFlngExt"],
                            _App.ResultArrays["ArDblTubShCodeThk"],
                            _App.ResultArrays["ArDblTubShCorrAllSS"],
                            _App.ResultArrays["ArDblTubShCorrAllTS"],
                            _App.ResultArrays["ArDblTubShRecess"],
                            _App.ResultArrays["ArDblTubShThk"],
                            _App.ResultArrays["ArDblTubShCladThk"],
                            _App.ResultArrays["ArDblTubShGapThk"],
                            _App.ResultArrays["ArDblTubShGapWidth"]
                        };

            foreach (IATVArray each in CheckDbTSHArrays)
            {
                if (each != null && !each.IsEmpty())
                {
                    DoubleTubesheetsPresent = true;
                    return;
                }
            }
        }

        private void BundleRemovalSpaceList()
        {
            BundleRemovalSpacePresent = false;

            // Any non-empty BundleRemSpace value counts as present, whatever its content.
            if (_App.ResultScalars["BundleRemSpace"].szValue.Length > 0)
            {
                BundleRemovalSpacePresent = true;
            }
        }

        private void CheckTabEnable()
        {
            //If TubeSheetType>1 then disable Tubesheets
            foreach (Tab t in TabsInForm)
            {
                // Each update starts with every tab enabled, so only the rules below decide what
                // is disabled.
                t.TabIsEnabled = true;
            }

            // For example, TshType 2 disables tab 0; TshType 0 disables tab 2 whatever the
            // results; TshType 1 keeps tab 0 and enables tab 2 only when double tubesheet results
            // exist.
            if (int.Parse(_App.Scalars["TshType"].szValue) > 1)
            {
                TabsInForm[0].TabIsEnabled = false;
            }

            //If TubeSheetType<1 then disable Double TubeSheet
            if (int.Parse(_App.Scalars["TshType"].szValue) < 1)
            {
                TabsInForm[2].TabIsEnabled = false;
            }
            else if (!DoubleTubesheetsPresent)
            {
                TabsInForm[2].TabIsEnabled = false;
            }

            //If no Bundle Removal Space data, disable the tab
            if (!BundleRemovalSpacePresent)
            {
                TabsInForm[3].TabIsEnabled = false;
            }
            // The loop walks up from tab 0 and stops at the first enabled tab. Tab 1 is never
            // disabled here, so the loop ends at index 0 or 1.
            if (!SelectedTab.TabIsEnabled)
            {
                int i = -1; //Start from tab 0 as the only tab is disabled;
                do
                {
                    i++;
                    SelectedTab = TabsInForm[i];
                } while (!TabsInForm[i].TabIsEnabled);
            }
        }
    }
}
