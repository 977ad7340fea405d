/*
 * Fills the column-analysis inputs of one column-internals section with defaults from the column
 * analyzer model and, depending on the run option, starts an analysis run. UpdateDefaults splits
 * the option key into a parent block path, an internals key and a model key, then checks a
 * per-section recalc state through GetCARecalc and SetCARecalc. It validates stage numbers,
 * geometry and hydraulic results, and builds parallel name and value strings through AddToList.
 * Those strings go to the SMRadCASetIntDefs custom action in one call, with four MmgSor values
 * saved before it and restored after. The recalc state then records the outcome: 1 for incomplete
 * user input, 2 for defaults written, and 0 once a run is made or queued.
 */
using System.Runtime.CompilerServices;
using BelneLia.Adb.Acs;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Threading;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Controls.Events;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    ///     Class that is used to retrieve or modify simulator data (block input or result). Column Analysis needs to call into this class to get the data
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        /// <summary>
        ///     Update the default for CA model
        /// </summary>
        /// <param name="sOptionKey">case object key</param>
        /// <param name="sectionKey">section key</param>
        /// <param name="runOption">CA run option</param>
        /// <param name="ensureDowncomerBalanced">whether to ensure we get downcomer balanced setting</param>
        /// <returns>
        ///     true if updates are done. false if updates care not needed because:
        ///     1) block input not complete for CA; or
        ///     2) already got the default before
        /// </returns>
        public bool UpdateDefaults(string sOptionKey, string sectionKey, RunOption runOption, bool ensureDowncomerBalanced = false)
        {
            //adjust context
            if ((_sConfigOption == null) || (string.Compare(_sConfigOption, sOptionKey) != 0))
            {
                // SetContexts runs when no key is cached or the cached key differs from
                // sOptionKey. _sConfigOption is reassigned below in its sections form, so a key
                // passed without "Subobjects.Sections" never matches the cached value, and
                // SetContexts runs again on each such call.
                SetContexts(sOptionKey);
            }

            // The full block name is computed only while FullColumnName is null. After that the
            // cached value is reused by every later call, and all MM*Val lookups, the ACS column
            // lookup and the custom action are keyed on it.
            if (FullColumnName == null)
            {
                FullColumnName = GetBlockFullName();
            }
            
            // Every AddToList call below passes SetList, SetListValues and paramCount by ref, so
            // the three grow together and reach the custom action as one batch. segmentFlag stays
            // 1 and is passed through unchanged.
            int paramCount = 0;
            var SetList = string.Empty;
            var SetListValues = string.Empty;
            int segmentFlag = 1;
            // The cached key is kept in its sections form: "A.Subobjects.Column Internals.I" is
            // stored as "A.Subobjects.Column Internals.I.Subobjects.Sections", while a key that
            // already contains "Subobjects.Sections" is stored as is.
            if (sOptionKey.IndexOf("Subobjects.Sections") == -1) {
                _sConfigOption = sOptionKey + ".Subobjects.Sections";
            }
            else
            {
                _sConfigOption = sOptionKey;
            }
            string sOptionKeyForCallCA = sOptionKey;

            if (sOptionKey.IndexOf(".Subobjects.Sections") != -1)
            {
                // The column analyzer model is called with the sections segment removed,
                // case-insensitively and wherever it occurs. For example, "A.Subobjects.Column
                // Internals.I.Subobjects.Sections.S" is passed to the model as
                // "A.Subobjects.Column Internals.I.S".
                sOptionKeyForCallCA = System.Text.RegularExpressions.Regex.Replace(sOptionKey, ".Subobjects.Sections",
                    string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }

            int offset = sOptionKey.IndexOf("Subobjects.Column Internals");
            // Without a "Subobjects.Column Internals" segment there is no parent block path to cut
            // out, so the method returns false before any service is resolved or any state is
            // changed.
            if (offset == -1)
            {
                return false;
            }

            // offset - 1 also drops the dot in front of "Subobjects". For "B.C1.Subobjects.Column
            // Internals.I", offset is 5 and the parent path is "B.C1". The same path is kept in
            // _contextMainPath for the hydraulic-node lookup below.
            string sParentPath = _contextMainPath = sOptionKey.Substring(0, offset-1);
            // The start position skips sColumnInternal and the one separator character after it.
            // The rest of the key, cut at the sections segment on the next lines, becomes
            // internalKey, which keys the recalc state, the CA result lookup and every MM*Val
            // read.
            int colpos = sOptionKey.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            string internalKey = sOptionKey.Substring(colpos);
            int contextPos = internalKey.IndexOf(".Subobjects.Sections");
            if (contextPos != -1) {
                internalKey = internalKey.Substring(0, contextPos);
            }
            // Both services come from the Unity container, and either one missing ends the call
            // with false. The analyzer model is held in a local so that the background runs queued
            // below capture this instance.
            CxsDataProvider modelProvider = _Container.Resolve<CxsDataProvider>();
            if (modelProvider == null)
            {
                return false;
            }
            IColumnAnalyzerModel _columnAnalyzerModel = _Container.Resolve<IColumnAnalyzerModel>();
            if (_columnAnalyzerModel == null)
            {
                return false;
            }

            // The recalc state takes three values in this method. 0 is set after a run is made or
            // queued, 1 when the user-set block is incomplete, and 2 when defaults have been
            // written but not yet run.
            int neededRecalc = GetCARecalc(internalKey, sectionKey);
            if (neededRecalc == 0)//not queued for recalc, then we check it is calculated
            {
                // With state 0 and any run option other than DownCommerBalanced, an existing CA
                // result for internalKey on the ACS column ends the call with false, so results
                // already computed are not overwritten by defaults. DownCommerBalanced always goes
                // on to fetch defaults.
                if (runOption != RunOption.DownCommerBalanced)
                {
                    AcsColumn column = GetACSColumnBlock(FullColumnName);
                    if (column != null && column.CAOptionResult.ValueAt(internalKey) != null)
                    {
                        return false;
                    }
                }
            }

            bool? bAutoCalc = null;
            // bAutoCalc has three states: null when AUTO_EVALUAT is missing or empty, true for
            // "YES" in any letter case, and false for any other text. The two run paths treat null
            // differently: the state-2 path runs only on true, while the final path skips only on
            // false.
            if (_cxsCase.BatchGet(sOptionKey + ".Input.AUTO_EVALUAT." + internalKey, "value") is string autoEv && !string.IsNullOrEmpty(autoEv))
            {
                bAutoCalc = false;
                if (string.Compare(autoEv, "YES", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    bAutoCalc = true;
                }
            }

            bool bTray = true;
            string sphase;
            HelperFuncs.GetColAnalysisSectionParams(FullColumnName, internalKey, sectionKey, "CA-SIZING", out sphase, out int vl_seg);
            // The comparison with "TRAY" is exact and case-sensitive. Any other value, including a
            // null one, sends the section down the packing branch.
            if (MMStringVal(FullColumnName, internalKey, sectionKey, "CA-INTERNAL") != "TRAY")
            {
                bTray = false;
            }

            var bDCarrng = false;
            string dcArragment = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-DC-ARRNG");
            // The lattice path is taken only for a SIEVE tray type with a LATTICE downcomer
            // arrangement. Every other tray combination uses the full tray defaults further down.
            if (MMStringVal(FullColumnName, internalKey, sectionKey, "CA-TRAYTYPE") == "SIEVE" && dcArragment == "LATTICE")
            {
                bDCarrng = true;
            }

            //get column hydraulic block
            IHNode nodeHydBlock = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", _contextMainPath) as IHNode;
            // State 2 means defaults were already written on an earlier call. This branch only
            // decides whether to run the analysis, and it returns true on every path without
            // reading or writing any defaults.
            if (neededRecalc == 2) //recalced bust result not setup yet
            {
                // Element 12 of the hydraulic node is read as HAPCompStatusCode flags. When the
                // input-incomplete bit is set, the method reports true and leaves the state at 2,
                // so a later call checks again.
                if (((HAPCompStatusCode)nodeHydBlock[12] & HAPCompStatusCode.HAP_INPUT_INCOMPLETE) == HAPCompStatusCode.HAP_INPUT_INCOMPLETE)
                {
                    return true;
                }
                // For these options the caller only wanted defaults, and they are already in
                // place, so no run is made and the state stays 2.
                if (runOption == RunOption.UpdateDefaults || (runOption == RunOption.DownCommerBalanced))
                {
                    return true;
                }
                // The run here is synchronous, and the state drops to 0 only after Run returns. If
                // Run throws, the state stays 2.
                if (runOption == RunOption.RunAlways)
                {
                    _columnAnalyzerModel.Run(sOptionKeyForCallCA, sectionKey, false);
                    SetCARecalc(internalKey, sectionKey, 0);
                    return true;
                }
                // Only RunOption.Auto reaches this check. Any other option falls through to the
                // plain return true with the state left at 2.
                if ((runOption == RunOption.Auto || runOption == RunOption.RunAlways))
                {
                    // Only an explicit "YES" in AUTO_EVALUAT queues the run. The state is reset to
                    // 0 before the queued work executes, so a call arriving in between sees state
                    // 0 and takes the result-exists check instead.
                    if (bAutoCalc == true)
                    {
                        SetCARecalc(internalKey, sectionKey, 0);
                        // CurrentDispatcher belongs to the calling thread. The queued Run executes
                        // later at Background priority, after pending higher-priority work on that
                        // thread's dispatcher, and captures the model-side key and section key.
                        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                            System.Windows.Threading.DispatcherPriority.Background,
                            (Action) (() =>
                            {
                                _columnAnalyzerModel.Run(sOptionKeyForCallCA, sectionKey, false);
                            }));

                    }
                    return true;
                }
                return true;
            }

            //get column connection stages for determining which stage is the reboiler
            int? startIndexNullable = MMIntVal(FullColumnName, internalKey, sectionKey, "CA-STAGE1");
            // The stage numbers CA-STAGE1 and CA-STAGE2 must both be set before defaults are
            // requested. CA-STAGE2 is compared later with the internals' end stage to decide
            // whether a sump diameter is written.
            if (startIndexNullable == null)
            {
                return false;
            }
            int? endIndexNullable = MMIntVal(FullColumnName, internalKey, sectionKey, "CA-STAGE2");
            if (endIndexNullable == null)
            {
                return false;
            }

            //get column geometry
            double? trayTrayspacingNullable = MMDoubleVal(FullColumnName, internalKey, sectionKey, "CA-TRAY-SPC");
            // Tray spacing is required only for trays. Packing sections go on without it.
            if (bTray!=false && trayTrayspacingNullable == null)
            {
                return false;
            }
            double? diameterNullable = MMDoubleVal(FullColumnName, internalKey, sectionKey, "CA-DIAM");

            //get hydraulics result
            string lmfname = sParentPath + ".Output.HYD_LMF";
            double? lmfnullable = _cxsCase.BatchGet(lmfname, "value").ValueToDouble();

            string vvfname = sParentPath + ".Output.HYD_VVF";
            double? vvfnullable = _cxsCase.BatchGet(vvfname, "value").ValueToDouble();
            // Defaults are written only when at least one hydraulic output, HYD_LMF or HYD_VVF,
            // exists on the parent block. When NeedsToRunSimulationFirst reports true, the method
            // returns false and leaves the recalc state untouched.
            if ((lmfnullable == null) && (vvfnullable == null))
            {
                return false;
            }
            else
            {
                //check if need to trigger simulation
                if (NeedsToRunSimulationFirst(sParentPath, modelProvider))
                {
                    return false;
                }
            }
            // The column internals data supplies EndStageNumber for the sump checks in both the
            // tray and the packing branch.
            ColumnInternalsData columnInternal = this.GetColumnInternalsData(sOptionKey);
            CASectionDefaultValue caDefaults = null;
            if (bTray)
            {
                // In the lattice branch caDefaults stays null. If the model does not return sieve
                // defaults, nothing is added here and the custom action is still invoked, with an
                // empty list and paramCount 0.
                if (bDCarrng)//when columns are tray and downcomers are lattice
                {
                    // Downcomer balancing is always requested as false for lattice downcomers;
                    // CA-DC-BAL is read only in the other tray branch.
                    CASieveSectionDefaultValue latticeDefaultValues = _columnAnalyzerModel.GetDefault(sOptionKeyForCallCA, sectionKey, false) as CASieveSectionDefaultValue;
                    if (latticeDefaultValues != null)
                    {
                        //Hole Diameter
                        AddToList(ref SetList, "CA_HOLE_DIAM", ref SetListValues, latticeDefaultValues.HoleDiameter.Value, ref paramCount);

                        //determine whether we need to setup number of holes or number of holes per unit area
                        var OptionHole = 0;
                        // The hole option decides which of the hole count and the hole-area
                        // fraction the defaults own. An unset or unknown option (0) writes neither
                        // value.
                        string strTmp = StringVal(FullColumnName, internalKey, sectionKey, "Input.CA_HOLE_OPT");
                        if (strTmp== "HOLEDENSI")
                        {
                            OptionHole = 1;
                        }
                        else if (strTmp == "HOLENUMB")
                        {
                            OptionHole = 2;
                        }
                        int? numberOfHolesNullable = IntVal(FullColumnName, internalKey, sectionKey, "Input.CA_NHOLES");
                        double? holeAreasNullable = DoubleVal(FullColumnName, internalKey, sectionKey, "Input.CA_HOLE_AREA");
                        // The paired value is overwritten unless the user entered it. The test
                        // reduces to "missing or not user-entered". For example, a hole area of
                        // 0.1 typed by the user survives, while a stored 0.1 that came from
                        // earlier defaults is replaced.
                        if (OptionHole == 1)
                        {
                            AddToList(ref SetList, "CA_NHOLES", ref SetListValues, latticeDefaultValues.NumberOfHoles.Value, ref paramCount);

                            //only setup when hole area is not setup before
                            bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_HOLE_AREA");
                            if (holeAreasNullable == null || (holeAreasNullable != null && bUserEntered == false))
                            {
                                AddToList(ref SetList, "CA_HOLE_AREA", ref SetListValues, latticeDefaultValues.HoleAreaToActiveAreaFraction.Value, ref paramCount);
                            }
                        }
                        else if (OptionHole == 2)
                        {
                            AddToList(ref SetList, "CA_HOLE_AREA", ref SetListValues, latticeDefaultValues.HoleAreaToActiveAreaFraction.Value, ref paramCount);

                            //only setup when number of holes is not setup before
                            bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NHOLES");
                            if (numberOfHolesNullable == null || (numberOfHolesNullable != null && bUserEntered == false))
                            {
                                AddToList(ref SetList, "CA_NHOLES", ref SetListValues, latticeDefaultValues.NumberOfHoles.Value, ref paramCount);
                            }
                        }

                        //Weir heights
                        AddToList(ref SetList, "CA_WEIR_HT", ref SetListValues, latticeDefaultValues.WeirHeightSide.Value, ref paramCount);

                        //deck thickness
                        if (latticeDefaultValues.DeckThicknessIntEnum.Value == 5)
                        {
                            // CA_DECK_TCK2 carries the raw deck thickness only when
                            // DeckThicknessIntEnum equals 5. For other enum values no second
                            // thickness is sent.
                            AddToList(ref SetList, "CA_DECK_TCK2", ref SetListValues, latticeDefaultValues.DeckThickness.Value, ref paramCount);
                        }

                        //weir loads
                        AddToList(ref SetList, "MAX-WEIR-LD", ref SetListValues, latticeDefaultValues.WeirLoadMaximum.Value, ref paramCount);
                        AddToList(ref SetList, "MIN-WEIR-LD", ref SetListValues, latticeDefaultValues.WeirLoadMinimum.Value, ref paramCount);
                    }
                }
                else
                {
                    //first we need to know the valve type to evaluate it as number of valves per unit area or valve number
                    int OptionValve = 0;
                    // The valve, cap and hole options and their current values are read before the
                    // type switch, because the switch below uses them to choose between count and
                    // density the same way the lattice branch does for holes.
                    string strval = StringVal(FullColumnName, internalKey, sectionKey, "Input.CA_VALVE_OPT");
                    if (strval == "VALVEDENSI")
                    {
                        OptionValve = 1;
                    }
                    else if (strval == "VALVENUMB")
                    {
                        OptionValve = 2;
                    }
                    int? nValvesNullable = IntVal(FullColumnName, internalKey, sectionKey, "Input.CA_NVALVES");
                    double? valveDenNullable = DoubleVal(FullColumnName, internalKey, sectionKey, "Input.CA_VALVE_DEN", "1/sqm");

                    //then we need to know the caps option to evaluate it as number of caps per unit area or caps number
                    int OptionCaps = 0;
                    strval = StringVal(FullColumnName, internalKey, sectionKey, "Input.CA_CAPS_OPT");
                    if (strval == "CAPDENSI")
                    {
                        OptionCaps = 1;
                    }
                    else if (strval == "CAPSNUMB")
                    {
                        OptionCaps = 2;
                    }
                    int? numberOfCapsNullable = IntVal(FullColumnName, internalKey, sectionKey, "Input.CA_NCAPS");
                    double? capDensityNullable = DoubleVal(FullColumnName, internalKey, sectionKey, "Input.CA_CAP_DEN", "1/sqm");

                    var OptionHole = 0;
                    strval = StringVal(FullColumnName, internalKey, sectionKey, "Input.CA_HOLE_OPT");
                    if (strval == "HOLEDENSI")
                    {
                        OptionHole = 1;
                    }
                    else if (strval == "HOLENUMB")
                    {
                        OptionHole = 2;
                    }
                    int? numberOfHolesNullable = IntVal(FullColumnName, internalKey, sectionKey, "Input.CA_NHOLES");
                    double? holeAreasNullable = DoubleVal(FullColumnName, internalKey, sectionKey, "Input.CA_HOLE_AREA");

                    bool bDCbal = false;
                    string strDC_Bal = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-DC-BAL");
                    // Downcomer balancing is requested from the model only when CA-DC-BAL is "YES"
                    // in any letter case. Empty, missing or other text passes false.
                    if ((!string.IsNullOrEmpty(strDC_Bal)) && (string.Compare(strDC_Bal, "YES", StringComparison.OrdinalIgnoreCase) == 0))
                    {
                        bDCbal = true;
                    }
                    caDefaults = _columnAnalyzerModel.GetDefault(sOptionKeyForCallCA, sectionKey, bDCbal);
                    // Without tray defaults nothing has been written yet, so the method returns
                    // false and leaves the recalc state unchanged.
                    if (caDefaults == null)
                    {
                        return false;
                    }

                    //downcomer geometry
                    int npass = caDefaults.NumberofPasses.Value;
                    // The number of passes also decides which downcomer entries are read below.
                    // Index 0 is always used for the side downcomer, index 1 for the center (2 or
                    // 4 passes) and index 2 for the off-center (3 or 4 passes), so the defaults
                    // must hold that many entries.
                    AddToList(ref SetList, "CA-NPASS", ref SetListValues, caDefaults.NumberofPasses.Value, ref paramCount);

                    //column geometry (diameter, when flooding calc method is simplified over area, it means there is sump setting)
                    AddToList(ref SetList, "CA-DIAM", ref SetListValues, caDefaults.Diameter.Value, ref paramCount);

                    //flood method
                    AddToList(ref SetList, "CA-FLOOD-MET", ref SetListValues,
                        caDefaults.FloodingCalculationMethod.LanroVexValue, ref paramCount);

                    //sump
                    int? startIndexFromSettingsNullable = endIndexNullable;
                    int? endIndexFromSettings = columnInternal.EndStageNumber;
                    // The sump diameter is written only when CA-STAGE2 equals the internals' end
                    // stage, that is, when this section reaches the column's last stage. For
                    // example, CA-STAGE2 = 20 with EndStageNumber = 20 copies the default diameter
                    // into CA_SUMP_DIAM.
                    if (startIndexFromSettingsNullable == endIndexFromSettings)
                    {
                        AddToList(ref SetList, "CA_SUMP_DIAM", ref SetListValues, caDefaults.Diameter.Value,
                            ref paramCount);
                    }

                    //outlet weir heights
                    AddToList(ref SetList, "CA_WEIR_HT", ref SetListValues, caDefaults.WeirHeightSide.Value, ref paramCount);

                    //downcomer bottom widthd
                    AddToList(ref SetList, "CA_DC_WBOT_S", ref SetListValues, caDefaults.Downcomers[0].BottomWidth.Value, ref paramCount);

                    //downcomer top widthd
                    AddToList(ref SetList, "CA_DC_WTOP_S", ref SetListValues, caDefaults.Downcomers[0].TopWidth.Value, ref paramCount);

                    //side weir lengths
                    AddToList(ref SetList, "CA-WEIRLN-SD", ref SetListValues, caDefaults.SideWeirLength.Value, ref paramCount);

                    //dcclear
                    AddToList(ref SetList, "CA_DC_CLEAR", ref SetListValues, caDefaults.Downcomers[0].Clearence.Value, ref paramCount);

                    //picket fence
                    AddToList(ref SetList, "CA_PIC_SIDE", ref SetListValues, caDefaults.SideWeirPicketFraction.Value, ref paramCount);

                    // Worked example: with npass = 4 both this center block and the off-center
                    // block below are added, with npass = 3 only the off-center block, with npass
                    // = 2 only this one, and with npass = 1 neither.
                    if ((npass == 2)||(npass == 4))
                    {
                        //center top widthd
                        AddToList(ref SetList, "CA_DC_WTOP_C", ref SetListValues, caDefaults.Downcomers[1].TopWidth.Value, ref paramCount);

                        //center bottom widthd
                        AddToList(ref SetList, "CA_DC_WBOT_C", ref SetListValues, caDefaults.Downcomers[1].BottomWidth.Value, ref paramCount);

                        //center wier length w
                        AddToList(ref SetList, "CA-WEIRLN-CT", ref SetListValues, caDefaults.CenterWeirLength.Value, ref paramCount);

                        //center picket fraction
                        AddToList(ref SetList, "CA_PIC_CTR", ref SetListValues, caDefaults.CenterWeirPicketFraction.Value, ref paramCount);
                    }
                    if ((npass == 3)||(npass == 4))
                    {
                        //offcenter top widthd
                        AddToList(ref SetList, "CA_DC_WTOP_O", ref SetListValues, caDefaults.Downcomers[2].TopWidth.Value, ref paramCount);

                        //offcenter bottom widthd
                        AddToList(ref SetList, "CA_DC_WBOT-O", ref SetListValues, caDefaults.Downcomers[2].BottomWidth.Value, ref paramCount);

                        //offcenter downcomer distance
                        AddToList(ref SetList, "CA_DC_OFC_LC", ref SetListValues, caDefaults.Downcomers[2].OffCenterDistanceToTrayCenter.Value, ref paramCount);

                        //outside weir length
                        AddToList(ref SetList, "CA-WEIRLN-OS", ref SetListValues, caDefaults.Outside_OffCenterWeirLength.Value, ref paramCount);

                        //Inside weir length
                        AddToList(ref SetList, "CA-WEIRLN-OC", ref SetListValues, caDefaults.Inside_OffCenterWeirLength.Value, ref paramCount);

                        //offcenter downcomer broad picket fraction
                        AddToList(ref SetList, "CA_PIC_OFCIN", ref SetListValues, caDefaults.OffCenterInsideWeirPicketFraction.Value, ref paramCount);
                        AddToList(ref SetList, "CA_PIC_OFCOU", ref SetListValues,
                            caDefaults.OffCenterOutsideWeirPicketFraction.Value, ref paramCount);
                    }

                    //long arc backsweep data
                    if (caDefaults.SweptBackENAB.Value == 1)
                    {
                        // The swept-back dimensions are sent only when SweptBackENAB equals 1.
                        // Otherwise none of the CA-SW entries are added.
                        AddToList(ref SetList, "CA-SW-B", ref SetListValues, caDefaults.SweptBackDimensionB.Value, ref paramCount);
                        AddToList(ref SetList, "CA-SW-SF", ref SetListValues, caDefaults.SweptBackDimensionSF.Value, ref paramCount);
                        AddToList(ref SetList, "CA-SW-WF", ref SetListValues, caDefaults.SweptBackDimensionWF.Value, ref paramCount);
                        AddToList(ref SetList, "CA-SW-S", ref SetListValues, caDefaults.SweptBackDimensionS.Value, ref paramCount);
                        AddToList(ref SetList, "CA-SW-A", ref SetListValues, caDefaults.SweptBackDimensionA.Value, ref paramCount);
                        AddToList(ref SetList, "CA-SW-B", ref SetListValues, caDefaults.SweptBackDimensionB.Value, ref paramCount);
                    }

                    //Foam-Aeration
                    AddToList(ref SetList, "CA-SYSFAC", ref SetListValues, caDefaults.SystemFoamingFactor.Value, ref paramCount);
                    AddToList(ref SetList, "CA-SYSFAC", ref SetListValues, caDefaults.SystemFoamingFactor.Value, ref paramCount);

                    AddToList(ref SetList, "CA-AER-MULT", ref SetListValues, caDefaults.AerationFactorMultiplier.Value, ref paramCount);

                    //Minimum downcomer area fraction
                    AddToList(ref SetList, "MIN-PCT-DCA", ref SetListValues,
                        caDefaults.MinimumDCAreaPercentOfTotalTrayArea.Value, ref paramCount);
                    AddToList(ref SetList, "MAX-ACC-DP", ref SetListValues, caDefaults.MaximumPressureDrop.Value, ref paramCount);
                    AddToList(ref SetList, "MAX-PCT-JET", ref SetListValues, caDefaults.MaxPercentJetFlood.Value, ref paramCount);
                    AddToList(ref SetList, "PCT-FLOOD-FA", ref SetListValues, caDefaults.PercentJetFloodForDesign.Value, ref paramCount);
                    AddToList(ref SetList, "MAX-PCT-DCB", ref SetListValues, caDefaults.MaxDowncomerBackup.Value, ref paramCount);
                    AddToList(ref SetList, "MAX-PCT-ENT", ref SetListValues, caDefaults.MaximumFractionalEntrainment.Value, ref paramCount);
                    AddToList(ref SetList, "MAX-WEIR-LD", ref SetListValues, caDefaults.WeirLoadMaximum.Value, ref paramCount);
                    AddToList(ref SetList, "MIN-WEIR-LD", ref SetListValues, caDefaults.WeirLoadMinimum.Value, ref paramCount);
                    AddToList(ref SetList, "CA-OVER-DSGN", ref SetListValues, caDefaults.OverdesignFactor.Value, ref paramCount);

                    //Thickness
                    if (caDefaults.DeckThicknessIntEnum.Value == 5 && caDefaults.DeckThickness.Value == (3.4036 / 1000))
                    {
                        // The comparison is exact, so CA_DECK_TCK is sent as 1 only when enum 5
                        // comes with a thickness equal to that quotient. In every other case the
                        // enum's own LanroVexValue is sent.
                        AddToList(ref SetList, "CA_DECK_TCK", ref SetListValues, 1, ref paramCount);
                    }
                    else
                    {
                        AddToList(ref SetList, "CA_DECK_TCK", ref SetListValues, caDefaults.DeckThicknessIntEnum.LanroVexValue, ref paramCount);
                    }

                    if (caDefaults.DeckThicknessIntEnum.Value == 5)
                    {
                        AddToList(ref SetList, "CA_DECK_TCK2", ref SetListValues, caDefaults.DeckThickness.Value, ref paramCount);
                    }

                    //maximum downcomer area
                    AddToList(ref SetList, "MAX_DC_LOAD", ref SetListValues,
                        caDefaults.MaximumDowncomerLoadingMethod.LanroVexValue, ref paramCount);

                    //valve tray
                    var tray = caDefaults.GetType().Name;
                    // The switch matches the runtime class name exactly. A defaults object of any
                    // other class, a subclass included, adds no type-specific entries and the
                    // method goes on with the common ones.
                    switch (tray)
                    {
                        case "CABubbleCapSectionDefaultValue":
                            var btray = (CABubbleCapSectionDefaultValue)caDefaults;
                            AddToList(ref SetList, "CA-CAP-DIAM", ref SetListValues, btray.BubbleCapDiameter.LanroVexValue, ref paramCount);
                            AddToList(ref SetList, "CA_SKIRT_HT", ref SetListValues, btray.BubbleCapSkirtHeight.LanroVexValue, ref paramCount);

                            //caps data
                            if (OptionCaps == 1)
                            {
                                // The cap option pairs count and density the same way the hole
                                // option does. The chosen side is always written, the other side
                                // only when it is missing or not user-entered, and an unset option
                                // writes neither.
                                AddToList(ref SetList, "CA_NCAPS", ref SetListValues, btray.NumberOfCaps.Value, ref paramCount);
                                //only setup when cap density is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_CAP_DEN");
                                if (capDensityNullable == null || (capDensityNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_CAP_DEN", ref SetListValues, btray.NumberOfCapsPerActiveArea.Value, ref paramCount);
                                }
                            }
                            else if (OptionCaps == 2)
                            {
                                AddToList(ref SetList, "CA_CAP_DEN", ref SetListValues, btray.NumberOfCapsPerActiveArea.Value, ref paramCount);
                                //only setup when number of caps is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NCAPS");
                                if (numberOfCapsNullable == null || (numberOfCapsNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_NCAPS", ref SetListValues, btray.NumberOfCaps.Value, ref paramCount);
                                }
                            }
                            break;
                        //sieve tray
                        case "CASieveSectionDefaultValue":
                            var siveTray = (CASieveSectionDefaultValue)caDefaults;

                            //weep setting
                            AddToList(ref SetList, "WEEP_METHOD", ref SetListValues, siveTray.WeepCalculationMethod.EnumString, ref paramCount);

                            //hole data
                            AddToList(ref SetList, "CA_HOLE_DIAM", ref SetListValues, siveTray.HoleDiameter.Value, ref paramCount);
                            // Unlike the lattice branch, an unset hole option (0) is handled like
                            // the density option here, so CA_NHOLES is written and the hole area
                            // is filled unless the user entered it.
                            if (OptionHole != 2)
                            {
                                AddToList(ref SetList, "CA_NHOLES", ref SetListValues, siveTray.NumberOfHoles.Value, ref paramCount);
                                //only setup when hole area is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_HOLE_AREA");
                                if (holeAreasNullable == null || (holeAreasNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_HOLE_AREA", ref SetListValues, siveTray.HoleAreaToActiveAreaFraction.Value, ref paramCount);
                                }
                            }
                            else
                            {
                                AddToList(ref SetList, "CA_HOLE_AREA", ref SetListValues, siveTray.HoleAreaToActiveAreaFraction.Value, ref paramCount);
                                //only setup when number of holes is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NHOLES");
                                if (numberOfHolesNullable == null || (numberOfHolesNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_NHOLES", ref SetListValues, siveTray.NumberOfHoles.Value, ref paramCount);
                                }
                            }
                            break;
                        case "CAGlitschSectionDefaultValue":
                            var gvalve = (CAGlitschSectionDefaultValue)caDefaults;

                            //valve data
                            AddToList(ref SetList, "CA_VALVE_TYP", ref SetListValues, gvalve.GlitschValveType.Value, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_TCK", ref SetListValues, gvalve.ValveThickness.LanroVexValue, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_MAT", ref SetListValues, gvalve.ValveMaterial.LanroVexValue, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_LFT", ref SetListValues, gvalve.ValveLift.LanroVexValue, ref paramCount);
                            // All three valve vendors follow one pattern: type, lift and thickness
                            // are always written (this case also writes the material), then the
                            // count and density pair follows the valve option. An unset option (0)
                            // leaves both untouched.
                            if (OptionValve == 1)
                            {
                                AddToList(ref SetList, "CA_NVALVES", ref SetListValues, gvalve.NumberOfValves.Value, ref paramCount);
                                //only setup when valve density is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_VALVE_DEN");
                                if (valveDenNullable == null || (valveDenNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, gvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                }
                            }
                            else if (OptionValve == 2)
                            {
                                AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, gvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                //only setup when number of valves is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NVALVES");
                                if (nValvesNullable == null || (nValvesNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_NVALVES", ref SetListValues, gvalve.NumberOfValves.Value, ref paramCount);
                                }
                            }
                            break;
                        case "CAKochSectionDefaultValue":
                            var kvalve = (CAKochSectionDefaultValue)caDefaults;
                            AddToList(ref SetList, "CA_VALVE_TYP", ref SetListValues, kvalve.KochValveType.Value, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_LFT", ref SetListValues, kvalve.ValveLift.LanroVexValue, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_TCK", ref SetListValues, kvalve.ValveThickness.LanroVexValue, ref paramCount);
                            if (OptionValve == 1)
                            {
                                AddToList(ref SetList, "CA_NVALVES", ref SetListValues, kvalve.NumberOfValves.Value, ref paramCount);
                                //only setup when valve density is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_VALVE_DEN");
                                if (valveDenNullable == null || (valveDenNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, kvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                }
                            }
                            else if (OptionValve == 2)
                            {
                                AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, kvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                //only setup when number of valves is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NVALVES");
                                if (nValvesNullable == null || (nValvesNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_NVALVES", ref SetListValues, kvalve.NumberOfValves.Value, ref paramCount);
                                }
                            }
                            break;
                        case "CANutterSectionDefaultValue":
                            var nvalve = (CANutterSectionDefaultValue)caDefaults;
                            AddToList(ref SetList, "CA_VALVE_TYP", ref SetListValues, nvalve.NutterValveType.Value, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_LFT", ref SetListValues, nvalve.ValveLift.LanroVexValue, ref paramCount);
                            AddToList(ref SetList, "CA_VALVE_TCK", ref SetListValues, nvalve.ValveThickness.LanroVexValue, ref paramCount);
                            if (OptionValve == 1)
                            {
                                AddToList(ref SetList, "CA_NVALVES", ref SetListValues, nvalve.NumberOfValves.Value, ref paramCount);
                                //only setup when valve density is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_VALVE_DEN");
                                if (valveDenNullable == null || (valveDenNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, nvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                }
                            }
                            else if (OptionValve == 2)
                            {
                                AddToList(ref SetList, "CA_VALVE_DEN", ref SetListValues, nvalve.NumberOfValvesToActiveArea.Value, ref paramCount);
                                //only setup when number of valves is not setup before
                                bool bUserEntered = IsUserEntered(FullColumnName, internalKey, sectionKey, "CA_NVALVES");
                                if (nValvesNullable == null || (nValvesNullable != null && bUserEntered == false))
                                {
                                    AddToList(ref SetList, "CA_NVALVES", ref SetListValues, nvalve.NumberOfValves.Value, ref paramCount);
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                //packing
		        //make sure the required input are there
                string packing_type = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-PACKTYPE");
                // Packing defaults depend on type, vendor, material and size. If any of the four
                // is null or empty, the method returns false before the model is asked for
                // defaults.
                if (string.IsNullOrEmpty(packing_type))
                {
                    return false;
                }
                string packing_vendor = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-VENDOR");
                if (string.IsNullOrEmpty(packing_vendor))
                {
                    return false;
                }
                string packing_material = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-PACK-MAT");
                if (string.IsNullOrEmpty(packing_material))
                {
                    return false;
                }
                string packing_size = MMStringVal(FullColumnName, internalKey, sectionKey, "CA-PACK-SIZE");
                if (string.IsNullOrEmpty(packing_size))
                {
                    return false;
                }
                CAPackingDefault packingDefaultValues = _columnAnalyzerModel.GetPackingDefaut(sOptionKeyForCallCA, sectionKey);
                // A packing default without PackingData ends the call with false, and nothing is
                // written for the section.
                if (packingDefaultValues.PackingData == null)
                {
                    return false;
                }
                // Size, factor, diameter, HETP and height are sent only when the model filled
                // them, so values already stored for empty entries stay as they are. The entries
                // after them are sent without an emptiness check.
                if (!packingDefaultValues.PackingData.PackingSize.IsEmpty())
                {
                    //packing size
                    AddToList(ref SetList, "CA_PCKNG_SIZ", ref SetListValues,
                        packingDefaultValues.PackingData.PackingSize.Value, ref paramCount);
                }

                //pack factors
                if (!packingDefaultValues.PackingData.PackingFactor.IsEmpty())
                {
                    AddToList(ref SetList, "CA_PACK_FAC", ref SetListValues, packingDefaultValues.PackingData.PackingFactor.Value, ref paramCount);
                }

                //diameter - for package pressure drop calculation, it means sump diameter
                if (!packingDefaultValues.PackingData.Diameter.IsEmpty() && packingDefaultValues.PackingData.Diameter.VariableStatus != VariableStatusEnum.UnnecessaryToSpecify)
                {
                    // The diameter is also skipped when its status is UnnecessaryToSpecify. The
                    // sump copy just below sits inside this check, so a skipped diameter also
                    // means no sump diameter.
                    AddToList(ref SetList, "CA_DIAM", ref SetListValues, packingDefaultValues.PackingData.Diameter.Value, ref paramCount);

                    //set sump diameter for tower bottom section in preparation of package pressure drop - this is to avoid issues in packing pressure drop
                    int? startIndexFromSettingsNullable = endIndexNullable;
                    int? endIndexFromSettings = columnInternal.EndStageNumber;

                    // As in the tray branch, the sump diameter is written only for the section
                    // whose CA-STAGE2 equals the internals' end stage.
                    if (startIndexFromSettingsNullable == endIndexFromSettings)
                    {
                        AddToList(ref SetList, "CA_SUMP_DIAM", ref SetListValues,
                            packingDefaultValues.PackingData.Diameter.Value, ref paramCount);
                    }
                }

                //HETP
                if (!packingDefaultValues.PackingData.HETP.IsEmpty())
                {
                    AddToList(ref SetList, "CA_HETP", ref SetListValues, packingDefaultValues.PackingData.HETP.Value, ref paramCount);
                }

                //packing height of one section
                if (!packingDefaultValues.PackingData.PackingHeight.IsEmpty())
                {
                    AddToList(ref SetList, "CA_PACK_HT", ref SetListValues, packingDefaultValues.PackingData.PackingHeight.Value, ref paramCount);
                }

                //flooding approaching fraction
                AddToList(ref SetList, "CA_CS_PCT_AP", ref SetListValues,
                    packingDefaultValues.PackingData.FloodingApproachToMaxCapacity.Value, ref paramCount);

                //Superficial velocity factor at flood
                AddToList(ref SetList, "CA_CS_FLOOD", ref SetListValues,
                    packingDefaultValues.PackingData.CapacityFactorFlooding.Value, ref paramCount);

                //Over-design factor
                AddToList(ref SetList, "CA_OVER_DSGN", ref SetListValues,
                    packingDefaultValues.PackingData.OverDesignFactor.Value, ref paramCount);

                //Maximum allowed fraction of jet flood
                AddToList(ref SetList, "CA_MAX_FLD_F", ref SetListValues,
                    packingDefaultValues.PackingData.JetFloodingLimit.Value, ref paramCount);

                //surface area
                AddToList(ref SetList, "CA_SPAREA", ref SetListValues,
                    packingDefaultValues.PackingData.SurfaceArea.Value, ref paramCount);

                //system foaming factor
                AddToList(ref SetList, "CA_SYSFAC", ref SetListValues,
                    packingDefaultValues.PackingData.SystemFoamingFactor.Value, ref paramCount);

                //void fraction
                AddToList(ref SetList, "CA_VOIDFR", ref SetListValues,
                    packingDefaultValues.PackingData.VoidFraction.Value, ref paramCount);

                //maximum pressure drop
                AddToList(ref SetList, "CA_DPMAX_PAC", ref SetListValues,
                    packingDefaultValues.PackingData.MaximumPressureDrop.Value, ref paramCount);

                //minimum pressure drop per unit height
                AddToList(ref SetList, "CA_MINPDROP", ref SetListValues,
                    packingDefaultValues.PackingData.MinimumPressureDropPerHeight.Value, ref paramCount);

                //pressure drop at flood
                AddToList(ref SetList, "CA_PD_FLOOD", ref SetListValues,
                    packingDefaultValues.PackingData.PressureDropAtFlood.Value, ref paramCount);

                //minumum liquid flow rate per unit area
                AddToList(ref SetList, "CA_MINDWNCOM", ref SetListValues,
                    packingDefaultValues.PackingData.MinimumLiquidFlowRatePerArea.Value, ref paramCount);

                //number of curves
                AddToList(ref SetList, "CA_NCURVES", ref SetListValues,
                    packingDefaultValues.PackingData.NumberOfCurves.Value, ref paramCount);

                //Stichlmair constants
                AddToList(ref SetList, "CA_STICH1", ref SetListValues,
                    packingDefaultValues.PackingData.StichlmairConstant1.Value, ref paramCount);
                AddToList(ref SetList, "CA_STICH2", ref SetListValues,
                    packingDefaultValues.PackingData.StichlmairConstant2.Value, ref paramCount);
                AddToList(ref SetList, "CA_STICH3", ref SetListValues,
                    packingDefaultValues.PackingData.StichlmairConstant3.Value, ref paramCount);
            }

            //before we make the call, get the current value for these property methods and reset them back after the call is made.
            int? nLsurfca1 = MmgSor.MMinqrsl();
            // The four values are read right before the custom action and written back right after
            // it. The three nullable ones are restored only if the read returned a value, while
            // the fourth is a plain int and is always written back.
            int? nLsurfca3 = MmgSor.MMinqcpt();
            int? nLsurfca9 = MmgSor.MMinqpgc();
            int nLsurfca4 = MmgSor.MMinqnec();

            //Sets a pseudo-global flag so code knows the value is not user input
            if (_dictCAInSettingDefaultFlag.ContainsKey(FullColumnName))
            {
                // The flag is raised only for a column that already has an entry. The assignment
                // after the call clears it and also creates the entry when it is missing.
                _dictCAInSettingDefaultFlag[FullColumnName] = true;
            }
            // Every underscore in the names becomes a hyphen, so "CA_HOLE_DIAM" and "CA-HOLE-DIAM"
            // reach the action as the same name. SetListValues is sent unchanged.
            SetList = SetList.Replace("_", "-");
            // All collected name and value pairs are applied in this single call, keyed by the
            // full column name, internals key and section key, along with the entry count and the
            // segment flag.
            modelProvider.InvokeAction("Top.appModelV8.Custom Actions",
                "SMRadCASetIntDefs", false, FullColumnName, internalKey, sectionKey, SetList, SetListValues, paramCount, segmentFlag);
            _dictCAInSettingDefaultFlag[FullColumnName] = false;

            //set back original properties
            if (nLsurfca1 != null)
            {
                MmgSor.MMsetrsl(nLsurfca1.Value);
            }

            if (nLsurfca3 != null)
            {
                MmgSor.MMsetcpt(nLsurfca3.Value);
            }

            if (nLsurfca9 != null)
            {
                MmgSor.MMsetpgc(nLsurfca9.Value);
            }

            // Restoring after the call keeps whatever values were current before the defaults were
            // written. Leaving out this block would carry any change made inside the action into
            // later calls.
            MmgSor.MMsetnec(nLsurfca4);

            if (bTray==false)
            {
                // For packing, the completeness check looks at the value chosen by OPT-CA-HETP.
                // "HETP" checks CA-HETP; any other non-empty option checks CA-PACK-HT. An empty
                // option skips this check.
                string strOpt = MMStringVal(FullColumnName, internalKey, sectionKey, "OPT-CA-HETP");
                if (!string.IsNullOrEmpty(strOpt))
                {
                    double? hetp = null;
                    if (strOpt == "HETP")
                    {
                        hetp = MMDoubleVal(FullColumnName, internalKey, sectionKey, "CA-HETP");
                        if (hetp == null || hetp.Value <= 0)
                        //not setup yet
                        {
                            // A missing or non-positive HETP ends the call with true while leaving
                            // the recalc state as it was, so no run is started on an incomplete
                            // packing section.
                            return true;
                        }
                    }
                    else
                    {
                        hetp = MMDoubleVal(FullColumnName, internalKey, sectionKey, "CA-PACK-HT");
                        //not setup yet
                        if (hetp == null || hetp.Value <= 0)
                        //not setup 
                        {
                            return true;
                        }
                    }
                }
            }

            // An incomplete user-set block marks the section with state 1 and returns false. The
            // defaults written above stay in place, but no run is made.
            if (MmgSor.MMInqUSOBlockComplete(FullColumnName)==0) //user set is not complete
            {
                SetCARecalc(internalKey, sectionKey, 1);
                return false;
            }

            // State 2 records that defaults are written. It stays 2 for UpdateDefaults,
            // DownCommerBalanced, an Auto call with bAutoCalc false, and any option not handled
            // below, so the next call takes the run-only branch near the top.
            SetCARecalc(internalKey, sectionKey, 2);
            if (runOption == RunOption.UpdateDefaults || (runOption == RunOption.DownCommerBalanced))
            {
                //just need to get default, don't run the model or display results
                return true;
            }
            if (runOption == RunOption.RunAlways)
            {
                // Here the state is set to 0 before the synchronous run, which is the reverse of
                // the order in the state-2 branch.
                SetCARecalc(internalKey, sectionKey, 0);
                _columnAnalyzerModel.Run(sOptionKeyForCallCA, sectionKey, false);
                return true;
            }
            if ((runOption == RunOption.Auto)||(runOption == RunOption.RunAlways))
            {
                // Only an explicit non-"YES" AUTO_EVALUAT value blocks the run. A missing value
                // (null) still queues it, unlike the state-2 branch, which needs "YES".
                if (bAutoCalc == false)//no need to run
                {
                    return true;
                }
                SetCARecalc(internalKey, sectionKey, 0);
                // The queued run executes later on the calling thread's dispatcher at Background
                // priority. By then the state is already 0, and the method has already returned
                // true.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Background,
                    (Action)(() =>
                    {
                        _columnAnalyzerModel.Run(sOptionKeyForCallCA, sectionKey, false);
                    }));
            }
            // Reaching here means defaults were written and the run option was handled. true is
            // returned whether or not a run was started.
            return true;
        }
    }
}
