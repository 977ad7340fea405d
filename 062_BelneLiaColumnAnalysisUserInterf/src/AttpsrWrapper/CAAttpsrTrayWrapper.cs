/*
 * Wraps a native tray-hydraulics engine reached through ATTPSREngine. It turns section, stage and
 * option objects into flat integer and real parameter arrays, copies them into unmanaged buffers,
 * calls the engine and maps the returned arrays back into result and default-value objects. Update
 * rates every tray of a section and fills a TraySectionResultData; GetDefaultValue,
 * BalanceDowncomer, CalculateWeirLengthDefault and CalcuateSweptBackAndPicket produce suggested
 * design values; the sump methods are plain arithmetic. All engine work shares the _TODMaster
 * handle: each entry point creates it when it is IntPtr.Zero and, on a normal return, destroys and
 * zeroes it, so calls on one instance must not overlap. The output pointer fields and result
 * arrays are instance state too: TPSR_GetTrayInfoForTODMasterObj fills the pointers, ParseData
 * reads them right after, and SetUpdateGeometryCalculationResults then reads the SummaryInfo that
 * ParseData left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.Windows;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// ATTPSR calling interface layer
    /// </summary>
    public class CAAttpsrTrayWrapper
    {
        #region Fields

        /// <summary>
        /// Integer value placed in every engine input slot the code does not fill. GetDefaultValue,
        /// BalanceDowncomer and CalcuateSweptBackAndPicket prefill their whole integer arrays with
        /// it before writing the known entries. The sieve branches send it in the count slot when a
        /// hole-area percent is sent instead. ClearFlowDependentDefault writes it into integer
        /// defaults to clear them. An entered hole count is accepted only while it is below this
        /// value.
        /// </summary>
        const int tpsr_imiss = 99999999;
        /// <summary>
        /// Real counterpart of tpsr_imiss. It prefills real input arrays and is sent in a slot when
        /// the other member of a pair is given, for example in the density slot when a valve count
        /// is sent. ClearFlowDependentDefault writes it into real defaults to clear them. ParseData
        /// keeps a curve point only when its vapor value is strictly below this value, so a point
        /// at exactly this value is dropped.
        /// </summary>
        const double tpsr_rmiss = 1.0e35;
        /// <summary>
        /// <see cref="TODMaster"/>.
        /// </summary>
        private IntPtr _TODMaster;

        /// <summary>
        /// contains the message to trace
        /// </summary>
        protected CAMessagesManager _CAMessagesManager;

        /// <summary>
        /// unity
        /// </summary>
        protected IUnityContainer _unityContainer;
        #endregion
        #region Properties

        #endregion

        /// <summary>
        /// Gets the simulator data provider.
        /// </summary>
        /// <value>
        /// The simulator data provider.
        /// </value>
        protected ISimulatorCADataProvider SimulatorDataProvider
        {
            // Not cached. Each read resolves a fresh ISimulatorCADataProvider from the container.
            // It depends on _unityContainer, which only the two-argument constructor sets.
            get
            {
                // The resolved instance is whatever the container registration yields at the
                // moment of the read. None of the other methods shown here read this property.
                return _unityContainer.Resolve<ISimulatorCADataProvider>();
            }
        }

        #region Methods

        #region Pinter Parameters Declaration

        //Output parameters

        /// <summary>
        /// <see cref="intptr l/v f"/>
        /// </summary>
        IntPtr pdTLf; IntPtr pdTVf;
        /// <summary>
        /// <see cref="intptr l/v weep"/>
        /// </summary>
        IntPtr pdTL_weep; IntPtr pdTV_weep;
        /// <summary>
        /// <see cref="intptr l/v ult"/>
        /// </summary>
        IntPtr pdTL_ult; IntPtr pdTV_ult;
        /// <summary>
        /// <see cref="intptr l/v dump"/>
        /// </summary>
        IntPtr pdTL_dump; IntPtr pdTV_dump;
        /// <summary>
        /// <see cref="intptr l/v ent"/>
        /// </summary>
        IntPtr pdTL_ent; IntPtr pdTV_ent;
        /// <summary>
        /// <see cref="intptr l/v dcb"/>
        /// </summary>
        IntPtr pdTL_dcb; IntPtr pdTV_dcb;
        /// <summary>
        /// <see cref="intptr l/v maxdp"/>
        /// </summary>
        IntPtr pdTL_maxdp; IntPtr pdTV_maxdp;
        /// <summary>
        /// <see cref="intptr l/v comb"/>
        /// </summary>
        IntPtr pdTL_comb; IntPtr pdTV_comb;
        /// <summary>
        /// <see cref="intptr t mechanism"/>
        /// </summary>
        IntPtr piTMechanism;
        /// <summary>
        /// <see cref="intptr l/v low"/>
        /// </summary>
        IntPtr pdTL_low; IntPtr pdTV_low;
        /// <summary>
        /// <see cref="intptr l/v high"/>
        /// </summary>
        IntPtr pdTL_high; IntPtr pdTV_high;
        /// <summary>
        /// <see cref="intptr l/v range"/>
        /// </summary>
        IntPtr pdTL_range; IntPtr pdTV_range;
        /// <summary>
        /// <see cref="intptr operation point"/>
        /// </summary>
        IntPtr pdTOpPt;
        /// <summary>
        /// <see cref="intptr traygeom"/>
        /// </summary>
        IntPtr pdTraygeom;
        /// <summary>
        /// <see cref="intptr messages"/>
        /// </summary>
        IntPtr piTMessages;
        /// <summary>
        /// <see cref="dimension"/>
        /// </summary>
        int dimension;
        /// <summary>
        /// <see cref="jet flood curve liquid flow points"/>
        /// </summary>
        double[] JetFloodCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="jet flood curve vapor flow points"/>
        /// </summary>
        double[] JetFloodCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="weeping curve liquid flow points"/>
        /// </summary>
        double[] WeepingCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="weeping curve vapor flow points"/>
        /// </summary>
        double[] WeepingCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="ultimate capacity curve liquid flow points"/>
        /// </summary>
        double[] UltimateCapacityCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="ultimate capacity curve vapor flow points"/>
        /// </summary>
        double[] UltimateCapacityCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="dump curve liquid flow points"/>
        /// </summary>
        double[] DumpCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="dump curve vapor flow points"/>
        /// </summary>
        double[] DumpCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="maximum entrainment curve liquid flow points"/>
        /// </summary>
        double[] MaximumEntrainmentCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="maximum entrainment curve vapor flow points"/>
        /// </summary>
        double[] MaximumEntrainmentCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="downcomer backup curve liquid flow points"/>
        /// </summary>
        double[] DowncomerBackupCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="downcomer backup curve vapor flow points"/>
        /// </summary>
        double[] DowncomerBackupCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="maximum acceptable pressure drop curve liquid flow points"/>
        /// </summary>
        double[] MaximumAcceptablePressureDropCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="maximum acceptable pressure drop curve vapor flow points"/>
        /// </summary>
        double[] MaximumAcceptablePressureDropCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="combined curve liquid flow points"/>
        /// </summary>
        double[] CombinedCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="combined curve vapor flow points"/>
        /// </summary>
        double[] CombinedCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="mechanism"/>
        /// </summary>
        int[] Mechanism;
        /// <summary>
        /// <see cref="minimum weir load curve liquid flow points"/>
        /// </summary>
        double[] MinimumWeirLoadCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="minimum weir load curve vapor flow points"/>
        /// </summary>
        double[] MinimumWeirLoadCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="maximum weir load curve liquid flow points"/>
        /// </summary>
        double[] MaximumWeirLoadCurveLiquidFlowPoints;
        /// <summary>
        /// <see cref="maximum weir load curve vapor flow points"/>
        /// </summary>
        double[] MaximumWeirLoadCurveVaporFlowPoints;
        /// <summary>
        /// <see cref="operating points liquid flow"/>
        /// </summary>
        double[] OperatingPointsLiquidFlow;
        /// <summary>
        /// <see cref="operating points vapor flow"/>
        /// </summary>
        double[] OperatingPointsVaporFlow;
        /// <summary>
        /// <see cref="actual operation point"/>
        /// </summary>
        double[] ActualOperationPoint;
        /// <summary>
        /// <see cref="summary info"/>
        /// </summary>
        double[] SummaryInfo;
        /// <summary>
        /// <see cref="messages"/>
        /// </summary>
        int[] Messages;


        /// <summary>
        /// Initializes a new instance of the <see cref="CAAttpsrTrayWrapper"/> class.
        /// </summary>
        public CAAttpsrTrayWrapper()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CAAttpsrTrayWrapper"/> class.
        /// </summary>
        /// <param name="caMessagesManager">The caMessages manager.</param>
        /// <param name="unityContainer">The unity container.</param>
        public CAAttpsrTrayWrapper(CAMessagesManager caMessagesManager, IUnityContainer unityContainer)
        {
            // Both dependencies are stored as given, with no null checks. The parameterless
            // constructor leaves both fields null. Of the shown members only SimulatorDataProvider
            // uses the container.
            _CAMessagesManager = caMessagesManager;
            _unityContainer = unityContainer;
        }

        /// <summary>
        /// Arrays the copy.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="length">The length.</param>
        public void ArrayCopy(int[] source, ref IntPtr[] dest, int length)
        {
            // Widens each int to a pointer-sized IntPtr, so that Marshal.Copy(IntPtr[]...) lays
            // the values out as native words. On a 64-bit process each value then takes 8 bytes,
            // so {3, -1} becomes two 8-byte words holding 3 and -1 (the IntPtr constructor
            // sign-extends). Only the first length entries are copied, and dest must already be at
            // least that long.
            for (int i = 0; i < length; i++)
            {
                dest[i] = (IntPtr)source[i];
            }
        }

        /// <summary>
        /// Arrays the copy.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="dest">The dest.</param>
        /// <param name="length">The length.</param>
        public void ArrayCopy(IntPtr[] source, ref int[] dest, int length)
        {
            // Reverse of the overload above. It narrows each native-word value that the engine
            // wrote back into an int, for the first length entries. GetDefaultValue uses it to
            // turn its integer outputs into iOut_int.
            for (int i = 0; i < length; i++)
            {
                dest[i] = (int)source[i];
            }
        }
        #region Calculation 
        /// <summary>
        /// the c sharp wrapper of attpsr calculation 
        /// </summary>
        /// <returns><see cref=" CATraySectionResultData"/>
        /// </returns>
        protected TraySectionResultData Update(CATraySectionData curSection, ColumnInternalsData columnData,
            CAOption colSetting, int startStage, int endStage, bool calculateCurve)
        {
            // Rates every stage from startStage to endStage, both included. It creates one engine
            // tray per stage and, for conventional trays, computes the section geometry once from
            // the downcomer inputs. For each stage it then builds the parameter arrays, pushes
            // them to the engine, pulls back the curve and summary pointers, and parses them into
            // the diagram trays and hydraulic results. nTrayType is used only to set up the debug
            // manager.
            InternalsTypeEnum nTrayType = curSection.InternalType;

            // A handle is reused only if an earlier call left one live. Every method that creates
            // it zeroes it again on a normal exit, so normally a fresh handle is made here.
            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            // Built per call for this tray type. Its CaDebugPlotInputData_OutPut, when present,
            // collects every input set for ExportData at the end. Its DebugSetting can switch the
            // loop to replay recorded inputs from CaDebugPlotInputData_FakeData.
            CAAttpsrPlogDebugManger attpsrDebugManage = new CAAttpsrPlogDebugManger((int)nTrayType);
            // The result is built around curSection. Its DiagramSectionData receives one
            // DiagramTray per stage, and that Trays list is indexed by the loop counter i, not by
            // the stage number.
            TraySectionResultData rTraySectionResult = new TraySectionResultData(curSection);
            rTraySectionResult.StartStageNumber.Value = startStage;
            rTraySectionResult.EndtStageNumber.Value = endStage;
            DiagramSectionData sectionData = rTraySectionResult.DiagramSectionData;

            #region build the diagramSection trays
            // The count includes both ends: stages 5 to 8 give 4 trays. If endStage is below
            // startStage the count is zero or negative, and both loops below are skipped.
            int trayCounts = endStage - startStage + 1;
            for (int i = 0; i < trayCounts; ++i)
            {
                DiagramTray oTray = new DiagramTray();
                oTray.StageNumber = startStage + i;
                // The engine returns an id for the new tray inside the current handle. That id is
                // later passed as iTrayType to TPSR_UpdateTrayForTODMasterObj and as the tray key
                // to TPSR_GetTrayInfoForTODMasterObj. So all trays must be created in this handle
                // before the rating loop, and the ids lose their meaning once the handle is
                // destroyed.
                oTray.ReturnData.TrayID = ATTPSREngine.CreateTrayFromTODMasterObj(_TODMaster);
                sectionData.Trays.Add(oTray);
            }
            #endregion
            #region Build the button parameter

            // Two unmanaged buffers are reused for every tray: this one for the integer
            // parameters, the next for the reals. Each iteration overwrites them, and they are
            // freed only after the loop.
            IntPtr pInputData = Marshal.AllocHGlobal(140);
            // 800 bytes hold 100 doubles. RealParameters[k] is copied to byte offset 8*k, so the
            // real parameter array must not be longer than 100 entries.
            IntPtr dInputData = Marshal.AllocHGlobal(800);

            #endregion

            #region Initial first tray 
            // Geometry is computed up front only for conventional trays: IsMDTray must be present
            // and false, and the type must not be CustomTray. SetUpdateGeometryCalculationResults
            // uses the same test before reading the geometry-derived downcomer results.
            // ParsGeometryValue returns without writing for MD or custom sections.
            if (null != curSection.IsMDTray && false == curSection.IsMDTray.Value && curSection.InternalType != InternalsTypeEnum.CustomTray)
            {
                // Used here only as a carrier. The section's weir heights and downcomer dimensions
                // are copied in so that UpdateTrayGeometry can add areas, loadings, flow-path
                // lengths and bubbling areas. Index 0 is cast to the side type, 1 to the center
                // type and 2 to the off-center type. The off-center one takes two weir heights:
                // Weirs[2] inside and Weirs[3] outside.
                CABalancedData balancedata = new CABalancedData();
                ((CADCSideResultData)balancedata.Downcomers[0]).WeirHeight.Value = curSection.Weirs[0].Height.Value;
                // Each of the three downcomers gets the same four section values: clearance, top
                // width, bottom width and straight height.
                balancedata.Downcomers[0].Clearence.Value = curSection.Downcomers[0].Clearence.Value;
                balancedata.Downcomers[0].TopWidth.Value = curSection.Downcomers[0].TopWidth.Value;
                balancedata.Downcomers[0].BottomWidth.Value = curSection.Downcomers[0].BottomWidth.Value;
                balancedata.Downcomers[0].StraightHeight.Value = curSection.Downcomers[0].StraightHeight.Value;
                ((CADCCenterResultData)balancedata.Downcomers[1]).WeirHeight.Value = curSection.Weirs[1].Height.Value;
                balancedata.Downcomers[1].Clearence.Value = curSection.Downcomers[1].Clearence.Value;
                balancedata.Downcomers[1].TopWidth.Value = curSection.Downcomers[1].TopWidth.Value;
                balancedata.Downcomers[1].BottomWidth.Value = curSection.Downcomers[1].BottomWidth.Value;
                balancedata.Downcomers[1].StraightHeight.Value = curSection.Downcomers[1].StraightHeight.Value;
                ((CADCOffCenterResultData)balancedata.Downcomers[2]).WeirHeightInSide.Value = curSection.Weirs[2].Height.Value;
                ((CADCOffCenterResultData)balancedata.Downcomers[2]).WeirHeightOutdide.Value = curSection.Weirs[3].Height.Value;
                balancedata.Downcomers[2].Clearence.Value = curSection.Downcomers[2].Clearence.Value;
                balancedata.Downcomers[2].TopWidth.Value = curSection.Downcomers[2].TopWidth.Value;
                balancedata.Downcomers[2].BottomWidth.Value = curSection.Downcomers[2].BottomWidth.Value;
                balancedata.Downcomers[2].StraightHeight.Value = curSection.Downcomers[2].StraightHeight.Value;

                // Asks for exactly one input set (stageCounts 1). It is built from the section's
                // own widths, the off-center distance and the start stage's flows and densities.
                // It is null when the section has no stages, and UpdateTrayGeometry then throws
                // ArgumentNullException.
                List<TrayGeometryInputData> geomDataList = GetUpdateTrayGeometryData(curSection, columnData, 1);
                // Copies the count and density of caps or valves onto balancedata. Sieve and
                // custom sections match no case there, so nothing is copied for them.
                ParseInputSectionDenstityData(curSection, balancedata);
                // Runs the engine geometry call and writes areas, top loadings, flow path lengths,
                // downcomer area percent and bubbling areas into balancedata.
                UpdateTrayGeometry(curSection, columnData, balancedata, geomDataList);

                #region //the geometry calculate result
                // The result's downcomer slots are given the objects held in balancedata.
                // SetUpdateGeometryCalculationResults later casts these slots to the side, center
                // and off-center result types and adds weir results to them.
                for (int i = 0; i < rTraySectionResult.Downcomers.Length; ++i)
                {
                    rTraySectionResult.Downcomers[i] = balancedata.Downcomers[i];
                }
                // The panel A to D flow path lengths and bubbling areas and the downcomer area
                // percent come from ParsGeometryValue's output slots 12 to 20.
                rTraySectionResult.FlowPathLengthPanelA.Value = balancedata.FlowPathLengthPanelA.Value;
                rTraySectionResult.FlowPathLengthPanelB.Value = balancedata.FlowPathLengthPanelB.Value;
                rTraySectionResult.FlowPathLengthPanelC.Value = balancedata.FlowPathLengthPanelC.Value;
                rTraySectionResult.FlowPathLengthPanelD.Value = balancedata.FlowPathLengthPanelD.Value;

                rTraySectionResult.DCAreaPercentOfTotalTrayArea.Value = balancedata.DCAreaPercentOfTotalTrayArea.Value;
                rTraySectionResult.BubblingAreaPanelA.Value = balancedata.BubblingAreaPanelA.Value;
                rTraySectionResult.BubblingAreaPanelB.Value = balancedata.BubblingAreaPanelB.Value;
                rTraySectionResult.BubblingAreaPanelC.Value = balancedata.BubblingAreaPanelC.Value;
                rTraySectionResult.BubblingAreaPanelD.Value = balancedata.BubblingAreaPanelD.Value;
                #endregion
            }
            #endregion
            // Stage numbers are 1-based, while columnData.Stages is 0-based, hence the -1 when
            // indexing below.
            int realStageNumber = 0;
            #region tray calculation for sections

            for (int i = 0; i < trayCounts; ++i)
            {
                // Stage 1 maps to Stages[0]. For startStage 4 and i = 2, this reads Stages[5] as
                // stage 6.
                realStageNumber = startStage + i;
                CAStage CAStageStage = columnData.Stages[realStageNumber - 1];
                // A fresh input set per tray. When debug output is on it is recorded before it is
                // filled, and because the same object is then filled, the recording ends up with
                // the final values.
                AttpsManrPlotInput inputMan = new AttpsManrPlotInput();
                if (attpsrDebugManage.CaDebugPlotInputData_OutPut != null)
                {
                    attpsrDebugManage.CaDebugPlotInputData_OutPut.InputData.Add(inputMan);
                }
                // Always 0 for rating. GetDefaultValue passes 2 in its own engine call.
                int ixTODMaster = 0;
                // Despite its name, iTrayType holds the engine tray id created above for this
                // stage, not the section's tray type.
                int iTrayType = sectionData.Trays[i].ReturnData.TrayID;
                // Same value as realStageNumber. It becomes the TrayNumber of the hydraulic record
                // and its key in HydraulicResults.
                int pointNumber = startStage + i;
                // Fills inputMan from the section, stage and options. The slot indexes written
                // there must match the layout the engine reads from pInputData and dInputData.
                SetInputParameters(inputMan, CAStageStage, curSection, columnData, colSetting, startStage, endStage, calculateCurve);
                // Replay mode sends the recorded input set with the same index instead of the
                // freshly built one. The freshly built inputMan is still recorded when debug
                // output is on.
                if (attpsrDebugManage.DebugSetting != null && attpsrDebugManage.DebugSetting.UsingFakeData)
                {
                    AttpsManrPlotInput fakeInput = null;
                    // When there are fewer recorded sets than trays, the first recorded set is
                    // reused. With 2 sets and 5 trays, sets 0, 1, 0, 0, 0 are sent.
                    if (i > attpsrDebugManage.CaDebugPlotInputData_FakeData.InputData.Count - 1)
                    {
                        fakeInput = attpsrDebugManage.CaDebugPlotInputData_FakeData.InputData[0];
                    }
                    else
                    {
                        fakeInput = attpsrDebugManage.CaDebugPlotInputData_FakeData.InputData[i];
                    }

                    // A null recorded entry shows a message and leaves the loop. The remaining
                    // trays stay unrated, but the method still frees the buffers, exports and
                    // returns the partial result.
                    if (fakeInput == null)
                    {
                        MessageBox.Show("fake data wrong, please check!");
                        break;
                    }
                    Marshal.Copy(inputMan.IntParameters, 0, pInputData, fakeInput.IntParameters.Length);
                    Marshal.Copy(fakeInput.RealParameters, 0, dInputData, fakeInput.RealParameters.Length);
                }
                else
                {
                    copyint32To64(inputMan.IntParameters, pInputData, inputMan.IntParameters.Length, 4);
                    // The reals go in array order, so RealParameters[k] lands at byte offset 8*k
                    // of dInputData.
                    Marshal.Copy(inputMan.RealParameters, 0, dInputData, inputMan.RealParameters.Length);
                }

                try
                {
                    // Sends this tray's inputs to the engine tray whose id is iTrayType, inside
                    // the current handle.
                    ATTPSREngine.TPSR_UpdateTrayForTODMasterObj(_TODMaster, ixTODMaster, iTrayType, pInputData, dInputData);
                }
                catch (Exception)
                {
                    string strmessage = string.Format("Unexpected error happened in calling attpsr.dll!");
                    throw new CAErrorException(strmessage);
                }
                // The out parameters receive pointers that the engine hands back for this tray,
                // plus dimension, the number of points per curve. They are kept in instance fields
                // so ParseData can copy from them next. This class only reads them and never frees
                // them.
                ATTPSREngine.TPSR_GetTrayInfoForTODMasterObj(_TODMaster,
                    sectionData.Trays[i].ReturnData.TrayID,
                    out pdTLf, out pdTVf,
                    out pdTL_weep, out pdTV_weep,
                    out pdTL_ult, out pdTV_ult,
                    out pdTL_dump, out pdTV_dump,
                    out pdTL_ent, out pdTV_ent,
                    out pdTL_dcb, out pdTV_dcb,
                    out pdTL_maxdp, out pdTV_maxdp,
                    out pdTL_comb, out pdTV_comb,
                    out pdTL_low, out pdTV_low,
                    out pdTL_high, out pdTV_high,
                    out pdTL_range, out pdTV_range,
                    out piTMechanism,
                    out pdTOpPt, out dimension, out pdTraygeom, out piTMessages);

                #region parse the data
                // Failures while parsing one tray are shown in a message box, and the loop goes on
                // to the next tray. A returned result can therefore lack the hydraulic record or
                // geometry fields for some stages.
                try
                {
                    // ParseData must run first. It refreshes the instance field SummaryInfo and
                    // this tray's ReturnData, and the next call reads both.
                    ParseData(i, sectionData, calculateCurve, curSection.WarningStatusLimit, curSection);
                    SetUpdateGeometryCalculationResults(i, realStageNumber, pointNumber, CAStageStage, curSection, rTraySectionResult, sectionData);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                #endregion

            }
            #endregion

            #region Related memory free
            // The buffers are freed only after every tray is done, because each iteration rewrites
            // the same two buffers.
            Marshal.FreeHGlobal(pInputData);
            Marshal.FreeHGlobal(dInputData);
            // Exports the filled result (and any recorded inputs) through the debug manager before
            // the handle is destroyed. The parsed data lives in managed lists, so it does not need
            // engine memory.
            attpsrDebugManage.ExportData(rTraySectionResult, curSection.GetInternalType().ToString());
            // Destroying and zeroing the handle means the next call of any method starts with a
            // new engine object. Tray ids from this call mean nothing afterwards.
            ATTPSREngine.DestroyTODMasterObj(_TODMaster);
            _TODMaster = IntPtr.Zero;
            #endregion
            // Set after all trays. This value is echoed from the section and does not come from
            // the engine.
            rTraySectionResult.MaxeWeirLoading.Value = curSection.WeirLoadMaximum.Value;


            return rTraySectionResult;
        }

        /// <summary>
        /// make calcluation input for attpsr
        /// </summary>
        private void SetInputParameters(AttpsManrPlotInput inputMan, CAStage stage, CATraySectionData curSection, ColumnInternalsData columnData, CAOption colSetting, int startStage, int endStage, bool calculateCurve)
        {
            // The base section values are written first. The stage's properties then fill real
            // slots 27 to 31, 33 and 34, and the type switch adds the type-specific slots. A slot
            // written later overrides an earlier write.
            int nTrayType = (int)curSection.InternalType;
            SetBaseSectionParameters(inputMan, curSection, startStage, endStage, nTrayType);
            inputMan.RealParameters[27] = stage.DensityLiquid.Value;
            inputMan.RealParameters[28] = stage.DensityVapor.Value;
            inputMan.RealParameters[29] = stage.ViscosityLiquid.Value;
            inputMan.RealParameters[30] = stage.ViscosityVapor.Value;
            inputMan.RealParameters[31] = stage.SurfaceTension.Value;
            inputMan.RealParameters[33] = stage.MassFlowLiquid.Value;
            inputMan.RealParameters[34] = stage.MassFlowVapor.Value;

            ValveTrayLayout valveTrayLayout = null;
            switch (nTrayType)
            {
                // The cap diameter is sent as a code in IntParameters[13], but only when positive.
                // A code of 1, 2 or 3 then also sets a fixed real size in RealParameters[39]; any
                // other code leaves that slot as it was. Count and density are likewise written
                // only when positive, so a zero keeps the slot's previous content.
                case (int)InternalsTypeEnum.Bubble_Cap:
                    if (((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.Diameter.Value > 0)
                    {
                        inputMan.IntParameters[13] = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.Diameter.Value;
                    }
                    if (inputMan.IntParameters[13] == 1)
                    {
                        inputMan.RealParameters[39] = 0.0762;
                    }
                    else if (inputMan.IntParameters[13] == 2)
                    {
                        inputMan.RealParameters[39] = 0.1016;
                    }
                    else if (inputMan.IntParameters[13] == 3)
                    {
                        inputMan.RealParameters[39] = 0.1524;
                    }
                    // Skirt height is sent unconditionally, even when zero.
                    inputMan.IntParameters[14] = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.SkirtHeight.Value;
                    if (((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.Value > 0)
                    {
                        inputMan.IntParameters[15] = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.Value;
                    }
                    if (((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value > 0)
                    {
                        inputMan.RealParameters[40] = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value;
                    }
                    break;
                case (int)InternalsTypeEnum.Sieve:
                    // Exactly one of hole count (int slot 25) and hole-area percent (real slot 21)
                    // is sent, and the other gets the missing marker. HoleAreaNumberSpec 2 gives
                    // the entered count priority; any other spec tries the entered fraction first.
                    // Each value counts only when it is entered, positive and below the marker.
                    int iNumberOfHoles = ((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.Value;
                    double dHoleAreaToActiveAreaFraction = ((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.Value;
                    if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaNumberSpec == 2)
                    {
                        if (((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.VariableStatus == VariableStatusEnum.Input && iNumberOfHoles > 0 && iNumberOfHoles < tpsr_imiss)
                        {
                            inputMan.IntParameters[25] = iNumberOfHoles;
                            inputMan.RealParameters[21] = tpsr_rmiss;
                        }
                        else if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus == VariableStatusEnum.Input && dHoleAreaToActiveAreaFraction > 0.0 && dHoleAreaToActiveAreaFraction < tpsr_rmiss)
                        {
                            // The fraction is sent as a percent: 0.12 becomes 12.0.
                            inputMan.RealParameters[21] = dHoleAreaToActiveAreaFraction * 100.0;
                        }
                        else
                        {
                            // With neither value entered, 10.0 percent is sent and the count is
                            // marked missing.
                            inputMan.RealParameters[21] = 10.0;
                            inputMan.IntParameters[25] = tpsr_imiss;
                        }
                    }
                    else
                    {
                        // This branch mirrors the one above with the order reversed: fraction
                        // before count.
                        if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus == VariableStatusEnum.Input && dHoleAreaToActiveAreaFraction > 0 && dHoleAreaToActiveAreaFraction < tpsr_rmiss)
                        {
                            inputMan.RealParameters[21] = dHoleAreaToActiveAreaFraction * 100.0;
                            inputMan.IntParameters[25] = tpsr_imiss;
                        }
                        else if (((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.VariableStatus == VariableStatusEnum.Input && iNumberOfHoles > 0 && iNumberOfHoles < tpsr_imiss)
                        {
                            inputMan.IntParameters[25] = iNumberOfHoles;
                            inputMan.RealParameters[21] = tpsr_rmiss;
                        }
                        else
                        {
                            inputMan.RealParameters[21] = 10.0;
                            inputMan.IntParameters[25] = tpsr_imiss;
                        }
                    }
                    // Hole diameter is sent only when positive; otherwise slot 20 keeps the input
                    // object's initial content.
                    if (((CASieveTraySectionData)curSection).TrayLayout.HoleDiameter.Value > 0)
                    {
                        inputMan.RealParameters[20] = ((CASieveTraySectionData)curSection).TrayLayout.HoleDiameter.Value;
                    }
                    // The MD downcomer data is sent only for a LATTICE arrangement, matched by
                    // enum string. The arrangement value goes to int slot 27, the downcomer count
                    // to 28, and the width, end gap, spacing, exit area ratio and height to real
                    // slots 54 to 58, each only when positive.
                    if (curSection.DowncomerArrangement.EnumString == DowncomerArrangementEnum.LATTICE.ToString())
                    {
                        inputMan.IntParameters[27] = curSection.DowncomerArrangement.Value;
                        if (curSection.NumberofDowncomers.Value > 0)
                        {
                            inputMan.IntParameters[28] = curSection.NumberofDowncomers.Value;
                        }
                        if (curSection.MDDowncomerWidth.Value > 0)
                        {
                            inputMan.RealParameters[54] = curSection.MDDowncomerWidth.Value;
                        }
                        if (curSection.MDDowncomerEndGap.Value > 0)
                        {
                            inputMan.RealParameters[55] = curSection.MDDowncomerEndGap.Value;
                        }
                        if (curSection.MDDowncomerSpacing.Value > 0)
                        {
                            inputMan.RealParameters[56] = curSection.MDDowncomerSpacing.Value;
                        }
                        if (curSection.MDExitAreaRatio.Value > 0)
                        {
                            inputMan.RealParameters[57] = curSection.MDExitAreaRatio.Value;
                        }
                        if (curSection.MDDowncomerHeight.Value > 0)
                        {
                            inputMan.RealParameters[58] = curSection.MDDowncomerHeight.Value;
                        }

                    }
                    break;
                case (int)InternalsTypeEnum.Glitsch_Ballast:
                    // All three valve types follow the same pattern. The valve type code goes to
                    // int slot 9. With ValveDensityNumberSpec 2 and an entered count, the count
                    // goes to int slot 16 and density slot 37 is marked missing. Otherwise a
                    // positive density goes to 37 and count slot 16 is marked missing. If neither
                    // condition holds, both slots keep their earlier content.
                    valveTrayLayout = ((CAGlitschBallastValveTraySection)curSection).TrayLayout;
                    inputMan.IntParameters[9] = ((CAGlitschBallastValveTraySection)curSection).TrayLayout.GlitschValveType.Value;
                    // The layout is kept in valveTrayLayout so that SetValveLayoutParameters can
                    // add lift, material and thickness after the switch.
                    if (valveTrayLayout.NumberOfValves.VariableStatus == VariableStatusEnum.Input && valveTrayLayout.ValveDensityNumberSpec == 2)
                    {
                        inputMan.IntParameters[16] = valveTrayLayout.NumberOfValves.Value;
                        inputMan.RealParameters[37] = tpsr_rmiss;
                    }
                    else if (valveTrayLayout.NumberOfValvesToActiveArea.Value > 0)
                    {
                        inputMan.RealParameters[37] = valveTrayLayout.NumberOfValvesToActiveArea.Value;
                        inputMan.IntParameters[16] = tpsr_imiss;
                    }
                    break;

                case (int)InternalsTypeEnum.Koch_Flexitray:
                    // Same handling as the case above; the valve type code is read from the layout
                    // cast to its Koch-specific type.
                    valveTrayLayout = ((CAKochFlexitrayValveTraySection)curSection).TrayLayout;
                    inputMan.IntParameters[9] = ((KochFlexitrayValveTrayLayout)valveTrayLayout).KochValveType.Value;
                    if (valveTrayLayout.NumberOfValves.VariableStatus == VariableStatusEnum.Input && valveTrayLayout.ValveDensityNumberSpec == 2)
                    {
                        inputMan.IntParameters[16] = valveTrayLayout.NumberOfValves.Value;
                        inputMan.RealParameters[37] = tpsr_rmiss;
                    }
                    else if (valveTrayLayout.NumberOfValvesToActiveArea.Value > 0)
                    {
                        inputMan.RealParameters[37] = valveTrayLayout.NumberOfValvesToActiveArea.Value;
                        inputMan.IntParameters[16] = tpsr_imiss;
                    }
                    break;

                case (int)InternalsTypeEnum.Nutter_Float_Valve:
                    // Same handling again; the valve type code is read from the Nutter-specific
                    // layout.
                    valveTrayLayout = ((CANutterFloatValveTraySection)curSection).TrayLayout;
                    inputMan.IntParameters[9] = ((NutterFloatValveTrayLayout)valveTrayLayout).NutterValveType.Value;
                    if (valveTrayLayout.NumberOfValves.VariableStatus == VariableStatusEnum.Input && valveTrayLayout.ValveDensityNumberSpec == 2)
                    {
                        inputMan.IntParameters[16] = valveTrayLayout.NumberOfValves.Value;
                        inputMan.RealParameters[37] = tpsr_rmiss;
                    }
                    else if (valveTrayLayout.NumberOfValvesToActiveArea.Value > 0)
                    {
                        inputMan.RealParameters[37] = valveTrayLayout.NumberOfValvesToActiveArea.Value;
                        inputMan.IntParameters[16] = tpsr_imiss;
                    }
                    break;

                case (int)InternalsTypeEnum.CustomTray:
                    // Custom trays send their layout values directly: the open type flag, the
                    // downcomer flag, material, valve count and the geometry ratios and heights.
                    // Lift and thickness go to real slots 38 and 42. Only the nTrayType == 10 test
                    // below, with a positive IntParameters[29], keeps the else branch from
                    // overwriting those two slots with the missing marker.
                    inputMan.IntParameters[29] = ((CACustomTraySectionData)curSection).TrayLayout.TrayOpenType.Value;
                    inputMan.IntParameters[30] = ((CACustomTraySectionData)curSection).TrayLayout.HasDC.Value;
                    inputMan.IntParameters[12] = ((CACustomTraySectionData)curSection).TrayLayout.CustomValveMaterial.Value;
                    inputMan.IntParameters[16] = ((CACustomTraySectionData)curSection).TrayLayout.CustomValveNumbers.Value;
                    inputMan.RealParameters[59] = ((CACustomTraySectionData)curSection).TrayLayout.ActiveAreaRatio.Value;
                    inputMan.RealParameters[60] = ((CACustomTraySectionData)curSection).TrayLayout.TotalWeirLength.Value;
                    inputMan.RealParameters[61] = ((CACustomTraySectionData)curSection).TrayLayout.TotalDCHeight.Value;
                    inputMan.RealParameters[62] = ((CACustomTraySectionData)curSection).TrayLayout.DCAreaRatio.Value;
                    inputMan.RealParameters[63] = ((CACustomTraySectionData)curSection).TrayLayout.LiqExitAreaRatio.Value;
                    inputMan.RealParameters[64] = ((CACustomTraySectionData)curSection).TrayLayout.ClearLiqHeight.Value;
                    inputMan.RealParameters[66] = ((CACustomTraySectionData)curSection).TrayLayout.ConstantBeforeLiqReynoldsNumber.Value;
                    inputMan.RealParameters[67] = ((CACustomTraySectionData)curSection).TrayLayout.PowerOfLiqReynoldsNumber.Value;
                    inputMan.RealParameters[38] = ((CACustomTraySectionData)curSection).TrayLayout.CustomValveLift.Value;
                    inputMan.RealParameters[42] = ((CACustomTraySectionData)curSection).TrayLayout.CustomValveThickness.Value;
                    // The open area ratio is scaled to a percent like the sieve fraction: 0.08
                    // becomes 8.0.
                    inputMan.RealParameters[21] = ((CACustomTraySectionData)curSection).TrayLayout.OpenAreaRatio.Value * 100.0;
                    // Real slot 20 gets a fixed 0.0127 for custom trays, where sieve trays send
                    // their hole diameter.
                    inputMan.RealParameters[20] = 0.0127;
                    break;

            }
            // Types 3 to 5 take lift, material and thickness from the valve layout.
            // SetValveLayoutParameters writes nothing when no valve case assigned valveTrayLayout.
            if (nTrayType >= 3 && nTrayType <= 5)
            {
                SetValveLayoutParameters(valveTrayLayout, inputMan, curSection);
            }
            else if (nTrayType == 10 && inputMan.IntParameters[29] > 0)
            {

            }
            else
            {
                // Every other type, and type 10 with IntParameters[29] at 0 or below, marks lift
                // and thickness as missing.
                inputMan.RealParameters[38] = tpsr_rmiss;
                inputMan.RealParameters[42] = tpsr_rmiss;
            }

            // The curve flag goes in int slot 20. Update passes the same calculateCurve to
            // ParseData, which copies the curve pointers only when it is true.
            if (calculateCurve)
                inputMan.IntParameters[20] = 1;
            else
                inputMan.IntParameters[20] = 0;

            // Swept-back settings and the four weir picketing fractions go to int slots 21 and 22
            // and real slots 44 to 52.
            SetSweptBackAndPickingWeirParameters(inputMan, curSection);
            //offset for vapor head
            if (colSetting != null && colSetting.IncludeStaticVaporHeadPDCalc)
            {
                // The static vapor head option is sent as -1 when on and 0 when off, not as 1/0.
                // It is also off when colSetting is null.
                inputMan.IntParameters[23] = -1;
            }
            else
            {
                inputMan.IntParameters[23] = 0;
            }

            //option for downcomer density
            if (curSection.OverideDowncomerFrothDensity)
            {
                // The froth density is sent only when the override flag is set; otherwise slot 43
                // keeps whatever the input object started with.
                inputMan.RealParameters[43] = curSection.DowncomerFrothDensity.Value;
            }
            // The downcomer loading method is always sent in int slot 24.
            inputMan.IntParameters[24] = curSection.MaximumDowncomerLoadingMethod.Value;

            //jet-flood
            if (curSection.CalculationMode == CalculationMode.Sizing)
            {
                // The design jet-flood percent is sent only in Sizing mode; in other modes slot 53
                // keeps its initial content.
                inputMan.RealParameters[53] = curSection.PercentJetFloodForDesign.Value;
            }
        }

        /// <summary>
        /// set the input parameters
        /// </summary>
        /// <param name="inputMan"></param>
        /// <param name="curSection"></param>
        /// <param name="nTrayType"></param>
        private void SetBaseSectionParameters(AttpsManrPlotInput inputMan, CATraySectionData curSection, int startStage, int endStage, int nTrayType)
        {
            // Fills the slots common to all tray types. Int slot 0 is always 1, slots 1 and 2 are
            // the stage range, then the flooding method, weep method, passes, the two unit indexes
            // and the tray type. Real slots 4 to 7 hold the four weir heights. Slots 8 to 10 hold
            // the clearances, 11 to 13 the top widths, 14 to 16 the bottom widths and 17 to 19 the
            // straight heights of downcomers 0 to 2.
            inputMan.IntParameters[0] = 1;
            inputMan.IntParameters[1] = startStage;
            inputMan.IntParameters[2] = endStage;
            inputMan.IntParameters[3] = curSection.FloodingCalculationMethod.Value;
            inputMan.IntParameters[4] = curSection.WeepCalculationMethod.Value;
            inputMan.IntParameters[5] = curSection.NumberofPasses.Value;
            // The unit indexes are sent 1-based: a LUnitIndex of 0 goes out as 1.
            inputMan.IntParameters[6] = curSection.LUnitIndex.Value + 1;
            inputMan.IntParameters[7] = curSection.VUnitIndex.Value + 1;
            inputMan.IntParameters[8] = nTrayType;

            inputMan.RealParameters[0] = curSection.TraySpacing.Value;
            inputMan.RealParameters[1] = curSection.Diameter.Value;
            inputMan.RealParameters[2] = curSection.SystemFoamingFactor.Value;
            inputMan.RealParameters[3] = curSection.OverdesignFactor.Value;
            inputMan.RealParameters[4] = curSection.Weirs[0].Height.Value;
            inputMan.RealParameters[5] = curSection.Weirs[1].Height.Value;
            inputMan.RealParameters[6] = curSection.Weirs[2].Height.Value;
            inputMan.RealParameters[7] = curSection.Weirs[3].Height.Value;
            inputMan.RealParameters[8] = curSection.Downcomers[0].Clearence.Value;
            inputMan.RealParameters[9] = curSection.Downcomers[1].Clearence.Value;
            inputMan.RealParameters[10] = curSection.Downcomers[2].Clearence.Value;
            inputMan.RealParameters[11] = curSection.Downcomers[0].TopWidth.Value;
            inputMan.RealParameters[12] = curSection.Downcomers[1].TopWidth.Value;
            inputMan.RealParameters[13] = curSection.Downcomers[2].TopWidth.Value;
            inputMan.RealParameters[14] = curSection.Downcomers[0].BottomWidth.Value;
            inputMan.RealParameters[15] = curSection.Downcomers[1].BottomWidth.Value;
            inputMan.RealParameters[16] = curSection.Downcomers[2].BottomWidth.Value;
            inputMan.RealParameters[17] = curSection.Downcomers[0].StraightHeight.Value;
            inputMan.RealParameters[18] = curSection.Downcomers[1].StraightHeight.Value;
            inputMan.RealParameters[19] = curSection.Downcomers[2].StraightHeight.Value;

            inputMan.RealParameters[22] = curSection.DeckThicknessRealValue.Value;
            inputMan.RealParameters[23] = curSection.AerationFactorMultiplier.Value;
            inputMan.RealParameters[24] = curSection.WeirLoadMaximum.Value;
            inputMan.RealParameters[25] = curSection.WeirLoadMinimum.Value;
            inputMan.RealParameters[26] = curSection.MaximumPressureDrop.Value;

            // An empty deck thickness code, or code 5, is sent as the missing marker. Any other
            // code passes through. The real thickness is always sent separately in real slot 22.
            if (curSection.DeckThicknessIntEnum.IsEmpty() || curSection.DeckThicknessIntEnum.Value == 5)
            {
                inputMan.IntParameters[11] = tpsr_imiss;
            }
            else
            {
                inputMan.IntParameters[11] = curSection.DeckThicknessIntEnum.Value;
            }
            // Int slot 17 is always 1 here.
            inputMan.IntParameters[17] = 1;
            // The two flags are sent as 1 for true and 0 otherwise.
            inputMan.IntParameters[18] = (curSection.AreaUnderDCAsBubblingArea == true ? 1 : 0);
            inputMan.IntParameters[19] = (curSection.PicketOutletWeirsMultipassTrays == true ? 1 : 0);
            // OldCorrelation goes in int slot 32.
            inputMan.IntParameters[32] = curSection.OldCorrelation.Value;
            // The explicit cast requires Downcomers[2] to be an OffCenterDowncomer, or it throws
            // InvalidCastException. Its distance to tray center goes to real slot 41.
            inputMan.RealParameters[41] = ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value;
            inputMan.RealParameters[32] = curSection.MaximumFractionalEntrainment.Value;
            inputMan.RealParameters[35] = curSection.MaxPercentJetFlood.Value;
            inputMan.RealParameters[36] = curSection.MaxDowncomerBackup.Value;

            // DryDPMultiplier goes in real slot 65.
            inputMan.RealParameters[65] = curSection.DryDPMultiplier.Value;
        }
        /// <summary>
        /// Sets the input valve parameters.
        /// </summary>
        /// <param name="valveTrayLayout">The valve tray layout.</param>
        /// <param name="inputMan">The input man.</param>
        /// <param name="curSection">The current section.</param>
        private void SetValveLayoutParameters(ValveTrayLayout valveTrayLayout, AttpsManrPlotInput inputMan, CATraySectionData curSection)
        {
            // Does nothing when no valve layout was chosen. The thickness code goes to int slot 10
            // and the material to int slot 12.
            if (valveTrayLayout != null)
            {
                inputMan.IntParameters[10] = valveTrayLayout.ValveThickness.Value;
                inputMan.IntParameters[12] = valveTrayLayout.ValveMaterial.Value;
                // The lift is a code from 1 to 4, translated into a fixed real value in slot 38.
                // Any other code leaves slot 38 as it was. GetDefaultValue sends the same four
                // values and maps the engine's returned value back to a code, so the tables in
                // both places must stay identical.
                if (valveTrayLayout.ValveLift.Value == 1)
                {
                    inputMan.RealParameters[38] = 0.00795;
                }
                else if (valveTrayLayout.ValveLift.Value == 2)
                {
                    inputMan.RealParameters[38] = 0.00953;
                }
                else if (valveTrayLayout.ValveLift.Value == 3)
                {
                    inputMan.RealParameters[38] = 0.01113;
                }
                else if (valveTrayLayout.ValveLift.Value == 4)
                {
                    inputMan.RealParameters[38] = 0.0127;
                }
                // Thickness is sent twice: as a code in int slot 10 and as the real
                // ValveThicknessDBValue in slot 42.
                inputMan.RealParameters[42] = valveTrayLayout.ValveThicknessDBValue;
            }
        }

        /// <summary>
        /// Sets the swept back parameters for input to ATTPSR.
        /// </summary>
        /// <param name="inputMan">The input ATTPSR parameters.</param>
        /// <param name="curSection">The current section.</param>
        private void SetSweptBackAndPickingWeirParameters(AttpsManrPlotInput inputMan, CATraySectionData curSection)
        {
            // The swept-back flag and type are sent as given, followed by the five swept-back
            // dimensions in real slots 44 to 48.
            inputMan.IntParameters[21] = curSection.SweptBackENAB.Value;
            inputMan.IntParameters[22] = curSection.SweptBackType.Value;
            inputMan.RealParameters[44] = curSection.SweptBackDimensionS.Value;
            inputMan.RealParameters[45] = curSection.SweptBackDimensionA.Value;
            inputMan.RealParameters[46] = curSection.SweptBackDimensionB.Value;
            inputMan.RealParameters[47] = curSection.SweptBackDimensionSF.Value;
            inputMan.RealParameters[48] = curSection.SweptBackDimensionWF.Value;

            // The picketing fractions of weirs 0 to 3 go to real slots 49 to 52, sent as stored,
            // with no emptiness check.
            inputMan.RealParameters[49] = curSection.Weirs[0].PicketingFraction.Value;
            inputMan.RealParameters[50] = curSection.Weirs[1].PicketingFraction.Value;
            inputMan.RealParameters[51] = curSection.Weirs[2].PicketingFraction.Value;
            inputMan.RealParameters[52] = curSection.Weirs[3].PicketingFraction.Value;


        }

        /// <summary>
        /// Sets the geometry calculation results.
        /// </summary>
        /// <param name="i">The index counter.</param>
        /// <param name="stageCounts">The real stage number.</param>
        /// <param name="pointNumber">The tray number.</param>
        /// <param name="stage">The stage.</param>
        /// <param name="curSection">The section.</param>
        /// <param name="sectionResultData">The result.</param>
        /// <param name="diagramSec">The diagram section.</param>
        private void SetUpdateGeometryCalculationResults(int i, int stageCounts, int pointNumber, CAStage stage, CATraySectionData curSection, TraySectionResultData sectionResultData, DiagramSectionData diagramSec)
        {
            // Section-level fields are written only when this tray's stage equals the section's
            // StartStage. If Update is called with a different startStage, none of them are set.
            if (stageCounts == curSection.StartStage.Value)
            {
                // The pass count decides which downcomers' weir results are read: side always,
                // center for 2 or 4, off-center for 3 or 4.
                int nPasses = curSection.NumberofPasses.Value;

                if (null != curSection.IsMDTray && false == curSection.IsMDTray.Value && curSection.InternalType != InternalsTypeEnum.CustomTray)
                {
                    // SummaryInfo is the instance array that ParseData just filled for this same
                    // tray. Slot 59 is stored as the one-pass flow path length only for
                    // single-pass trays.
                    if (nPasses == 1)
                    {
                        sectionResultData.OnePassTrayFlowPathLength.Value = SummaryInfo[59];
                    }
                    // These as-casts rely on Update having put the geometry downcomer objects into
                    // the result. The same IsMDTray/CustomTray condition guards both places.
                    CADCSideResultData sideResult = sectionResultData.Downcomers[0] as CADCSideResultData;
                    CADCCenterResultData centerResult = sectionResultData.Downcomers[1] as CADCCenterResultData;
                    CADCOffCenterResultData offCenterResult = sectionResultData.Downcomers[2] as CADCOffCenterResultData;
                    // The side weir gets its length, picketed fraction, projected and total
                    // lengths, and the fraction of active area lost, from summary slots 54, 93,
                    // 102, 103 and 104.
                    sideResult.WeirLength.Value = SummaryInfo[54];
                    sideResult.FractOfSideWeirLengthPicketed.Value = SummaryInfo[93];
                    sideResult.ProjectedWeirLength.Value = SummaryInfo[102];
                    sideResult.TotalWeirLength.Value = SummaryInfo[103];
                    sideResult.FractionActiveAreaLostToSideWeir.Value = SummaryInfo[104];

                    if (nPasses == 2 || nPasses == 4)
                    {
                        // The center weir length comes from slot 55 and its picketed fraction from
                        // 90.
                        centerResult.WeirLength.Value = SummaryInfo[55];
                        centerResult.FractOfCenterWeirLengthPicketed.Value = SummaryInfo[90];
                    }
                    if (nPasses == 3 || nPasses == 4)
                    {
                        // The off-center weirs take their inside and outside lengths from slots 56
                        // and 57, the distance to tray center from 58, and the picketed fractions
                        // from 91 and 92.
                        offCenterResult.InsideWeirLength.Value = SummaryInfo[56];
                        offCenterResult.OutsideWeirLength.Value = SummaryInfo[57];
                        offCenterResult.CenterDistanceToTrayCenter.Value = SummaryInfo[58];
                        offCenterResult.FractOfInsideOffCenterWeirLengthPicketed.Value = SummaryInfo[91];
                        offCenterResult.FractOfOutsideOffCenterWeirLengthPicketed.Value = SummaryInfo[92];
                    }

                }
                // The hole count is read from Trays[0]'s summary, which on the start stage is the
                // tray just parsed when Update began at StartStage. The engine's value is cast to
                // int, and a zero is replaced by 1.
                if (curSection is CASieveTraySectionData)
                {
                    sectionResultData.NumberOfHoles.Value = (int)diagramSec.Trays[0].ReturnData.SummaryInfo[86];
                    if (sectionResultData.NumberOfHoles.Value == 0)
                    {
                        sectionResultData.NumberOfHoles.Value = 1;
                    }
                }
                // The cross-sectional, active and net areas come from summary slots 87, 88 and 89
                // of the first tray.
                sectionResultData.XSectionalArea.Value = diagramSec.Trays[0].ReturnData.SummaryInfo[87];
                sectionResultData.ActiveArea.Value = diagramSec.Trays[0].ReturnData.SummaryInfo[88];
                sectionResultData.NetArea.Value = diagramSec.Trays[0].ReturnData.SummaryInfo[89];
            }
            // A hydraulic record is built for every tray from the stage and this tray's summary.
            // It is stored under pointNumber, the stage number.
            TrayHydraulicPerformance trayHydraulicPerformance = new TrayHydraulicPerformance(stage);
            trayHydraulicPerformance.TrayNumber.Value = pointNumber;
            // The section's pressure-drop type value is cast straight to TrayPressureDropUnit, so
            // both numberings must agree.
            TrayPressureDropUnit pressureDropType = (TrayPressureDropUnit)curSection.TrayPressureDropType.Value;
            trayHydraulicPerformance.InitTrayHydraulicPerformanceData(diagramSec.Trays[i].ReturnData.SummaryInfo, pressureDropType, curSection);
            sectionResultData.HydraulicResults[pointNumber] = trayHydraulicPerformance;

            // MD trays label their three downcomer entries Longest, Median and Shortest. Their
            // areas come from summary slots 42, 44 and 46, and their weir lengths from 54, 55 and
            // 56, the same slots that conventional trays read as side, center and inside
            // off-center weir lengths. The MD dimensions are echoed from the section, and the MD
            // weir height is that of Weirs[0].
            if (null != curSection.IsMDTray && true == curSection.IsMDTray.Value)
            {
                sectionResultData.IsMDTray = true;
                // Total downcomer area is in slot 110, liquid exit area in 111, average flow path
                // length in 106 and total weir length in 105.
                sectionResultData.MD_TotalDCArea.Value = SummaryInfo[110];
                sectionResultData.MD_LiquidExitArea.Value = SummaryInfo[111];
                sectionResultData.MD_AverageFlowPathLength.Value = SummaryInfo[106];
                sectionResultData.MD_TotalWeirLength.Value = SummaryInfo[105];
                sectionResultData.MD_Downcomers[0].DowncomerSignature = MDDowncomerSignatureEnum.Longest.ToString();
                sectionResultData.MD_Downcomers[0].DowncomerArea.Value = SummaryInfo[42];
                sectionResultData.MD_Downcomers[0].WeirLength.Value = SummaryInfo[54];
                sectionResultData.MD_Downcomers[1].DowncomerSignature = MDDowncomerSignatureEnum.Median.ToString();
                sectionResultData.MD_Downcomers[1].DowncomerArea.Value = SummaryInfo[44];
                sectionResultData.MD_Downcomers[1].WeirLength.Value = SummaryInfo[55];
                sectionResultData.MD_Downcomers[2].DowncomerSignature = MDDowncomerSignatureEnum.Shortest.ToString();
                sectionResultData.MD_Downcomers[2].DowncomerArea.Value = SummaryInfo[46];
                sectionResultData.MD_Downcomers[2].WeirLength.Value = SummaryInfo[56];
                sectionResultData.MDDowncomerWidth.Value = curSection.MDDowncomerWidth.Value;
                sectionResultData.MDDowncomerEndGap.Value = curSection.MDDowncomerEndGap.Value;
                sectionResultData.MDDowncomerHeight.Value = curSection.MDDowncomerHeight.Value;
                sectionResultData.MDDowncomerSpacing.Value = curSection.MDDowncomerSpacing.Value;
                sectionResultData.NumberofDowncomers.Value = curSection.NumberofDowncomers.Value;
                sectionResultData.MDWeirHeight.Value = curSection.Weirs[0].Height.Value;
            }
            else
            {
                // Written on every tray, so the flag follows the section's current IsMDTray.
                sectionResultData.IsMDTray = false;
            }
            // Custom-tray results mostly echo the layout's own variables. Only the total liquid
            // exit area and total downcomer area come from the engine, in summary slots 111 and
            // 110, the same slots the MD branch reads.
            CACustomTraySectionData customSection = curSection as CACustomTraySectionData;
            if (customSection != null)
            {
                sectionResultData.IsCustomTray = true;
                sectionResultData.OpenAreaRatio = customSection.TrayLayout.OpenAreaRatio;
                sectionResultData.TotalLiquidExitArea.Value = SummaryInfo[111];
                sectionResultData.ClearLiquidHeight = customSection.TrayLayout.ClearLiqHeight;
                sectionResultData.TotalDCArea.Value = SummaryInfo[110];
                sectionResultData.TotalWeirLength = customSection.TrayLayout.TotalWeirLength;
                sectionResultData.DowncomerHeight = customSection.TrayLayout.TotalDCHeight;
                sectionResultData.WeirHeight.Value = curSection.Weirs[0].Height.Value;
                sectionResultData.CustomValveNumbers = customSection.TrayLayout.CustomValveNumbers;
                // The downcomer flag counts as true only when HasDC is exactly 1.
                sectionResultData.IsCustomTrayHasDC = customSection.TrayLayout.HasDC.Value == 1;
                sectionResultData.CustomValveLift = customSection.TrayLayout.CustomValveLift;
                sectionResultData.CustomValveThickness = customSection.TrayLayout.CustomValveThickness;
            }
            else
            {
                sectionResultData.IsCustomTray = false;
            }
        }
        /// <summary>
        /// Parses the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="diagramSec">The diagram sec.</param>
        /// <param name="calculateCurve">if set to <c>true</c> [calculate curve].</param>
        /// <param name="warningLimit">The warningLimite</param>
        private void ParseData(int index, DiagramSectionData diagramSec, bool calculateCurve, CARealVariable warningLimit, CATraySectionData curSection)
        {
            // Fixed lengths for the two pointers read on every tray: 125 doubles of
            // summary/geometry and 100 message codes. The curve arrays instead use the dimension
            // the engine reported.
            int Dim1 = 125;
            int Dim2 = 100;

            // On the first parse of a tray a new TrayReturnData is built and attached only at the
            // end. Later parses update the existing ReturnData in place.
            TrayReturnData rRet = null;
            if (!diagramSec.Trays[index].ReturnData.bInitialized)
            { rRet = new TrayReturnData(); }
            else
            { rRet = diagramSec.Trays[index].ReturnData; }

            // Curves are read only when calculateCurve is true. Otherwise the curve lists in rRet
            // keep their prior contents.
            if (calculateCurve)
            {
                // Each array is reallocated to the current dimension on every call, so no entries
                // are left over from an earlier tray.
                JetFloodCurveLiquidFlowPoints = new double[dimension];
                JetFloodCurveVaporFlowPoints = new double[dimension];

                WeepingCurveLiquidFlowPoints = new double[dimension];
                WeepingCurveVaporFlowPoints = new double[dimension];

                UltimateCapacityCurveLiquidFlowPoints = new double[dimension];
                UltimateCapacityCurveVaporFlowPoints = new double[dimension];

                DumpCurveLiquidFlowPoints = new double[dimension];
                DumpCurveVaporFlowPoints = new double[dimension];

                MaximumEntrainmentCurveLiquidFlowPoints = new double[dimension];
                MaximumEntrainmentCurveVaporFlowPoints = new double[dimension];

                DowncomerBackupCurveLiquidFlowPoints = new double[dimension];
                DowncomerBackupCurveVaporFlowPoints = new double[dimension];

                MaximumAcceptablePressureDropCurveLiquidFlowPoints = new double[dimension];
                MaximumAcceptablePressureDropCurveVaporFlowPoints = new double[dimension];

                CombinedCurveLiquidFlowPoints = new double[dimension];
                CombinedCurveVaporFlowPoints = new double[dimension];

                Mechanism = new int[dimension];

                // The weir-load limit lines always have 2 points each, independent of dimension.
                MinimumWeirLoadCurveLiquidFlowPoints = new double[2];
                MinimumWeirLoadCurveVaporFlowPoints = new double[2];

                MaximumWeirLoadCurveLiquidFlowPoints = new double[2];
                MaximumWeirLoadCurveVaporFlowPoints = new double[2];
                // Marshal.Copy reads exactly dimension doubles from each engine pointer. A wrong
                // dimension would read past the engine's data.
                Marshal.Copy(pdTLf, JetFloodCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTVf, JetFloodCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_weep, WeepingCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_weep, WeepingCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_ult, UltimateCapacityCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_ult, UltimateCapacityCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_dump, DumpCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_dump, DumpCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_ent, MaximumEntrainmentCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_ent, MaximumEntrainmentCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_dcb, DowncomerBackupCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_dcb, DowncomerBackupCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_maxdp, MaximumAcceptablePressureDropCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_maxdp, MaximumAcceptablePressureDropCurveVaporFlowPoints, 0, dimension);

                Marshal.Copy(pdTL_comb, CombinedCurveLiquidFlowPoints, 0, dimension);
                Marshal.Copy(pdTV_comb, CombinedCurveVaporFlowPoints, 0, dimension);
                // Mechanism codes arrive as 8-byte integers and are narrowed to int one by one at
                // an 8-byte stride.
                copyint64To32(piTMechanism, ref Mechanism, dimension, 8);

                Marshal.Copy(pdTL_low, MinimumWeirLoadCurveLiquidFlowPoints, 0, 2);
                Marshal.Copy(pdTV_low, MinimumWeirLoadCurveVaporFlowPoints, 0, 2);

                Marshal.Copy(pdTL_high, MaximumWeirLoadCurveLiquidFlowPoints, 0, 2);
                Marshal.Copy(pdTV_high, MaximumWeirLoadCurveVaporFlowPoints, 0, 2);


                #region process the data
                // The filtered curve lists are rebuilt from scratch, so repeated parses do not
                // append to old points.
                rRet.DumpCurveLiquidFlowPoints = new List<double>();
                rRet.DumpCurveVaporFlowPoints = new List<double>();
                rRet.JetFloodCurveLiquidFlowPoints = new List<double>();
                rRet.JetFloodCurveVaporFlowPoints = new List<double>();
                rRet.WeepingCurveLiquidFlowPoints = new List<double>();
                rRet.WeepingCurveVaporFlowPoints = new List<double>();
                rRet.UltimateCapacityCurveLiquidFlowPoints = new List<double>();
                rRet.UltimateCapacityCurveVaporFlowPoints = new List<double>();
                rRet.MaximumEntrainmentCurveLiquidFlowPoints = new List<double>();
                rRet.MaximumEntrainmentCurveVaporFlowPoints = new List<double>();
                rRet.DowncomerBackupCurveLiquidFlowPoints = new List<double>();
                rRet.DowncomerBackupCurveVaporFlowPoints = new List<double>();
                rRet.MaximumAcceptablePressureDropCurveLiquidFlowPoints = new List<double>();
                rRet.MaximumAcceptablePressureDropCurveVaporFlowPoints = new List<double>();
                rRet.CombinedCurveLiquidFlowPoints = new List<double>();
                rRet.CombinedCurveVaporFlowPoints = new List<double>();
                // A point is kept only when its vapor value is below the missing marker, and the
                // liquid value at the same index is kept with it. Each curve's liquid and vapor
                // lists therefore stay paired and of equal length. Vapor values {0.5, 1e35, 0.7}
                // keep indexes 0 and 2.
                for (int i = 0; i < dimension; i++)
                {
                    if (JetFloodCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.JetFloodCurveLiquidFlowPoints.Add(JetFloodCurveLiquidFlowPoints[i]);
                        rRet.JetFloodCurveVaporFlowPoints.Add(JetFloodCurveVaporFlowPoints[i]);
                    }
                    if (WeepingCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.WeepingCurveLiquidFlowPoints.Add(WeepingCurveLiquidFlowPoints[i]);
                        rRet.WeepingCurveVaporFlowPoints.Add(WeepingCurveVaporFlowPoints[i]);
                    }
                    if (UltimateCapacityCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.UltimateCapacityCurveLiquidFlowPoints.Add(UltimateCapacityCurveLiquidFlowPoints[i]);
                        rRet.UltimateCapacityCurveVaporFlowPoints.Add(UltimateCapacityCurveVaporFlowPoints[i]);
                    }
                    if (DumpCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.DumpCurveLiquidFlowPoints.Add(DumpCurveLiquidFlowPoints[i]);
                        rRet.DumpCurveVaporFlowPoints.Add(DumpCurveVaporFlowPoints[i]);
                    }
                    if (MaximumEntrainmentCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.MaximumEntrainmentCurveLiquidFlowPoints.Add(MaximumEntrainmentCurveLiquidFlowPoints[i]);
                        rRet.MaximumEntrainmentCurveVaporFlowPoints.Add(MaximumEntrainmentCurveVaporFlowPoints[i]);
                    }
                    if (DowncomerBackupCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.DowncomerBackupCurveLiquidFlowPoints.Add(DowncomerBackupCurveLiquidFlowPoints[i]);
                        rRet.DowncomerBackupCurveVaporFlowPoints.Add(DowncomerBackupCurveVaporFlowPoints[i]);
                    }
                    if (MaximumAcceptablePressureDropCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.MaximumAcceptablePressureDropCurveLiquidFlowPoints.Add(MaximumAcceptablePressureDropCurveLiquidFlowPoints[i]);
                        rRet.MaximumAcceptablePressureDropCurveVaporFlowPoints.Add(MaximumAcceptablePressureDropCurveVaporFlowPoints[i]);
                    }
                    if (CombinedCurveVaporFlowPoints[i] < tpsr_rmiss)
                    {
                        rRet.CombinedCurveLiquidFlowPoints.Add(CombinedCurveLiquidFlowPoints[i]);
                        rRet.CombinedCurveVaporFlowPoints.Add(CombinedCurveVaporFlowPoints[i]);
                    }
                }

                // The mechanism codes and both weir-load lines are copied without filtering, so
                // they may still hold marker values.
                rRet.Mechanism = Mechanism.ToList<int>();
                rRet.MinimumWeirLoadCurveLiquidFlowPoints = MinimumWeirLoadCurveLiquidFlowPoints.ToList<double>();
                rRet.MinimumWeirLoadCurveVaporFlowPoints = MinimumWeirLoadCurveVaporFlowPoints.ToList<double>();

                rRet.MaximumWeirLoadCurveLiquidFlowPoints = MaximumWeirLoadCurveLiquidFlowPoints.ToList<double>();
                rRet.MaximumWeirLoadCurveVaporFlowPoints = MaximumWeirLoadCurveVaporFlowPoints.ToList<double>();
                #endregion


            }



            #region Fetch Data
            // These reads happen for every tray, with or without curves. The operating range and
            // operating point are 2 values each.
            OperatingPointsLiquidFlow = new double[2];
            OperatingPointsVaporFlow = new double[2];

            ActualOperationPoint = new double[2];

            SummaryInfo = new double[Dim1];

            Messages = new int[Dim2];

            Marshal.Copy(pdTL_range, OperatingPointsLiquidFlow, 0, 2);
            Marshal.Copy(pdTV_range, OperatingPointsVaporFlow, 0, 2);
            Marshal.Copy(pdTOpPt, ActualOperationPoint, 0, 2);
            Marshal.Copy(pdTraygeom, SummaryInfo, 0, Dim1);
            // Message codes arrive as 8-byte integers and are narrowed to int, 100 of them.
            copyint64To32(piTMessages, ref Messages, Dim2, 8);

            // dimension is stored even when curves were skipped. It is the value from the latest
            // engine query.
            rRet.Dimension = dimension;
            rRet.OperatingPointsLiquidFlow = OperatingPointsLiquidFlow.ToList<double>();
            rRet.OperatingPointsVaporFlow = OperatingPointsVaporFlow.ToList<double>();
            rRet.ActualOperationPoint = ActualOperationPoint.ToList<double>();
            rRet.SummaryInfo = SummaryInfo.ToList<double>();
            rRet.Messages = Messages.ToList<int>();
            // MD trays fill the MD_ dictionaries and other trays the plain ones. Both take
            // downcomer loading from summary slots 80, 82 and 84 and choke values from 107 to 109,
            // keyed 1 to 3. Weir loading has a single entry (slot 95) for MD trays and four
            // entries (95 to 98) otherwise.
            if (null != curSection.IsMDTray && true == curSection.IsMDTray.Value)
            {
                XmlSerializableDictionary<int, CARealVariable> DCLoading = new XmlSerializableDictionary<int, CARealVariable>();
                DCLoading.Add(1, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[80]));
                DCLoading.Add(2, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[82]));
                DCLoading.Add(3, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[84]));
                rRet.MD_DCLoading = DCLoading;

                XmlSerializableDictionary<int, CARealVariable> DCChoke = new XmlSerializableDictionary<int, CARealVariable>();
                DCChoke.Add(1, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[107]));
                DCChoke.Add(2, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[108]));
                DCChoke.Add(3, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[109]));
                rRet.MD_DCChoke = DCChoke;

                XmlSerializableDictionary<int, CARealVariable> WeirLoading = new XmlSerializableDictionary<int, CARealVariable>();
                WeirLoading.Add(1, new CARealVariable(QuantityTypeEnum.WeirLoad, SummaryInfo[95]));
                rRet.MD_WeirLoading = WeirLoading;

            }
            else
            {
                XmlSerializableDictionary<int, CARealVariable> DCLoading = new XmlSerializableDictionary<int, CARealVariable>();
                DCLoading.Add(1, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[80]));
                DCLoading.Add(2, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[82]));
                DCLoading.Add(3, new CARealVariable(QuantityTypeEnum.DownComerLoad, SummaryInfo[84]));
                rRet.DCLoading = DCLoading;

                XmlSerializableDictionary<int, CARealVariable> DCChoke = new XmlSerializableDictionary<int, CARealVariable>();
                DCChoke.Add(1, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[107]));
                DCChoke.Add(2, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[108]));
                DCChoke.Add(3, new CARealVariable(QuantityTypeEnum.None, SummaryInfo[109]));
                rRet.DCChoke = DCChoke;

                XmlSerializableDictionary<int, CARealVariable> WeirLoading = new XmlSerializableDictionary<int, CARealVariable>();
                WeirLoading.Add(1, new CARealVariable(QuantityTypeEnum.WeirLoad, SummaryInfo[95]));
                WeirLoading.Add(2, new CARealVariable(QuantityTypeEnum.WeirLoad, SummaryInfo[96]));
                WeirLoading.Add(3, new CARealVariable(QuantityTypeEnum.WeirLoad, SummaryInfo[97]));
                WeirLoading.Add(4, new CARealVariable(QuantityTypeEnum.WeirLoad, SummaryInfo[98]));
                rRet.WeirLoading = WeirLoading;
            }

            // The new object is attached only on the first parse, and bInitialized is set so that
            // the next parse of this tray index reuses it.
            if (!diagramSec.Trays[index].ReturnData.bInitialized)
            {
                diagramSec.Trays[index].ReturnData = rRet;
                diagramSec.Trays[index].ReturnData.bInitialized = true;
            }
            // By now rRet is the tray's ReturnData in both paths, so the limit lands there. An
            // empty limit becomes 0.0.
            if (!warningLimit.IsEmpty())
            {
                rRet.WarningStatusLimit = warningLimit.Value;
            }
            else
            {
                rRet.WarningStatusLimit = 0.0;
            }
            #endregion

        }

        /// <summary>
        /// get the 64-bit int value
        /// </summary>
        /// <param name="intLocation"></param>
        /// <param name="index"></param>
        /// <param name="sizeofitem"></param>
        /// <returns></returns>
        public static Int64 GetInt64ValueAtIndex(IntPtr intLocation, int index, int sizeofitem)
        {
            // Reads 8 bytes at byte offset index*sizeofitem. With sizeofitem 8, index 3 reads
            // bytes 24 to 31.
            return Marshal.ReadInt64(intLocation, index * sizeofitem);
        }

        /// <summary>
        ///  get the 32-bit int value
        /// </summary>
        /// <param name="intLocation"></param>
        /// <param name="index"></param>
        /// <param name="sizeofitem"></param>
        /// <returns></returns>
        public static int GetInt32ValueAtIndex(IntPtr intLocation, int index, int sizeofitem)
        {
            // Reads 4 bytes at byte offset index*sizeofitem. With sizeofitem 4, index 2 reads
            // bytes 8 to 11.
            return (int)Marshal.ReadInt32(intLocation, index * sizeofitem);
        }

        /// <summary>
        /// set the 32-bit int value
        /// </summary>
        /// <param name="intLocation"></param>
        /// <param name="index"></param>
        /// <param name="iValue"></param>
        /// <param name="sizeofitem"></param>
        public static void SetInt32ValueAtIndex(IntPtr intLocation, int index, int iValue, int sizeofitem)
        {
            // Writes 4 bytes at byte offset index*sizeofitem.
            Marshal.WriteInt32(intLocation, index * sizeofitem, iValue);
        }
        /// <summary>
        /// set the 64-bit int value
        /// </summary>
        /// <param name="intLocation"></param>
        /// <param name="index"></param>
        /// <param name="lValue"></param>
        /// <param name="sizeofitem"></param>
        public static void SetInt64ValueAtIndex(IntPtr intLocation, int index, Int64 lValue, int sizeofitem)
        {
            // Writes 8 bytes at byte offset index*sizeofitem.
            Marshal.WriteInt64(intLocation, index * sizeofitem, lValue);
        }

        /// <summary>
        /// convert the int value
        /// </summary>
        /// <param name="int64Loc"></param>
        /// <param name="int32Loc"></param>
        /// <param name="numItems"></param>
        /// <param name="sizeofitem"></param>
        public static void copyint64To32(IntPtr int64Loc, ref int[] int32Loc, int numItems, int sizeofitem)
        {
            // Reads numItems 64-bit values at a stride of sizeofitem and casts each to int.
            // ParseData passes 8, so the values are read as consecutive 8-byte integers.
            for (int i = 0; i < numItems; i++)
            {
                Int64 tmp64 = GetInt64ValueAtIndex(int64Loc, i, sizeofitem);
                int32Loc[i] = (int)tmp64;
            }
        }

        /// <summary>
        /// convet the int value
        /// </summary>
        /// <param name="int32Loc"></param>
        /// <param name="int64Loc"></param>
        /// <param name="numItems"></param>
        /// <param name="sizeofitem"></param>
        public static void copyint32To64(int[] int32Loc, IntPtr int64Loc, int numItems, int sizeofitem)
        {
            // Widens each int to Int64 and writes it at byte offset i*sizeofitem. With a stride of
            // 8, {1, 2} fills 16 bytes. BalanceDowncomer passes IntPtr.Size and Update passes 4.
            for (int i = 0; i < numItems; i++)
            {
                Int64 tmp64 = (Int64)(int32Loc[i]);
                SetInt64ValueAtIndex(int64Loc, i, tmp64, sizeofitem);
            }
        }
        #endregion
        #region Get Default Calculations
        /// <summary>
        /// Get the Default Value 
        /// </summary>
        /// <param name="curSection"></param>
        /// <param name="maximumStage"></param>
        /// <param name="iStep"></param>
        /// <returns></returns>
        protected CASectionDefaultValue GetDefaultValue(CATraySectionData curSection, CAStage maximumStage, int iStep)
        {

            // Asks the engine for suggested design values, based on the stage passed as
            // maximumStage. Type 0 returns null before any engine work. Every input slot starts at
            // the missing marker and is overwritten only for values the user entered
            // (VariableStatus Input), so the engine supplies the rest. A type matching no case
            // below also yields null.
            int nTrayType = (int)curSection.InternalType;
            if (nTrayType == 0)
            {
                return null;
            }

            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            // These two locals are not used further in this method.
            int stage = curSection.StartStage.Value;
            int endstage = curSection.EndingStage.Value;

            // Selector passed to the engine by reference; 2 here. Its value is not read back.
            int ixTODMaster = 2;
            int[] intInput = new int[ATTPSREngine.ATTPSR_TOD_DEFAULT_Int_Input_Count];
            for (int i = 0; i < intInput.Length; ++i)
            {
                intInput[i] = tpsr_imiss;
            }
            double[] dblInput = new double[ATTPSREngine.ATTPSR_TOD_DEFAULT_Real_Input_Count];
            for (int j = 0; j < dblInput.Length; ++j)
            {
                dblInput[j] = tpsr_rmiss;
            }
            // The mechanism array is sent all zero, whereas BalanceDowncomer fills its own with 1.
            IntPtr[] iMechanism = new IntPtr[ATTPSREngine.ATTPSR_TOD_DEFAULT_ArrayInt_Input_Count];
            for (int ip = 0; ip < iMechanism.Length; ++ip)
            { iMechanism[ip] = (IntPtr)0; }
            //priority 
            int[] iOut_int = new int[ATTPSREngine.ATTPSR_TOD_DEFAULT_Int_Output_Count];
            // Integer outputs come back as pointer-sized words, so they are received into an
            // IntPtr array and narrowed afterwards.
            IntPtr[] dPriority = new IntPtr[iOut_int.Length];
            double[] dOut_double = new double[ATTPSREngine.ATTPSR_TOD_DEFAULT_Real_Output_Count];

            // Integer input layout: 0 tray type, 1 passes, 2 flooding method, 3 downcomer loading
            // method, 4 weep method, 17 downcomer design basis.
            intInput[0] = nTrayType;
            if (curSection.NumberofPasses.VariableStatus == VariableStatusEnum.Input && curSection.NumberofPasses.Value > 0)
            {
                intInput[1] = curSection.NumberofPasses.Value;
            }
            // Flooding and weep methods are sent only when nTrayType is 2 or below. Type 0 has
            // already returned, so this means types 1 and 2.
            if (curSection.FloodingCalculationMethod.VariableStatus == VariableStatusEnum.Input && curSection.FloodingCalculationMethod.Value > 0 && nTrayType <= 2)
            {
                intInput[2] = curSection.FloodingCalculationMethod.Value;
            }
            if (curSection.MaximumDowncomerLoadingMethod.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[3] = curSection.MaximumDowncomerLoadingMethod.Value;
            }
            if (curSection.WeepCalculationMethod.VariableStatus == VariableStatusEnum.Input && curSection.WeepCalculationMethod.Value > 0 && nTrayType <= 2)
            {
                intInput[4] = curSection.WeepCalculationMethod.Value;
            }
            if (curSection.DowncomerDesignBasis.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[17] = curSection.DowncomerDesignBasis.Value;
            }

            ValveTrayLayout valveTrayLayout = null;
            switch (nTrayType)
            {
                case (int)InternalsTypeEnum.Bubble_Cap:
                    CABubbleCapTraySection bubbleSection = curSection as CABubbleCapTraySection;
                    // The as-cast assumes a Bubble_Cap section is a CABubbleCapTraySection. Cap
                    // diameter code goes to int slot 8 and skirt height to slot 9, each only when
                    // entered.
                    if (bubbleSection.TrayLayout.BubbleCap.Diameter.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[8] = bubbleSection.TrayLayout.BubbleCap.Diameter.Value;
                    }
                    if (bubbleSection.TrayLayout.BubbleCap.SkirtHeight.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[9] = bubbleSection.TrayLayout.BubbleCap.SkirtHeight.Value;
                    }
                    // With CapsDensityNumberSpec 2, an entered cap count sets flag slot 15 to 1
                    // and puts the count in slot 11. An entered but empty count sends flag 0. Any
                    // other spec sends an entered density in real slot 19 with flag 0.
                    if (bubbleSection.TrayLayout.BubbleCap.CapsDensityNumberSpec == 2)
                    {
                        if (bubbleSection.TrayLayout.BubbleCap.NumberOfCaps.VariableStatus == VariableStatusEnum.Input)
                        {
                            if (bubbleSection.TrayLayout.BubbleCap.NumberOfCaps.IsEmpty())
                                intInput[15] = 0;
                            else
                            {
                                intInput[15] = 1;
                                intInput[11] = bubbleSection.TrayLayout.BubbleCap.NumberOfCaps.Value;
                            }
                        }
                    }
                    else
                    {
                        if (bubbleSection.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.VariableStatus == VariableStatusEnum.Input)
                        {
                            intInput[15] = 0;
                            dblInput[19] = bubbleSection.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value;
                        }

                    }
                    // The cap size for diameter codes 1 to 3 goes to real slot 20. Since slot 8
                    // starts at the missing marker, an unentered diameter sends no size.
                    if (intInput[8] == 1)
                    {
                        dblInput[20] = 0.0762;
                    }
                    else if (intInput[8] == 2)
                    {
                        dblInput[20] = 0.1016;
                    }
                    else if (intInput[8] == 3)
                    {
                        dblInput[20] = 0.1524;
                    }
                    break;
                case (int)InternalsTypeEnum.Sieve:
                    // Same priority rules as in SetInputParameters, but here int slot 15 is a
                    // flag: 1 when the hole count is sent in int slot 16, and 0 when the hole-area
                    // percent is sent in real slot 4. With spec 1 and 0.15 entered, real slot 4
                    // becomes 15.0 and the flag 0. With nothing entered, 10.0 is sent with flag 0.
                    int iNumberOfHoles = ((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.Value;
                    double dHoleAreaToActiveAreaFraction = ((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.Value;
                    if (((CASieveTraySectionData)curSection).TrayLayout.HoleDiameter.VariableStatus == VariableStatusEnum.Input)
                    {
                        // The hole diameter goes to real slot 3 when entered.
                        dblInput[3] = ((CASieveTraySectionData)curSection).TrayLayout.HoleDiameter.Value;
                    }
                    if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaNumberSpec == 2)
                    {
                        if (((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.VariableStatus == VariableStatusEnum.Input && iNumberOfHoles > 0 && iNumberOfHoles < tpsr_imiss)
                        {
                            intInput[16] = iNumberOfHoles;
                            intInput[15] = 1;
                        }
                        else
                        {
                            if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus == VariableStatusEnum.Input && dHoleAreaToActiveAreaFraction > 0 && dHoleAreaToActiveAreaFraction < tpsr_rmiss)
                            {
                                dblInput[4] = dHoleAreaToActiveAreaFraction * 100.0;
                            }
                            else
                            {
                                dblInput[4] = 10.0;
                            }
                            intInput[15] = 0;
                        }
                    }
                    else
                    {
                        if (((CASieveTraySectionData)curSection).TrayLayout.HoleAreaToActiveAreaFraction.VariableStatus == VariableStatusEnum.Input && dHoleAreaToActiveAreaFraction > 0 && dHoleAreaToActiveAreaFraction < tpsr_rmiss)
                        {
                            dblInput[4] = dHoleAreaToActiveAreaFraction * 100.0;
                            intInput[15] = 0;
                        }
                        else if (((CASieveTraySectionData)curSection).TrayLayout.NumberOfHoles.VariableStatus == VariableStatusEnum.Input && iNumberOfHoles > 0 && iNumberOfHoles < tpsr_imiss)
                        {
                            intInput[16] = iNumberOfHoles;
                            intInput[15] = 1;
                        }
                        else
                        {
                            dblInput[4] = 10.0;
                            intInput[15] = 0;
                        }
                    }
                    // The downcomer arrangement goes to int slot 18 whether or not it was entered.
                    intInput[18] = curSection.DowncomerArrangement.Value;
                    break;

                case (int)InternalsTypeEnum.Glitsch_Ballast:
                    // The valve type codes go to int slots 5, 6 and 7 respectively, only when
                    // entered.
                    if (((CAGlitschBallastValveTraySection)curSection).TrayLayout.GlitschValveType.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[5] = ((CAGlitschBallastValveTraySection)curSection).TrayLayout.GlitschValveType.Value;
                    }
                    valveTrayLayout = ((CAGlitschBallastValveTraySection)curSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Koch_Flexitray:
                    if (((CAKochFlexitrayValveTraySection)curSection).TrayLayout.KochValveType.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[6] = ((CAKochFlexitrayValveTraySection)curSection).TrayLayout.KochValveType.Value;
                    }
                    valveTrayLayout = ((CAKochFlexitrayValveTraySection)curSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Nutter_Float_Valve:
                    if (((CANutterFloatValveTraySection)curSection).TrayLayout.NutterValveType.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[7] = ((CANutterFloatValveTraySection)curSection).TrayLayout.NutterValveType.Value;
                    }
                    valveTrayLayout = ((CANutterFloatValveTraySection)curSection).TrayLayout;
                    break;
            }

            // Options shared by the three valve types: the thickness code in int slot 12 when not
            // empty, and the material in slot 13 when entered. An entered lift code from 1 to 4 is
            // turned into the same real values as in SetValveLayoutParameters, in real slot 21.
            if (valveTrayLayout != null)
            {
                if (!valveTrayLayout.ValveThickness.IsEmpty())
                {
                    intInput[12] = valveTrayLayout.ValveThickness.Value;
                }
                if (valveTrayLayout.ValveMaterial.VariableStatus == VariableStatusEnum.Input)
                {
                    intInput[13] = valveTrayLayout.ValveMaterial.Value;
                }
                int nValveLift = 0;
                if (valveTrayLayout.ValveLift.Value > 0 &&
                    valveTrayLayout.ValveLift.VariableStatus == VariableStatusEnum.Input)
                {
                    nValveLift = valveTrayLayout.ValveLift.Value;
                    if (nValveLift == 1)
                    {
                        dblInput[21] = 0.00795;
                    }
                    else if (nValveLift == 2)
                    {
                        dblInput[21] = 0.00953;
                    }
                    else if (nValveLift == 3)
                    {
                        dblInput[21] = 0.01113;
                    }
                    else if (nValveLift == 4)
                    {
                        dblInput[21] = 0.0127;
                    }
                }

                // Count or density uses the same flag convention as the sieve case: with spec 2 an
                // entered count sets flag 1 and goes to int slot 10; otherwise an entered density
                // sets flag 0 and goes to real slot 17.
                if (valveTrayLayout.ValveDensityNumberSpec == 2)
                {
                    if (valveTrayLayout.NumberOfValves.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[15] = 1;
                        intInput[10] = valveTrayLayout.NumberOfValves.Value;
                    }
                }
                else
                {
                    if (valveTrayLayout.NumberOfValvesToActiveArea.VariableStatus == VariableStatusEnum.Input)
                    {
                        intInput[15] = 0;
                        dblInput[17] = valveTrayLayout.NumberOfValvesToActiveArea.Value;
                    }
                }
            }
            // The remaining real inputs are section values sent only when entered. Diameter goes
            // to 0 and tray spacing to 1 (both must also be positive), the side weir height to 2,
            // then deck thickness, foaming factor, aeration multiplier, side clearance, minimum
            // downcomer area percent, maximum pressure drop, maximum jet flood and maximum backup
            // in slots 5 to 12.
            if (curSection.Diameter.VariableStatus == VariableStatusEnum.Input && curSection.Diameter.Value > 0)
            {
                dblInput[0] = curSection.Diameter.Value;
            }
            if (curSection.TraySpacing.VariableStatus == VariableStatusEnum.Input && curSection.TraySpacing.Value > 0)
            {
                dblInput[1] = curSection.TraySpacing.Value;
            }
            if (curSection.Weirs[0].Height.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[2] = curSection.Weirs[0].Height.Value;
            }
            if (curSection.DeckThicknessRealValue.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[5] = curSection.DeckThicknessRealValue.Value;
            }
            if (curSection.SystemFoamingFactor.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[6] = curSection.SystemFoamingFactor.Value;
            }
            if (curSection.AerationFactorMultiplier.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[7] = curSection.AerationFactorMultiplier.Value;
            }
            if (curSection.Downcomers[0].Clearence.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[8] = curSection.Downcomers[0].Clearence.Value;
            }
            if (curSection.MinimumDCAreaPercentOfTotalTrayArea.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[9] = curSection.MinimumDCAreaPercentOfTotalTrayArea.Value;
            }
            if (curSection.MaximumPressureDrop.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[10] = curSection.MaximumPressureDrop.Value;
            }
            if (curSection.MaxPercentJetFlood.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[11] = curSection.MaxPercentJetFlood.Value;
            }
            if (curSection.MaxDowncomerBackup.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[12] = curSection.MaxDowncomerBackup.Value;
            }
            // Maximum entrainment is sent only for types 2 and below and only when it is not
            // empty.
            if (curSection.MaximumFractionalEntrainment.VariableStatus == VariableStatusEnum.Input && !curSection.MaximumFractionalEntrainment.IsEmpty() && nTrayType <= 2)
            {
                dblInput[13] = curSection.MaximumFractionalEntrainment.Value;
            }
            // Maximum and minimum weir load, overdesign factor and design jet-flood percent fill
            // real slots 14, 15, 16 and 22.
            if (curSection.WeirLoadMaximum.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[14] = curSection.WeirLoadMaximum.Value;
            }
            if (curSection.WeirLoadMinimum.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[15] = curSection.WeirLoadMinimum.Value;
            }
            if (curSection.OverdesignFactor.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[16] = curSection.OverdesignFactor.Value;
            }
            if (curSection.PercentJetFloodForDesign.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[22] = curSection.PercentJetFloodForDesign.Value;
            }
            // Surface tension comes from the stage, not the section, whenever it is present.
            if (!maximumStage.SurfaceTension.IsEmpty())
            {
                dblInput[23] = maximumStage.SurfaceTension.Value;
            }
            // Step 2 sends the downcomer area held in curSection, which a Sizing-mode run of this
            // method writes below. It also sends the section's pass count regardless of
            // VariableStatus. Any other step sends 0.0 as the area.
            if (iStep == 2)
            {
                dblInput[24] = curSection.DowncomerArea.Value;
                intInput[1] = curSection.NumberofPasses.Value;
            }
            else
            {
                dblInput[24] = 0.0;
            }
            // Integer buffers use IntPtr.Size bytes per item and real buffers 8 bytes per item,
            // which matches how the arrays are copied in and read back.
            IntPtr pOut_int = Marshal.AllocHGlobal(IntPtr.Size * ATTPSREngine.ATTPSR_TOD_DEFAULT_Int_Output_Count);//iOut_int
            IntPtr dOut_real = Marshal.AllocHGlobal(8 * ATTPSREngine.ATTPSR_TOD_DEFAULT_Real_Output_Count); //dOut_double
            IntPtr pInput_int = Marshal.AllocHGlobal(IntPtr.Size * ATTPSREngine.ATTPSR_TOD_DEFAULT_Int_Input_Count); //intInput
            IntPtr dInput_double = Marshal.AllocHGlobal(8 * ATTPSREngine.ATTPSR_TOD_DEFAULT_Real_Input_Count); //dblInput
            IntPtr pMechanism = Marshal.AllocHGlobal(IntPtr.Size * ATTPSREngine.ATTPSR_TOD_DEFAULT_ArrayInt_Input_Count);	// iMechanism

            // Integers are widened to IntPtr before copying, so that each one takes a native word
            // in pInput_int.
            IntPtr[] dIntInput = new IntPtr[intInput.Length];
            ArrayCopy(intInput, ref dIntInput, intInput.Length);
            Marshal.Copy(dIntInput, 0, pInput_int, intInput.Length);
            Marshal.Copy(dblInput, 0, dInput_double, dblInput.Length);
            Marshal.Copy(iMechanism, 0, pMechanism, iMechanism.Length);
            // Despite the names, these hold the stage's liquid and vapor mass flows. They go to
            // the engine by reference together with the two densities.
            double liquidVelocity = maximumStage.MassFlowLiquid.Value;
            double vaporVelocity = maximumStage.MassFlowVapor.Value;
            double liquidDensity = maximumStage.DensityLiquid.Value;
            double vaporDensity = maximumStage.DensityVapor.Value;
            #region debug
            // When enabled, the exact inputs are exported for debugging. Any failure in the export
            // is swallowed by the empty catch, so it cannot stop the calculation. The integer
            // inputs are exported as a separate copy of the array.
            try
            {
                CAAttpsrPlogDebugManger attpsrDebugManage = new CAAttpsrPlogDebugManger(nTrayType);
                if (attpsrDebugManage.DebugSetting != null && attpsrDebugManage.DebugSetting.NeedExportInput)
                {
                    CADebugDefaultInputData defaultInputData = new CADebugDefaultInputData();
                    defaultInputData.DefaultValues_real = dblInput;
                    int[] defaultValue_int = new int[intInput.Length];
                    Array.Copy(intInput, defaultValue_int, intInput.Length);
                    defaultInputData.DefaultValues_int = defaultValue_int;
                    defaultInputData.LiqVelocity = liquidVelocity;
                    defaultInputData.VapVelocity = vaporVelocity;
                    defaultInputData.LiqDensity = liquidDensity;
                    defaultInputData.VapDensity = vaporDensity;
                    AttpsrHelper.ExportDefaultInput(curSection.Key + "_" + curSection.GetInternalType().ToString() + "_Default Input_", defaultInputData);
                }
            }
            catch
            {

            }
            #endregion
            // Sends the integer and real inputs, the output buffers and the mechanism buffer.
            // ixTODMaster and iStep are passed by reference, but neither is read back.
            ATTPSREngine.ATTPSR_TOD_DEFAULT(ref ixTODMaster, ref liquidVelocity, ref vaporVelocity, ref liquidDensity, ref vaporDensity,
                pInput_int, dInput_double,
                pOut_int, dOut_real,
                pMechanism, ref iStep);

            // The integer outputs are read as native words and then narrowed into iOut_int. The
            // real outputs are read as doubles.
            Marshal.Copy(pOut_int, dPriority, 0, dPriority.Length);
            ArrayCopy(dPriority, ref iOut_int, dPriority.Length);
            Marshal.Copy(dOut_real, dOut_double, 0, dOut_double.Length);
            // Sizing mode writes back into the section itself: the downcomer area from real output
            // 28 and, when the pass count was entered, the pass count from int output 1. A later
            // call with iStep 2 sends that area back as input.
            if (curSection.CalculationMode == CalculationMode.Sizing)
            {
                curSection.DowncomerArea.Value = dOut_double[28];
                if (curSection.NumberofPasses.VariableStatus == VariableStatusEnum.Input)
                {
                    curSection.NumberofPasses.Value = iOut_int[1];
                }

            }
            CASectionDefaultValue curDefaultValue = null;
            switch (nTrayType)
            {
                // Bubble-cap defaults: the weep method is forced to -1, cap diameter and skirt
                // height come from int outputs 8 and 9, and the cap density from real output 22.
                case (int)InternalsTypeEnum.Bubble_Cap:
                    CABubbleCapSectionDefaultValue bubbleSection = new CABubbleCapSectionDefaultValue();
                    #region //fill Bubble Cap defaults
                    curDefaultValue = bubbleSection;
                    bubbleSection.WeepCalculationMethod.Value = -1;
                    bubbleSection.BubbleCapDiameter.Value = iOut_int[8];
                    bubbleSection.BubbleCapSkirtHeight.Value = iOut_int[9];
                    bubbleSection.NumberOfCapsPerActiveArea.Value = dOut_double[22];
                    #endregion
                    break;
                // Sieve defaults: the weep method comes from int output 3 and the hole diameter
                // from real output 3. In Sizing mode the hole-area percent in real output 4 is
                // divided back into a fraction (12.0 gives 0.12), and the hole count comes from
                // int output 15.
                case (int)InternalsTypeEnum.Sieve:
                    CASieveSectionDefaultValue sieveSection = new CASieveSectionDefaultValue();
                    #region // fill sieve tray defaults
                    curDefaultValue = sieveSection;
                    sieveSection.WeepCalculationMethod.Value = iOut_int[3];
                    sieveSection.HoleDiameter.Value = dOut_double[3];
                    if (curSection.CalculationMode == CalculationMode.Sizing)
                    {
                        sieveSection.HoleAreaToActiveAreaFraction.Value = dOut_double[4] / 100.0;
                        sieveSection.NumberOfHoles.Value = iOut_int[15];
                    }
                    #endregion
                    break;
                case (int)InternalsTypeEnum.Glitsch_Ballast:
                    //glitsch ballast valve
                    CAGlitschSectionDefaultValue glitschSection = new CAGlitschSectionDefaultValue();
                    #region //// fill Glitsch Ballast Valve defaults
                    curDefaultValue = glitschSection;
                    // The valve type code comes from int output 5. The thickness default is the
                    // fixed code 4.
                    glitschSection.GlitschValveType.Value = iOut_int[5];
                    glitschSection.ValveThickness.Value = 4;
                    #endregion
                    break;
                case (int)InternalsTypeEnum.Koch_Flexitray:
                    //Kock-Flexytray
                    CAKochSectionDefaultValue kochSection = new CAKochSectionDefaultValue();
                    #region //// fill Kock-Flexytray defaults
                    curDefaultValue = kochSection;
                    // The valve type code comes from int output 6, and the thickness code follows
                    // from it: types 3 and 5 give 4, types 4 and 6 give 3, types 7 and 8 give 2,
                    // type 12 gives the missing marker, and anything else gives 4.
                    kochSection.KochValveType.Value = iOut_int[6];
                    if (kochSection.KochValveType.Value == 3)
                    {
                        kochSection.ValveThickness.Value = 4;
                    }
                    else if (kochSection.KochValveType.Value == 4)
                    {
                        kochSection.ValveThickness.Value = 3;
                    }
                    else if (kochSection.KochValveType.Value == 5)
                    {
                        kochSection.ValveThickness.Value = 4;
                    }
                    else if (kochSection.KochValveType.Value == 6)
                    {
                        kochSection.ValveThickness.Value = 3;
                    }
                    else if (kochSection.KochValveType.Value == 7)
                    {
                        kochSection.ValveThickness.Value = 2;
                    }
                    else if (kochSection.KochValveType.Value == 8)
                    {
                        kochSection.ValveThickness.Value = 2;
                    }
                    else if (kochSection.KochValveType.Value == 12)
                    {
                        kochSection.ValveThickness.Value = tpsr_imiss;
                    }
                    else
                    {
                        kochSection.ValveThickness.Value = 4;
                    }
                    #endregion
                    break;
                case (int)InternalsTypeEnum.Nutter_Float_Valve:
                    //Nutter float
                    CANutterSectionDefaultValue nutterSection = new CANutterSectionDefaultValue();
                    #region //// fill Nutter Float Valve defaults
                    curDefaultValue = nutterSection;
                    // The valve type code comes from int output 7. The thickness default is the
                    // fixed code 4.
                    nutterSection.NutterValveType.Value = iOut_int[7];
                    nutterSection.ValveThickness.Value = 4;
                    #endregion
                    break;
                case (int)InternalsTypeEnum.CustomTray:
                    // Custom trays get an empty default object, so SetBaseDefaultValue can still
                    // fill the shared fields.
                    curDefaultValue = new CACustomSectionDefaultValue();
                    break;
            }
            #region // fill Valve Tray defaults
            // Shared valve defaults: material from int output 13 and density from real output 21.
            // The lift value in real output 23 is matched back to a code from 1 to 4 within 1e-6,
            // so 0.00953 gives 2. A value matching none of the four leaves ValveLift unchanged.
            if (curDefaultValue is CAValveSectionDefaultValue)
            {
                CAValveSectionDefaultValue valveSection = curDefaultValue as CAValveSectionDefaultValue;
                valveSection.ValveMaterial.Value = iOut_int[13];
                double valveLiftValue = dOut_double[23];

                if (Math.Abs(valveLiftValue - 0.00795) < 1e-6)
                {
                    valveSection.ValveLift.Value = 1;
                }
                else if (Math.Abs(valveLiftValue - 0.00953) < 1e-6)
                {
                    valveSection.ValveLift.Value = 2;
                }
                else if (Math.Abs(valveLiftValue - 0.01113) < 1e-6)
                {
                    valveSection.ValveLift.Value = 3;
                }
                else if (Math.Abs(valveLiftValue - 0.0127) < 1e-6)
                {
                    valveSection.ValveLift.Value = 4;
                }
                valveSection.NumberOfValvesToActiveArea.Value = dOut_double[21];
            }
            #endregion
            // Passes the section's current pass count, which Sizing mode may already have
            // overwritten above. SetBaseDefaultValue replaces it with the engine's pass count when
            // that is not empty. Returns at once when curDefaultValue is null.
            SetBaseDefaultValue(curSection, curDefaultValue, curSection.NumberofPasses.Value, iOut_int, dOut_double);
            Marshal.FreeHGlobal(pInput_int);
            Marshal.FreeHGlobal(dInput_double);
            Marshal.FreeHGlobal(pMechanism);
            Marshal.FreeHGlobal(dOut_real);
            Marshal.FreeHGlobal(pOut_int);
            // The buffers are freed and the handle destroyed only on the normal path. The handle
            // is zeroed so the next call creates a fresh one.
            ATTPSREngine.DestroyTODMasterObj(_TODMaster);
            _TODMaster = IntPtr.Zero;
            return curDefaultValue;
        }
        /// <summary>
        /// Sets the base default value.
        /// </summary>
        /// <param name="curSection">Current section of the column.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="numberofPasses">The number of passes.</param>
        /// <param name="defaultValues_int">The default values_int.</param>
        /// <param name="defaultValues_real">The default values_real.</param>
        private void SetBaseDefaultValue(CATraySectionData curSection, CASectionDefaultValue defaultValue, int numberofPasses, int[] defaultValues_int, double[] defaultValues_real)
        {
            // Maps the engine's output arrays onto the fields every default type shares. The pass
            // count decides which parts are filled: the side parts always, the center weir height
            // from 2 passes up, the off-center weir heights from 3 passes up, the center downcomer
            // for 2 or 4 passes and the off-center one for 3 or 4.
            if (defaultValue == null)
            {
                return;
            }

            // Tolerance for deciding whether an entered top width differs from the engine's
            // default one.
            double minDoubleCompareValue = 1e-9;

            defaultValue.Diameter.Value = defaultValues_real[0];
            // The engine's pass count is stored in the default and, when not empty, replaces the
            // pass count used below.
            defaultValue.NumberofPasses.Value = defaultValues_int[1];
            if (!defaultValue.NumberofPasses.IsEmpty())
            {
                numberofPasses = defaultValue.NumberofPasses.Value;
            }

            // The flooding method comes from int output 2 and the downcomer loading method from
            // int output 4.
            defaultValue.FloodingCalculationMethod.Value = defaultValues_int[2];
            defaultValue.MaximumDowncomerLoadingMethod.Value = defaultValues_int[4];
            defaultValue.TraySpacing.Value = defaultValues_real[1];

            // One weir height output (real 2) seeds the side, center and both off-center weir
            // heights.
            defaultValue.WeirHeightSide.Value = defaultValues_real[2];
            if (numberofPasses >= 2)
            {
                defaultValue.WeirHeightCenter.Value = defaultValues_real[2];
            }
            if (numberofPasses >= 3)
            {
                defaultValue.WeirHeightOffCenterInside.Value = defaultValues_real[2];
                defaultValue.WeirHeightOffCenterOutSide.Value = defaultValues_real[2];
            }
            defaultValue.DeckThickness.Value = defaultValues_real[5];

            // A deck thickness code already on the section is kept. Otherwise
            // SetDeckThicknessIntEnum derives the code from the default real thickness in real
            // output 5.
            if (!curSection.DeckThicknessIntEnum.IsEmpty())
            {
                defaultValue.DeckThicknessIntEnum.Value = curSection.DeckThicknessIntEnum.Value;
            }
            else
            {
                defaultValue.SetDeckThicknessIntEnum(defaultValue.DeckThickness.Value);
            }

            defaultValue.SystemFoamingFactor.Value = defaultValues_real[6];
            defaultValue.AerationFactorMultiplier.Value = defaultValues_real[7];
            defaultValue.Downcomers[0].Clearence.Value = defaultValues_real[8];

            // Side bottom width: if the user entered a top width that differs from the engine's
            // top width (real output 9) by more than 1e-9, the entered top width becomes the
            // default bottom width; otherwise the engine's top width is used. Entered 0.30 against
            // an engine value of 0.25 gives bottom 0.30 and top 0.25.
            if (curSection.Downcomers[0].TopWidth.IsEmpty() == false && curSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input
                && (Math.Abs(curSection.Downcomers[0].TopWidth.Value - defaultValues_real[9]) > minDoubleCompareValue))
            {
                defaultValue.Downcomers[0].BottomWidth.Value = curSection.Downcomers[0].TopWidth.Value;
            }
            else
            {
                defaultValue.Downcomers[0].BottomWidth.Value = defaultValues_real[9];
            }
            defaultValue.Downcomers[0].TopWidth.Value = defaultValues_real[9];
            // The side weir is raised to at least the downcomer clearance: a weir of 0.04 with
            // clearance 0.05 becomes 0.05.
            if (defaultValue.WeirHeightSide.Value < defaultValue.Downcomers[0].Clearence.Value)
            {
                defaultValue.WeirHeightSide.Value = defaultValue.Downcomers[0].Clearence.Value;
            }
            if (numberofPasses == 2 || numberofPasses == 4)
            {
                // The center downcomer follows the side pattern: clearance from real output 8, top
                // width from output 10, and the center weir height raised to at least the
                // clearance.
                defaultValue.Downcomers[1].Clearence.Value = defaultValues_real[8];
                if (curSection.Downcomers[1].TopWidth.IsEmpty() == false && curSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input
                && (Math.Abs(curSection.Downcomers[1].TopWidth.Value - defaultValue.Downcomers[1].TopWidth.Value) > minDoubleCompareValue))
                {
                    defaultValue.Downcomers[1].BottomWidth.Value = curSection.Downcomers[1].TopWidth.Value;
                }
                else
                {
                    defaultValue.Downcomers[1].BottomWidth.Value = defaultValues_real[10];
                }

                defaultValue.Downcomers[1].TopWidth.Value = defaultValues_real[10];
                if (defaultValue.WeirHeightCenter.Value < defaultValue.Downcomers[1].Clearence.Value)
                {
                    defaultValue.WeirHeightCenter.Value = defaultValue.Downcomers[1].Clearence.Value;
                }
            }
            if (numberofPasses == 3 || numberofPasses == 4)
            {
                // The off-center downcomer follows the same pattern, with top width from real
                // output 11 and distance to tray center from real output 12. Only the inside weir
                // height is raised to the clearance.
                defaultValue.Downcomers[2].Clearence.Value = defaultValues_real[8];
                if (curSection.Downcomers[2].TopWidth.IsEmpty() == false && curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input
                    && (Math.Abs(curSection.Downcomers[2].TopWidth.Value - defaultValue.Downcomers[2].TopWidth.Value) > minDoubleCompareValue))
                {
                    defaultValue.Downcomers[2].BottomWidth.Value = curSection.Downcomers[2].TopWidth.Value;
                }
                else
                {
                    defaultValue.Downcomers[2].BottomWidth.Value = defaultValues_real[11];
                }
                defaultValue.Downcomers[2].TopWidth.Value = defaultValues_real[11];
                if (defaultValue.WeirHeightOffCenterInside.Value < defaultValue.Downcomers[2].Clearence.Value)
                {
                    defaultValue.WeirHeightOffCenterInside.Value = defaultValue.Downcomers[2].Clearence.Value;
                }
                defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = defaultValues_real[12];
            }
            // The remaining limits come from real outputs 13 to 20. The minimum diameter is real
            // output 26 and the design jet-flood percent real output 27.
            defaultValue.MinimumDCAreaPercentOfTotalTrayArea.Value = defaultValues_real[13];
            defaultValue.MaximumPressureDrop.Value = defaultValues_real[14];
            defaultValue.MaxPercentJetFlood.Value = defaultValues_real[15];
            defaultValue.MaxDowncomerBackup.Value = defaultValues_real[16];
            defaultValue.MaximumFractionalEntrainment.Value = defaultValues_real[17];
            defaultValue.WeirLoadMaximum.Value = defaultValues_real[18];
            defaultValue.WeirLoadMinimum.Value = defaultValues_real[19];
            defaultValue.OverdesignFactor.Value = defaultValues_real[20];
            defaultValue.MinimumDiameter.Value = defaultValues_real[26];
            defaultValue.PercentJetFloodForDesign.Value = defaultValues_real[27];

        }

        /// <summary>
        /// Clears the flow dependent default.
        /// </summary>
        /// <param name="curSection">The current section.</param>
        /// <param name="defaultValue">The default value.</param>
        protected void ClearFlowDependentDefault(CATraySectionData curSection, CASectionDefaultValue defaultValue)
        {
            // Resets defaults to the missing markers while keeping what the user fixed. Diameter,
            // minimum diameter and the swept-back type and dimensions are always cleared. The pass
            // count keeps the section's value, or is cleared when empty. Picket fractions take the
            // section's values, or 0.0.
            defaultValue.Diameter.Value = tpsr_rmiss;

            if (!curSection.NumberofPasses.IsEmpty())
            {
                defaultValue.NumberofPasses.Value = curSection.NumberofPasses.Value;
            }
            else
            {
                defaultValue.NumberofPasses.Value = tpsr_imiss;
            }

            // Side and center downcomers: if the top width is entered, the default top width is
            // cleared; else if the weir width is entered, the default weir length is cleared; with
            // neither entered, both are cleared.
            if (!curSection.Downcomers[0].TopWidth.IsEmpty() &&
                curSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Downcomers[0].TopWidth.Value = tpsr_rmiss;
            }
            else if (!curSection.Weirs[0].Width.IsEmpty() &&
                curSection.Weirs[0].Width.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.SideWeirLength.Value = tpsr_rmiss;
            }
            else
            {
                defaultValue.Downcomers[0].TopWidth.Value = tpsr_rmiss;
                defaultValue.SideWeirLength.Value = tpsr_rmiss;

            }
            // Bottom width: cleared when the section has no top width. When the section has a top
            // width and the default top width is empty, the default bottom width takes the
            // section's top width if the section's bottom width is empty or its top width was
            // entered; otherwise it takes the section's bottom width.
            if (curSection.Downcomers[0].TopWidth.IsEmpty())
            {
                defaultValue.Downcomers[0].BottomWidth.Value = tpsr_rmiss;
            }
            else if (!curSection.Downcomers[0].TopWidth.IsEmpty() && defaultValue.Downcomers[0].TopWidth.IsEmpty())
            {
                if (curSection.Downcomers[0].BottomWidth.IsEmpty() || curSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultValue.Downcomers[0].BottomWidth.Value = curSection.Downcomers[0].TopWidth.Value;
                }
                else
                {
                    defaultValue.Downcomers[0].BottomWidth.Value = curSection.Downcomers[0].BottomWidth.Value;
                }

            }

            if (!curSection.Downcomers[1].TopWidth.IsEmpty() &&
                 curSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Downcomers[1].TopWidth.Value = tpsr_rmiss;
            }
            else if (!curSection.Weirs[1].Width.IsEmpty() &&
                curSection.Weirs[1].Width.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.CenterWeirLength.Value = tpsr_rmiss;
            }
            else
            {
                defaultValue.Downcomers[1].TopWidth.Value = tpsr_rmiss;
                defaultValue.CenterWeirLength.Value = tpsr_rmiss;
            }
            if (curSection.Downcomers[1].TopWidth.IsEmpty())
            {
                defaultValue.Downcomers[1].BottomWidth.Value = tpsr_rmiss;
            }
            else if (!curSection.Downcomers[1].TopWidth.IsEmpty() && defaultValue.Downcomers[1].TopWidth.IsEmpty())
            {
                if (curSection.Downcomers[1].BottomWidth.IsEmpty() || curSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultValue.Downcomers[1].BottomWidth.Value = curSection.Downcomers[1].TopWidth.Value;
                }
                else
                {
                    defaultValue.Downcomers[1].BottomWidth.Value = curSection.Downcomers[1].BottomWidth.Value;
                }

            }
            // The off-center downcomer has four related inputs: top width, distance to center, and
            // inside and outside weir widths. The branches are tried in order, and the first pair
            // of entered inputs decides which defaults are cleared.
            if (curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
                defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
            }
            else if (curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && curSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
                defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
            }
            else if (curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && curSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Outside_OffCenterWeirLength.Value = tpsr_rmiss;
                defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
            }
            else if (curSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
                defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
            }
            else if (((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && curSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
            {

                defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
                defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
            }
            else if (curSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && curSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.Outside_OffCenterWeirLength.Value = tpsr_rmiss;
                defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
            }
            else if (curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input || ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input || curSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input || curSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
            {
                if (!curSection.Downcomers[2].TopWidth.IsEmpty() && !((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.IsEmpty() && !curSection.Weirs[2].Width.IsEmpty() && !curSection.Weirs[3].Width.IsEmpty())
                {
                    if (curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input)
                    {
                        defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
                    }
                    else if (((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
                    {
                        defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
                    }
                    else if (curSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input)
                    {
                        defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
                    }
                    else if (curSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
                    {
                        defaultValue.Outside_OffCenterWeirLength.Value = tpsr_rmiss;
                    }
                }
                else
                {
                    if (curSection.Downcomers[2].TopWidth.IsEmpty())
                    {
                        defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
                    }
                    if (((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.IsEmpty())
                    {
                        defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
                    }
                    if (curSection.Weirs[2].Width.IsEmpty())
                    {
                        defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
                    }
                    if (curSection.Weirs[3].Width.IsEmpty())
                    {
                        defaultValue.Outside_OffCenterWeirLength.Value = tpsr_rmiss;
                    }
                }
            }
            else
            {
                defaultValue.Downcomers[2].TopWidth.Value = tpsr_rmiss;
                defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value = tpsr_rmiss;
                defaultValue.Outside_OffCenterWeirLength.Value = tpsr_rmiss;
                defaultValue.Inside_OffCenterWeirLength.Value = tpsr_rmiss;
            }
            // The off-center bottom width follows the same rule as the side and center ones above.
            if (curSection.Downcomers[2].TopWidth.IsEmpty())
            {
                defaultValue.Downcomers[2].BottomWidth.Value = tpsr_rmiss;
            }
            else if (!curSection.Downcomers[2].TopWidth.IsEmpty() && defaultValue.Downcomers[2].TopWidth.IsEmpty())
            {
                if (curSection.Downcomers[2].BottomWidth.IsEmpty() || curSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultValue.Downcomers[2].BottomWidth.Value = curSection.Downcomers[2].TopWidth.Value;
                }
                else
                {
                    defaultValue.Downcomers[2].BottomWidth.Value = curSection.Downcomers[2].BottomWidth.Value;
                }
            }
            defaultValue.SweptBackType.Value = tpsr_imiss;
            defaultValue.MinimumDiameter.Value = tpsr_rmiss;
            defaultValue.SweptBackDimensionS.Value = tpsr_rmiss;
            defaultValue.SweptBackDimensionA.Value = tpsr_rmiss;
            defaultValue.SweptBackDimensionB.Value = tpsr_rmiss;
            defaultValue.SweptBackDimensionSF.Value = tpsr_rmiss;
            defaultValue.SweptBackDimensionWF.Value = tpsr_rmiss;
            // Picket fractions are not cleared. They take the section's value, or 0.0 when empty.
            if (!curSection.Weirs[0].PicketingFraction.IsEmpty())
            {
                defaultValue.SideWeirPicketFraction.Value = curSection.Weirs[0].PicketingFraction.Value;
            }
            else
            {
                defaultValue.SideWeirPicketFraction.Value = 0.0;
            }
            if (!curSection.Weirs[1].PicketingFraction.IsEmpty())
            {
                defaultValue.CenterWeirPicketFraction.Value = curSection.Weirs[1].PicketingFraction.Value;
            }
            else
            {
                defaultValue.CenterWeirPicketFraction.Value = 0.0;
            }
            if (!curSection.Weirs[2].PicketingFraction.IsEmpty())
            {
                defaultValue.OffCenterInsideWeirPicketFraction.Value = curSection.Weirs[2].PicketingFraction.Value;
            }
            else
            {
                defaultValue.OffCenterInsideWeirPicketFraction.Value = 0.0;
            }
            if (!curSection.Weirs[3].PicketingFraction.IsEmpty())
            {
                defaultValue.OffCenterOutsideWeirPicketFraction.Value = curSection.Weirs[3].PicketingFraction.Value;
            }
            else
            {
                defaultValue.OffCenterOutsideWeirPicketFraction.Value = 0.0;
            }

        }

        /// <summary>
        /// Calculates the capacity valve number or density for default.
        /// </summary>
        /// <param name="curSection">Current section of the column.</param>
        /// <param name="columnData">Stages and downcomer data of the column.</param>
        /// <param name="defaultValue">The default value.</param>
        protected void CaculateCapValvetDensityForDefault(CATraySectionData curSection, ColumnInternalsData columnData, CASectionDefaultValue defaultValue)
        {
            // Builds geometry from the default values as one input set at the start stage and runs
            // UpdateTrayGeometry to get the downcomer area percent.
            // CalculateValvesCapsNumberOrDensity then derives count from density, or density from
            // count, over the net area, and both are written back into the default. An entered
            // count is used; the density always comes from the default.
            CABalancedData balancedData = new CABalancedData();
            // No stage-count check is made here: Stages[StartStage - 1] must exist.
            List<TrayGeometryInputData> tmpTrayGeometryInputData = GetUpdateTrayGeometryDataFromDefault(curSection, columnData, defaultValue);
            ValveTrayLayout valveTrayLayout = null;
            CAIntegerVariable rNumberofValves = new CAIntegerVariable();

            int nTrayType = (int)curSection.InternalType;
            switch (nTrayType)
            {
                case (int)InternalsTypeEnum.Bubble_Cap:
                    // Bubble caps keep their count and status in the same holder the valve layouts
                    // use below.
                    rNumberofValves.Value = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.Value;
                    rNumberofValves.VariableStatus = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.VariableStatus;
                    break;
                case (int)InternalsTypeEnum.Glitsch_Ballast:
                    valveTrayLayout = ((CAGlitschBallastValveTraySection)curSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Koch_Flexitray:
                    valveTrayLayout = ((CAKochFlexitrayValveTraySection)curSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Nutter_Float_Valve:
                    valveTrayLayout = ((CANutterFloatValveTraySection)curSection).TrayLayout;
                    break;
            }
            if (valveTrayLayout != null)
            {
                rNumberofValves.Value = valveTrayLayout.NumberOfValves.Value;
                rNumberofValves.VariableStatus = valveTrayLayout.NumberOfValves.VariableStatus;
            }
            // Only an entered count is carried over; otherwise the count in balancedData keeps its
            // initial content.
            if (rNumberofValves.VariableStatus == VariableStatusEnum.Input)
            {
                balancedData.NumberOfValvesCaps.Value = rNumberofValves.Value;
            }
            if (defaultValue is CAValveSectionDefaultValue)
            {
                CAValveSectionDefaultValue tmpSection = defaultValue as CAValveSectionDefaultValue;
                balancedData.NumberOfValvesCapsToActiveArea.Value = tmpSection.NumberOfValvesToActiveArea.Value;
            }
            else if (defaultValue is CABubbleCapSectionDefaultValue)
            {
                CABubbleCapSectionDefaultValue tmpSection = defaultValue as CABubbleCapSectionDefaultValue;
                balancedData.NumberOfValvesCapsToActiveArea.Value = tmpSection.NumberOfCapsPerActiveArea.Value;
            }
            // Computes DCAreaPercentOfTotalTrayArea, except for MD or custom sections, which
            // ParsGeometryValue skips. It throws ArgumentNullException when columnData is null.
            UpdateTrayGeometry(curSection, columnData, balancedData, tmpTrayGeometryInputData);

            double tolerance = 1e-9;
            // Only bubble caps and the three valve types are recomputed. The diameter is the
            // default's.
            if (curSection.InternalType == InternalsTypeEnum.Bubble_Cap ||
                curSection.InternalType == InternalsTypeEnum.Glitsch_Ballast ||
                curSection.InternalType == InternalsTypeEnum.Koch_Flexitray ||
                curSection.InternalType == InternalsTypeEnum.Nutter_Float_Valve)
            {
                double diameter = defaultValue.Diameter.Value;
                ValvesCapsNumberOrDensity rTmpValvesNumberOrDensity =
                CalculateValvesCapsNumberOrDensity(curSection, diameter, tolerance, balancedData.DCAreaPercentOfTotalTrayArea.Value, balancedData.NumberOfValvesCapsToActiveArea.Value, balancedData.NumberOfValvesCaps.Value);
                balancedData.NumberOfValvesCaps.Value = rTmpValvesNumberOrDensity.NumberOfValvesCaps.Value;
                balancedData.NumberOfValvesCapsToActiveArea.Value = rTmpValvesNumberOrDensity.NumberOfValvesCapsToActiveArea.Value;
            }
            // Both count and density are written back into the default type that matches.
            if (defaultValue is CAValveSectionDefaultValue)
            {
                CAValveSectionDefaultValue tmpSection = defaultValue as CAValveSectionDefaultValue;
                tmpSection.NumberOfValves.Value = balancedData.NumberOfValvesCaps.Value;
                tmpSection.NumberOfValvesToActiveArea.Value = balancedData.NumberOfValvesCapsToActiveArea.Value;

            }
            else if (defaultValue is CABubbleCapSectionDefaultValue)
            {
                CABubbleCapSectionDefaultValue tmpSection = defaultValue as CABubbleCapSectionDefaultValue;
                tmpSection.NumberOfCaps.Value = balancedData.NumberOfValvesCaps.Value;
                tmpSection.NumberOfCapsPerActiveArea.Value = balancedData.NumberOfValvesCapsToActiveArea.Value;
            }
        }

        /// <summary>
        /// Calculates the swept back and pickets.
        /// </summary>
        /// <param name="curSection">The cur section.</param>
        /// <param name="maximumStage">The stage.</param>
        /// <param name="defaultValue">The section default value.</param>
        protected void CalcuateSweptBackAndPicket(CATraySectionData curSection, CAStage maximumStage, CASectionDefaultValue defaultValue)
        {
            // Asks the engine for swept-back dimensions and picket fractions, based on the default
            // geometry and the flows of maximumStage. Any null argument makes it return with no
            // effect. Int slots: 0 passes, 1 swept-back flag, 2 type, 3 picket flag. Real slots: 0
            // diameter, 1 to 3 top widths, 4 off-center distance, 5 and 6 minimum and maximum weir
            // load, then entered swept-back dimensions in 7 to 11 and picket fractions in 12 to
            // 15.
            if (curSection == null || maximumStage == null || defaultValue == null)
            {
                return;
            }
            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            int[] intInput = new int[10];
            for (int i = 0; i < intInput.Length; ++i) intInput[i] = tpsr_imiss;
            double[] dblInput = new double[20];
            for (int i = 0; i < dblInput.Length; ++i) dblInput[i] = tpsr_rmiss;
            intInput[0] = defaultValue.NumberofPasses.Value;
            if (curSection.SweptBackENAB.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[1] = curSection.SweptBackENAB.Value;
            }
            if (curSection.SweptBackType.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[2] = curSection.SweptBackType.Value;
            }
            intInput[3] = curSection.PicketOutletWeirsMultipassTrays == true ? 1 : 0;
            dblInput[0] = defaultValue.Diameter.Value;
            dblInput[1] = defaultValue.Downcomers[0].TopWidth.Value;
            dblInput[2] = defaultValue.Downcomers[1].TopWidth.Value;
            dblInput[3] = defaultValue.Downcomers[2].TopWidth.Value;
            dblInput[4] = defaultValue.Downcomers[2].OffCenterDistanceToTrayCenter.Value;
            dblInput[5] = defaultValue.WeirLoadMinimum.Value;
            dblInput[6] = defaultValue.WeirLoadMaximum.Value;
            if (curSection.SweptBackDimensionS.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[7] = curSection.SweptBackDimensionS.Value;
            }
            if (curSection.SweptBackDimensionA.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[8] = curSection.SweptBackDimensionA.Value;
            }
            if (curSection.SweptBackDimensionB.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[9] = curSection.SweptBackDimensionB.Value;
            }
            if (curSection.SweptBackDimensionSF.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[10] = curSection.SweptBackDimensionSF.Value;
            }
            if (curSection.SweptBackDimensionWF.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[11] = curSection.SweptBackDimensionWF.Value;
            }
            if (curSection.Weirs[0].PicketingFraction.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[12] = curSection.Weirs[0].PicketingFraction.Value;
            }
            if (curSection.Weirs[1].PicketingFraction.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[13] = curSection.Weirs[1].PicketingFraction.Value;
            }
            if (curSection.Weirs[2].PicketingFraction.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[14] = curSection.Weirs[2].PicketingFraction.Value;
            }
            if (curSection.Weirs[3].PicketingFraction.VariableStatus == VariableStatusEnum.Input)
            {
                dblInput[15] = curSection.Weirs[3].PicketingFraction.Value;
            }
            double[] dOut = new double[15];
            double liquidVelocity = maximumStage.MassFlowLiquid.Value;
            double vaporVelocity = maximumStage.MassFlowVapor.Value;
            double liquidDensity = maximumStage.DensityLiquid.Value;
            double vaporDensity = maximumStage.DensityVapor.Value;
            // Buffers for 15 real outputs, 10 native-word integers and 20 real inputs.
            IntPtr dOut_double = Marshal.AllocHGlobal(15 * 8);
            IntPtr int_64 = Marshal.AllocHGlobal(IntPtr.Size * 10); //intInput
            IntPtr dblInput_up = Marshal.AllocHGlobal(20 * 8);	// dblInput
            // Despite its name, this array carries the integer inputs widened to native words.
            IntPtr[] dblInput_64 = new IntPtr[intInput.Length];
            ArrayCopy(intInput, ref dblInput_64, intInput.Length);
            Marshal.Copy(dblInput_64, 0, int_64, intInput.Length);
            Marshal.Copy(dblInput, 0, dblInput_up, dblInput.Length);
            // This engine call takes the flows and densities by value and receives no handle. The
            // handle created above is only destroyed afterwards.
            ATTPSREngine.ATTPSR_TOD_SWBACK_PICKET(liquidVelocity, vaporVelocity, liquidDensity, vaporDensity, int_64, dblInput_up, dOut_double);
            Marshal.Copy(dOut_double, dOut, 0, dOut.Length);
            #region  set the default value
            // The buffers are freed as soon as the outputs are copied out.
            Marshal.FreeHGlobal(int_64);
            Marshal.FreeHGlobal(dblInput_up);
            Marshal.FreeHGlobal(dOut_double);
            // An entered swept-back flag is kept, otherwise it is set to 0. The type is filled
            // only when the flag is 1, from the entered value or else 1.
            if (curSection.SweptBackENAB.VariableStatus == VariableStatusEnum.Input)
            {
                defaultValue.SweptBackENAB.Value = curSection.SweptBackENAB.Value;
            }
            else
            {
                defaultValue.SweptBackENAB.Value = 0;
            }
            if (defaultValue.SweptBackENAB.Value == 1)
            {
                if (curSection.SweptBackType.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultValue.SweptBackType.Value = curSection.SweptBackType.Value;
                }
                else
                {
                    defaultValue.SweptBackType.Value = 1; //flat
                }
            }
            // Outputs 0 to 4 become the swept-back dimensions and 5 to 8 the four picket
            // fractions, replacing the defaults unconditionally. Outputs 9 to 14 are not read.
            defaultValue.SweptBackDimensionS.Value = dOut[0];
            defaultValue.SweptBackDimensionA.Value = dOut[1];
            defaultValue.SweptBackDimensionB.Value = dOut[2];
            defaultValue.SweptBackDimensionSF.Value = dOut[3];
            defaultValue.SweptBackDimensionWF.Value = dOut[4];

            defaultValue.SideWeirPicketFraction.Value = dOut[5];
            defaultValue.CenterWeirPicketFraction.Value = dOut[6];
            defaultValue.OffCenterInsideWeirPicketFraction.Value = dOut[7];
            defaultValue.OffCenterOutsideWeirPicketFraction.Value = dOut[8];
            ATTPSREngine.DestroyTODMasterObj(_TODMaster);
            _TODMaster = IntPtr.Zero;
            #endregion
        }

        /// <summary>
        /// Updates the tray default with balanced dimension.
        /// </summary>
        /// <param name="rTrayDefault">The tray default.</param>
        /// <param name="balancedInputData">The balanced input data.</param>
        protected void UpdateTrayDefaultWithBalancedDimension(CASectionDefaultValue rTrayDefault, CABalancedDCInputData balancedInputData)
        {
            // Copies the balanced widths of all three downcomers regardless of pass count, so
            // slots that were not balanced carry whatever the balanced data holds. The off-center
            // distance is read through an OffCenterDowncomer cast.
            rTrayDefault.Downcomers[0].TopWidth.Value = balancedInputData.Downcomers[0].TopWidth.Value;
            rTrayDefault.Downcomers[0].BottomWidth.Value = balancedInputData.Downcomers[0].BottomWidth.Value;

            rTrayDefault.Downcomers[1].TopWidth.Value = balancedInputData.Downcomers[1].TopWidth.Value;
            rTrayDefault.Downcomers[1].BottomWidth.Value = balancedInputData.Downcomers[1].BottomWidth.Value;

            rTrayDefault.Downcomers[2].TopWidth.Value = balancedInputData.Downcomers[2].TopWidth.Value;
            rTrayDefault.Downcomers[2].BottomWidth.Value = balancedInputData.Downcomers[2].BottomWidth.Value;
            rTrayDefault.Downcomers[2].OffCenterDistanceToTrayCenter.Value = ((OffCenterDowncomer)(balancedInputData.Downcomers[2])).OffCenterDistanceToTrayCenter.Value;

            // Count and density are copied into whichever default type matches. Sieve and custom
            // defaults get neither.
            if (rTrayDefault is CAValveSectionDefaultValue)
            {
                ((CAValveSectionDefaultValue)rTrayDefault).NumberOfValvesToActiveArea.Value = balancedInputData.NumberOfValvesCapsToActiveArea.Value;
                ((CAValveSectionDefaultValue)rTrayDefault).NumberOfValves.Value = balancedInputData.NumberOfValvesCaps.Value;
            }
            else if (rTrayDefault is CABubbleCapSectionDefaultValue)
            {
                ((CABubbleCapSectionDefaultValue)rTrayDefault).NumberOfCapsPerActiveArea.Value = balancedInputData.NumberOfValvesCapsToActiveArea.Value;
                ((CABubbleCapSectionDefaultValue)rTrayDefault).NumberOfCaps.Value = balancedInputData.NumberOfValvesCaps.Value;
            }

            // The four weir lengths are copied as they are.
            rTrayDefault.SideWeirLength.Value = balancedInputData.SideWeirLength.Value;
            rTrayDefault.CenterWeirLength.Value = balancedInputData.CenterWeirLength.Value;
            rTrayDefault.Inside_OffCenterWeirLength.Value = balancedInputData.Inside_OffCenterWeirLength.Value;
            rTrayDefault.Outside_OffCenterWeirLength.Value = balancedInputData.Outside_OffCenterWeirLength.Value;
        }

        /// <summary>
        /// Balances the downcomer.
        /// </summary>
        /// <param name="curSection">The cur section.</param>
        /// <param name="rDefault">Default values. If it is null, the function uses data in section and stages.</param>
        /// <returns></returns>
        protected CABalancedData BalanceDowncomer(CATraySectionData curSection, ColumnInternalsData columnData, CASectionDefaultValue rDefault = null)
        {
            // Balances downcomer widths for sections with 2 or more passes. It returns null for a
            // null argument or fewer passes. Inputs come from the section alone, or with rDefault
            // from the default overlaid with entered bottom widths. After the engine call,
            // geometry, valve or cap count/density and weir lengths are recomputed on the result,
            // and the handle is destroyed before returning.
            if (curSection == null || columnData == null || curSection.NumberofPasses.Value < 2)
            {
                return null;
            }
            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            CABalancedData rbl_down = new CABalancedData();
            // Not sent to the engine here. Its value 1 is used as the stage offset in the branch
            // below.
            int ixTODMaster = 1;
            int[] intInput = new int[25];
            for (int i = 0; i < intInput.Length; ++i)
            {
                intInput[i] = tpsr_imiss;
            }
            double[] dblInput = new double[25];
            for (int i = 0; i < dblInput.Length; ++i)
            {
                dblInput[i] = tpsr_rmiss;
            }
            // The mechanism array is sent with every entry set to 1.
            IntPtr[] iMechanism = new IntPtr[25];
            for (int ip = 0; ip < iMechanism.Length; ++ip)
            { iMechanism[ip] = (IntPtr)1; }
            #region obtain input and make calculation
            if (rDefault == null)
            {
                SetBalanceInputWithSectionData(curSection, columnData, ref intInput, ref dblInput);
            }
            else
            {
                SetBalanceInputWithSectionDataAndDefault(curSection, columnData, rDefault, ref intInput, ref dblInput);
            }


            int stage = curSection.StartStage.Value;
            int endstage = curSection.EndingStage.Value;
            IntPtr p_iOutput = Marshal.AllocHGlobal(IntPtr.Size * 25); //iOutput
            IntPtr p_dOutput = Marshal.AllocHGlobal(8 * 25); //dOutput
            IntPtr p_intInput = Marshal.AllocHGlobal(IntPtr.Size * 25); //intInput
            IntPtr p_dblInput = Marshal.AllocHGlobal(8 * 25); //dblInput
            IntPtr p_iMechanism = Marshal.AllocHGlobal(IntPtr.Size * 25); //iMechanism
            double[] tmp_dOutput = new double[25];
            IntPtr[] tmp_intInput = new IntPtr[intInput.Length];
            ArrayCopy(intInput, ref tmp_intInput, intInput.Length);
            Marshal.Copy(intInput, 0, p_intInput, intInput.Length);
            Marshal.Copy(dblInput, 0, p_dblInput, dblInput.Length);
            Marshal.Copy(iMechanism, 0, p_iMechanism, iMechanism.Length);

            // Flow basis: for any BalanceDowncomerBasisIndex other than 2, the start stage's flows
            // and densities fill real slots 9 to 12; for 2, GetBaseStageForSizing picks the stage.
            // The buffers are written again after these slots are set, so that the values reach
            // the engine.
            if (curSection.BalanceDowncomerBasisIndex.Value != 2)
            {
                // StartStage - 1 indexes the 0-based stage list; stage 4 reads Stages[3].
                CAStage tmpStage = columnData.Stages[curSection.StartStage.Value - ixTODMaster];
                dblInput[9] = tmpStage.MassFlowLiquid.Value;
                dblInput[10] = tmpStage.MassFlowVapor.Value;
                dblInput[11] = tmpStage.DensityLiquid.Value;
                dblInput[12] = tmpStage.DensityVapor.Value;
                // A stride of IntPtr.Size turns each int into one native word.
                copyint32To64(intInput, p_intInput, intInput.Length, IntPtr.Size);
                Marshal.Copy(dblInput, 0, p_dblInput, dblInput.Length);
                Marshal.Copy(iMechanism, 0, p_iMechanism, iMechanism.Length);


                ATTPSREngine.ATTPSR_TOD_DCBALANCE(p_intInput, p_dblInput, p_iOutput, p_dOutput, p_iMechanism);
                Marshal.Copy(p_dOutput, tmp_dOutput, 0, tmp_dOutput.Length);
            }
            else
            {
                int baseStage = columnData.GetBaseStageForSizing(curSection.StartStage.Value, curSection.EndingStage.Value, 1);
                CAStage tmpStage = columnData.Stages[baseStage - 1];
                dblInput[9] = tmpStage.MassFlowLiquid.Value;
                dblInput[10] = tmpStage.MassFlowVapor.Value;
                dblInput[11] = tmpStage.DensityLiquid.Value;
                dblInput[12] = tmpStage.DensityVapor.Value;
                copyint32To64(intInput, p_intInput, intInput.Length, IntPtr.Size);
                Marshal.Copy(dblInput, 0, p_dblInput, dblInput.Length);
                Marshal.Copy(iMechanism, 0, p_iMechanism, iMechanism.Length);


                ATTPSREngine.ATTPSR_TOD_DCBALANCE(p_intInput, p_dblInput, p_iOutput, p_dOutput, p_iMechanism);
                Marshal.Copy(p_dOutput, tmp_dOutput, 0, tmp_dOutput.Length);
            }

            #endregion

            #region set the balanced data
            double tolerance = 1e-9;
            // Outputs come in groups of five per downcomer: side 0 to 4, center 5 to 9, off-center
            // 10 to 14. Each group holds top width, bottom width, one slot, area top and area
            // bottom. The unread slots are 2 and 7; slot 12 is read as the off-center distance to
            // tray center.
            rbl_down.Downcomers[0].TopWidth.Value = tmp_dOutput[0];
            rbl_down.Downcomers[0].BottomWidth.Value = tmp_dOutput[1];
            rbl_down.Downcomers[0].AreaTop.Value = tmp_dOutput[3];
            rbl_down.Downcomers[0].AreaBottom.Value = tmp_dOutput[4];
            // Center results are read for 2 or 4 passes and off-center results for 3 or 4. Other
            // slots keep their initial content.
            if (curSection.NumberofPasses.Value == 2 || curSection.NumberofPasses.Value == 4)
            {
                rbl_down.Downcomers[1].TopWidth.Value = tmp_dOutput[5];
                rbl_down.Downcomers[1].BottomWidth.Value = tmp_dOutput[6];
                rbl_down.Downcomers[1].AreaTop.Value = tmp_dOutput[8];
                rbl_down.Downcomers[1].AreaBottom.Value = tmp_dOutput[9];
            }
            if (curSection.NumberofPasses.Value == 3 || curSection.NumberofPasses.Value == 4)
            {
                rbl_down.Downcomers[2].TopWidth.Value = tmp_dOutput[10];
                rbl_down.Downcomers[2].BottomWidth.Value = tmp_dOutput[11];
                rbl_down.Downcomers[2].AreaTop.Value = tmp_dOutput[13];
                rbl_down.Downcomers[2].AreaBottom.Value = tmp_dOutput[14];
                ((CADCOffCenterResultData)rbl_down.Downcomers[2]).CenterDistanceToTrayCenter.Value = tmp_dOutput[12];
            }

            //prepare the tray geometry calculation
            List<TrayGeometryInputData> geomDataList = GetUpdateTrayGeometryData_Balance(curSection, columnData, rbl_down, 1);
            // The geometry diameter is replaced: the section's diameter when not empty, else the
            // default's, else 0.
            if (geomDataList != null && geomDataList.Count > 0)
            {
                double diameter = 0;
                if (!curSection.Diameter.IsEmpty())
                {
                    diameter = curSection.Diameter.Value;
                }
                else if (rDefault != null)
                {
                    diameter = rDefault.Diameter.Value;
                }
                geomDataList[0].RealInput[0] = diameter;
            }
            #endregion
            #region prepare value for tray using, set default variable value.
            // Without defaults, the section's own count and density are copied. With defaults, the
            // density comes from the default and the count only from a user entry.
            if (rDefault == null)
            {
                ParseInputSectionDenstityData(curSection, rbl_down);
            }
            else
            {
                if (rDefault is CAValveSectionDefaultValue)
                {
                    CAValveSectionDefaultValue rValue = rDefault as CAValveSectionDefaultValue;
                    rbl_down.NumberOfValvesCapsToActiveArea.Value = rValue.NumberOfValvesToActiveArea.Value;

                }
                else if (rDefault is CABubbleCapSectionDefaultValue)
                {
                    CABubbleCapSectionDefaultValue rValue = rDefault as CABubbleCapSectionDefaultValue;
                    rbl_down.NumberOfValvesCapsToActiveArea.Value = rValue.NumberOfCapsPerActiveArea.Value;
                }
                ValveTrayLayout valveTrayLayout = null;
                CAIntegerVariable rNumberofValves = new CAIntegerVariable();

                switch ((int)curSection.InternalType)
                {
                    case (int)InternalsTypeEnum.Bubble_Cap:
                        rNumberofValves.Value = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.Value;
                        rNumberofValves.VariableStatus = ((CABubbleCapTraySection)curSection).TrayLayout.BubbleCap.NumberOfCaps.VariableStatus;
                        break;
                    case (int)InternalsTypeEnum.Glitsch_Ballast:
                        valveTrayLayout = ((CAGlitschBallastValveTraySection)curSection).TrayLayout;
                        break;

                    case (int)InternalsTypeEnum.Koch_Flexitray:
                        valveTrayLayout = ((CAKochFlexitrayValveTraySection)curSection).TrayLayout;
                        break;

                    case (int)InternalsTypeEnum.Nutter_Float_Valve:
                        valveTrayLayout = ((CANutterFloatValveTraySection)curSection).TrayLayout;
                        break;
                }
                if (valveTrayLayout != null)
                {
                    rNumberofValves.Value = valveTrayLayout.NumberOfValves.Value;
                    rNumberofValves.VariableStatus = valveTrayLayout.NumberOfValves.VariableStatus;
                }
                if (rNumberofValves.VariableStatus == VariableStatusEnum.Input)
                {
                    rbl_down.NumberOfValvesCaps.Value = rNumberofValves.Value;
                }



            }
            #endregion
            // Fills the downcomer area percent used next. geomDataList is null when the section
            // has no stages, and this call then throws.
            UpdateTrayGeometry(curSection, columnData, rbl_down, geomDataList);
            #region //recalculate value by geometry results

            if (curSection.InternalType == InternalsTypeEnum.Bubble_Cap ||
                curSection.InternalType == InternalsTypeEnum.Glitsch_Ballast ||
                curSection.InternalType == InternalsTypeEnum.Koch_Flexitray ||
                curSection.InternalType == InternalsTypeEnum.Nutter_Float_Valve)
            {
                double diameter = 0;
                // Here the default diameter wins when it is positive, unlike the geometry input
                // above, which prefers the section's diameter.
                if (rDefault != null && rDefault.Diameter.Value > 0)
                {
                    diameter = rDefault.Diameter.Value;
                }
                else if (!curSection.Diameter.IsEmpty())
                {
                    diameter = curSection.Diameter.Value;
                }
                ValvesCapsNumberOrDensity rTmpValvesNumberOrDensity =
                CalculateValvesCapsNumberOrDensity(curSection, diameter, tolerance, rbl_down.DCAreaPercentOfTotalTrayArea.Value, rbl_down.NumberOfValvesCapsToActiveArea.Value, rbl_down.NumberOfValvesCaps.Value);
                rbl_down.NumberOfValvesCaps.Value = rTmpValvesNumberOrDensity.NumberOfValvesCaps.Value;
                rbl_down.NumberOfValvesCapsToActiveArea.Value = rTmpValvesNumberOrDensity.NumberOfValvesCapsToActiveArea.Value;
            }
            // Derives the weir lengths from the balanced top widths. It reuses the live handle
            // created above, so the handle is destroyed only after it.
            CalcuateWeirLength_Balance(curSection, rbl_down, rDefault);
            #endregion
            #region  earse struc
            Marshal.FreeHGlobal(p_intInput);
            Marshal.FreeHGlobal(p_dblInput);
            Marshal.FreeHGlobal(p_iMechanism);
            Marshal.FreeHGlobal(p_iOutput);
            Marshal.FreeHGlobal(p_dOutput);
            #endregion
            ATTPSREngine.DestroyTODMasterObj(_TODMaster);
            _TODMaster = IntPtr.Zero;
            return rbl_down;
        }

        /// <summary>
        /// Initial the balance input for without default
        /// </summary>
        /// <param name="curSection"></param>
        /// <param name="columnData"></param>
        /// <param name="intInput"></param>
        /// <param name="realInput"></param>
        private void SetBalanceInputWithSectionData(CATraySectionData curSection, ColumnInternalsData columnData, ref int[] intInput, ref double[] realInput)
        {
            // Int slots: 0 passes when positive. Slots 1 to 3 are one-hot basis flags chosen by
            // BalanceDowncomerBasisIndex (0 gives 1,0,0; 1 gives 0,1,0; 2 gives 0,0,1 plus the
            // loading method in slot 4). Slot 5 is the tray type, and slot 6 the design basis when
            // entered. Any other index leaves slots 1 to 5 at the missing marker.
            if (curSection.NumberofPasses.Value > 0)
            {
                intInput[0] = curSection.NumberofPasses.Value;
            }
            if (curSection.BalanceDowncomerBasisIndex.Value == 0)
            {
                intInput[1] = 1;
                intInput[2] = 0;
                intInput[3] = 0;
                intInput[5] = (int)curSection.InternalType;
            }
            else if (curSection.BalanceDowncomerBasisIndex.Value == 1)
            {
                intInput[1] = 0;
                intInput[2] = 1;
                intInput[3] = 0;
                intInput[5] = (int)curSection.InternalType;
            }
            else if (curSection.BalanceDowncomerBasisIndex.Value == 2)
            {
                intInput[1] = 0;
                intInput[2] = 0;
                intInput[3] = 1;
                intInput[4] = curSection.MaximumDowncomerLoadingMethod.Value;
                intInput[5] = (int)curSection.InternalType;
            }
            if (curSection.DowncomerDesignBasis.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[6] = curSection.DowncomerDesignBasis.Value;
            }

            // Real slots 0 to 8 carry diameter, tray spacing, top and bottom widths of the three
            // downcomers and the off-center distance, each only when positive. Slots 9 to 12 are
            // filled by the caller.
            if (curSection.Diameter.Value > 0)
            {
                realInput[0] = curSection.Diameter.Value;
            }
            if (curSection.TraySpacing.Value > 0)
            {
                realInput[1] = curSection.TraySpacing.Value;
            }
            if (curSection.Downcomers[0].TopWidth.Value > 0)
            {
                realInput[2] = curSection.Downcomers[0].TopWidth.Value;
            }
            if (curSection.Downcomers[0].BottomWidth.Value > 0)
            {
                realInput[3] = curSection.Downcomers[0].BottomWidth.Value;
            }
            if (curSection.Downcomers[1].TopWidth.Value > 0)
            {
                realInput[4] = curSection.Downcomers[1].TopWidth.Value;
            }
            if (curSection.Downcomers[1].BottomWidth.Value > 0)
            {
                realInput[5] = curSection.Downcomers[1].BottomWidth.Value;
            }
            if (curSection.Downcomers[2].TopWidth.Value > 0)
            {
                realInput[6] = curSection.Downcomers[2].TopWidth.Value;
            }
            if (curSection.Downcomers[2].BottomWidth.Value > 0)
            {
                realInput[7] = curSection.Downcomers[2].BottomWidth.Value;
            }
            double tmp = ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value;
            if (tmp > 0)
            {
                realInput[8] = tmp;
            }
            // Foaming factor and minimum downcomer area percent go in slots 13 and 14 only when
            // positive. The design jet-flood percent in slot 15 is always sent.
            if (curSection.SystemFoamingFactor.Value > 0)
            {
                realInput[13] = curSection.SystemFoamingFactor.Value;
            }
            if (curSection.MinimumDCAreaPercentOfTotalTrayArea.Value > 0)
            {
                realInput[14] = curSection.MinimumDCAreaPercentOfTotalTrayArea.Value;
            }
            realInput[15] = curSection.PercentJetFloodForDesign.Value;
        }

        /// <summary>
        /// Set the balance input for with default
        /// </summary>
        /// <param name="curSection"></param>
        /// <param name="rDefault"></param>
        /// <param name="intInput"></param>
        /// <param name="realInput"></param>
        private void SetBalanceInputWithSectionDataAndDefault(CATraySectionData curSection, ColumnInternalsData columnData, CASectionDefaultValue rDefault, ref int[] intInput, ref double[] realInput)
        {
            // Same slot layout as SetBalanceInputWithSectionData, but values come from rDefault.
            // The default's pass count is sent only when the section's own is positive.
            if (curSection.NumberofPasses.Value > 0)
            {
                intInput[0] = rDefault.NumberofPasses.Value;
            }
            if (curSection.BalanceDowncomerBasisIndex.Value == 0)
            {
                intInput[1] = 1;
                intInput[2] = 0;
                intInput[3] = 0;
                intInput[5] = (int)curSection.InternalType;
            }
            else if (curSection.BalanceDowncomerBasisIndex.Value == 1)
            {
                intInput[1] = 0;
                intInput[2] = 1;
                intInput[3] = 0;
                intInput[5] = (int)curSection.InternalType;
            }
            else if (curSection.BalanceDowncomerBasisIndex.Value == 2)
            {


                intInput[1] = 0;
                intInput[2] = 0;
                intInput[3] = 1;
                // For basis 2, the loading method comes from the default.
                intInput[4] = rDefault.MaximumDowncomerLoadingMethod.Value;
                intInput[5] = (int)curSection.InternalType;
            }
            if (curSection.DowncomerDesignBasis.VariableStatus == VariableStatusEnum.Input)
            {
                intInput[6] = curSection.DowncomerDesignBasis.Value;
            }


            if (rDefault.Diameter.Value > 0)
            {
                realInput[0] = rDefault.Diameter.Value;

            }


            if (rDefault.TraySpacing.Value > 0)
            {
                realInput[1] = rDefault.TraySpacing.Value;

            }
            if (rDefault.Downcomers[0].TopWidth.Value > 0)
            {
                realInput[2] = rDefault.Downcomers[0].TopWidth.Value;
            }
            // For bottom widths, an entered, non-empty section value beats the default. Otherwise
            // a positive default is used.
            if (curSection.Downcomers[0].BottomWidth.VariableStatus == VariableStatusEnum.Input && !curSection.Downcomers[0].BottomWidth.IsEmpty())
            {
                realInput[3] = curSection.Downcomers[0].BottomWidth.Value;
            }
            else if (rDefault.Downcomers[0].BottomWidth.Value > 0)
            {
                realInput[3] = rDefault.Downcomers[0].BottomWidth.Value;
            }
            if (rDefault.Downcomers[1].TopWidth.Value > 0)
            {
                realInput[4] = rDefault.Downcomers[1].TopWidth.Value;
            }
            if (curSection.Downcomers[1].BottomWidth.VariableStatus == VariableStatusEnum.Input && !curSection.Downcomers[1].BottomWidth.IsEmpty())
            {
                realInput[5] = curSection.Downcomers[1].BottomWidth.Value;
            }
            else if (rDefault.Downcomers[1].BottomWidth.Value > 0)
            {
                realInput[5] = rDefault.Downcomers[1].BottomWidth.Value;
            }
            if (rDefault.Downcomers[2].TopWidth.Value > 0)
            {
                realInput[6] = rDefault.Downcomers[2].TopWidth.Value;
            }
            if (curSection.Downcomers[2].BottomWidth.VariableStatus == VariableStatusEnum.Input && !curSection.Downcomers[2].BottomWidth.IsEmpty())
            {
                realInput[7] = curSection.Downcomers[2].BottomWidth.Value;
            }
            else if (rDefault.Downcomers[2].BottomWidth.Value > 0)
            {
                realInput[7] = rDefault.Downcomers[2].BottomWidth.Value;
            }
            // The off-center distance comes from the default when positive.
            double tmp = rDefault.Downcomers[2].OffCenterDistanceToTrayCenter.Value;
            if (tmp > 0)
            {
                realInput[8] = tmp;
            }
            if (rDefault.SystemFoamingFactor.Value > 0)
            {
                realInput[13] = rDefault.SystemFoamingFactor.Value;
            }
            if (rDefault.MinimumDCAreaPercentOfTotalTrayArea.Value > 0)
            {
                realInput[14] = rDefault.MinimumDCAreaPercentOfTotalTrayArea.Value;
            }
            // The design jet-flood percent still comes from the section.
            realInput[15] = curSection.PercentJetFloodForDesign.Value;
        }
        /// <summary>
        /// recalculate the value for net area based rNetArea, value for display
        /// and make parameters for calculation
        /// </summary>
        /// <param name="curSection">current section</param>
        /// <param name="columnData">Stages and downcomer data of the column.</param>
        /// <param name="resultData">the result data from the attpsr calculation</param>
        /// <param name="rInputDataAll">input data</param>
        private void UpdateTrayGeometry(CATraySectionData curSection, ColumnInternalsData columnData, CABalancedData resultData, List<TrayGeometryInputData> rInputDataAll)
        {
            // Runs the engine geometry call for the first input set only and parses the result
            // into resultData. Any null argument or an empty list throws ArgumentNullException.
            if (curSection == null || columnData == null || resultData == null || rInputDataAll == null || rInputDataAll.Count == 0)
            {
                throw new ArgumentNullException("Parameters are null when calling UpdateTrayGeometry.");
            }
            // pInt64 carries the integer inputs as native words, pTODin64 the real inputs (200
            // bytes, 25 doubles), pTODOut64 the ArrayInt inputs as native words despite its name,
            // and pTODOut the 200-byte real output.
            IntPtr pTODIn = Marshal.AllocHGlobal(IntPtr.Size * 25);
            IntPtr pTODOut = Marshal.AllocHGlobal(200);
            IntPtr pTODin64 = Marshal.AllocHGlobal(200);
            IntPtr pTODOut64 = Marshal.AllocHGlobal(IntPtr.Size * 25);
            IntPtr pInt64 = Marshal.AllocHGlobal(IntPtr.Size * 25);
            List<GeometryResultsData> geomRessultsList = new List<GeometryResultsData>();
            {
                TrayGeometryInputData rInputData = rInputDataAll[0];
                IntPtr[] dIntInput = new IntPtr[rInputData.IntInput.Length];
                IntPtr[] dArrInput = new IntPtr[rInputData.ArrayInt.Length];
                ArrayCopy(rInputData.IntInput, ref dIntInput, dIntInput.Length);
                ArrayCopy(rInputData.ArrayInt, ref dArrInput, dArrInput.Length);
                Marshal.Copy(dIntInput, 0, pInt64, rInputData.IntInput.Length);
                Marshal.Copy(rInputData.RealInput, 0, pTODin64, rInputData.RealInput.Length);
                Marshal.Copy(dArrInput, 0, pTODOut64, rInputData.ArrayInt.Length);
                // Argument order: integer inputs, real inputs, pTODIn, real outputs, ArrayInt
                // inputs.
                ATTPSREngine.ATTPSR_TOD_GEOMETRY(pInt64, pTODin64, pTODIn, pTODOut, pTODOut64);
                GeometryResultsData rGeomResult = new GeometryResultsData();
                // GeometryRealValues.Length doubles are copied out of the 200-byte output buffer.
                Marshal.Copy(pTODOut, rGeomResult.GeometryRealValues, 0, rGeomResult.GeometryRealValues.Length);
                geomRessultsList.Add(rGeomResult);
                #region // release the memory
                // All five buffers are freed before parsing; the results are already in managed
                // memory.
                Marshal.FreeHGlobal(pInt64);
                Marshal.FreeHGlobal(pTODin64);
                Marshal.FreeHGlobal(pTODOut64);
                Marshal.FreeHGlobal(pTODIn);
                Marshal.FreeHGlobal(pTODOut);


                #endregion
            }

            // The list always has exactly one entry here.
            ParsGeometryValue(geomRessultsList, curSection, resultData);
        }
        /// <summary>
        /// Parses the input values for densities and sets.
        /// </summary>
        /// <param name="sourceSection">Current section.</param>
        /// <param name="balanceData">The balance data.</param>
        private void ParseInputSectionDenstityData(CATraySectionData sourceSection, CABalancedData balanceData)
        {
            // Copies the count and density of caps or valves from the section layout onto
            // balanceData. Sieve and custom sections match no case and leave both unchanged.
            int nTrayType = (int)sourceSection.InternalType;
            ValveTrayLayout valveTrayLayout = null;
            switch (nTrayType)
            {
                case (int)InternalsTypeEnum.Bubble_Cap:
                    balanceData.NumberOfValvesCapsToActiveArea.Value = ((CABubbleCapTraySection)sourceSection).TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value;
                    balanceData.NumberOfValvesCaps.Value = ((CABubbleCapTraySection)sourceSection).TrayLayout.BubbleCap.NumberOfCaps.Value;
                    break;
                case (int)InternalsTypeEnum.Glitsch_Ballast:
                    valveTrayLayout = ((CAGlitschBallastValveTraySection)sourceSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Koch_Flexitray:
                    valveTrayLayout = ((CAKochFlexitrayValveTraySection)sourceSection).TrayLayout;
                    break;

                case (int)InternalsTypeEnum.Nutter_Float_Valve:
                    valveTrayLayout = ((CANutterFloatValveTraySection)sourceSection).TrayLayout;
                    break;
            }
            if (valveTrayLayout != null)
            {
                balanceData.NumberOfValvesCapsToActiveArea.Value = valveTrayLayout.NumberOfValvesToActiveArea.Value;
                balanceData.NumberOfValvesCaps.Value = valveTrayLayout.NumberOfValves.Value;
            }
        }
        /// <summary>
        /// recalculate the value for net area based rNetArea, value for display
        /// and make parameters for calculation
        /// </summary>
        /// <param name="allStagesGeomtryResults">results of the tod_geometry</param>
        /// <param name="curSection">current section</param>
        /// <param name="resultData">the result data from the attpsr calculation</param>
        internal void ParsGeometryValue(List<GeometryResultsData> allStagesGeomtryResults, CATraySectionData curSection, CABalancedData resultData)
        {
            // Returns without writing for MD or custom sections, or when the list is null or
            // empty.
            if (allStagesGeomtryResults == null || curSection == null
                || (allStagesGeomtryResults == null || allStagesGeomtryResults.Count == 0)
                || ((null != curSection.IsMDTray && true == curSection.IsMDTray.Value) || curSection.InternalType == InternalsTypeEnum.CustomTray))
            {
                return;
            }
            // Outputs are grouped by four per downcomer: side 0 to 2, center 4 to 6, off-center 8
            // to 10, each holding area top, area bottom and loading top. Slots 3, 7 and 11 are not
            // read. Then 12 to 15 are flow path lengths of panels A to D, 16 the downcomer area
            // percent and 17 to 20 the bubbling areas.
            double[] geomResults = allStagesGeomtryResults[0].GeometryRealValues;
            resultData.Downcomers[0].AreaTop.Value = geomResults[0];
            resultData.Downcomers[0].AreaBottom.Value = geomResults[1];
            resultData.Downcomers[0].LoadingTop.Value = geomResults[2];
            // Center values are written for 2 or 4 passes and off-center values for 3 or 4. Other
            // downcomers keep their earlier values.
            if (curSection.NumberofPasses.Value == 2 || curSection.NumberofPasses.Value == 4)
            {
                resultData.Downcomers[1].AreaTop.Value = geomResults[4];
                resultData.Downcomers[1].AreaBottom.Value = geomResults[5];
                resultData.Downcomers[1].LoadingTop.Value = geomResults[6];
            }
            if (curSection.NumberofPasses.Value == 3 || curSection.NumberofPasses.Value == 4)
            {
                resultData.Downcomers[2].AreaTop.Value = geomResults[8];
                resultData.Downcomers[2].AreaBottom.Value = geomResults[9];
                resultData.Downcomers[2].LoadingTop.Value = geomResults[10];
            }
            resultData.FlowPathLengthPanelA.Value = geomResults[12];
            resultData.FlowPathLengthPanelB.Value = geomResults[13];
            resultData.FlowPathLengthPanelC.Value = geomResults[14];
            resultData.FlowPathLengthPanelD.Value = geomResults[15];
            resultData.DCAreaPercentOfTotalTrayArea.Value = geomResults[16];
            resultData.BubblingAreaPanelA.Value = geomResults[17];
            resultData.BubblingAreaPanelB.Value = geomResults[18];
            resultData.BubblingAreaPanelC.Value = geomResults[19];
            resultData.BubblingAreaPanelD.Value = geomResults[20];
        }

        /// <summary>
        /// Gets the update tray geometry data_ balance.
        /// </summary>
        /// <param name="curSection">The cur section.</param>
        /// <param name="columnData">The column data.</param>
        /// <param name="balancedData">The balanced data.</param>
        /// <param name="stageCounts">The stage counts.</param>
        /// <returns>the tray geometry input data</returns>
        private List<TrayGeometryInputData> GetUpdateTrayGeometryData_Balance(CATraySectionData curSection, ColumnInternalsData columnData, CABalancedData balancedData, int stageCounts)
        {
            // Builds stageCounts geometry input sets starting at the section's start stage. It
            // returns null when more are asked than the section has stages. Int slots: 0 passes, 1
            // picket flag, 2 area-under-downcomer flag. Real slots: 0 diameter, 1 to 6 top and
            // bottom widths of the three balanced downcomers, 7 off-center distance (each only
            // when positive), 8 to 11 stage flows and densities, 12 minimum weir load.
            int trayCounts = curSection.EndingStage.Value - curSection.StartStage.Value + 1;
            if (stageCounts > trayCounts)
            {
                return null;
            }
            int rightadjust = 1;
            List<TrayGeometryInputData> retList = new List<TrayGeometryInputData>();
            int realStageNumber = 0;
            for (int i = 0; i < stageCounts; ++i)
            {
                TrayGeometryInputData rInputData = new TrayGeometryInputData();
                retList.Add(rInputData);
                if (curSection.NumberofPasses.Value > 0)
                {
                    rInputData.IntInput[0] = curSection.NumberofPasses.Value;
                }
                rInputData.IntInput[1] = curSection.PicketOutletWeirsMultipassTrays == true ? 1 : 0;
                rInputData.IntInput[2] = curSection.AreaUnderDCAsBubblingArea == true ? 1 : 0;
                if (curSection.Diameter.Value > 0)
                {
                    rInputData.RealInput[0] = curSection.Diameter.Value;
                }
                if (balancedData.Downcomers[0].TopWidth.Value > 0)
                {
                    rInputData.RealInput[1] = balancedData.Downcomers[0].TopWidth.Value;
                }
                if (balancedData.Downcomers[0].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[2] = balancedData.Downcomers[0].BottomWidth.Value;
                }
                if (balancedData.Downcomers[1].TopWidth.Value > 0)
                {
                    rInputData.RealInput[3] = balancedData.Downcomers[1].TopWidth.Value;
                }
                if (balancedData.Downcomers[1].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[4] = balancedData.Downcomers[1].BottomWidth.Value;
                }
                if (balancedData.Downcomers[2].TopWidth.Value > 0)
                {
                    rInputData.RealInput[5] = balancedData.Downcomers[2].TopWidth.Value;
                }
                if (balancedData.Downcomers[2].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[6] = balancedData.Downcomers[2].BottomWidth.Value;
                }
                // The distance comes from the balanced off-center result, which BalanceDowncomer
                // filled from output slot 12.
                double tmp = ((CADCOffCenterResultData)(balancedData.Downcomers[2])).CenterDistanceToTrayCenter.Value;
                if (tmp > 0)
                {
                    rInputData.RealInput[7] = tmp;
                }
                realStageNumber = curSection.StartStage.Value + i;
                // StartStage + i is 1-based, so subtracting 1 indexes Stages: StartStage 4 with i
                // = 0 reads Stages[3].
                CAStage Stage = columnData.Stages[realStageNumber - rightadjust];
                rInputData.RealInput[8] = Stage.MassFlowLiquid.Value;
                rInputData.RealInput[9] = Stage.MassFlowVapor.Value;
                rInputData.RealInput[10] = Stage.DensityLiquid.Value;
                rInputData.RealInput[11] = Stage.DensityVapor.Value;
                rInputData.RealInput[12] = curSection.WeirLoadMinimum.Value;

            }
            return retList;
        }
        /// <summary>
        /// Gets the update tray geometry data, on the basis of the downcomers.
        /// </summary>
        /// <param name="curSection">The cur section.</param>
        /// <param name="columnData">The column data.</param>
        /// <param name="stageCounts">The stage counts.</param>
        /// <returns></returns>
        protected List<TrayGeometryInputData> GetUpdateTrayGeometryData(CATraySectionData curSection, ColumnInternalsData columnData, int stageCounts)
        {
            // Same layout and stage mapping as GetUpdateTrayGeometryData_Balance, but the widths
            // and off-center distance come from the section's own downcomers. Update calls it with
            // 1.
            int trayCounts = curSection.EndingStage.Value - curSection.StartStage.Value + 1;
            if (stageCounts > trayCounts)
            {
                return null;
            }
            int rightadjust = 1;
            List<TrayGeometryInputData> retList = new List<TrayGeometryInputData>();
            int realStageNumber = 0;
            for (int i = 0; i < stageCounts; ++i)
            {
                TrayGeometryInputData rInputData = new TrayGeometryInputData();
                retList.Add(rInputData);
                if (curSection.NumberofPasses.Value > 0)
                {
                    rInputData.IntInput[0] = curSection.NumberofPasses.Value;
                }
                rInputData.IntInput[1] = curSection.PicketOutletWeirsMultipassTrays == true ? 1 : 0;
                rInputData.IntInput[2] = curSection.AreaUnderDCAsBubblingArea == true ? 1 : 0;
                if (curSection.Diameter.Value > 0)
                {
                    rInputData.RealInput[0] = curSection.Diameter.Value;
                }
                if (curSection.Downcomers[0].TopWidth.Value > 0)
                {
                    rInputData.RealInput[1] = curSection.Downcomers[0].TopWidth.Value;
                }
                if (curSection.Downcomers[0].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[2] = curSection.Downcomers[0].BottomWidth.Value;
                }
                if (curSection.Downcomers[1].TopWidth.Value > 0)
                {
                    rInputData.RealInput[3] = curSection.Downcomers[1].TopWidth.Value;
                }
                if (curSection.Downcomers[1].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[4] = curSection.Downcomers[1].BottomWidth.Value;
                }
                if (curSection.Downcomers[2].TopWidth.Value > 0)
                {
                    rInputData.RealInput[5] = curSection.Downcomers[2].TopWidth.Value;
                }
                if (curSection.Downcomers[2].BottomWidth.Value > 0)
                {
                    rInputData.RealInput[6] = curSection.Downcomers[2].BottomWidth.Value;
                }
                double tmp = ((OffCenterDowncomer)curSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value;
                if (tmp > 0)
                {
                    rInputData.RealInput[7] = tmp;
                }
                realStageNumber = curSection.StartStage.Value + i;
                CAStage Stage = columnData.Stages[realStageNumber - rightadjust];
                rInputData.RealInput[8] = Stage.MassFlowLiquid.Value;
                rInputData.RealInput[9] = Stage.MassFlowVapor.Value;
                rInputData.RealInput[10] = Stage.DensityLiquid.Value;
                rInputData.RealInput[11] = Stage.DensityVapor.Value;
                rInputData.RealInput[12] = curSection.WeirLoadMinimum.Value;

            }
            return retList;
        }

        /// <summary>
        /// Gets the update tray geometry data using default values.
        /// </summary>
        /// <param name="curSection">The cur section.</param>
        /// <param name="columnData">The column data.</param>
        /// <param name="caDefaultSection">The ca default section.</param>
        /// <returns></returns>
        private List<TrayGeometryInputData> GetUpdateTrayGeometryDataFromDefault(CATraySectionData curSection, ColumnInternalsData columnData, CASectionDefaultValue caDefaultSection)
        {
            // A single input set from the default values, always at the start stage, with no check
            // against the stage count.
            int rightadjust = 1;
            List<TrayGeometryInputData> retList = new List<TrayGeometryInputData>();
            int realStageNumber = 0;

            TrayGeometryInputData rInputData = new TrayGeometryInputData();
            retList.Add(rInputData);
            if (caDefaultSection.NumberofPasses.Value > 0)
            {
                rInputData.IntInput[0] = caDefaultSection.NumberofPasses.Value;
            }
            rInputData.IntInput[1] = curSection.PicketOutletWeirsMultipassTrays == true ? 1 : 0;
            rInputData.IntInput[2] = curSection.AreaUnderDCAsBubblingArea == true ? 1 : 0;
            if (caDefaultSection.Diameter.Value > 0)
            {
                rInputData.RealInput[0] = caDefaultSection.Diameter.Value;
            }
            if (caDefaultSection.Downcomers[0].TopWidth.Value > 0)
            {
                rInputData.RealInput[1] = caDefaultSection.Downcomers[0].TopWidth.Value;
            }
            if (caDefaultSection.Downcomers[0].BottomWidth.Value > 0)
            {
                rInputData.RealInput[2] = caDefaultSection.Downcomers[0].BottomWidth.Value;
            }
            if (caDefaultSection.Downcomers[1].TopWidth.Value > 0)
            {
                rInputData.RealInput[3] = caDefaultSection.Downcomers[1].TopWidth.Value;
            }
            if (caDefaultSection.Downcomers[1].BottomWidth.Value > 0)
            {
                rInputData.RealInput[4] = caDefaultSection.Downcomers[1].BottomWidth.Value;
            }
            if (caDefaultSection.Downcomers[2].TopWidth.Value > 0)
            {
                rInputData.RealInput[5] = caDefaultSection.Downcomers[2].TopWidth.Value;
            }
            if (caDefaultSection.Downcomers[2].BottomWidth.Value > 0)
            {
                rInputData.RealInput[6] = caDefaultSection.Downcomers[2].BottomWidth.Value;
            }
            double tmp = caDefaultSection.Downcomers[2].OffCenterDistanceToTrayCenter.Value;
            if (tmp > 0)
            {
                rInputData.RealInput[7] = tmp;
            }
            // Stage StartStage maps to index StartStage - 1.
            realStageNumber = curSection.StartStage.Value - rightadjust;
            CAStage Stage = columnData.Stages[realStageNumber];
            rInputData.RealInput[8] = Stage.MassFlowLiquid.Value;
            rInputData.RealInput[9] = Stage.MassFlowVapor.Value;
            rInputData.RealInput[10] = Stage.DensityLiquid.Value;
            rInputData.RealInput[11] = Stage.DensityVapor.Value;
            rInputData.RealInput[12] = caDefaultSection.WeirLoadMinimum.Value;
            return retList;
        }

        /// <summary>
        /// calculate value for capsnumber and capsDensity
        /// </summary>
        public ValvesCapsNumberOrDensity CalculateValvesCapsNumberOrDensity(CATraySectionData sourceSection, double diameter,
            double tolerance, double downcomerAreaFraction, double density, int iNumber)
        {
            // Types 0 and 2, or no usable option from GetNumberOrDensityOption, return a result
            // with unset values and IOption 0. Option 1 derives the count from the density and
            // option 2 the density from the count, over net area = (1 − downcomerAreaFraction) × π
            // d² / 4.
            ValvesCapsNumberOrDensity ret = new ValvesCapsNumberOrDensity();
            int cTrayType = (int)(sourceSection.InternalType);
            if (cTrayType == 0 || cTrayType == 2)
            {
                return ret;
            }
            int iOption = GetNumberOrDensityOption(sourceSection, cTrayType);
            if (iOption <= 0)
            {
                return ret;
            }
            // With d = 2 and fraction 0.1, the net area is 0.9π ≈ 2.827. With diameter 0 the area
            // is 0: option 1 then gives count 0 and option 2 a non-finite density.
            double netArea = (1.0 - downcomerAreaFraction) * Math.PI * diameter * diameter / 4.0;
            if (iOption == 1)
            {
                // Convert.ToInt32 rounds to the nearest integer, with ties to even: 100 × 2.827 =
                // 282.7 gives 283.
                iNumber = Convert.ToInt32(density * netArea);
            }
            else
            {
                density = iNumber / netArea;

            }
            #region // return value
            ret.IOption = iOption;
            ret.NumberOfValvesCaps.Value = iNumber;
            ret.NumberOfValvesCapsToActiveArea.Value = density;
            #endregion
            return ret;
        }

        /// <summary>
        /// get the option spec for capsnumber and capsDensity
        /// </summary>
        /// <param name="sourceSec">The source section.</param>
        /// <param name="nTrayType">The tray type.</param>
        private int GetNumberOrDensityOption(CATraySectionData sourceSec, int nTrayType)
        {
            // Returns -1 when neither count nor density is positive. Otherwise it returns the
            // layout's spec value; if that spec is not positive, it infers 1 when only density is
            // positive or 2 when only count is positive. If both are positive with a non-positive
            // spec, the spec is returned as is. Types without a case return -1.
            int iOption = -1;
            switch (nTrayType)
            {
                case (int)InternalsTypeEnum.Bubble_Cap://bubble
                    CABubbleCapTraySection bubbleSec = sourceSec as CABubbleCapTraySection;

                    if (bubbleSec.TrayLayout.BubbleCap.NumberOfCaps.Value <= 0 && bubbleSec.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value <= 0)
                    {
                        iOption = -1;
                    }
                    else
                    {
                        iOption = bubbleSec.TrayLayout.BubbleCap.CapsDensityNumberSpec;
                    }

                    if (iOption <= 0)
                    {
                        if (bubbleSec.TrayLayout.BubbleCap.NumberOfCaps.Value <= 0 && bubbleSec.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value > 0)
                        {
                            iOption = 1;
                        }
                        else if (bubbleSec.TrayLayout.BubbleCap.NumberOfCaps.Value > 0 && bubbleSec.TrayLayout.BubbleCap.NumberOfCapsPerActiveArea.Value <= 0)
                        {
                            iOption = 2;
                        }
                    }
                    break;
                case (int)InternalsTypeEnum.Glitsch_Ballast://Glitsch
                    CAGlitschBallastValveTraySection glitschSec = sourceSec as CAGlitschBallastValveTraySection;
                    if (glitschSec.TrayLayout.NumberOfValves.Value <= 0 && glitschSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                    {
                        iOption = -1;
                    }
                    else
                    {
                        iOption = glitschSec.TrayLayout.ValveDensityNumberSpec;
                    }

                    if (iOption <= 0)
                    {
                        if (glitschSec.TrayLayout.NumberOfValves.Value <= 0 && glitschSec.TrayLayout.NumberOfValvesToActiveArea.Value > 0)
                        {
                            iOption = 1;
                        }
                        else if (glitschSec.TrayLayout.NumberOfValves.Value > 0 && glitschSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                        {
                            iOption = 2;
                        }
                    }
                    break;
                case (int)InternalsTypeEnum.Koch_Flexitray://Koch
                    CAKochFlexitrayValveTraySection kochSec = sourceSec as CAKochFlexitrayValveTraySection;
                    if (kochSec.TrayLayout.NumberOfValves.Value <= 0 && kochSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                    {
                        iOption = -1;
                    }
                    else
                    {
                        iOption = kochSec.TrayLayout.ValveDensityNumberSpec;
                    }

                    if (iOption <= 0)
                    {
                        if (kochSec.TrayLayout.NumberOfValves.Value <= 0 && kochSec.TrayLayout.NumberOfValvesToActiveArea.Value > 0)
                        {
                            iOption = 1;
                        }
                        else if (kochSec.TrayLayout.NumberOfValves.Value > 0 && kochSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                        {
                            iOption = 2;
                        }
                    }
                    break;
                case (int)InternalsTypeEnum.Nutter_Float_Valve://Nutter
                    CANutterFloatValveTraySection nutterSec = sourceSec as CANutterFloatValveTraySection;
                    if (nutterSec.TrayLayout.NumberOfValves.Value <= 0 && nutterSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                    {
                        iOption = -1;
                    }
                    else
                    {
                        iOption = nutterSec.TrayLayout.ValveDensityNumberSpec;
                    }

                    if (iOption <= 0)
                    {
                        if (nutterSec.TrayLayout.NumberOfValves.Value <= 0 && nutterSec.TrayLayout.NumberOfValvesToActiveArea.Value > 0)
                        {
                            iOption = 1;
                        }
                        else if (nutterSec.TrayLayout.NumberOfValves.Value > 0 && nutterSec.TrayLayout.NumberOfValvesToActiveArea.Value <= 0)
                        {
                            iOption = 2;
                        }
                    }
                    break;
            }
            return iOption;
        }

        /// <summary>
        /// get the down comer widths and weir lengths based on ATTPSR API(balanced)
        /// </summary>
        /// <param name="colSection">The column section.</param>
        /// <param name="defaultVals">The default values.</param>
        protected void CalculateWeirLengthDefault(CATraySectionData colSection, CASectionDefaultValue defaultVals)
        {
            // Derives downcomer top widths and weir lengths in one engine call, choosing for each
            // value the entered section value or the default, and writes the results back into the
            // defaults. Diameter is the entered value or else the default, but in Rating mode any
            // non-empty section diameter is used. A null argument returns with no effect.
            if (colSection == null || defaultVals == null)
            {
                return;
            }
            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            double diameter = colSection.Diameter.Value;
            if (colSection.Diameter.IsEmpty() || colSection.Diameter.VariableStatus != VariableStatusEnum.Input)
            {
                diameter = defaultVals.Diameter.Value;
            }
            if (colSection.CalculationMode == CalculationMode.Rating && !colSection.Diameter.IsEmpty())
            {
                diameter = colSection.Diameter.Value;
            }
            // The pass count is the entered one, or else the default's. It decides which weirs and
            // downcomers are considered below.
            int npass = colSection.NumberofPasses.Value;
            if (colSection.NumberofPasses.IsEmpty() || colSection.NumberofPasses.VariableStatus != VariableStatusEnum.Input)
            {
                npass = defaultVals.NumberofPasses.Value;
            }
            double sideDCTopWidth = defaultVals.Downcomers[0].TopWidth.Value;
            if (!colSection.Downcomers[0].TopWidth.IsEmpty() && colSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input)
            {
                sideDCTopWidth = colSection.Downcomers[0].TopWidth.Value;
            }
            double centerDCTopWidth = defaultVals.Downcomers[1].TopWidth.Value;
            if (!colSection.Downcomers[1].TopWidth.IsEmpty() && colSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input)
            {
                centerDCTopWidth = colSection.Downcomers[1].TopWidth.Value;
            }
            double offCenterDCTopWidth = defaultVals.Downcomers[2].TopWidth.Value;
            if (!colSection.Downcomers[2].TopWidth.IsEmpty() && colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input)
            {
                offCenterDCTopWidth = colSection.Downcomers[2].TopWidth.Value;
            }
            // Despite their names, these four carry weir widths into the call and weir lengths out
            // of it; the results end up in SideWeirLength and the other weir length fields.
            double sideDcBottomWidth = tpsr_rmiss;
            double centerDcBottomWidth = tpsr_rmiss;
            double inSideDcBottomWidth = tpsr_rmiss;
            double outSideDcBottomWidth = tpsr_rmiss;
            double dCToTrayCenter = defaultVals.Downcomers[2].OffCenterDistanceToTrayCenter.Value;
            if (!((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.IsEmpty() && ((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
            {
                dCToTrayCenter = ((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value;
            }
            bool iSideBottomWidthSpec = false;
            bool iCenterBottomWidthSpec = false;
            bool iOffhBottomWidthSpec = false;
            // An entered side weir width is sent with the side top width set to missing.
            // iSideBottomWidthSpec then makes the default bottom width follow the returned top
            // width unless a bottom width was entered.
            if (colSection.Weirs[0].Width.VariableStatus == VariableStatusEnum.Input)
            {
                sideDCTopWidth = tpsr_rmiss;
                sideDcBottomWidth = colSection.Weirs[0].Width.Value;
                iSideBottomWidthSpec = true;
            }
            // The center weir follows the same rule, but only for 2 or 4 passes.
            if (npass == 2 || npass == 4)
            {
                if (colSection.Weirs[1].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    centerDCTopWidth = tpsr_rmiss;
                    centerDcBottomWidth = colSection.Weirs[1].Width.Value;
                    iCenterBottomWidthSpec = true;
                }
            }
            if (npass == 3 || npass == 4)
            {
                // Off-center values for 3 or 4 passes: the first matching pair of entered values
                // is kept and the others are sent as missing. iOffhBottomWidthSpec is set only
                // when the top width was dropped, so that the default bottom width is later taken
                // from the returned top width.
                if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && ((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input)
                {
                    inSideDcBottomWidth = tpsr_rmiss;
                    outSideDcBottomWidth = tpsr_rmiss;
                }
                else if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    dCToTrayCenter = tpsr_rmiss;
                    outSideDcBottomWidth = tpsr_rmiss;
                    inSideDcBottomWidth = colSection.Weirs[2].Width.Value;
                }
                else if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    dCToTrayCenter = tpsr_rmiss;
                    inSideDcBottomWidth = tpsr_rmiss;
                    outSideDcBottomWidth = colSection.Weirs[3].Width.Value;
                }
                else if (((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    offCenterDCTopWidth = tpsr_rmiss;
                    outSideDcBottomWidth = tpsr_rmiss;
                    inSideDcBottomWidth = colSection.Weirs[2].Width.Value;
                    iOffhBottomWidthSpec = true;
                }
                else if (((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    offCenterDCTopWidth = tpsr_rmiss;
                    inSideDcBottomWidth = tpsr_rmiss;
                    outSideDcBottomWidth = colSection.Weirs[3].Width.Value;
                    iOffhBottomWidthSpec = true;
                }
                else if (colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    offCenterDCTopWidth = tpsr_rmiss;
                    dCToTrayCenter = tpsr_rmiss;
                    inSideDcBottomWidth = colSection.Weirs[2].Width.Value;
                    outSideDcBottomWidth = colSection.Weirs[3].Width.Value;
                    iOffhBottomWidthSpec = true;
                }
                else if ((colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && !colSection.Weirs[3].Width.IsEmpty()) ||
                    (colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input && !colSection.Weirs[2].Width.IsEmpty()))
                {
                    offCenterDCTopWidth = tpsr_rmiss;
                    dCToTrayCenter = tpsr_rmiss;
                    inSideDcBottomWidth = colSection.Weirs[2].Width.Value;
                    outSideDcBottomWidth = colSection.Weirs[3].Width.Value;
                    iOffhBottomWidthSpec = true;
                }
            }
            // No handle is passed. All widths and the distance go by reference and are read back
            // afterwards.
            ATTPSREngine.ATTPSR_TOD_WRLNGTHSNDCWIDTHS(diameter, npass, ref sideDCTopWidth, ref centerDCTopWidth, ref offCenterDCTopWidth,
                ref sideDcBottomWidth, ref centerDcBottomWidth, ref inSideDcBottomWidth, ref outSideDcBottomWidth, ref dCToTrayCenter);
            // The handle is destroyed right after the call, before the results are copied.
            ATTPSREngine.DestroyTODMasterObj(_TODMaster);
            _TODMaster = IntPtr.Zero;
            defaultVals.Downcomers[0].TopWidth.Value = sideDCTopWidth;
            defaultVals.Downcomers[1].TopWidth.Value = centerDCTopWidth;
            defaultVals.Downcomers[2].TopWidth.Value = offCenterDCTopWidth;
            // When a weir width fixed the geometry, the default bottom width is the entered bottom
            // width if there is one, otherwise the returned top width.
            if (iSideBottomWidthSpec)
            {
                if (colSection.Downcomers[0].BottomWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultVals.Downcomers[0].BottomWidth.Value = colSection.Downcomers[0].BottomWidth.Value;
                }
                else
                {
                    defaultVals.Downcomers[0].BottomWidth.Value = sideDCTopWidth;
                }
            }
            if (iCenterBottomWidthSpec)
            {
                if (colSection.Downcomers[1].BottomWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultVals.Downcomers[1].BottomWidth.Value = colSection.Downcomers[1].BottomWidth.Value;
                }
                else
                {
                    defaultVals.Downcomers[1].BottomWidth.Value = centerDCTopWidth;
                }
            }
            if (iOffhBottomWidthSpec)
            {
                if (colSection.Downcomers[2].BottomWidth.VariableStatus == VariableStatusEnum.Input)
                {
                    defaultVals.Downcomers[2].BottomWidth.Value = colSection.Downcomers[2].BottomWidth.Value;
                }
                else
                {
                    defaultVals.Downcomers[2].BottomWidth.Value = offCenterDCTopWidth;
                }
            }
            // Weir lengths are copied only when the returned value is not NaN. The distance to
            // tray center is copied unconditionally.
            if (!double.IsNaN(sideDcBottomWidth))
            {
                defaultVals.SideWeirLength.Value = sideDcBottomWidth;

            }
            if (!double.IsNaN(centerDcBottomWidth))
            {
                defaultVals.CenterWeirLength.Value = centerDcBottomWidth;

            }
            if (!double.IsNaN(inSideDcBottomWidth))
            {
                defaultVals.Inside_OffCenterWeirLength.Value = inSideDcBottomWidth;

            }
            if (!double.IsNaN(outSideDcBottomWidth))
            {
                defaultVals.Outside_OffCenterWeirLength.Value = outSideDcBottomWidth;
            }
            defaultVals.Downcomers[2].OffCenterDistanceToTrayCenter.Value = dCToTrayCenter;
        }
        /// <summary>
        /// get the down comer widths and weir lengths based on ATTPSR API(balanced)
        /// </summary>
        /// <param name="colSection">The column section.</param>
        /// <param name="balanceData">The balanced data.</param>
        /// <param name="rDefault">The default values.</param>
        private void CalcuateWeirLength_Balance(CATraySectionData colSection, CABalancedData balanceData, CASectionDefaultValue rDefault)
        {
            // Same engine call, driven only by the balanced top widths: the side width always, the
            // center width for 2 or 4 passes, and the off-center width and distance for 3 or 4.
            // Everything else starts as missing. It creates the handle if needed but leaves its
            // destruction to the caller.
            if (colSection == null || balanceData == null)
            {
                return;
            }
            if (_TODMaster == IntPtr.Zero)
            {
                _TODMaster = ATTPSREngine.CreateTODMasterObj();
            }
            // The diameter is the default's whenever rDefault is given, even if that value is
            // empty.
            double diameter = colSection.Diameter.Value;
            if (rDefault != null)
            {
                diameter = rDefault.Diameter.Value;
            }
            int npass = colSection.NumberofPasses.Value;
            double sideDCTopWidth = balanceData.Downcomers[0].TopWidth.Value;
            double centerDCTopWidth = tpsr_rmiss;
            double offCenterDCTopWidth = tpsr_rmiss;
            double sideDcBottomWidth = tpsr_rmiss;
            double centerDcBottomWidth = tpsr_rmiss;
            double inSideDcBottomWidth = tpsr_rmiss;
            double outSideDcBottomWidth = tpsr_rmiss;
            double dCToTrayCenter = tpsr_rmiss;
            if (npass == 2 || npass == 4)
            {
                centerDCTopWidth = balanceData.Downcomers[1].TopWidth.Value;
            }
            if (npass == 3 || npass == 4)
            {
                offCenterDCTopWidth = balanceData.Downcomers[2].TopWidth.Value;
                dCToTrayCenter = ((CADCOffCenterResultData)balanceData.Downcomers[2]).CenterDistanceToTrayCenter.Value;
            }
            ATTPSREngine.ATTPSR_TOD_WRLNGTHSNDCWIDTHS(diameter, npass, ref sideDCTopWidth, ref centerDCTopWidth, ref offCenterDCTopWidth,
                ref sideDcBottomWidth, ref centerDcBottomWidth, ref inSideDcBottomWidth, ref outSideDcBottomWidth, ref dCToTrayCenter);
            // The four returned weir lengths are stored without a NaN check.
            balanceData.SideWeirLength.Value = sideDcBottomWidth;
            balanceData.CenterWeirLength.Value = centerDcBottomWidth;
            balanceData.Inside_OffCenterWeirLength.Value = inSideDcBottomWidth;
            balanceData.Outside_OffCenterWeirLength.Value = outSideDcBottomWidth;
        }
        #endregion

        #region Sump

        /// <summary>
        /// Gets the ca column sump results from the column data and ca settings.
        /// </summary>
        /// <param name="columnData">The column data.</param>
        /// <param name="caColSetting">The column setting(pressure).</param>
        /// <returns></returns>
        public CAColumnSumpResults GetCAColumnSumpResults(ColumnInternalsData columnData, CAOption caColSetting)
        {
            // Returns null for a null argument. The sump level is the entered level, or else
            // volume flow × residence time / (π d² / 4) when both time and diameter are given.
            // Pressure drop is liquid density × 9.81 × level. Flow 0.01, time 60 and d 2 give
            // level 0.6 / π ≈ 0.191, and density 800 then gives about 1499.
            if (columnData == null || caColSetting == null)
            {
                return null;
            }
            CAColumnSumpResults rColumnSumpResults = new CAColumnSumpResults();
            // The last stage is the outlet; EndStageNumber is 1-based, hence the -1.
            CAStage outLetStage = columnData.Stages[columnData.EndStageNumber - 1];
            if (outLetStage != null)
            {
                double dLevel = -1;
                if (!caColSetting.SumpLiquidLevel.IsEmpty())
                {
                    dLevel = caColSetting.SumpLiquidLevel.Value;
                }
                else if (!caColSetting.SumpLiquidResidenceTime.IsEmpty() && !caColSetting.SumpDiameter.IsEmpty())
                {
                    double iTime = caColSetting.SumpLiquidResidenceTime.Value;
                    double iDiameter = caColSetting.SumpDiameter.Value;
                    dLevel = outLetStage.VolumeFlowLiquid.Value * iTime / (iDiameter * iDiameter * Math.PI / 4.0);
                }
                // A level of 0 or below, or none at all, leaves all three results unset.
                if (dLevel > 0)
                {
                    rColumnSumpResults.SumpPressureDrop.Value = outLetStage.DensityLiquid.Value * 9.81 * dLevel;
                    rColumnSumpResults.SumpPressureDrop_HeadLoss.Value = dLevel;
                    rColumnSumpResults.SumpLiquidLevel.Value = dLevel;
                }
            }
            return rColumnSumpResults;
        }

        /// <summary>
        /// Gets the ca column sump results from the column data and column setting.
        /// </summary>
        /// <param name="columnData">The column data.</param>
        /// <param name="caColSetting">The column settings.</param>
        /// <returns>the column sump default value</returns>
        public CAColumnSumpDefault GetCAColumnSumpDefault(ColumnInternalsData columnData, CAOption caColSetting, double? lastSectionDiameter)
        {
            // The default residence time is 60. The diameter comes from lastSectionDiameter,
            // overridden by an entered sump diameter. Without lastSectionDiameter the diameter
            // stays empty and only the time is set.
            CAColumnSumpDefault rColumnSumpDefault = new CAColumnSumpDefault();
            CAStage outLetStage = null;
            if (columnData != null && columnData.Stages != null && columnData.Stages.Count > 0)
            {
                outLetStage = columnData.Stages[columnData.EndStageNumber - 1];
            }
            rColumnSumpDefault.SumpLiquidResidenceTime.Value = 60;
            if (lastSectionDiameter != null)
            {
                rColumnSumpDefault.SumpDiameter.Value = lastSectionDiameter.Value;
            }
            if (!rColumnSumpDefault.SumpDiameter.IsEmpty())
            {
                double iDiameter = rColumnSumpDefault.SumpDiameter.Value;
                if (caColSetting != null && caColSetting.SumpDiameter.VariableStatus == VariableStatusEnum.Input)
                {
                    iDiameter = caColSetting.SumpDiameter.Value;
                }

                double iTime = rColumnSumpDefault.SumpLiquidResidenceTime.Value;
                if (outLetStage != null)
                {
                    // Level from time: flow × time / (π d² / 4). With no stage data the level
                    // stays unset.
                    rColumnSumpDefault.SumpLiquidLevel.Value = outLetStage.VolumeFlowLiquid.Value * iTime / (iDiameter * iDiameter * Math.PI / 4.0);
                }
                if (caColSetting != null && outLetStage != null)
                {
                    // If residence time is the selected mode and entered, the level is recomputed
                    // from it.
                    if (caColSetting.IsSumpLiquidResidenceTimeSelected)
                    {
                        if (caColSetting.SumpLiquidResidenceTime.VariableStatus == VariableStatusEnum.Input)
                        {
                            iTime = caColSetting.SumpLiquidResidenceTime.Value;
                            rColumnSumpDefault.SumpLiquidLevel.Value = outLetStage.VolumeFlowLiquid.Value * iTime / (iDiameter * iDiameter * Math.PI / 4.0);
                        }
                    }
                    else if (caColSetting.IsSumpLiquidLevelSelected)
                    {
                        // If level is the selected mode and entered, the residence time is
                        // back-computed as level × π d² / 4 / flow. A zero liquid flow gives a
                        // non-finite time.
                        double dLevel = rColumnSumpDefault.SumpLiquidLevel.Value;
                        if (caColSetting.SumpLiquidLevel.VariableStatus == VariableStatusEnum.Input)
                        {
                            dLevel = caColSetting.SumpLiquidLevel.Value;
                            rColumnSumpDefault.SumpLiquidResidenceTime.Value = dLevel * iDiameter * iDiameter * Math.PI / 4.0 / outLetStage.VolumeFlowLiquid.Value;
                        }
                    }
                }
            }
            return rColumnSumpDefault;
        }
        #endregion



        #endregion

        /// <summary>
        /// Holds the number or density of valves or caps.
        /// </summary>
        public class ValvesCapsNumberOrDensity
        {
            /// <summary>
            /// Gets or sets the number/density option.
            /// </summary>
            /// <value>
            /// The option.
            /// </value>
            public int IOption { get; set; }
            /// <summary>
            /// Gets the caps density.
            /// </summary>
            /// <value>
            /// The caps density.
            /// </value>
            public CARealVariable NumberOfValvesCapsToActiveArea
            {
                // Returns the variable created with the object. Callers set its Value rather than
                // replace it, since there is no setter.
                get { return _NumberOfValvesCapsToActiveArea; }
            }
            /// <summary>
            /// The _ caps density.
            /// </summary>
            private CARealVariable _NumberOfValvesCapsToActiveArea = new CARealVariable(QuantityTypeEnum.InverseArea);

            /// <summary>
            /// Gets the caps number.
            /// </summary>
            /// <value>
            /// The caps number.
            /// </value>
            public CAIntegerVariable NumberOfValvesCaps
            {
                // Also read-only, like the density variable: CalculateValvesCapsNumberOrDensity
                // writes the count through Value.
                get { return _NumberOfValvesCaps; }
            }
            /// <summary>
            /// The _ caps number.
            /// </summary>
            private CAIntegerVariable _NumberOfValvesCaps = new CAIntegerVariable();
        }
    }
        #endregion
}
