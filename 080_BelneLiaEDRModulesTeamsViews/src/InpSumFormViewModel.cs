/*
 * Builds the nine-tab input summary form and enables its optional tabs based on the design code
 * and on whether any dome or coupling material has been entered. InitTabsInForm adds the tabs,
 * computes MatPresent and then calls CheckTabEnable, which reads it. UpdateTabStatus repeats those
 * last two steps in the same order.
 */
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class InpSumFormViewModel : FormViewModelBase
    {
        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AddTab(new ProblemDefView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Problem Def" });
            AddTab(new SpecificationsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Specifications" });
            AddTab(new InpSumGeometryView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Geometry" });
            AddTab(new InpSumCODAPView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "CODAP" });
            AddTab(new InpSumADView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "AD" });
            AddTab(new DrawingsChangeCodesView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Drawings/Change Codes" });
            AddTab(new MainMaterialsView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Main Materials" });
            AddTab(new NozzleMaterialsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Nozzle Materials" });
            AddTab(new DomeCouplingMaterialsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Dome/Coupling Materials" });

            // MakeMatList has to run first because CheckTabEnable only reads MatPresent, which
            // stays false until it is set.
            MakeMatList();
            CheckTabEnable();
            
        }

        public override void UpdateTabStatus()
        {
            MakeMatList();
            CheckTabEnable();
        }

        #endregion Protected Methods

        #region Private Fields

        /// <summary>
        /// True when at least one of the eleven material scalars is non-empty. Every MakeMatList
        /// call rewrites it.
        /// </summary>
        private bool MatPresent;

        #endregion Private Fields


        private void MakeMatList()
        {
            MatPresent = false;

            List<string> MatPresList = new List<string>();
            MatPresList.Add(_App.Scalars["NozDomMtlA"].szValue);
            MatPresList.Add(_App.Scalars["NozDomMtlB"].szValue);
            MatPresList.Add(_App.Scalars["NozDomMtlC"].szValue);
            MatPresList.Add(_App.Scalars["NozDomCylMtlA"].szValue);
            MatPresList.Add(_App.Scalars["NozDomCylMtlB"].szValue);
            MatPresList.Add(_App.Scalars["NozDomCylMtlC"].szValue);
            MatPresList.Add(_App.Scalars["NozDomRePadMtlA"].szValue);
            MatPresList.Add(_App.Scalars["NozDomRePadMtlB"].szValue);
            MatPresList.Add(_App.Scalars["NozDomRePadMtlC"].szValue);  
            MatPresList.Add(_App.Scalars["CplMtlSS"].szValue);
            MatPresList.Add(_App.Scalars["CplMtlTS"].szValue);            
            foreach (string InpSprt in MatPresList)
            {
                // Unlike the checks that skip "0", any non-empty value counts here, so "0" marks a
                // material as present. For example, all scalars empty except CplMtlTS set to "0"
                // still gives true.
                if (InpSprt.Length > 0)
                {
                    MatPresent = true;
                }
            }
        }
        private void CheckTabEnable()
        {
            // All tabs are re-enabled first, so a tab that an earlier DesCode or missing material
            // turned off comes back on the next pass.
            foreach (BelneLia.EDR.Infrastructure.Tab subtab in TabsInForm)
            {
                subtab.TabIsEnabled = true;
            }
            
            // The two code tabs exclude each other: DesCode "2" keeps only CODAP at index 3, "3"
            // keeps only AD at index 4, and any other value, empty included, disables both.
            if (_App.Scalars["DesCode"].szValue != "2")
            {
                TabsInForm[3].TabIsEnabled = false;
            }
            if (_App.Scalars["DesCode"].szValue != "3")
            {
                TabsInForm[4].TabIsEnabled = false;
            }
            if (!MatPresent)
            {
                TabsInForm[8].TabIsEnabled = false;
            }
            // Falls back to Problem Def at index 0, which is never disabled, when the selected tab
            // has just been turned off.
            if (!SelectedTab.TabIsEnabled)
            {
                SelectedTab = TabsInForm[0];
            }          
        }
    }
}
