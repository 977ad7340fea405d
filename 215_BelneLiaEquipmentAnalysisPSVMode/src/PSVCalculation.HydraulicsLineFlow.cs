/*
 * Builds a hydraulic network for a relief line, solves it, and writes the mass flow, the inlet and
 * outlet pressure drops and any choke result into the view model myVM. The older route builds
 * three PipeSegments itself: an inlet pipe, a zero-length vessel model and an outlet pipe. It
 * links them and fixes absolute pressures at both ends. The newer route has the owner PRD's inlet
 * pipe, LineSizingPipe's rupture disk and the outlet pipe each add their unit ops. Each step
 * passes its last op and port index on through ref parameters to the next. Both routes empty the
 * shared Network and set NetworkSolver.Thermo first, so each call rebuilds the network from
 * scratch. Solve failures in the newer route go to _LogAndPostError, which logs the details and
 * posts an error line-sizing message.
 */
using System;
using System.Linq;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.TeeJunctionMethodLib;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Diagnostics;
using BelneLia.EquipmentAnalysis.Resources;
using System.Windows;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.Practices.Unity;
using PSVSizingEngine;

using PipeSegment = BelneLia.Hydraulics.Framework.PipeSegment;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation: IDisposable
    {
        
        /// <summary>
        /// The original way of doing line flow calculations plus SSF calculations to take advantage of hydraulield and 
        /// SSNS multithreaded base class functionality
        /// </summary>
        /// <param name="hydrPkg"></param>
        /// <param name="hydrStr"></param>
        private void _CalculateHydraulicsLineFlowOriginal(IPhysicalPropertyPackage hydrPkg, IFlowStream hydrStr)
        {

            //Delete all Unit Operations
            for (var i = Network.Count - 1; i >= 0; i -= 1)
            {
                // Removing from the highest index down keeps the indices of the remaining units
                // valid; counting upward would skip units as the collection shifts.
                Network.DeleteUnitOpWithIndex(i);
            }

            //Set lineflow thermo
            NetworkSolver.Thermo = hydrPkg;

            // --- Create Outlet Pipe ---
            var outPipe = new PipeSegment(-1, UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.PL2_Out_EquivLength, "Length"), UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.OutElevation, "Length"), UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m, myVM.PL2_Out_ID, "SmallLength"), UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.Length_m, myVM.PL2_Out_Rough, "SmallLength"));
            // The segment is built from the view model's outlet equivalent length, outlet
            // elevation, inner diameter and roughness, each converted to metres; the diameter is
            // always read in inches, while length and roughness use the user's selected units.
            outPipe.Name = "OutletPipe";
            // Create HydraulicFlowStreams
            var inletStream = (IHydraulicFlowStream)hydrStr.Clone();
            // Each port gets its own clone of the input stream, so each end can be given its own
            // boundary pressure.
            var outletStream1 = (IHydraulicFlowStream)hydrStr.Clone();
            // The far end of the outlet pipe is fixed at atmospheric pressure, converted to
            // absolute Pa; this is the downstream boundary of the whole network.
            outletStream1.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_PaA, myVM.AtmPress, "AbsolutePressure");


            //Assign Inlet and Outlet HydraulicFlowStreams (used in case of FlowTable port) to port variables
            outPipe.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = inletStream;
            // Port 0 is the upstream end that joins the vessel model, and port 1 is the end open
            // to atmosphere.
            outPipe.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = outletStream1;

            // Both ports carry the pipe's own bore, so the ends are sized the same as the segment.
            outPipe.PortCollection.ElementAtOrDefault(0).Diameter.Value = outPipe.InternalDiameter.Value;
            outPipe.PortCollection.ElementAtOrDefault(1).Diameter.Value = outPipe.InternalDiameter.Value;
            outPipe.PortCollection.ElementAtOrDefault(0).PortType = PortDirectionEnum.Inlet;
            outPipe.PortCollection.ElementAtOrDefault(1).PortType = PortDirectionEnum.Outlet;
            // The stream carrying the fixed atmospheric pressure is the one handed to the
            // initialisation.
            _InitializePipeSS(outPipe, outletStream1);

            // --- Create Inlet Pipe ---
            var inPipe = new PipeSegment(-1, UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.PL2_In_EquivLength, "Length"), UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.PL2_In_EquivLength, "Length"), UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m, myVM.PL2_In_ID, "SmallLength"), UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.Length_m, myVM.PL2_In_Rough, "SmallLength"));
            // Create HydraulicFlowStreams
            var inletStream2 = (IHydraulicFlowStream)hydrStr.Clone();
            var outletStream2 = (IHydraulicFlowStream)hydrStr.Clone();
            // The relieving gauge pressure plus atmospheric pressure gives an absolute pressure in
            // Pa; for example, 500000 PaG with a 101325 PaA atmosphere gives 601325 Pa.
            var gPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_PaG, myVM.get_RelPress(true), "GaugePressure") + UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_PaA, myVM.AtmPress, "AbsolutePressure");
            // This pressure is fixed on the first port of the inlet pipe, which is the upstream
            // boundary of the network.
            inletStream2.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value = gPress;


            //Assign Inlet and Outlet HydraulicFlowStreams (used in case of FlowTable port) to port variables
            inPipe.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = inletStream2;
            inPipe.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = outletStream2;

            inPipe.PortCollection.ElementAtOrDefault(0).Diameter.Value = inPipe.InternalDiameter.Value;
            inPipe.PortCollection.ElementAtOrDefault(1).Diameter.Value = inPipe.InternalDiameter.Value;
            // The port directions on the inlet pipe are the reverse of those on the outlet pipe:
            // port 0 is marked Outlet and port 1 is marked Inlet.
            inPipe.PortCollection.ElementAtOrDefault(0).PortType = PortDirectionEnum.Outlet;
            inPipe.PortCollection.ElementAtOrDefault(1).PortType = PortDirectionEnum.Inlet;
            _InitializePipeSS(inPipe, inletStream2);

            // --- Create model of pressure vessel

            var pvMdl = new PipeSegment(-1, 0, 0, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitStrings.Length_m, myVM.PL2_In_ID, "SmallLength"), UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.Length_m, myVM.PL2_In_Rough, "SmallLength"));
            // The vessel model has zero length and elevation, so its whole loss comes from a
            // fitting coefficient. A numeric L/D goes into FittingCoeffB; a NaN L/D means none was
            // given, and ASME_DEFAULT_KR goes into FittingCoeffA instead.
            if (!double.IsNaN(myVM.get_RDLOverD(true, true)))
            {
                pvMdl.FittingCoeffB.Value = myVM.get_RDLOverD(true, true);
            }
            else
            {
                pvMdl.FittingCoeffA.Value = ASME_DEFAULT_KR;
            }

            var inletStream3 = (IHydraulicFlowStream)hydrStr.Clone();
            var outletStream3 = (IHydraulicFlowStream)hydrStr.Clone();

            //Assign Inlet and Outlet HydraulicFlowStreams (used in case of FlowTable port) to port variables
            pvMdl.PortCollection.ElementAtOrDefault(0).HydraulicFlowStream = inletStream3;
            pvMdl.PortCollection.ElementAtOrDefault(1).HydraulicFlowStream = outletStream3;

            //Model input
            pvMdl.PortCollection.ElementAtOrDefault(0).Diameter.Value = inPipe.InternalDiameter.Value;
            // The upstream port takes the inlet pipe bore and the downstream port takes the outlet
            // pipe bore, so this segment joins the two line sizes.
            pvMdl.PortCollection.ElementAtOrDefault(1).Diameter.Value = outPipe.InternalDiameter.Value;
            pvMdl.PortCollection.ElementAtOrDefault(0).PortType = PortDirectionEnum.Inlet;
            pvMdl.PortCollection.ElementAtOrDefault(1).PortType = PortDirectionEnum.Inlet;
            _InitializePipeSS(pvMdl, inletStream3);

            // Each link is made from both sides, giving the chain inPipe to pvMdl to outPipe.
            inPipe.ConnectUnitOp(PortIDConstants.OUTLET_PORT, pvMdl);
            pvMdl.ConnectUnitOp(PortIDConstants.INLET_PORT, inPipe);
            pvMdl.ConnectUnitOp(PortIDConstants.OUTLET_PORT, outPipe);
            outPipe.ConnectUnitOp(PortIDConstants.INLET_PORT, pvMdl);

            // This solve is not wrapped in a try block, so any exception from it propagates to the
            // caller and no results are written.
            Network.Solve();
            double myCapUncertFact = myVM.CapUncertFact;

            // The mass flow is read from the solved inlet pipe, converted from kg/s to kg/h and
            // scaled by the capacity uncertainty factor; for example, 2 kg/s gives 7200 kg/h,
            // which becomes 6480 with a factor of 0.9.
            myVM.set_CalcMassFlowrate(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgs, UnitStrings.MassFlow_kgh, inPipe.PortCollection.ElementAtOrDefault(PortIDConstants.INLET_PORT).HydraulicFlowStream.MassFlowrate.Value, "MassFlow") * myCapUncertFact);

            double CPDrop = 0;
            double OutPDrop = 0;

            //Inlet line calculations
            CPDrop = inPipe.PortCollection.ElementAtOrDefault(PortIDConstants.INLET_PORT).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value - inPipe.PortCollection.ElementAtOrDefault(PortIDConstants.OUTLET_PORT).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value;

            // The inlet drop is the upstream port pressure minus the downstream port pressure in
            // Pa, converted to the user's pressure-drop unit.
            myVM.InPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_Pa, myVM.PL2UOM_PDrop, CPDrop, "DeltaPressure");

            //Outgoing line calculations
            OutPDrop = outPipe.PortCollection.ElementAtOrDefault(PortIDConstants.INLET_PORT).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value - outPipe.PortCollection.ElementAtOrDefault(PortIDConstants.OUTLET_PORT).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value;
            // The outlet drop is the same port-to-port difference taken across the outlet pipe, in
            // the same unit.
            myVM.OutPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_Pa, myVM.PL2UOM_PDrop, OutPDrop, "DeltaPressure");

            // A choked outlet port raises a warning and reports that port's choke pressure as
            // the critical pressure. An unchoked port reports NaN so that any earlier value is
            // cleared.
            if (outPipe.PortCollection.ElementAtOrDefault(PortIDConstants.OUTLET_PORT).IsPortChoked)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutChoked, PSVMessage.MessageLocationEnum.LocationLineSizing);
                myVM.CriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_PaA, myVM.UOMCriticalPressure, outPipe.PortCollection.ElementAtOrDefault(PortIDConstants.OUTLET_PORT).ChokePressure.Value, "AbsolutePressure");

            }
            else
            {
                myVM.CriticalPressure = double.NaN;
            }


        }
        /// <summary>
        /// Newer line-flow route, built from the PRD's stored pipe definitions and the rupture
        /// disk. Each add step returns a status; an Exception status posts an error and returns
        /// early, leaving the earlier results in myVM unchanged.
        /// </summary>
        private void _CalculateHydraulicsLineFlow(RigorousLineRating rating, IPhysicalPropertyPackage hydrPkg, IFlowStream hydrStr)
        {
            //Delete all Unit Operations
            for (var i = Network.Count - 1; i >= 0; i -= 1)
            {
                Network.DeleteUnitOpWithIndex(i);
            }

            //Set lineflow thermo
            NetworkSolver.Thermo = hydrPkg;

            // --- Create Inlet pipe 
            IUnitOp inletSpool = null; //Last Unit Op of inlet pipe
            // A value of -1 and null mean "not set yet"; the add call fills these with the last
            // inlet unit op and its open port, and with the orifice op and port that the inlet
            // pipe ends on.
            int inletSpoolOpPortIndex = -1;

            IUnitOp inOrifice = null;
            int inOrificeInIndex = -1;

            //Set default message
            CalculationStatusEnum exitStatus = CalculationStatusEnum.Normal;
            string message = null;

            // A null upstream op with index -1 means nothing sits before the inlet pipe. Messages
            // raised during the build are posted straight to the line-sizing list through the
            // callback.
            exitStatus = myVM.OwnerPRD.InletPipe.AddPipeToHydraulicsNetwork(myVM, rating, Network, NetworkSolver, hydrPkg, hydrStr, null, -1, ref inletSpool, ref inletSpoolOpPortIndex, ref inOrifice, ref inOrificeInIndex, asInlet: false, isExactFlangeDiameter: true, (PSVMessage.MessageLevelEnum level, string msg) => myVM.AddLineSizingMessage(level, msg, PSVMessage.MessageLocationEnum.LocationLineSizing), ref message);
            //Abort calculation if validation mode used and there are critical errors
            if (exitStatus == CalculationStatusEnum.Exception)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            else if (exitStatus == CalculationStatusEnum.Warning)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }
            else if (!string.IsNullOrEmpty(message))
            {
                // A Normal status that still carries a message is posted at OK level as
                // information.
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }


            // --- Create Pressurevessel with Pressuredrop ---
            double rdlOverD = 0;
            double kr = 0;
            PressureDropCalculationType prdType = PressureDropCalculationType.UseFittingCoeffB;

            // Only one pressure-drop input is non-zero for the disk. A user L/D uses FittingCoeffB
            // mode with kr left at 0. Otherwise FittingCoeffA mode uses ASME_DEFAULT_KR with L/D
            // left at 0.
            if (myVM.LOverDByUser)
            {
                rdlOverD = myVM.get_RDLOverD(true, true);
            }
            else
            {   //UseFittingCoeffA
                prdType = PressureDropCalculationType.UseFittingCoeffA;
                kr = ASME_DEFAULT_KR;
            }


            IUnitOp inOrifice2 = null;
            int inOrificeInIndex2 = -1;
            int inOrificeOutIndex2 = -1;
            // The disk is attached at the inlet pipe's orifice port, with the selected disk
            // diameter converted from cm to m and the inlet roughness. It returns the disk op and
            // its in and out port indices; the out index is where the outlet pipe hooks on.
            exitStatus = LineSizingPipe.AddRuptureDiskToHydraulicsNetwork(rating, Network, NetworkSolver, hydrPkg, hydrStr, kr, rdlOverD, prdType, UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.Length_m, myVM.PL2_In_Rough, "SmallLength"), UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength2_cm, UnitStrings.Length_m, myVM.SelRDDiam, "SmallLength"), inOrifice, inOrificeInIndex, ref inOrifice2, ref inOrificeInIndex2, ref inOrificeOutIndex2, ref message);
            //Abort calculation if validation mode used and there are critical errors
            if (exitStatus == CalculationStatusEnum.Exception)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            else if (exitStatus == CalculationStatusEnum.Warning)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }
            else if (!string.IsNullOrEmpty(message))
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }

            // --- Create Outlet Pipe ---
            IUnitOp outletFirstSpool = null; //First Unit Op of outlet pipe
            int outletFirstSpoolOpPortIndex = -1;
            IUnitOp outOrifice = null;
            int outOrificeInIndex = -1;

            // The outlet pipe starts at the disk's outlet port. It returns its first unit op and
            // port, which are used for the outlet drop, and its end orifice port, which receives
            // the back pressure.
            exitStatus = myVM.OwnerPRD.OutletPipe.AddPipeToHydraulicsNetwork(myVM, rating, Network, NetworkSolver, hydrPkg, hydrStr, inOrifice2, inOrificeOutIndex2, ref outletFirstSpool, ref outletFirstSpoolOpPortIndex, ref outOrifice, ref outOrificeInIndex, asInlet: false, isExactFlangeDiameter: true, (PSVMessage.MessageLevelEnum level, string msg) => myVM.AddLineSizingMessage(level, msg, PSVMessage.MessageLocationEnum.LocationLineSizing), ref message);
            //Abort calculation if validation mode used and there are critical errors
            if (exitStatus == CalculationStatusEnum.Exception)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            else if (exitStatus == CalculationStatusEnum.Warning)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }


            // --- Create Outlet pressure source
            var inputPortInlet = inletSpool.PortCollection.ElementAtOrDefault(inletSpoolOpPortIndex);
            // The inlet spool's open port will hold the inlet-side results, and the outlet orifice
            // port is the one that gets the fixed back pressure.
            var inputPortOutlet = outOrifice.PortCollection.ElementAtOrDefault(outOrificeInIndex);
            //Set pressures
            inputPortInlet.PortType = PortDirectionEnum.Outlet;
            inputPortOutlet.PortType = PortDirectionEnum.Outlet;

            //Get gauge back pressure value and convert it to CPA (Calculation Pressure Absolute) to be
            //assigned to outlet stream 
            double backPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_PaA, myVM.SuperImpConstBackPress, "AbsolutePressure") + UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_Pa, myVM.SuperImpVarBackPress, "DeltaPressure");
            // The constant superimposed back pressure is absolute and the variable part is a
            // difference, both in Pa; for example, 101325 plus 50000 gives 151325 Pa at the outlet
            // boundary.
            inputPortOutlet.FlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value = backPress;


            //Solve network

            bool success = false;

            try
            {
                // If the solve throws, success stays false, so no results are written and the
                // values already in myVM remain; the details go through _LogAndPostError.
                Network.Solve();
                success = true;
            }
            catch (Exception ex)
            {
                _LogAndPostError(ex);
            }


            //Write out results
            if (success)
            {
                //Check last solver status (null if calculation for all solvers succeeded)
                var sol = (IStringProperty)NetworkSolver.SolverStatus[SolverStatusIDConstants.SOLVER_MESSAGE_ID];
                if (!string.IsNullOrWhiteSpace(sol.Value))
                {
                    // A solve can succeed and still leave a solver message, which is posted at OK
                    // level.
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, sol.Value, PSVMessage.MessageLocationEnum.LocationLineSizing);
                }

                double myCapUncertFact = myVM.CapUncertFact;

                // The same kg/s to kg/h conversion and capacity factor scaling as the older route,
                // read here from the inlet boundary port.
                myVM.set_CalcMassFlowrate(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgs, UnitStrings.MassFlow_kgh, inputPortInlet.HydraulicFlowStream.MassFlowrate.Value, "MassFlow") * myCapUncertFact);

                double CPDrop = 0;
                double OutPDrop = 0;

                //Inlet line calculations
                CPDrop = inputPortInlet.HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value - inOrifice.PortCollection.ElementAtOrDefault(inOrificeInIndex).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value;
                // The drop runs from the inlet boundary port to the orifice port that the inlet
                // pipe feeds.
                myVM.InPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_Pa, myVM.PL2UOM_PDrop, CPDrop, "DeltaPressure");

                //Outgoing line calculations
                OutPDrop = outletFirstSpool.PortCollection.ElementAtOrDefault(outletFirstSpoolOpPortIndex).HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value - inputPortOutlet.HydraulicFlowStream.GetPhaseByID(PhaseIDConstants.CONST_FIRST_PHASE).Pressure.Value;
                // The drop runs from the first outlet spool's port to the back-pressure port.
                myVM.OutPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_Pa, myVM.PL2UOM_PDrop, OutPDrop, "DeltaPressure");

                // This route writes LineSizingCriticalPressure rather than CriticalPressure; NaN
                // clears any earlier value when the port is not choked.
                if (inputPortOutlet.IsPortChoked)
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutChoked, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    myVM.LineSizingCriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_PaA, myVM.UOMCriticalPressure, inputPortOutlet.ChokePressure.Value, "AbsolutePressure");
                }
                else
                {
                    myVM.LineSizingCriticalPressure = double.NaN;
                }
            }
        }

        /// <summary>
        /// Builds a detail message from the solver's last status, or from the exception chain when
        /// the status is blank, and logs it. The GUI only gets failMsg, or the default failure
        /// text, never the detail.
        /// </summary>
        private void _LogAndPostError(Exception ex, string failMsg = null)
        {
            //Get last solver message
            var sol = (IStringProperty)NetworkSolver.SolverStatus[SolverStatusIDConstants.SOLVER_MESSAGE_ID];

            string msg = null;
            if (!string.IsNullOrWhiteSpace(sol.Value))
            {
                msg = sol.Value;
            }
            else
            {
                msg = FormResource.RigPipe_HydraulicsErrorPrefix;
                // Walks the inner exception chain and adds each non-blank message on its own line;
                // an outer "A" with inner "B" gives the prefix, then "A", then "B".
                while (ex != null)
                {
                    if (!string.IsNullOrWhiteSpace(ex.Message))
                    {
                        msg = msg + "\r\n" + ex.Message;
                    }
                    ex = ex.InnerException;
                }
            }
            //Log error
            var logger = myVM.uContainer.Resolve<Microsoft.Practices.Composite.Logging.ILoggerFacade>();
            // The logger is resolved from the view model's Unity container, and logging is skipped
            // when it comes back null.
            if (logger != null)
            {
                logger.Log(msg, Microsoft.Practices.Composite.Logging.Category.Debug, Microsoft.Practices.Composite.Logging.Priority.Low);
            }

            //Show error on SRV GUI
            if (string.IsNullOrEmpty(failMsg))
            {
                // Used when the caller passes no text, as the shown call in the solve catch block
                // does.
                failMsg = FormResource.RigPipe_CalculationFailed;
            }
            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, failMsg, PSVMessage.MessageLocationEnum.LocationLineSizing);
        }

    }

}
