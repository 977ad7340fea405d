/*
 * Builds a ten-tab input-summary form and disables its last five tabs, Open Space through Exp
 * Joint Details, when the application scalars hold nothing for them. Five scan methods each reset
 * and recompute one presence flag, and each uses its own test of what counts as input.
 * CheckTabEnable then enables every tab and turns off those whose flag is false. InitTabsInForm
 * and UpdateTabStatus run the same scan-then-toggle sequence. No rule touches tabs 0 to 4.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// InpSum3FormViewModel
    /// </summary>
    public class InpSum3FormViewModel : FormViewModelBase
    {
        /// <summary>
        /// One flag per optional tab. The scan methods write them and CheckTabEnable reads them.
        /// </summary>
        private bool ExpJointDetPresent = false;
        private bool ExpJointPresent = false;
        private bool OpenSpaceInputsPresent = false;
        private bool PassPartLongBafPresent = false;
        private bool TieRodSpacerPresent = false;

        /// <summary>
        /// CheckTabEnable addresses Open Space through Exp Joint Details as indices 5 to 9, so this
        /// AddTab order must stay aligned with it.
        /// </summary>
        protected override void InitTabsInForm()
        {


            //Tubesheet Tab
            AddTab(new InpSum3TubesheetView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tubesheet" }, true);

            //Baffles Tab
            AddTab(new BafflesView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Baffles" }, true);

            //Tubesheet Details Tab
            AddTab(new TubesheetDetailsView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tubesheet Details" }, true);

            //Tubesheet Options Tab
            AddTab(new TubesheetOptionsView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tubesheet Options" }, true);

            //Tubes Tab
            AddTab(new TubesView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tubes" }, true);

            //Open Space Tab
            AddTab(new OpenSpaceView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Open Space" }, true);

            //Pass Partitions Tab
            AddTab(new PassPartitionsView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Pass Partitions" }, true);

            //Tie Rods/Spacers Tab
            AddTab(new TieRodsSpacersView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Tie Rods/Spacers" }, true);

            //Exp Joint Tab
            AddTab(new ExpJointView(), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Exp Joint" }, true);

            //Exp Joint Details Tab
            AddTab(new ExpJointDetailsView(_App), new FixedReportViewModel(this.UnitContainer) { TabCaptionDefault = "Exp Joint Details" }, true);

            // Build Tab List
            OpenSpaceList();
            PaPaLBafMatList();
            TieRodSpMatList();
            ExpJointMatList();
            ExpJointDetList();
            // Runs after every scan so that it sees current flags.
            CheckTabEnable();


        }



        /// <summary>
        /// Repeats the scans and the toggling from InitTabsInForm without adding tabs.
        /// </summary>
        public override void UpdateTabStatus()
        {
            OpenSpaceList();
            PaPaLBafMatList();
            TieRodSpMatList();
            ExpJointMatList();
            ExpJointDetList();
            CheckTabEnable();
        }
        /// <summary>
        /// Any tab disabled on an earlier pass is re-enabled first, then indices 5 to 9 are turned
        /// off wherever their flag is false. A disabled selection moves to index 0, which no rule
        /// here disables.
        /// </summary>
        private void CheckTabEnable()
        {
            foreach (Tab tab in TabsInForm)
                tab.TabIsEnabled = true;
            if (!OpenSpaceInputsPresent)
            {
                TabsInForm[5].TabIsEnabled = false;
            }
            if (!PassPartLongBafPresent)
            {
                TabsInForm[6].TabIsEnabled = false;
            }
            if (!TieRodSpacerPresent)
            {
                TabsInForm[7].TabIsEnabled = false;
            }
            if (!ExpJointPresent)
            {
                TabsInForm[8].TabIsEnabled = false;
            }
            if (!ExpJointDetPresent)
            {
                TabsInForm[9].TabIsEnabled = false;
            }
            if (!SelectedTab.TabIsEnabled)
            {
                SelectedTab = TabsInForm[0]; // tubesheet
            }
        }

        /// <summary>
        /// Any non-empty string among these scalars sets the flag, including "0".
        /// </summary>
        private void OpenSpaceList()
        {
            OpenSpaceInputsPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["PCDownFromTop"].szValue);
            values.Add(_App.Scalars["PCUpFromBottom"].szValue);
            values.Add(_App.Scalars["PCInFromSides"].szValue);
            values.Add(_App.Scalars["DistDownFromTop"].szValue);
            values.Add(_App.Scalars["DistUpFromBottom"].szValue);
            values.Add(_App.Scalars["DistInFromSides"].szValue);
            values.Add(_App.Scalars["ImpPltTks"].szValue);
            values.Add(_App.Scalars["ImpPltDist"].szValue);
            values.Add(_App.Scalars["ImpPltPerfAreaPct"].szValue);
            values.Add(_App.Scalars["ImpPltWidth"].szValue);
            values.Add(_App.Scalars["ImpPltDiam"].szValue);
            values.Add(_App.Scalars["ImpPltClr"].szValue);
            values.Add(_App.Scalars["ImpPltLeng"].szValue);
            foreach (var value in values)
            {
                if (value.Length > 0)
                    OpenSpaceInputsPresent = true;
            }
        }
        /// <summary>
        /// Keeps the scalar objects rather than their strings so that Source can be checked. A
        /// value counts only when its Source is ATVInput and its szValue is neither "0" nor empty.
        /// The loop stops at the first match.
        /// </summary>
        private void PaPaLBafMatList()
        {
            PassPartLongBafPresent = false;
            List<ATVInterfacesVB.IATVScalar> values = new List<ATVInterfacesVB.IATVScalar>();
            values.Add(_App.Scalars["PaPaLaneClr"]);
            values.Add(_App.Scalars["PaPaAllPressDrop"]);
            values.Add(_App.Scalars["PaPaAllPressDrop2"]);
            values.Add(_App.Scalars["PaPaCorrAll"]);
            values.Add(_App.Scalars["LocCntTube"]);
            values.Add(_App.Scalars["PaPaFrThk"]);
            values.Add(_App.Scalars["PaPaHdFrRibLen"]);
            values.Add(_App.Scalars["PaPaHdFrRibWidth"]);
            values.Add(_App.Scalars["PPFrDima"]);
            values.Add(_App.Scalars["PPFrDimb"]);
            values.Add(_App.Scalars["TEMATableRCB-9-132"]);
            values.Add(_App.Scalars["PaPaReThk"]);
            values.Add(_App.Scalars["PaPaHdReRibLen"]);
            values.Add(_App.Scalars["PaPaHdReRibWidth"]);
            values.Add(_App.Scalars["PPReDima"]);
            values.Add(_App.Scalars["PPReDimb"]);
            values.Add(_App.Scalars["TEMATableRCB-9-132Rh"]);
            values.Add(_App.Scalars["PaPaMtl"]);
            values.Add(_App.Scalars["PaPaMtlRe"]);
            values.Add(_App.Scalars["PaPaMtl"]);
            values.Add(_App.Scalars["PaPaMtlRe"]);
            values.Add(_App.Scalars["LongBafThk"]);
            values.Add(_App.Scalars["LongBafRibWidth"]);
            values.Add(_App.Scalars["LongBafDima"]);
            values.Add(_App.Scalars["LongBafDimb"]);
            values.Add(_App.Scalars["LongBafAllPressDrop"]);
            values.Add(_App.Scalars["LongBafCorrAll"]);
            values.Add(_App.Scalars["TEMATableRCB-9-132LongBaf"]);
            values.Add(_App.Scalars["BafLongMtl"]);

            foreach (var value in values)
            {
                // For example, PaPaFrThk "0.375" with Source ATVInput sets the flag, while the
                // same text from any other source is skipped.
                if (value.Source == ATVInterfacesVB.ATVDataSource.ATVInput)
                    if (value.szValue != "0" && value.szValue.Length > 0)
                    {
                        PassPartLongBafPresent = true;
                        break;
                    }
            }
        }


        /// <summary>
        /// Either material scalar with a value other than "0" or empty enables the Tie Rods/Spacers
        /// tab.
        /// </summary>
        private void TieRodSpMatList()
        {
            TieRodSpacerPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["TieRodMtl"].szValue);
            values.Add(_App.Scalars["SpacerMtl"].szValue);
            foreach (var value in values)
            {
                if (value != "0" && value.Length > 0)
                    TieRodSpacerPresent = true;
            }
        }

        /// <summary>
        /// Only EJMtl is tested, and it must parse as an integer greater than zero. "3" enables the
        /// tab, while "0", "-1", "" and "2.5" all leave the flag false.
        /// </summary>
        private void ExpJointMatList()
        {
            ExpJointPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["EJMtl"].szValue);

            foreach (string value in values)
            {
                int intVal;
                if (int.TryParse(value, out intVal))
                {
                    if (intVal > 0)
                        ExpJointPresent = true;
                }
            }
        }
        /// <summary>
        /// Any of these scalars that is neither "0" nor empty enables Exp Joint Details. The
        /// comparison is on text, so "0.0" differs from "0" and counts as input.
        /// </summary>
        private void ExpJointDetList()
        {
            ExpJointDetPresent = false;
            List<string> values = new List<string>();
            values.Add(_App.Scalars["EJBellReinfMtl"].szValue);
            values.Add(_App.Scalars["EJShellPressMult"].szValue);
            values.Add(_App.Scalars["EJOtherPressMult"].szValue);
            values.Add(_App.Scalars["EJOtherAllStrMult"].szValue);
            values.Add(_App.Scalars["EJShellPressMultOC"].szValue);
            values.Add(_App.Scalars["EJOtherPressMultOC"].szValue);
            values.Add(_App.Scalars["EJOtherAllStrMultOC"].szValue);
            foreach (var value in values)
            {
                if (value != "0" && value.Length > 0)
                    ExpJointDetPresent = true;
            }
        }
    }
}
