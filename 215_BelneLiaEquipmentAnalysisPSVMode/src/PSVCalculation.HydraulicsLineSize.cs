/*
 * Runs rigorous PSV inlet and outlet line sizing on a hydraulic network solver and stores the
 * results on myVM. CalculateHydraulicsLineSize is the entry point: without force it only marks the
 * results dirty; with force it flashes a hydraulics stream to relief conditions. For non-HEM
 * orifice models it then runs the inlet and then the outlet routine on that same stream; the HEM
 * two-phase model goes to _CalculateHydraulicsLineFlow instead. Both pipe routines share one
 * Network and one SSNetworkSolver, which _InitializeHydraulics creates on first use. Each routine
 * clears the network, adds its pipe, fixes the boundary ports, solves, and posts messages to the
 * line sizing list.
 */
using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.HTFSMethodLib;

using PropertyType = BelneLia.Hydraulics.PropertyUtilities.PropertyType;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	/// <summary>
	/// Calculation class for PSV sizing project
	/// </summary>
	public partial class PSVCalculation : System.IDisposable
	{

		#region "MAIN CALCULATE"

		/// <summary>
		/// Network properties for library users. 
		/// </summary>
		protected internal Network Network
		{
			get
			{
				// _InitializeHydraulics creates both the network and the solver, so the first
				// access to either property creates both.
				if (m_Network == null)
				{
					_InitializeHydraulics();
				}
				return m_Network;
			}
		}

		/// <summary>
		/// Solver properties for library users. 
		/// </summary>
		protected internal SSNetworkSolver NetworkSolver
		{
			get
			{
				if (m_Solver == null)
				{
					_InitializeHydraulics();
				}
				return m_Solver;
			}
		}

		/// <summary>
		/// Performs the rigorous inlet and outlet line sizing calculations.
		/// </summary>
		public void CalculateHydraulicsLineSize(bool force = false)
		{
			// Without force nothing is calculated: the results are marked stale and a
			// ready-for-sizing warning is posted.
			if (!force) 
			{
				myVM.IsLineSizingDirty = true;
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RigPipe_ReadyForLineSizing, PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			CheckLinePiping();
			try
			{
				// The wait cursor is cleared in the finally block on every exit from the try,
				// including the early returns.
				System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

				// The early return still runs the finally block, so the dirty flag is cleared even
				// though no sizing was done.
				if (PhysicalPropPkgFluid == null)
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFluid, PSVMessage.MessageLocationEnum.LocationLineSizing);
					return;
				}

				if (myVM.PRDType is ReliefDeviceType.PSV)
				{
					// InMaxPDropLimit is a percentage and the backpressure limit is a fraction,
					// both applied to the set pressure. For example, a set pressure of 10 with a
					// 3% limit gives 0.3, and a fraction of 0.1 gives 1.
					myVM.InMaxPDrop = myVM.get_SetPress(true) * myVM.InMaxPDropLimit / 100;
					myVM.OutMaxPDrop = myVM.get_SetPress(true) * myVM.BackpressureLimitFractionOfSetPressure.Number;
				}

				// The wetted-fire flag, from either wetted-fire case, is passed to the property
				// package wrapper.
				HostHydraulicsPropertyPackage osiPackageWrapper = new(PhysicalPropPkgFluid, IsWettedFireCalculation || IsWettedFireCalculationSuperheated);
				IFlowStream hydrStr = osiPackageWrapper.CreateHydraulicsStream();

				string statusMessage = null!;
				// Flash the stream so we have the constant components such as mol mass.
				var retval = FlashHydraulicsStreamToReliefConditions(osiPackageWrapper, hydrStr, ref statusMessage);
				// Fail returns, and posts an error only if there is a message. Warning is posted
				// as a warning. Any other status posts its message as OK, but only when the
				// message is non-empty.
				if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusFail)
				{
					if (!string.IsNullOrEmpty(statusMessage))
					{
						myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, statusMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
					}
					return;
				}
				else if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusWarning)
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, statusMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
				}
				else if (!string.IsNullOrEmpty(statusMessage))
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, statusMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
				}

				// Rigorous sizing needs the rating's RequiredAccuracy and the pipe network API, so
				// any other rating type stops here with an error.
				var rigRating = myVM.LineRating as RigorousLineRating;
				if (rigRating == null)
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, "INTERNAL ERROR: Attempting to perform rigorous line rating, but the current line rating type does not appear to be rigorous.", PSVMessage.MessageLocationEnum.LocationLineSizing);
					return;
				}
				// The line sizing flow is converted from the display unit to kg/s on the stream.
				// The inlet routine must run before the outlet routine, because the outlet routine
				// reflashes this same stream to outlet conditions.
				if (myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.HEMSimsTwoPhase)
				{
					hydrStr.MassFlowrate.Value = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow, UnitStrings.MassFlow_kgs, myVM.get_LineSizingFlow(true), "MassFlow");
					_CalculateHydraulicsInletLine(rigRating, osiPackageWrapper, hydrStr);
					_CalculateHydraulicsOutletLine(rigRating, osiPackageWrapper, hydrStr);
				}
				else
				{
					_CalculateHydraulicsLineFlow(rigRating, osiPackageWrapper, hydrStr);
				}
			}
			finally
			{
				// The flag is cleared even after a failure, so a failed run is not reported as
				// pending.
				myVM.IsLineSizingDirty = false;
				System.Windows.Input.Mouse.OverrideCursor = null;
			}
		}

		/// <summary>
		/// Function to perform inlet piping calculations.
		/// </summary>
		private void _CalculateHydraulicsInletLine(RigorousLineRating rating, IPhysicalPropertyPackage hydrPkg, IFlowStream hydrStr)
		{
			// The package and the tolerance are reset on every run because the solver is shared
			// with the outlet calculation.
			NetworkSolver.Thermo = hydrPkg;
			NetworkSolver.InnerTol = rating.RequiredAccuracy.Value;

			// Erase all units in Network.
			for (int i = Network.Count - 1; i >= 0; i -= 1)
			{
				// Deleting from the last index down keeps the remaining indices valid while units
				// are removed.
				Network.DeleteUnitOpWithIndex(i);
			}

			LineSizingPipe pipeSpec = myVM.OwnerPRD.InletPipe;

			string inOutMessage = null!;
			IUnitOp fromUnitOp = null!;
			int fromPrtID = -1;
			IUnitOp toUnitOp = null!;
			int toPrtID = -1;

			// No upstream unit is passed (null, -1). The method returns the pipe's first and last
			// unit ops and their port indices through the ref parameters. The first boolean is
			// true here and false in the outlet routine.
			var retval = pipeSpec.AddPipeToHydraulicsNetwork(myVM, rating, Network, NetworkSolver, hydrPkg, hydrStr, null!, -1, ref fromUnitOp, ref fromPrtID, ref toUnitOp, ref toPrtID, true, false, (level, msg) => myVM.AddLineSizingMessage(level, msg, PSVMessage.MessageLocationEnum.LocationLineSizing), ref inOutMessage);
			if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusFail)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			else if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusWarning)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}
			else if (!string.IsNullOrEmpty(inOutMessage))
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}

			var frmPort = fromUnitOp.PortCollection.ElementAtOrDefault(fromPrtID);
			var toPort = toUnitOp.PortCollection.ElementAtOrDefault(toPrtID);
			// The inlet start port is fixed as the source boundary for this solve.
			frmPort.PortType = PortDirectionEnum.SourcePort;

			// bIsOK becomes true only if Solve returns normally. After an exception the error is
			// logged and none of the inlet results on myVM are updated.
			bool bIsOK = false;
			try
			{
				Network.Solve();
				bIsOK = true;
			}
			catch (Exception ex)
			{
				// Possibly an exception, but no matter for our purpose.
				_LogAndPostError(ex, null!);
			}
			if (bIsOK)
			{
				// Pick up the solver message.
				var solverMsg = (IStringProperty)NetworkSolver.SolverStatus[HYDR_SS_STATUS_INDEX];
				// Solver text is posted only when it has visible content.
				if (!string.IsNullOrWhiteSpace(solverMsg.Value))
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, solverMsg.Value, PSVMessage.MessageLocationEnum.LocationLineSizing);
				}

				// The inlet drop is the sum of result item 0 of each two-port unit op. For
				// example, 12000 Pa and 3000 Pa give 15000 Pa, stored as 0.15 bar. Any other unit
				// type sets the sum to NaN, and any later addition keeps it NaN.
				double inPressure = 0;
				foreach (var uo in Network.UnitOps)
				{
					if (uo.SolverUnitOp is SSUnitOpTwoPort)
					{
						double pdUiUnit = ((RealProperty)uo.SolverUnitOp.UnitOpSolverResults.GetItem(0)).Value;
						inPressure += pdUiUnit;
					}
					else
					{
						inPressure = double.NaN;
						myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, "Internal error: Unsupported element type in inlet piping", PSVMessage.MessageLocationEnum.LocationLineSizing);
					}
				}

				myVM.InPDrop = new PressureDifference(inPressure, Units.Pa).ValueIn(Units.bar);

				var backCalc1 = _CalculatePortDetails(frmPort);
				var backCalc2 = _CalculatePortDetails(toPort);

				// rho*u² is taken at both ends of the line, and the larger value is reported.
				double back1RhoV2 = backCalc1.rho * backCalc1.u * backCalc1.u;
				double back2RhoV2 = backCalc2.rho * backCalc2.u * backCalc2.u;
				myVM.InRhoV2 = Math.Max(back1RhoV2, back2RhoV2);
				myVM.NotifyLineSizingMessagesPropertyChanged();
			}
		}

		/// <summary>
		/// Calculates the density and velocity from the port.
		/// </summary>
		private (double u, double rho) _CalculatePortDetails(IPort port)
		{
			// Flow area is pi/4 times D squared, and u = mass flow / area / density, all taken
			// from phase 0 of the port stream. For example, D = 0.1 m gives A = 0.007854 m². With
			// 10 kg/s at 20 kg/m³ this gives u ≈ 63.7 m/s and rho*u² ≈ 81,000.
			const double PI_DIV4 = Math.PI / 4;

			var Aflow = PI_DIV4 * Math.Pow(port.Diameter.Value, 2);
			var rho = port.FlowStream.GetPhaseByID(0).Density.Value;
			var vel = port.FlowStream.MassFlowrate.Value / Aflow / rho;

			return (vel, rho);
		}

		/// <summary>
		/// Calculates the port critical flow pressure.
		/// </summary>
		private double _CalculatePortCriticalFlowPressure(IPort port, IPhysicalPropertyPackage pkg)
		{
			// Delegates to the HTFS choked-pressure routine, using the port stream and the port
			// diameter.
			return HTFSUtility.GetChockedPressure(port.FlowStream, pkg, port.Diameter.Value);
		}

		/// <summary>
		/// Calculates the port sonic velocity using critical flow pressure.
		/// </summary>
		private double _CalculatePortSonicVelocity(IPort port, IPhysicalPropertyPackage pkg, double refCritFlowPressure, double refOutletPressure, double expectedVaporFraction)
		{
			// Squeeze critical pressure to the outlet stream.
			var refEnthalpy = port.FlowStream.GetPhaseByID(0).Enthalpy.Value;
			// This changes the port's own stream: it is reflashed to the critical pressure at its
			// current enthalpy. Later readers of this port, such as the reaction force
			// calculation, see that state.
			pkg.ReflashStreamWithSameComposition(port.FlowStream, FlashType.PressureEnthalpy, refCritFlowPressure, refEnthalpy);
			// Correction only happens when a pure liquid (0) or pure vapour (1) is expected. The
			// stream is reflashed at that vapour fraction when the isenthalpic flash left it more
			// than 1e-6 away and the critical pressure is below the reference outlet pressure.
			if (expectedVaporFraction == 0 || expectedVaporFraction == 1)
			{
				if (MyMath.ValuesDiffer(expectedVaporFraction, port.FlowStream.GetPhaseByID(0).MolarVapourFraction.Value, 1e-6) && refCritFlowPressure < refOutletPressure)
				{
					try
					{
						pkg.ReflashStreamWithSameComposition(port.FlowStream, FlashType.PressureVaporFraction, refCritFlowPressure, expectedVaporFraction);
					}
					catch (Exception)
					{
						// Failed to flash, flash using the old values.
						pkg.ReflashStreamWithSameComposition(port.FlowStream, FlashType.PressureEnthalpy, refCritFlowPressure, refEnthalpy);
					}
				}
			}

			// The sonic velocity is computed from whichever flash state the stream ended in.
			return HTFSUtility.CalcSonicVelocity(pkg, port.FlowStream);
		}

		/// <summary>
		/// Calculates the port's dynamic reaction force.
		/// </summary>
		private double _CalculatePortReactionForces(IPort port, IPhysicalPropertyPackage pkg, double portCritPressure, double totalSuperimposedBackpressure)
		{
			// The result stays NaN unless phase 0 is classed as vapour.
			double rxForce = double.NaN;

			var portStream = port.FlowStream;
			// Inputs are converted for the sizing engine: mass flow from kg/s to kg/h, pressures
			// from Pa to bar a, and the port diameter from m to in (held in velExit).
			double flwRate = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgs, UnitStrings.MassFlow_kgh, portStream.MassFlowrate.Value, "MassFlow");
			double inpPres = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_PaA, UnitStrings.AbsPressure_barA, portCritPressure, "AbsolutePressure");
			double velExit = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, UnitStrings.SmallLength_in, port.Diameter.Value, "SmallLength");
			double presBkPt = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_PaA, UnitStrings.AbsPressure_barA, totalSuperimposedBackpressure, "AbsolutePressure");

			if (PSVDictionaries.GetPhaseFromVaporFraction(portStream.GetPhaseByID(0).MolarVapourFraction.Value) is FluidPhaseRegime.Vapor)
			{
				var vapPress = portStream.GetPhaseByID(0).Pressure.Value;
				var vapEnthalpy = portStream.GetPhaseByID(0).Enthalpy.Value;
				var entropy = pkg.CalculateProperty(port.FlowStream, PropertyType.Entropy, PhaseType.Vapor, FlashType.PressureEnthalpy, vapPress, vapEnthalpy);
				var cp = pkg.CalculateProperty(port.FlowStream, PropertyType.Cp, PhaseType.Vapor, FlashType.PressureEnthalpy, vapPress, vapEnthalpy);

				double ratioOfSpHeats = entropy / cp;
				double mWtExit = portStream.GetPhaseByID(0).MolecularWeight.Value;
				// Relief temperature and atmospheric pressure come from myVM, and the accumulated
				// pressure drop is passed as zero. The ratio computed just above is passed as
				// ratioOfSpHeats.
				rxForce = PSVSizingEngine.LineSizing.CalculateReactionForce(flwRate, myVM.get_RelTemp(true), inpPres, presBkPt, accumulatedPresDrop: 0.0, myVM.AtmPress, velExit, ratioOfSpHeats, mWtExit);
			}

			portStream = null!;
			return rxForce;
		}


		/// <summary>
		/// Function to perform outlet piping calculations.
		/// </summary>
		private void _CalculateHydraulicsOutletLine(RigorousLineRating rating, IPhysicalPropertyPackage hydrPkg, IFlowStream hydrStr)
		{
			string inOutMessage = null!;
			// Flash the stream so we have the constant components such as mol mass.
			var retval = FlashHydraulicsStreamToOutletConditions(hydrPkg, hydrStr, ref inOutMessage);

			// These are read from the outlet-flashed stream before the status is checked. They
			// later serve as the reference pressure and the expected vapour fraction for the sonic
			// velocity step.
			var inVapFraction = hydrStr.GetPhaseByID(0).MolarVapourFraction.Value;
			var inPressure = hydrStr.GetPhaseByID(0).Pressure.Value;

			if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusFail)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			else if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusWarning)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}
			else if (!string.IsNullOrEmpty(inOutMessage))
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}

			// This is the same solver setup and network clearing as the inlet routine, because
			// both routines share the solver and network.
			NetworkSolver.Thermo = hydrPkg;
			NetworkSolver.InnerTol = rating.RequiredAccuracy.Value;

			// Erase all units in Network.
			for (int i = Network.Count - 1; i >= 0; i -= 1)
			{
				Network.DeleteUnitOpWithIndex(i);
			}

			LineSizingPipe pipeSpec = myVM.OwnerPRD.OutletPipe;

			inOutMessage = null!;
			IUnitOp fromUnitOp = null!;
			int fromPrtID = -1;
			IUnitOp toUnitOp = null!;
			int toPrtID = -1;

			// Same call as the inlet routine except that the first boolean is false.
			retval = pipeSpec.AddPipeToHydraulicsNetwork(myVM, rating, Network, NetworkSolver, hydrPkg, hydrStr, null!, -1, ref fromUnitOp, ref fromPrtID, ref toUnitOp, ref toPrtID, false, false, (level, msg) => myVM.AddLineSizingMessage(level, msg, PSVMessage.MessageLocationEnum.LocationLineSizing), ref inOutMessage);

			if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusFail)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
				return;
			}
			else if (retval is PSVSizingEngine.CalculationStatusEnum.CalcStatusWarning)
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}
			else if (!string.IsNullOrEmpty(inOutMessage))
			{
				myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, inOutMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
			}

			var frmPort = fromUnitOp.PortCollection.ElementAtOrDefault(fromPrtID);
			var toPort = toUnitOp.PortCollection.ElementAtOrDefault(toPrtID);
			// Unlike the inlet solve, both ends are fixed: the start is a source and the end is a
			// destination.
			frmPort.PortType = PortDirectionEnum.SourcePort;
			toPort.PortType = PortDirectionEnum.DestinationPort;

			// The outlet boundary pressure is the constant superimposed back pressure (absolute,
			// Pa) plus the variable superimposed back pressure (difference, Pa). For example,
			// 101325 + 200000 = 301325 Pa.
			var outRefP = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_PaA, myVM.SuperImpConstBackPress, "AbsolutePressure")
				+ PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_Pa, myVM.SuperImpVarBackPress, "DeltaPressure");

			// The summed back pressure is set as the pressure of the destination port's stream
			// before solving.
			toPort.FlowStream.GetPhaseByID(0).Pressure.Value = outRefP;

			// Try solving the network.
			bool bIsOK = false;
			// As in the inlet routine, an exception is logged and all outlet results on myVM are
			// left unchanged.
			try
			{
				Network.Solve();
				bIsOK = true;
			}
			catch (Exception ex)
			{
				_LogAndPostError(ex, null!);
			}
			if (bIsOK)
			{
				// Pick up the solver message.
				var solverMsg = (IStringProperty)NetworkSolver.SolverStatus[HYDR_SS_STATUS_INDEX];
				// Solver text is posted only when it has visible content.
				if (!string.IsNullOrWhiteSpace(solverMsg.Value))
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelOK, solverMsg.Value, PSVMessage.MessageLocationEnum.LocationLineSizing);
				}

				// No exception occurred.
				double pressureDrop = frmPort.FlowStream.GetPhaseByID(0).Pressure.Value - toPort.FlowStream.GetPhaseByID(0).Pressure.Value;
				double portChokePress = double.NaN;
				double outSonicVel = double.NaN;
				double reactForces = double.NaN;

				// Calculate results and show.
				var frmCalc = _CalculatePortDetails(frmPort);
				// Velocities are taken before the sonic velocity step reflashes the destination
				// stream, so the exit velocity reflects the solved state.
				var toCalc = _CalculatePortDetails(toPort);
				double frmRhoV2 = frmCalc.rho * frmCalc.u * frmCalc.u;
				double toRhoV2 = toCalc.rho * toCalc.u * toCalc.u;

				myVM.OutExitVel = toCalc.u;
				myVM.OutRhoV2 = Math.Max(frmRhoV2, toRhoV2);

				// A port the solver marked as choked supplies its choke pressure. Otherwise the
				// critical flow pressure is computed from the port stream.
				if (toPort.IsPortChoked)
				{
					portChokePress = toPort.ChokePressure.Value;
				}
				else
				{
					portChokePress = _CalculatePortCriticalFlowPressure(toPort, hydrPkg);
				}

				// Convert Pa to bara to keep it consistent with the rest of the hydraulics.
				double portChokePressBara = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_PaA, UnitStrings.AbsPressure_barA, portChokePress, "AbsolutePressure");
				// FEMPTY means no critical pressure was found. In that case the sonic velocity is
				// skipped, a warning is posted, and the critical pressure shown becomes NaN.
				if (portChokePress != FEMPTY)
				{
					try
					{
						// This call reflashes toPort.FlowStream, so the reaction force below is
						// computed from the stream at critical pressure.
						outSonicVel = _CalculatePortSonicVelocity(toPort, hydrPkg, portChokePress, inPressure, inVapFraction);
					}
					catch (Exception ex)
					{
						_LogAndPostError(ex, FormResource.RigPipe_CritPressRxForcesFailed);
					}
					// An FEMPTY sonic velocity is shown as NaN, and so is a failed calculation,
					// since outSonicVel starts as NaN.
					if (outSonicVel == FEMPTY)
						outSonicVel = double.NaN;
				}
				else
				{
					myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RigPipe_CritPressRxForcesFailed, PSVMessage.MessageLocationEnum.LocationLineSizing);
					portChokePressBara = double.NaN;
				}

				myVM.OutCritVel = outSonicVel;

				// The summed superimposed back pressure is the backpressure input to the reaction
				// force.
				reactForces = _CalculatePortReactionForces(toPort, hydrPkg, portChokePress, outRefP);

				myVM.LineSizingCriticalPressure = portChokePressBara;
				myVM.ReactForces = reactForces;
				myVM.NotifyLineSizingMessagesPropertyChanged();

				// The drop is start pressure minus end pressure, in Pa, stored in bar. For
				// example, 350000 - 301325 = 48675 Pa becomes 0.48675 bar.
				myVM.OutPDrop = new PressureDifference(pressureDrop, Units.Pa).ValueIn(Units.bar);
			}
		}

		/// <summary>
		/// Rigorous sizing reuses the vapour-line rules for which property changes affect its
		/// constraints.
		/// </summary>
		public bool WouldAffectRigorousLineSizingConstraints(string propname)
		{
			return WouldAffectVaporLineSizingConstraints(propname);
		}

		// Call this to determine whether a rigorous line sizing result is possible and if CalculateRigorousLineSizingConstraints
		// should be called
		// Returns true if a rigorous line sizing result can be rendered
		// Updates constraint values and availability
		public bool IsRigorousLineSizingConstraintsReady() => IsVaporLineSizingConstraintsReady();

		/// <summary>
		/// Constraint values are calculated by the vapour-line routine.
		/// </summary>
		public void CalculateRigorousLineSizingConstraints()
		{
			CalculateVaporLineSizingConstraints();
		}
		
		/// <summary>
		/// Network initialization and setup settings.
		/// </summary>
		private void _InitializeHydraulics()
		{
			// The solver's status, trace and message callbacks are empty. Callers read results
			// afterwards through SolverStatus and the unit op results instead.
			m_Network = new Network();

			m_Solver = new BelneLia.Hydraulics.SSNetworkSolver.SSNetworkSolver
			{
				SolverStatusUpdate = x => { },
				TraceUpdate = x => { },
				MessageUpdate = (x, y, z) => { },
				DelayKEIterations = 2,
				PreserveDPOnIteration = true,
				IterateUnitOpsOnIncreasingError = true,
				SpecifyEnthalpyAsStagnation = true,
				RandomSeed = RANDOM_NUMBER
			};
			((IBooleanProperty)m_Solver.SolverSpecificProperties.GetItem(HYDR_SS_CHOKE_CHECK)).Value = true;
			// The solver must be attached to the network before Network.Solve is called.
			m_Network.SetSolver(m_Solver);
		}

		#endregion

	}
}
