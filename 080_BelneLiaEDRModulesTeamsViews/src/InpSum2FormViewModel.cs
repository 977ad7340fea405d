/*
 * Builds a thirteen-tab input-summary form over the application's scalar and array data, and
 * enables each tab only when its data is present or a selected component type calls for it. Each
 * private *List method recomputes one presence flag from a fixed set of scalars or arrays.
 * CheckTabEnable then reads those flags, plus several type scalars, and switches tabs by their
 * position. InitTabsInForm and UpdateTabStatus both run every list method first and CheckTabEnable
 * last, so the flags are fresh before any tab is toggled. Tabs are addressed by index, so the
 * order of the AddTab calls is what ties each rule to its tab.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// InpSum2FormViewModel
    /// </summary>
    public class InpSum2FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// Presence flags, one per data group. Each is reset and recomputed by its own *List
        /// method, and only CheckTabEnable reads them.
        /// </summary>
        private bool CylinderInputsPresesnt = false;
        private bool FrHdCovInputsPresent = false;
        private bool InpSum2FlangesInputsPresent = false;
        private bool ReHdCovInputsPresent = false;
        private bool ShlCovInputsPresent = false;
        private bool ShlCylInputsPresent = false;




        /// <summary>
        /// CheckTabEnable refers to these tabs as TabsInForm[0] through [11] in this order, so
        /// inserting or reordering an AddTab call changes which tab each rule controls. The Flange
        /// Misc. tab at index 12 has no rule of its own.
        /// </summary>
        protected override void InitTabsInForm()
        {

            //Cylinders Tab
            AddTab(new InpSum2CylindersView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Cylinders" }, true);

            //FrHdCov Tab
            AddTab(new FrHeadCoverView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Fr. Head Cover" }, true);

            //FHFlatCov Tab
            AddTab(new FHFlatCoverView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "FH Flat Cover" }, true);

            //ReHdCov Tab
            AddTab(new ReHeadCoverView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Re. Head Cover" }, true);

            //RHFlatCov Tab
            AddTab(new RHFlatCoverView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "RH Flat Cover" }, true);

            //ShlCyl Tab
            AddTab(new ShellCylView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Shell Cyl." }, true);

            //ShlCov Tab
            AddTab(new ShellCoverView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Shell Cover" }, true);

            //SCFlatCov Tab
            AddTab(new SCFlatCoverView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "SC Flat Cover" }, true);

            //STypeconned Tab
            AddTab(new InpSum2STypeView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "S Type" }, true);

            //WTypeconned Tab
            AddTab(new InpSum2WTypeView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "W Type" }, true);

            // KettleVaporBelt Tab
            AddTab(new KettleVaporBeltView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Kettle/Vapor Belt" }, true);

            // Flanges Tab
            AddTab(new InpSum2FlangesView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Flanges" }, true);

            //Flange Misc Info Tab
            AddTab(new FlangeMiscView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Flange Misc." }, true);

            // Build Tab List
            CylindersList();
            FrHdCovList();
            ReHdCovList();
            ShlCylList();
            ShlCovList();
            InpSum2FlangesList();
            // Runs last so that it sees the flags just set by the calls above.
            CheckTabEnable();
        }



        /// <summary>
        /// Repeats the closing sequence of InitTabsInForm without adding tabs, so the enabled set
        /// follows whatever the scalars and arrays hold now.
        /// </summary>
        public override void UpdateTabStatus()
        {
            CylindersList();
            FrHdCovList();
            ReHdCovList();
            ShlCylList();
            ShlCovList();
            InpSum2FlangesList();
            CheckTabEnable();

        }

        /// <summary>
        /// Sets the flag when any front or rear head cylinder scalar holds a non-empty string. The
        /// bolted-to-tubesheet answers are included in that set. The loop has no break, so every
        /// value is visited.
        /// </summary>
        private void CylindersList()
        {
            // The flag is reset first so that a true from an earlier pass does not survive once
            // all of these inputs are cleared. The other list methods follow the same pattern.
            CylinderInputsPresesnt = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["HdFrCylOD"].szValue);
            values.Add(_App.Scalars["HdFrCylID"].szValue);
            values.Add(_App.Scalars["HdFrCylThk"].szValue);
            values.Add(_App.Scalars["HdFrCylLen"].szValue);
            values.Add(_App.Scalars["HdFrCylLenExtPres"].szValue);
            values.Add(_App.Scalars["HdFrCylJE"].szValue);
            values.Add(_App.Scalars["HdFrCylGWLoc"].szValue);
            values.Add(_App.Scalars["HdFrCylLWLoc"].szValue);
            values.Add(_App.Scalars["ChFrBoltToTshYN"].szValue);
            values.Add(_App.Scalars["HdReCylOD"].szValue);
            values.Add(_App.Scalars["HdReCylID"].szValue);
            values.Add(_App.Scalars["HdReCylThk"].szValue);
            values.Add(_App.Scalars["HdReCylLen"].szValue);
            values.Add(_App.Scalars["HdReCylLenExtPres"].szValue);
            values.Add(_App.Scalars["HdReCylJE"].szValue);
            values.Add(_App.Scalars["HdReCylGWLoc"].szValue);
            values.Add(_App.Scalars["HdReCylLWLoc"].szValue);
            values.Add(_App.Scalars["ChReBoltToTshYN"].szValue);
            foreach (var value in values)
            {
                // Only length is tested, so "0" or a lone space counts as input here. By contrast,
                // ShlCovList treats "0" as absent.
                if (value.Length > 0)
                    CylinderInputsPresesnt = true;
            }
        }

        /// <summary>
        /// Applies the same any-non-empty rule to the front head cover scalars. A single filled
        /// value enables the Fr. Head Cover tab.
        /// </summary>
        private void FrHdCovList()
        {
            FrHdCovInputsPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["HdFrCovOD"].szValue);
            values.Add(_App.Scalars["HdFrCovID"].szValue);
            values.Add(_App.Scalars["HdFrCovThk"].szValue);
            values.Add(_App.Scalars["HdFrCovJE"].szValue);
            values.Add(_App.Scalars["HdFrCovFormTol"].szValue);
            values.Add(_App.Scalars["HdFrCovRatio"].szValue);
            values.Add(_App.Scalars["HdFrCovStrFlgLen"].szValue);
            values.Add(_App.Scalars["HdFrCovDepth"].szValue);
            values.Add(_App.Scalars["HdFrCovMinorOD"].szValue);
            values.Add(_App.Scalars["HdFrCovMinorID"].szValue);
            values.Add(_App.Scalars["HdFrCovConeAng"].szValue);
            values.Add(_App.Scalars["HdFrCovElbowRad"].szValue);
            values.Add(_App.Scalars["HdFrCovKRadPC"].szValue);
            values.Add(_App.Scalars["HdFrCovCRadPC"].szValue);
            foreach (var value in values)
            {
                if (value.Length > 0)
                    FrHdCovInputsPresent = true;
            }
        }

        /// <summary>
        /// Applies the same rule to the rear head cover scalars. This set also includes
        /// HdReCovDishRad, which has no counterpart in the front list.
        /// </summary>
        private void ReHdCovList()
        {
            ReHdCovInputsPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["HdReCovOD"].szValue);
            values.Add(_App.Scalars["HdReCovID"].szValue);
            values.Add(_App.Scalars["HdReCovThk"].szValue);
            values.Add(_App.Scalars["HdReCovJE"].szValue);
            values.Add(_App.Scalars["HdReCovFormTol"].szValue);
            values.Add(_App.Scalars["HdReCovDishRad"].szValue);
            values.Add(_App.Scalars["HdReCovRatio"].szValue);
            values.Add(_App.Scalars["HdReCovStrFlgLen"].szValue);
            values.Add(_App.Scalars["HdReCovDepth"].szValue);
            values.Add(_App.Scalars["HdReCovMinorOD"].szValue);
            values.Add(_App.Scalars["HdReCovMinorID"].szValue);
            values.Add(_App.Scalars["HdReCovConeAng"].szValue);
            values.Add(_App.Scalars["HdReCovElbowRad"].szValue);
            values.Add(_App.Scalars["HdReCovKRadPC"].szValue);
            values.Add(_App.Scalars["HdReCovCRadPC"].szValue);
            foreach (var value in values)
            {
                if (value.Length > 0)
                    ReHdCovInputsPresent = true;
            }
        }
        /// <summary>
        /// Covers the shell cylinder scalars and the SR scalars with the any-non-empty rule. SRMtl
        /// is the only value where "0" is treated as absent.
        /// </summary>
        private void ShlCylList()
        {
            ShlCylInputsPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["ShlCylThk"].szValue);
            values.Add(_App.Scalars["ShlCylLen"].szValue);
            values.Add(_App.Scalars["ShlCylLenExtPres"].szValue);
            values.Add(_App.Scalars["ShlCylJE"].szValue);
            values.Add(_App.Scalars["ShlCylJE-Circ"].szValue);
            values.Add(_App.Scalars["ShlCylGWLoc"].szValue);
            values.Add(_App.Scalars["ShlCylLWLoc"].szValue);
            values.Add(_App.Scalars["ShlCylThkAdj"].szValue);
            values.Add(_App.Scalars["ShlCylLenAdj"].szValue);
            values.Add(_App.Scalars["ShlCylMtlAdj"].szValue);
            values.Add(_App.Scalars["SRNum"].szValue);
            values.Add(_App.Scalars["SRBucklingDistance"].szValue);
            values.Add(_App.Scalars["SRThk"].szValue);
            values.Add(_App.Scalars["SRHeight"].szValue);
            // For example, SRMtl "0" is never added, SRMtl "" is added but fails the length test,
            // and SRMtl "12" sets the flag.
            if (_App.Scalars["SRMtl"].szValue != "0")
                values.Add(_App.Scalars["SRMtl"].szValue);
            foreach (var value in values)
            {
                if (value.Length > 0)
                    ShlCylInputsPresent = true;
            }
        }

        /// <summary>
        /// For every scalar here, both "0" and an empty string count as absent. If all values are
        /// "0" or "", the flag stays false, while ShlCovThk "0.5" alone sets it.
        /// </summary>
        private void ShlCovList()
        {
            ShlCovInputsPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["ShlCovCylID"].szValue);
            values.Add(_App.Scalars["ShlCovCylOD"].szValue);
            values.Add(_App.Scalars["ShlCovCylJE"].szValue);
            values.Add(_App.Scalars["ShlCovCylLen"].szValue);
            values.Add(_App.Scalars["ShlCovCylLenExtPres"].szValue);
            values.Add(_App.Scalars["ShlCovJE"].szValue);
            values.Add(_App.Scalars["ShlCovCylGWLoc"].szValue);
            values.Add(_App.Scalars["ShlCovCylLWLoc"].szValue);
            values.Add(_App.Scalars["ShlCovOD"].szValue);
            values.Add(_App.Scalars["ShlCovID"].szValue);
            values.Add(_App.Scalars["ShlCovThk"].szValue);
            values.Add(_App.Scalars["ShlCovJE"].szValue);
            values.Add(_App.Scalars["ShlCovFormTol"].szValue);
            values.Add(_App.Scalars["ShlCovBoltedtoShl"].szValue);
            values.Add(_App.Scalars["ShlBoltedtoTsh"].szValue);
            values.Add(_App.Scalars["ShlCovHdratio"].szValue);
            values.Add(_App.Scalars["ShlCovStrFlgLen"].szValue);
            values.Add(_App.Scalars["ShlCovDepth"].szValue);
            values.Add(_App.Scalars["ShlCovKRadPC"].szValue);
            values.Add(_App.Scalars["ShlCovCRadPC"].szValue);
            foreach (var value in values)
            {
                if ((value != "0") && (value.Length > 0))
                    ShlCovInputsPresent = true;
            }
        }
        /// <summary>
        /// Tests whole arrays rather than single strings. The first array whose IsEmpty() returns
        /// false sets the flag and ends the loop, since one is enough.
        /// </summary>
        private void InpSum2FlangesList()
        {
            InpSum2FlangesInputsPresent = false;
            List<ATVInterfacesVB.IATVArray> values = new List<ATVInterfacesVB.IATVArray>();
            values.Add(_App.Arrays["ArFlgOD"]);
            values.Add(_App.Arrays["ArFlgID"]);
            values.Add(_App.Arrays["ArFlgBC"]);
            values.Add(_App.Arrays["ArFlgThk"]);
            values.Add(_App.Arrays["ArFlgGaskOD"]);
            values.Add(_App.Arrays["ArFlgGaskWidth"]);
            values.Add(_App.Arrays["ArFlgGaskThk"]);
            values.Add(_App.Arrays["ArFlgBoltDia"]);
            values.Add(_App.Arrays["ArFlgNumBolts"]);
            values.Add(_App.Arrays["ArFlgHubLen"]);
            values.Add(_App.Arrays["ArFlgHubSlo"]);
            values.Add(_App.Arrays["ArFlgWldHgt"]);
            values.Add(_App.Arrays["ArFlgHubThk"]);
            values.Add(_App.Arrays["ArFlgWeldAngle"]);
            values.Add(_App.Arrays["ArFlgDesStd"]);
            values.Add(_App.Arrays["ArFlgCodeType"]);
            values.Add(_App.Arrays["ArFlgStdType"]);
            values.Add(_App.Arrays["ArFlgRating"]);
            values.Add(_App.Arrays["ArFlgCodeFacing"]);
            values.Add(_App.Arrays["ArFlgFace"]);
            values.Add(_App.Arrays["ArFlgConfJnt"]);
            foreach (var value in values)
            {
                if (!value.IsEmpty())
                {
                    InpSum2FlangesInputsPresent = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Starts from every tab enabled, then disables tabs by position. Presence flags can only
        /// turn off tabs 0, 1, 3, 5, 6 and 11. Type scalars set tabs 2, 4, 7, 8, 9 and 10 outright,
        /// in either direction. Tab 12 keeps the enabled state from the reset.
        /// </summary>
        private void CheckTabEnable()
        {
            // The blanket reset lets a tab that was disabled on an earlier pass come back once its
            // data appears.
            foreach (Tab tab in TabsInForm)
                tab.TabIsEnabled = true;

            if (!CylinderInputsPresesnt)
            {
                TabsInForm[0].TabIsEnabled = false;
            }
            #region HdFr
            if (!FrHdCovInputsPresent)
            {
                TabsInForm[1].TabIsEnabled = false;
            }
            string hdFrCovType = _App.Scalars["HdFrCovType"].szValue;
            // The FH Flat Cover tab depends only on HdFrCovType. Codes "1", "2" or "10" enable it,
            // and any other value, including empty, disables it whatever FrHdCovInputsPresent
            // says.
            if (hdFrCovType == "1" || hdFrCovType == "2" || hdFrCovType == "10")
            {
                TabsInForm[2].TabIsEnabled = true;

            }
            else
            {
                TabsInForm[2].TabIsEnabled = false;
            }
            #endregion
            #region HdRe
            if (!ReHdCovInputsPresent)
            {
                TabsInForm[3].TabIsEnabled = false;
            }


            string hdReCovType = _App.Scalars["HdReCovType"].szValue;
            // The same three HdReCovType codes decide the RH Flat Cover tab at index 4.
            if (hdReCovType == "1" || hdReCovType == "2" || hdReCovType == "10")
            {
                TabsInForm[4].TabIsEnabled = true;

            }
            else
            {
                TabsInForm[4].TabIsEnabled = false;
            }
            #endregion
            if (!ShlCylInputsPresent)
            {
                TabsInForm[5].TabIsEnabled = false;
            }
            if (!ShlCovInputsPresent)
            {
                TabsInForm[6].TabIsEnabled = false;
            }
            string shlCovType = _App.Scalars["ShlCovType"].szValue;
            // Only "1" and "2" are accepted here. A ShlCovType of "10" disables the SC Flat Cover
            // tab, unlike the head cover checks.
            if (shlCovType == "1" || shlCovType == "2")
            {
                TabsInForm[7].TabIsEnabled = true;

            }
            else
            {
                TabsInForm[7].TabIsEnabled = false;
            }
            #region HdReConed
            string hdReType = _App.Scalars["HdReType"].szValue;
            // HdReType enables at most one of the S Type and W Type tabs. "5" enables only index
            // 8, "8" enables only index 9, and any other value disables both.
            switch (hdReType)
            {
                case "5":
                    TabsInForm[8].TabIsEnabled = true;
                    TabsInForm[9].TabIsEnabled = false;
                    break;
                case "8":
                    TabsInForm[8].TabIsEnabled = false;
                    TabsInForm[9].TabIsEnabled = true;
                    break;
                default:
                    TabsInForm[8].TabIsEnabled = false;
                    TabsInForm[9].TabIsEnabled = false;
                    break;
            }
            #endregion
            #region Kettle
            string shlType = _App.Scalars["ShlType"].szValue;
            // ShlType "6" or "8" enables the Kettle/Vapor Belt tab, and every other value disables
            // it.
            if (shlType == "6" || shlType == "8")
            {
                TabsInForm[10].TabIsEnabled = true;

            }
            else
            {
                TabsInForm[10].TabIsEnabled = false;
            }
            #endregion

            if (!InpSum2FlangesInputsPresent)
            {
                TabsInForm[11].TabIsEnabled = false;
            }

            // Runs after all toggling. If the current selection was just disabled, it falls back
            // to the Cylinders tab at index 0.
            if (!SelectedTab.TabIsEnabled)
            {
                SelectedTab = TabsInForm[0];
            }
        }
    }
}
