/*
 * Builds the twelve-tab input summary form and switches seven of its tabs on or off depending on
 * whether the matching inputs hold values. InitTabsInForm adds the tabs, each paired with a
 * FixedReportViewModel that carries its caption, then runs the six checks and CheckTabEnable.
 * UpdateTabStatus reruns the same sequence without adding tabs. Each check reads named scalars or
 * arrays from _App and writes one or two private flags, and CheckTabEnable turns those flags into
 * tab states, so the checks must run before it.
 */
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class InpSum4FormViewModel : FormViewModelBase
    {
        #region Protected Methods

        /// <summary>
        /// Tab order here sets the positions CheckTabEnable uses: Nozzle Clearances is at 3 and
        /// Vert. Supports at 9. Nozzles-Global, Nozzles, Nozzle Distances, Wind/Seismic and WRC are
        /// never disabled.
        /// </summary>
        protected override void InitTabsInForm()
        {
            AddTab(new NozzlesGlobalView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Nozzles-Global" });
            AddTab(new InpSum4NozzlesView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Nozzles" });
            AddTab(new NozzleDistancesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Nozzle Distances" });
            AddTab(new NozzleClearancesView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Nozzle Clearances" });
            AddTab(new DomesDistBeltsView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Domes/Dist. Belts" });
            AddTab(new InpSum4CouplingsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Couplings" });
            AddTab(new LiftLugGeometryView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Lift Lug Geometry" });
            AddTab(new LiftLugDetailsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Lift Lug Details" });
            AddTab(new HorizSupportsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Horiz. Supports" });
            AddTab(new VertSupportsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Vert. Supports" });
            AddTab(new WindSeismicView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "Wind/Seismic" });
            AddTab(new WRCView(_App), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = "WRC" });

            // Every check must finish before CheckTabEnable, which only reads the flags. On a
            // first pass without them, all flags are still false and all seven tabs would be
            // disabled.
            NozClearList();
            DomeDistBeltList();
            CouplingsList();
            LiftLugs();
            LiftLugsDet();
            Supports();
            CheckTabEnable();
        }

        /// <summary>
        /// Recomputes each flag from the current _App values, so a tab disabled earlier comes back
        /// once its inputs are filled in.
        /// </summary>
        public override void UpdateTabStatus()
        {
            NozClearList();
            DomeDistBeltList();
            CouplingsList();
            LiftLugs();
            LiftLugsDet();
            Supports();
            CheckTabEnable();
        }

        #endregion Protected Methods

        #region Private Fields

        /// <summary>
        /// One flag per optional tab. Each check resets its own flags to false before it examines
        /// the inputs.
        /// </summary>
        private bool CouplingsInputsPresent;
        private bool DomesDistBeltInputsPresent;
        private bool HorSupInputsPresent;
        private bool LiftLugsDetInputsPresent;
        private bool LiftLugsInputsPresent;
        private bool NozClearInputsPresent;
        private bool VerSupInputsPresent;

        #endregion Private Fields


        /// <summary>
        /// The clearance inputs count as present when any of four scalars is non-empty and not
        /// exactly "0". The loop has no break, but a later value never clears a true result: "0",
        /// "", "1.5", "0" gives true, while "0", "", "", "0" gives false.
        /// </summary>
        private void NozClearList()
        {
            NozClearInputsPresent = false;
            List<string> NozClearArray = new List<string>();
            NozClearArray.Add(_App.Scalars["ClrNozFlgBodyTS"].szValue);
            NozClearArray.Add(_App.Scalars["ClrNozFlgBodySS"].szValue);
            NozClearArray.Add(_App.Scalars["ClrRePadWeld"].szValue);
            NozClearArray.Add(_App.Scalars["ClrNozweld"].szValue);            
            foreach (string InpSprt in NozClearArray)
            {
                if (InpSprt != "0" && InpSprt.Length > 0)
                {
                    NozClearInputsPresent = true;
                }
            }
        }
        private void DomeDistBeltList()
        {
            // One non-empty array among the fifteen dome and distributor belt arrays is enough,
            // and the loop stops at the first one.
            DomesDistBeltInputsPresent = false;
            List<ATVInterfacesVB.IATVArray> DomeInputs = new List<ATVInterfacesVB.IATVArray>()
            {
                _App.Arrays["NozDomType"], _App.Arrays["NozDomDia"], _App.Arrays["NozDomLoc"],
                _App.Arrays["NozDomAng"], _App.Arrays["NozDomThk"], _App.Arrays["NozDomCylThk"],
                _App.Arrays["NozDomAttachType"], _App.Arrays["NozDomRePadOD"], _App.Arrays["NozDomRePadThk"],
                _App.Arrays["NozDomWeldHt"], _App.Arrays["NozDomRePadWeldHt"], _App.Arrays["DistBeltType"],
                _App.Arrays["DistBeltInKRad"], _App.Arrays["DistBeltOutKRad"], _App.Arrays["DistBeltCylWidth"],
            };
            foreach (ATVInterfacesVB.IATVArray DomeInputArray in DomeInputs)
            {
                if(!DomeInputArray.IsEmpty())
                {
                    DomesDistBeltInputsPresent = true;
                    break;
                }
            }
        }
        
        private void CouplingsList()
        {
            // Same rule as DomeDistBeltList over the five coupling arrays: the first array whose
            // IsEmpty returns false sets the flag and ends the loop.
            CouplingsInputsPresent = false;
            List<ATVInterfacesVB.IATVArray> Inputs = new List<ATVInterfacesVB.IATVArray>();
            Inputs.Add(_App.Arrays["CplngName"]);            
            Inputs.Add(_App.Arrays["CplngType"]);
            Inputs.Add(_App.Arrays["CplngOD"]);
            Inputs.Add(_App.Arrays["CplngLoc"]);
            Inputs.Add(_App.Arrays["CplngAng"]);
            foreach (ATVInterfacesVB.IATVArray InpSprt in Inputs)
            {
                if (!InpSprt.IsEmpty())
                {
                    CouplingsInputsPresent = true;
                    break;
                }
            }
        }
        private void LiftLugs()
        {
            LiftLugsInputsPresent = false;
            // Only the type scalar is checked, so any value other than "-1", even an empty string,
            // counts as lift lug input.
            if (_App.Scalars["LiftLugsType"].szValue != "-1")
            {
                LiftLugsInputsPresent = true;
            }
        }
        private void LiftLugsDet()
        {
            // The nine detail scalars use the same test as NozClearList: "0" and empty strings do
            // not count, and any one other value is enough.
            LiftLugsDetInputsPresent = false;
            List<string> LiftLugsVar = new List<string>();
            LiftLugsVar.Add(_App.Scalars["LiftLugsThk"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsLen"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsWeldSize"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsDist"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsRad"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsHoleRad"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsRePadThk"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsRePadLen"].szValue);
            LiftLugsVar.Add(_App.Scalars["LiftLugsRePadHt"].szValue);
            foreach (string LftLugInput in LiftLugsVar)
            {
                if (LftLugInput != "0" && LftLugInput.Length > 0)
                {
                    LiftLugsDetInputsPresent = true;
                }
            }
        }
        /// <summary>
        /// ExchPosi decides which support type is checked. A value of "2" reads SupTypeVer; any
        /// other value, empty included, reads SupTypeHor. At most one flag can end up true, so one
        /// support tab is always disabled. For example, ExchPosi "2" with SupTypeVer "1" enables
        /// Vert. Supports and leaves Horiz. Supports off.
        /// </summary>
        private void Supports()
        {
            VerSupInputsPresent = false;
            HorSupInputsPresent = false;
            string ExchPosi = _App.Scalars["ExchPosi"].szValue;
            if (ExchPosi == "2")
            {
                if (_App.Scalars["SupTypeVer"].szValue != "-1")
                {
                    VerSupInputsPresent = true;
                }
            } 
            else
            {
                if (_App.Scalars["SupTypeHor"].szValue != "-1")
                {
                    HorSupInputsPresent = true;
                }                
            }
        }

        private void CheckTabEnable()
        {
            // Enabling every tab first means each pass starts clean, and a tab disabled on an
            // earlier pass is restored when its flag turns true.
            foreach (BelneLia.EDR.Infrastructure.Tab subtab in TabsInForm)
            {
                subtab.TabIsEnabled = true;
            }
            

            // These indices follow the AddTab order in InitTabsInForm, so inserting or reordering
            // tabs there changes which tab each flag controls.
            if (!NozClearInputsPresent)
            {
                TabsInForm[3].TabIsEnabled = false;
            }
            if(!DomesDistBeltInputsPresent)
            {
                TabsInForm[4].TabIsEnabled = false;
            }
            if (!CouplingsInputsPresent)
            {
                TabsInForm[5].TabIsEnabled = false;
            }
            if (!LiftLugsInputsPresent)
            {
                TabsInForm[6].TabIsEnabled = false;
            }
            if (!LiftLugsDetInputsPresent)
            {
                TabsInForm[7].TabIsEnabled = false;
            }
            if (!HorSupInputsPresent)
            {
                TabsInForm[8].TabIsEnabled = false;
            }
            if (!VerSupInputsPresent)
            {
                TabsInForm[9].TabIsEnabled = false;
            }
            // If the tab on screen was just disabled, the selection falls back to Nozzles-Global,
            // which none of these checks disable.
            if (!SelectedTab.TabIsEnabled)
            {
                SelectedTab = TabsInForm[0];
            }          
        }
    }
}
