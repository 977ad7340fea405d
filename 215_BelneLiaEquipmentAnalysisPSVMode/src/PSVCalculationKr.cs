/*
 * Runs a rigorous relief line-sizing calculation through the process model's pressure-relief
 * flowsheet option when the host and orifice model allow it, and otherwise hands the work to
 * CalculateHydraulicsLineSize. The main method inserts a temporary relief block under the
 * Pres-Relief node, sets the solver's RunSynchronous attribute and clears the edit-input flag. It
 * then fills the block with stream, device and pipe-segment inputs taken from myVM, runs the
 * solver and writes the capacity and line pressure drops back to myVM. A final cleanup stage
 * removes the block and puts both settings back. Two helpers report whether a property change
 * matters for the Kr line-sizing constraints and whether the relieving and calculated flows are
 * both available.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using Microsoft.VisualBasic;

using System.Runtime.InteropServices;
using System.Windows;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// The stages run in order, and each one has its own catch. An exception in one stage is
        /// shown in a message box and the later stages still run. Only a failed fire-stream flash
        /// skips the inputs, the solve and the result reading. The force flag is used only when
        /// delegating.
        /// </summary>
        public void CalculateRigorousLineSize(bool force = false)
        {
            // Stays 0.0 when the model returns no MAX_MASSFLOW, so CalcMassFlowrate is then set to
            // zero rather than left unchanged.
            double caclmassflow = 0.0;
            // Only an LANROVEX host using the APPsvDynamic orifice model uses the relief block.
            // Every other combination goes to CalculateHydraulicsLineSize with the same force
            // flag.
            if (StringType.StrCmp(myVM.Host, "LANROVEX", false) != 0 || myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.APPsvDynamic)
            {
                // Returns right after delegating, so none of the model state changed below is
                // touched in that case.
                CalculateHydraulicsLineSize(force);
                return;
            }
            // Parent node of the temporary relief block; every input and output path below is this
            // path plus the block name held in objparams.
            const string presReliefPath = "Top.appModel.Flowsheeting Options.Pres-Relief";
            // node and s_key2 hold the solver's RunSynchronous attribute and its old value. s_key2
            // starts as "true", so cleanup leaves the attribute alone if the method fails before
            // reading it.
            CxsNode node = null;
            string s_key2 = "true";
            bool setTRUE = false;
            // Name of the child inserted under presReliefPath and deleted again in cleanup; the
            // same array is passed to both actions.
            object[] objparams = new object[] { "A9P4879R" };
            // Set only after InsertChild returns, so cleanup deletes the block and re-runs the
            // solver only when the child was really added.
            bool wasAdded = false;
            CxsBatchRequestData batchreq;
            int noOfInlSegs = 0;
            // Geometry is captured before any model changes. Diameters and roughness are sent
            // later in inches, and lengths and elevations in meters.
            double inlet_dia = this.myVM.InID;
            double inlet_length = this.myVM.InEquivLength;
            double inlet_elevation = this.myVM.InElevation;
            double inlet_rough = this.myVM.InRough;
            int noOfTailSegs = 0;
            double tail_dia = this.myVM.OutID;
            double tail_length = this.myVM.OutEquivLength;
            double tail_elevation = this.myVM.OutElevation;
            double tail_rough = this.myVM.OutRough;

            // A NaN or non-positive equivalent length means no inlet line and leaves the count at
            // 0. That count controls which segment inputs are sent and which pressure-profile
            // entries are read afterwards.
            if ((!double.IsNaN(inlet_length)) & (inlet_length > 0.0))
                noOfInlSegs = 1;

            if ((!double.IsNaN(tail_length)) & (tail_length > 0.0))
                noOfTailSegs = 1;

            // True only for a fire scenario whose relieving flow comes from the process model and
            // whose fire method is not API521_3rdEdition. In that case the relief composition
            // comes from a flash, not from the chosen stream.
            bool IsOldSuperOrFireStreamRetained = false;

            if (this.myVM.EmergencyType == EmergScenarioType.Fire && this.myVM.get_RelFlowSource(true) == ProcessDataSource.APModel && !(this.myVM.get_FIRECalcMethod(true) == FireCalcMethod.API521_3rdEdition))
                IsOldSuperOrFireStreamRetained = true;

            // The edit-input setting is cleared while the relief block is built and run. If it was
            // nonzero here, it is set to 1 at the end of the method.
            int oldHoldFlag = CxsConverter.ValueToInt32(CxsCaseHelper.MyCase.BatchGet("Top.appModelV8.Settings.editinput", "value")).Value;

            if(oldHoldFlag != 0)
                CxsCaseHelper.MyCase.BatchSet("Top.appModelV8.Settings.editinput", "value", 0);

            this.myVM.stripHeatdata();

            // Set only by the fire-stream flash. When true, no batch input is sent and the run and
            // result stages are skipped, but cleanup still runs.
            bool flashFailed = false;
           
            try
            {
                // Superimposed back pressure is the sum of its constant and variable parts and is
                // sent to DISCHARGE_PR in bar.
                double totalback = myVM.SuperImpConstBackPress + myVM.SuperImpVarBackPress;

                // Collects each segment that directly follows a "Blocks" segment and joins them
                // with dots. For PSVNodeKey "Top.Blocks.H1.Data.Blocks.B2.Data" the result is
                // "H1.B2"; a key with no "Blocks" segment leaves it null.
                string[] psvstrmarr = myVM.PSVNodeKey.Split('.');

                string blkname = null;
                bool grab = false;
                foreach (string st in psvstrmarr)
                {
                    if (grab)
                    {
                        if (!Information.IsNothing(blkname))
                            blkname += ".";

                        blkname += st;
                    }
                    // Reset after every segment, so only the one segment right after "Blocks" is
                    // taken.
                    grab = false;

                    if (st.Equals("Blocks"))
                    {
                        grab = true;
                    }

                }

                string psvstream;

                // The stream reference sent to STREAM is the chosen stream prefixed by the block
                // path, e.g. "H1.B2.S5", or the bare chosen stream when there is no block path.
                if (Information.IsNothing(blkname))
                    psvstream = myVM.ChosenStream;
                else
                    psvstream = blkname + "." + myVM.ChosenStream;

                // Creates the temporary relief block; all later inputs and outputs target
                // presReliefPath + ".A9P4879R".
                CxsCaseHelper.MyDataProvider.InvokeAction(presReliefPath, "InsertChild", false, objparams);
                wasAdded = true;

                // RunSynchronous is set to "true" for the duration of the calculation. Its
                // previous value is kept in s_key2 so cleanup can set it back to "false" only when
                // it was "false" here.
                node = CxsCaseHelper.MyCase.ResolveNode("Top.Solver.RunSynchronous");
                s_key2 = Conversions.ToString(node.GetAttribute("value"));
                if (s_key2.Equals("false"))
                {
                    node.SetAttribute("value", "true");
                }
                // Set even when the attribute was already "true"; cleanup also checks s_key2
                // before changing anything.
                setTRUE = true;


                #region Setting OPSET to KR_OPSET

                // Builds the node path of the chosen stream. Every dot-separated part but the last
                // is a nested block and the last is the stream, so ChosenStream "H1.S5" under key
                // K gives K + ".Blocks.H1.Data.Streams.S5".
                psvstrmarr = null;
                psvstrmarr = myVM.ChosenStream.Split('.');

                string stream_node = myVM.PSVNodeKey;
                int ii;
                var loopTo = psvstrmarr.Length - 1;

                for (ii = 0; ii <= loopTo; ii += 1)
                {
                    if (ii != psvstrmarr.Length - 1)
                        stream_node += ".Blocks." + psvstrmarr[ii] + ".Data";
                    else
                        stream_node += ".Streams." + psvstrmarr[ii];
                }

                string[] obj_ids = null;
                string old_opset = null;

                try
                {
                    // The second connection id of the stream is used as a block id, and that
                    // block's OPSETNAME is read from directly under PSVNodeKey. Any failure here
                    // is swallowed and leaves old_opset null.
                    obj_ids = CxsConverter.ValueToStringArray(CxsCaseHelper.MyCase.BatchGet(stream_node + ".Connections", "child_ids"));
                    if (obj_ids.Length > 1 && !String.IsNullOrWhiteSpace(obj_ids[1]))
                    {
                        string nodeKeyTemp = myVM.PSVNodeKey + ".Blocks." + obj_ids[1] + ".Input.OPSETNAME";
                        old_opset = CxsConverter.ValueToString(CxsCaseHelper.MyCase.BatchGet(nodeKeyTemp, "value"));
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    ProjectData.ClearProjectError();
                }

                batchreq = new CxsBatchRequestData();

                // Skipped when no operating set name was found, so the relief block keeps its own
                // OPSETNAME; a failed set is also swallowed.
                if (!String.IsNullOrWhiteSpace(old_opset))
                {
                    try
                    {
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.OPSETNAME", "value", null, old_opset));
                        CxsCaseHelper.MyCase.BatchSet(batchreq);
                    }
                    catch (Exception ex1)
                    {
                        ProjectData.SetProjectError(ex1);
                        ProjectData.ClearProjectError();
                    }
                }
                #endregion
                // Fixed relief-block settings go in one batch with the stream specification chosen
                // below; the batch is applied only if the fire flash did not fail.
                batchreq = new CxsBatchRequestData();
                batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.SCENARIO", "value", null, "FLOW-SPEC"));
                batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.CAPACITY", "value", null, "ACTUAL"));
                batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.DISCHARGE_PR", "value", "bar", totalback));
                batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_BASIS", "value", null, "MOLE"));
                batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.BASIS_UFLOW", "value", null, 123.0)); 

                // In the fire case, composition is set to be calculated and is filled component by
                // component from the stored composition of mPPPFluid after flashing to relief
                // conditions. FLOW_FRAC entries are indexed from #0 in component order.
                if (IsOldSuperOrFireStreamRetained)
                {
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_COMP", "value", null, "CALCULATE"));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_BASIS", "value", null, "MOLE"));

                    // A false return marks the flash as failed, which drops this whole batch and
                    // the later stages.
                    flashFailed = !FlashToReliefConditions(ExpectedPhase.DontCare, PSVMessage.MessageLocationEnum.LocationRDFlowResistance, null);

                    if (!flashFailed)
                    {
                        for (int i = 0, loopTo2 = mPPPFluid.NumberOfComponents() - 1; i <= loopTo2; i++)
                        {
                            double val = this.mPPPFluid.get_StoredComposition(i);

                            batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.FLOW_FRAC.#"+ i, "value", null,  val));
                        }
                    }
                }
                else
                {
                    // In the normal case the relief block takes its composition from the process
                    // stream located above.
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STREAM", "value", null, psvstream));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_COMP", "value", null, "FROM-STREAM"));
                }

                if (!flashFailed)
                    CxsCaseHelper.MyCase.BatchSet(batchreq);

            }
            catch (Exception ex)
            {
                // Errors are shown to the user unless the inner exception is a COMException whose
                // ErrorCode equals FI_S_REFRESH, which passes silently; every catch below uses the
                // same rule. flashFailed is not set here, so later stages run even if these inputs
                // were not applied.
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                if (Information.IsNothing(ex1.InnerException))
                    MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                else
                {
                    var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                    if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                ProjectData.ClearProjectError();
            }
            
            if (!flashFailed)
            {
                try 
                {
                    // The relief temperature is read in every case, but the vapor fraction takes
                    // its place as the stream specification when the temperature source is a user
                    // vapor fraction.
                    double relefftemp = this.myVM.get_RelTemp(true);

                    double relvfrac=double.NaN;
                    if (this.myVM.get_RelTempSource(true) == ReliefTemperatureSource.UserInputVFrac)
                        relvfrac = this.myVM.get_VaporFraction(true);

                    // Atmospheric pressure in kPa absolute is added to the set pressure in kPaG,
                    // and the sum is multiplied by 1000 to give N/sqm. For example, 500 kPaG with
                    // 101.325 kPa gives 601325 N/sqm, which is used as both the stream pressure
                    // and the device set point.
                    double inlet_pres = UnitConversion.ConvertToDefaultDisplayValue(this.myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_kPa, this.myVM.AtmPress, "AbsolutePressure");
                    double outlet_pres = (UnitConversion.ConvertToDefaultDisplayValue(this.myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_kPaG, this.myVM.get_SetPress(true), "GaugePressure") + inlet_pres) * 1000;
                    double valve_dia = this.myVM.SelRDDiam;
                    // The discharge coefficient is fixed at 1.0, and the device diameter SelRDDiam
                    // is sent in cm.
                    double valve_cd = 1.0;
                    double valve_ld = myVM.get_RDLOverD(true,true); // set delta L/D from Kr calculations

                    batchreq = new CxsBatchRequestData();
                    if (double.IsNaN(relvfrac))
                    {
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_TFROM", "value", null, "CALCULATE"));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_TEMP", "value", "C", relefftemp));
                    }
                    else
                    {
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_VFFROM", "value", null, "CALCULATE"));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_VFRAC", "value", null, relvfrac));
                    }
                    
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_PFROM", "value", null, "CALCULATE"));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.STRM_PRES", "value", "N/sqm", outlet_pres));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.DEVICE", "value", null, "PSD"));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.PSD_DIAM", "value", "cm", valve_dia));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.PSD_CD", "value", null, valve_cd));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.PSD_SETPOINT", "value", "N/sqm", outlet_pres));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.PSD_LD", "value", null, valve_ld));
                    // Segment data is given per section rather than as tables, with at most one
                    // inlet section and one tail section as counted above.
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.INLET_TABLE", "value", null, "NO"));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.TAIL_TABLE", "value", null, "NO"));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.N_INLET_SECT", "value", null, noOfInlSegs));
                    batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.N_TAIL_SECT", "value", null, noOfTailSegs));
                    CxsCaseHelper.MyCase.BatchSet(batchreq);

                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    if (Information.IsNothing(ex1.InnerException))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    else
                    {
                        var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                        if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                            MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    ProjectData.ClearProjectError();
                }

                try
                {
                    batchreq = new CxsBatchRequestData();
                    // Only entry #0 is filled on each side, matching a section count of 0 or 1.
                    if (noOfInlSegs != 0)
                    {

                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.IN_ACTUAL_DI.#0", "value", "in", inlet_dia));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.IN_LENGTH.#0", "value", "meter", inlet_length));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.IN_ELEVATION.#0", "value", "meter", inlet_elevation));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.IN_ROUGHNESS.#0", "value", "in", inlet_rough));
                    }
                    if (noOfTailSegs != 0)
                    {
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.TA_ACTUAL_DI.#0", "value", "in", tail_dia));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.TA_LENGTH.#0", "value", "meter", tail_length));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.TA_ELEVATION.#0", "value", "meter", tail_elevation));
                        batchreq.AddRequest(new CxsBatchRequest(presReliefPath + ".A9P4879R.Input.TA_ROUGHNESS.#0", "value", "in", tail_rough));
                    }
                    CxsCaseHelper.MyCase.BatchSet(batchreq);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    if (Information.IsNothing(ex1.InnerException))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    else
                    {
                        var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                        if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                            MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    ProjectData.ClearProjectError();
                }


                try
                {
                    // Runs the whole simulation with the relief block in place. A "Simulation
                    // completed with errors" message is not shown here; the block's own status and
                    // message are reported below instead.
                    CxsCaseHelper.MyCase.InvokeAction("Top.Solver", "Run", new object[0]);
                }

                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    if (Information.IsNothing(ex1.InnerException))
                    {
                        if(!ex1.Message.Equals("Simulation completed with errors"))
                            MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                        if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                            MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    ProjectData.ClearProjectError();
                }

                try
                {
                    // The capacity uncertainty factor is applied only when it is positive; zero,
                    // negative or NaN leave the model's flow as computed.
                    double capper = myVM.CapUncertFact;

                    int targetDev_blkstat;
                    // Block status 1 adds an error and 2 adds a warning to the line-sizing
                    // messages, each with the block's message text. Status 0 or any other value
                    // adds nothing.
                    targetDev_blkstat = Convert.ToInt32(CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.BLKSTAT2", "value"));

                    if (targetDev_blkstat != 0)
                    {
                        object blkmsg = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.BLKMSG2", "value");
                        if (targetDev_blkstat == 1)
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, 
                                String.Format(FormResource.APModelingError, Conversions.ToString(blkmsg)), 
                                PSVMessage.MessageLocationEnum.LocationLineSizing);
                        else if (targetDev_blkstat == 2)
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, 
                                String.Format(FormResource.APModelingWarning, Conversions.ToString(blkmsg)), 
                                PSVMessage.MessageLocationEnum.LocationLineSizing);
                    }

                    // Maximum mass flow in kg/hr; for example, 12000 kg/hr with a factor of 0.9 is
                    // stored as 10800.
                    var capmassflow = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.MAX_MASSFLOW", "value", "kg/hr");
                    if (!Information.IsNothing(capmassflow))
                    {
                        caclmassflow = Conversions.ToDouble(capmassflow);
                        
                        if(capper > 0)
                            caclmassflow = caclmassflow * capper;

                    }

                    

                    myVM.set_CalcMassFlowrate(true, caclmassflow);

                    double inletprdrop = 0;
                    double outletprdrop = 0;

                    object inlp1;
                    object inlp2;

                    // Each pressure drop is the difference of two entries in the B_PRES4 output
                    // profile in bar; a side with no section gets 0.
                    if (noOfInlSegs != 0)
                    {
                        inlp1 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#1", "value", "bar");
                        inlp2 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#2", "value", "bar");
                        inletprdrop = Convert.ToDouble(inlp1) - Convert.ToDouble(inlp2);
                    }
                    myVM.InPDrop = inletprdrop;

                    // Which profile entries belong to the tail depends on the inlet: entries #7
                    // and #8 when an inlet section exists, #4 and #5 when it does not.
                    if (noOfTailSegs != 0)
                    {
                        if (noOfInlSegs != 0)
                        {
                            inlp1 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#7", "value", "bar");
                            inlp2 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#8", "value", "bar");
                        }
                        else
                        {
                            inlp1 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#4", "value", "bar");
                            inlp2 = CxsCaseHelper.MyCase.BatchGet(presReliefPath + ".A9P4879R.Output.B_PRES4.#5", "value", "bar");
                        }

                        outletprdrop = Convert.ToDouble(inlp1) - Convert.ToDouble(inlp2);
                    }
                    myVM.OutPDrop = outletprdrop;

                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    if (Information.IsNothing(ex1.InnerException))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    else
                    {
                        var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                        if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                            MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    ProjectData.ClearProjectError();
                }
            }


            // Cleanup runs whether or not the earlier stages failed. The temporary block is
            // deleted and the solver is run again so the model no longer includes it.
            try
            {
                if (wasAdded)
                {
                    CxsCaseHelper.MyDataProvider.InvokeAction(presReliefPath, "DeleteChild", false, objparams);
                    CxsCaseHelper.MyCase.InvokeAction("Top.Solver", "Run", new object[0]);
                }

                // RunSynchronous is set back only when this method found it "false" and had
                // reached the point of changing it.
                if (setTRUE == true && s_key2.Equals("false") && !Information.IsNothing(node))
                    node.SetAttribute("value", "false");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                if (Information.IsNothing(ex1.InnerException))
                {
                    if (!ex1.Message.Equals("Simulation completed with errors"))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    var dotNETComEx = ex1.InnerException as System.Runtime.InteropServices.COMException;
                    if (!(dotNETComEx !=  null && (dotNETComEx.ErrorCode == FI_S_REFRESH)))
                        MessageBox.Show(String.Format(FormResource.APModelingError, ex1.Message), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                ProjectData.ClearProjectError();
            }


            // A nonzero starting flag is restored as 1; a flag that was 0 at the start is left
            // untouched.
            if (oldHoldFlag != 0)
                CxsCaseHelper.MyCase.BatchSet("Top.appModelV8.Settings.editinput", "value", 1);

        }

        /// <summary>
        /// True when propname is contained in _WAKrLSCProps, false otherwise.
        /// </summary>
        public bool WouldAffectKrLineSizingConstraints(string propname)
        {
            return _WAKrLSCProps.Contains(propname);
        }
        /// <summary>
        /// Ready only when both the relieving flow and the calculated mass flow are numbers. A NaN
        /// in either, or an exception while reading them, gives false.
        /// </summary>
        public bool IsKrLineSizingConstraintsReady()
        {
            bool lskrReady;
            try
            {
                if (Double.IsNaN(this.myVM.get_RelievingFlow(true)))
                {
                    lskrReady = false;
                }
                else if (Double.IsNaN(this.myVM.get_CalcMassFlowrate(true)))
                {
                    lskrReady = false;
                }
                else
                {
                    lskrReady = true;
                }
                return lskrReady;
            }
            catch (Exception)
            {
                // Concluding that the input is not ready to calculate.
                // (We should not really have exceptions here anyway.)
                lskrReady = false;
            }

            return lskrReady;
        }

        /// <summary>
        ///  Calculate the constraints to be used for solving inlet line size using iterative solver or limited
        /// inlet line size.
        /// </summary>

        public void CalculateKrLineSizingConstraints()
        {
            // Delegates all of its work to CheckCalcMassFlowrate.
            CheckCalcMassFlowrate();
        }
    }
}
