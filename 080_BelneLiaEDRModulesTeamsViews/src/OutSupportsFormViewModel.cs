/*
 * Builds a four-tab supports report of fixed reports captioned Supports, Lift Lugs, Wind and
 * Seismic Loads and Design Load Combinations, in that index order. DesLoadDataCheck sets a shared
 * flag from the design load result arrays. CheckTabEnable then uses that flag and the lift lug
 * type scalar to disable tabs. Both run in that order when the tabs are built and each time
 * UpdateTabStatus is called.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// ViewModel of OutSupportsFormViewModel, which contains the SupportsView, OutSupportsLiftLugsView, WindandSeismicLoadsView and OutDesignLoadCombinations.
    public class OutSupportsFormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Written by DesLoadDataCheck and read by CheckTabEnable, so the check must run first.
        /// </summary>
        private bool DesLoadResultsPresent = false;

        private readonly string _DesignLoadCombo = "Design Load Combinations";

        private readonly string _LiftLugs = "Lift Lugs";

        private readonly string _Supports = "Supports";
        private readonly string _WindandSeismicLoads = "Wind and Seismic Loads";

        protected override void InitTabsInForm()
        {
            // Tab 1
            FixedReportViewModel toPutViewModel1 = new FixedReportViewModel(UnitContainer);
            toPutViewModel1.TabCaptionDefault = _Supports;
            AddTab(new SupportsView(_App), toPutViewModel1);

            // Tab2
            FixedReportViewModel toPutViewModel2 = new FixedReportViewModel(UnitContainer);
            toPutViewModel2.TabCaptionDefault = _LiftLugs;
            AddTab(new OutSupportsLiftLugsView(_App), toPutViewModel2);

            // Tab3
            FixedReportViewModel toPutViewModel3 = new FixedReportViewModel(UnitContainer);
            toPutViewModel3.TabCaptionDefault = _WindandSeismicLoads;
            AddTab(new WindandSeismicLoadsView(), toPutViewModel3);

            // Tab4
            FixedReportViewModel toPutViewModel4 = new FixedReportViewModel(UnitContainer);
            toPutViewModel4.TabCaptionDefault = _DesignLoadCombo;
            AddTab(new OutDesignLoadCombinations(), toPutViewModel4);

            DesLoadDataCheck();

            CheckTabEnable();
        }

        public override void UpdateTabStatus()
        {
            DesLoadDataCheck();

            CheckTabEnable();
        }

        private void DesLoadDataCheck()
        {
            DesLoadResultsPresent = false;
            // The flag becomes true as soon as any one of these four arrays holds data; if all
            // four are empty, it stays false after the reset above.
            List<IATVArray> lArrays = new List<IATVArray>() { _App.ResultArrays["DesignLoadForces"], _App.ResultArrays["DesignLoadBendMoment"], _App.ResultArrays["DesignLoadTorsMoment"], _App.ResultArrays["DesignLoadShearForces"] };
            foreach (IATVArray each in lArrays)
            {
                if (!each.IsEmpty())
                {
                    DesLoadResultsPresent = true;
                    return;
                }
            }
        }

        private void CheckTabEnable()
        {
            //If lift lug type is none then disable the lift lug tab
            foreach (Tab t in TabsInForm)
            {
                // Every tab is re-enabled first, so a tab disabled on an earlier update comes back
                // once its condition no longer holds.
                t.TabIsEnabled = true;
            }

            // A lift lug type of "-1" disables tab 1, Lift Lugs.
            if (_App.Scalars["LiftLugsType"].szValue == "-1")
            {
                TabsInForm[1].TabIsEnabled = false;
            }
            if (!DesLoadResultsPresent)
            {
                TabsInForm[3].TabIsEnabled = false;
            }
            // Tab 0 is never disabled in this method, so it is always an enabled fallback when the
            // selected tab was just turned off.
            if (!SelectedTab.TabIsEnabled)
            {
                SelectedTab = TabsInForm[0];
            }
        }
    }
}
