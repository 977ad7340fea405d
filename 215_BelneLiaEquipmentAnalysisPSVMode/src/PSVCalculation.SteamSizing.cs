/*
 * Steam relief calculations for the PSV view model, plus setup of steady-state pipe segments for
 * the hydraulic network solver. CalculateSteamOrificeSize refreshes relief properties through a
 * flash, then validates user inputs and converts them to US customary units (lb/h, °R, psia). It
 * then calls SteamRelief.CalculateOrificeSize and writes converted results back to myVM.
 * CalculateSteamLineSize works in SI units and depends on that earlier run, since it refuses to
 * start without a positive calculated orifice. Both calculation methods share state only through
 * myVM and PhysicalPropPkgFluid. On each error they post a message and return early, leaving
 * earlier results in myVM untouched.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Windows.Forms;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows;
using PSVSizingEngine;
using Microsoft.Practices.Unity;
using System.Xml.Schema;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// The main class to handle all the PSV calculations
    /// </summary>
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Prepares pipeSegment for the steady-state network solver: it stores 11 points, each with
        /// a flow stream created from refStrm, and attaches a new PipeSegmentSS configured for no
        /// acceleration and Chen wall friction. It then initialises the solver and registers the
        /// pair with Network. The cast requires refStrm to be a HydraulicFlowStream, otherwise the
        /// cast throws InvalidCastException.
        /// </summary>
        private void _InitializePipeSS(PipeSegment pipeSegment, IHydraulicFlowStream refStrm)
        {
            PipeSegmentSS pipe;

            
            // This count must match the loop below, which fills indices 0 through 10, and the
            // solver data item set to 11 further down; PointValues must therefore hold at least 11
            // entries.
            pipeSegment.NumberOfPointsStored = 11;
            // To set the Number of Node parameter in the PipeSegment to 11 on init

            for (int i = 0; i <= 10; i++)
            {
                // Every stored point gets its own stream created from the same reference stream,
                // so all 11 start from identical conditions.
                pipeSegment.PointValues[i].CreateFlowStream((HydraulicFlowStream)refStrm);
            }

            pipeSegment.HeatTransferOnOff = false;
            
            pipe = new PipeSegmentSS();
            // The solver op is attached before its data items are edited, so the settings below
            // are made on the instance the segment will use.
            pipeSegment.SolverUnitOp = pipe;

            ((BelneLia.Hydraulics.Data.IEnumProperty)pipe.UnitOpSolverData.GetItem(0)).Value = 11; // To set the NumberOfPoints in the String/MH solver element
            // Acceleration is set both on the property and in solver data item 1 so that the two
            // settings agree.
            pipe.AccelerationMethod = (int)enumAccelerationMethod.eNoAcceleration;
            ((BelneLia.Hydraulics.Data.IEnumProperty)pipe.UnitOpSolverData.GetItem(1)).Value = (int)enumAccelerationMethod.eNoAcceleration;
            ((BelneLia.Hydraulics.Data.IEnumProperty)pipe.UnitOpSolverData.GetItem(3)).Value = (int)enumWallFrictionFactorCorrelation.eChen;


            // Runs only after the point count, acceleration and friction correlation have been
            // written into the solver data.
            pipe.InitialiseUnitOp(pipeSegment);
            // Convergence tolerance of 1e-4 for this pipe's solution.
            pipe.SetRequiredAccuracy(0.0001);
            // Registers the segment with its solver op in the shared Network under NetworkSolver;
            // the segment is only part of the solved network from this point on.
            Network.AddUnitOp(pipeSegment, pipe, NetworkSolver);
            return;
        }

        #region Steam
        /// <summary>
        /// Provides calculated reliefing conditions of steam for the Orifice Sizing process.
        /// </summary>
        public void CalculateSteamReliefProperties(PSVMessage.MessageLocationEnum location, bool notify = false)
        {
            // Flashes the fluid to relief conditions expecting vapor; when the flash fails,
            // nothing is written and myVM keeps its previous values.
            bool flag = FlashToReliefConditions(PSVCalculation.ExpectedPhase.Vapor, location);

            if (flag)
            {
                // Z, k, MW and viscosity are read from the flashed package and always written with
                // the first argument true, while notify is passed on only for xo, density and
                // vapor molecular weight.
                double Z = PhysicalPropPkgFluid.VaporZFactor();
                // The Cp/Cv ratio source is chosen by the user's CpCvSelectionSetting.
                double k = GetSelectedCpCv(PhysicalPropPkgFluid,
                 myVM.CpCvSelectionSetting);
                double MW = PhysicalPropPkgFluid.VaporMolecularWeight();
                double nu = PhysicalPropPkgFluid.VaporViscosity();
                myVM.set_xo(notify, false, PhysicalPropPkgFluid.VaporMassFraction());
                myVM.set_RelCompress(true, false, Z);
                myVM.set_RelViscosity(true, false, nu);
                myVM.set_RelMolWeight(true, false, MW);
                myVM.set_SpecHeatRatio(true, false, k);
                myVM.set_RelDensity(notify, false, PhysicalPropPkgFluid.OverallDensity());
                // The same MW goes into both RelMolWeight and RelVapMolWeight.
                myVM.set_RelVapMolWeight(notify, false, MW);
            }
        }

        /// <summary>
        /// Builds on the common orifice checks and adds steam-specific ones. Every failed check
        /// posts a warning and clears the flag, but no check returns early, so the user sees all
        /// problems at once.
        /// </summary>
        public bool IsSteamOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            bool flag = IsCommonOrificeSizingReady(MessageHandler);
            // A negative or NaN relieving flow is only a problem when the flow is not calculated
            // from API 520. The non-short-circuit | and & operators evaluate every getter.
            if ((myVM.get_RelievingFlow(true) < 0.0 | double.IsNaN(myVM.get_RelievingFlow(true))) & !(myVM.get_RelFlowSource(true) == ProcessDataSource.CalculatedFromAPI520))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
                flag = false;
                // The unit check is nested, so a missing flow unit is reported only when the flow
                // value is also missing.
                if (string.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
                {
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMRelFlow);
                    flag = false;
                }
            }

            // Only NaN is caught here; a manual Ksh of zero or below passes this check but is
            // rejected later in CalculateSteamOrificeSize.
            if (myVM.Coeff_Ksh_opt == ProcessDataSource.Manual && double.IsNaN(myVM.get_Coeff_Ksh(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Ksh);
                flag = false;
            }

            // Likewise a manual Kb of 0 passes here and is stopped during sizing with NoKb.
            if (myVM.Coeff_kb_opt == ProcessDataSource.Manual && double.IsNaN(myVM.get_Coeff_kb(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kb);
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Sizes the steam relief orifice. Every input error posts a LevelError at
        /// LocationOrificeCalc and returns before any result is stored. Warnings set NoGoInfo,
        /// which turns the final DataStatus into ResWarn instead of ResAvail.
        /// </summary>
        public void CalculateSteamOrificeSize()                      
        {
            double NetRelFlow;
            double RelTemp1;
            double Z = default;
            double MW = default;
            double nu = default;
            double SetPres;
            double OverPres;

            double SuperimpConstBP;
            double SuperImpVarBP;
            double TotBP;
            double Kd;
            double Kb = default;
            double Kc = default;
            double Ksh = default;
            double Kn = default;
            bool FlowCondition = default;
            double NoiseDist;
            double AtmPres;
            double OrificeArea = default;
            double PCrit = default;
            double MaxBP = default;
            double Noise;
            double DeltaP = default;
            bool Ksh1;
            bool Kb1;
            bool NoGoInfo;
            string WarnMessage = null;
            CalculationStatusEnum sizingStatus;

            NoGoInfo = false;

            // Zero flow is accepted; a negative or NaN flow fails this comparison and ends the
            // calculation with NoRelFlow.
            if (myVM.get_RelievingFlow(true) >= 0.0)
            {
                // The flow is converted to lb/h and then divided by the capacity uncertainty
                // factor; for example 10,000 lb/h with a factor of 0.9 gives about 11,111 lb/h.
                NetRelFlow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(true), "MassFlow");
                // Unit conversion
                NetRelFlow /= GetCapUncertFact();
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            // Temperature is taken in Rankine, an absolute scale, so any value at or below zero is
            // rejected.
            RelTemp1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_R, myVM.get_RelTemp(true), "Temperature");
            if (RelTemp1 <= 0.0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTemp0, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            // Properties are re-flashed before validation; ValidateReliefProperties then hands
            // back Z, nu and MW through ref, or a message in WarnMessage on failure.
            CalculateSteamReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            // Validate Reliefing Properties calculated or specified
            var status = ValidateReliefProperties(ref Z, ref nu, ref MW, ref WarnMessage);
            if (status == CalculationStatusEnum.Fail)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, WarnMessage, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            // Atmospheric pressure in psia is needed to turn gauge set pressure into absolute, and
            // later to turn absolute results back into gauge.
            AtmPres = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");

            double SetP1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");
            // A positive gauge set pressure is made absolute; for example 150 psig with 14.7 psia
            // atmospheric gives 164.7 psia. Zero or NaN ends with NoVSP, and a negative value with
            // NegVSP.
            if (SetP1 > 0.00)
                SetPres = SetP1 + AtmPres;
            else if (SetP1 == 0.00 || double.IsNaN(SetP1))
                            {
                                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                                return;
                            }
            else
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        return;
                    }

            // Over Pressure
            OverPres = myVM.get_OverPress(DoChainUpdates: true);
            // The constant superimposed back pressure is read as absolute, while the variable and
            // built-up parts are read as pressure differences in psi.
            SuperimpConstBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            SuperImpVarBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_psi, myVM.SuperImpVarBackPress, "DeltaPressure");
            double Buil1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_psi, myVM.get_BuiltupBackPress(true), "DeltaPressure");

            // Kd must be strictly positive; NaN also fails this comparison and ends the run with
            // NoKd.
            if (myVM.get_Coeff_Kd(true) >0 )
                Kd = myVM.get_Coeff_Kd(true);
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKd, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            

            // With a manual Kb, Kb1 is false and the user's value is used as given. A value of
            // exactly 0 is an error. Any value other than 1 warns for non-bellows valves, and also
            // for balanced bellows in an adjusted fire case.
            if (myVM.Coeff_kb_opt == ProcessDataSource.Manual)
            {
                Kb1 = false;
                if (myVM.get_Coeff_kb(true) == 0.0)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                Kb = myVM.get_Coeff_kb(true);
                if (myVM.get_Coeff_kb(true) != 1.0)
                {

                    if (myVM.ValveType != PsvType.BalancedBellows)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BadKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                    else if (myVM.EmergencyType == EmergScenarioType.Fire)
                    {
                        if (myVM.get_FIRECalcMethod(true) == FireCalcMethod.Adjusted)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UnWetFireKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        }
                    }
                }
            }
            else
            {
                // When Kb is not manual, Kb1 is true. Non-bellows valves get 1.0, while balanced
                // bellows keep the default 0. Kb goes to the engine by ref, and its returned value
                // is written back to myVM.
                if (myVM.ValveType != PsvType.BalancedBellows)
                {
                    Kb = 1.0;
                }
                Kb1 = true;
            }


            // Kc is 1.0 for a bursting pin or when there is no rupture disk; only with a rupture
            // disk is a positive user Kc required.
            if (myVM.PRDType == ReliefDeviceType.BurstingPin)
            {
                Kc = 1.0;
            }
            else if (!myVM.RuptDisk)
            {
                Kc = 1.0;
            }
            else if (myVM.get_Coeff_Kc(true) > 0.0)
            {
                Kc = myVM.get_Coeff_Kc(true);
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKc, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            // A manual Ksh must be positive and is used as given; otherwise Ksh starts at 1.0 with
            // Ksh1 true and is passed by ref for the engine to set.
            if (myVM.Coeff_Ksh_opt == ProcessDataSource.Manual)
            {
                if (myVM.get_Coeff_Ksh(true) >0)
                    Ksh = myVM.get_Coeff_Ksh(true);
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKsh, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                Ksh1 = false;
            }
            else
            {
                Ksh = 1.0;
                Ksh1 = true;
            }

            // Noise Parameters
            NoiseDist = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMNoiseDistance, UnitStrings.Length_m, myVM.NoiseDistance, "Length");
            // A zero noise distance defaults to 30, written both to the view model and to the
            // local value.
            if (NoiseDist == 0.0)
            {
                myVM.NoiseDistance = 30.0;
                NoiseDist = 30.0;
            }

            // Starts as Conventional so that a null or unmapped valve type still gives the engine
            // a type.
            PSVSizingEngine.ValveTypeEnum ValveType1 = PSVSizingEngine.ValveTypeEnum.Conventional;
            if (myVM.ValveType.HasValue)
            {
                switch ((PsvType)myVM.ValveType)
                {
                    case PsvType.Conventional:
                        ValveType1 = PSVSizingEngine.ValveTypeEnum.Conventional;
                        break;
                    case PsvType.BalancedBellows:
                        ValveType1 = PSVSizingEngine.ValveTypeEnum.BalancedBellows;
                        break;
                    case PsvType.Pilot:
                        ValveType1 = PSVSizingEngine.ValveTypeEnum.Pilot;
                        break;
                }
            }
            // The allowed backpressure percentage is assigned first and read from
            // BackpressureLimitFractionOfSetPressure right after.
            myVM.AssignMaxAllowedBackpressurePct(false);
            var BPFactOfSetPres = myVM.BackpressureLimitFractionOfSetPressure.Percent;

            // Both back pressures here are absolute psia. The maximum allowed uses only the
            // superimposed part, constant plus variable.
            TotBP = PSVSizingEngine.ValveUtilities.CalcTotBackPress(SuperimpConstBP, SuperImpVarBP, Buil1);
            MaxBP = PSVSizingEngine.ValveUtilities.GetMaxAllowBackpressure(ValveType1, BPFactOfSetPres, SetPres, SuperimpConstBP + SuperImpVarBP, AtmPres);

            // The backpressure check runs only for safety relief valves; a failure adds a warning
            // and marks NoGoInfo but sizing still goes ahead.
            if (myVM.PRDType == ReliefDeviceType.SafetyReliefValve)
            {
                if (!PSVSizingEngine.ValveUtilities.AllowBackpressure(ValveType1, BPFactOfSetPres, SetPres, Buil1, TotBP, AtmPres, ref WarnMessage))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, WarnMessage, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    NoGoInfo = true;
                }
            }

            // calculate orifice area
            WarnMessage = "";
            // WarnMessage was just cleared, so a backpressure warning is not reported again. The
            // engine returns by ref the area, the sonic flag, the critical pressure and DeltaP,
            // and may update Kb, Kn and Ksh. Its status is OK, Warn or Fail.
            sizingStatus = PSVSizingEngine.SteamRelief.CalculateOrificeSize(
                ref OrificeArea, 
                ref FlowCondition, 
                ref PCrit, 
                ref DeltaP, 
                NetRelFlow, 
                RelTemp1, 
                ValveType1, 
                ref Kb, 
                Kc, 
                Kd, 
                ref Kn, 
                ref Ksh, 
                Kb1, 
                Ksh1, 
                myVM.Api520Part1EditionSetting, 
                SetPres, 
                OverPres, 
                AtmPres, 
                TotBP, 
                MW, 
                Z, 
                nu, 
                ref WarnMessage
                );

            // Kb is stored before the status check, so a computed Kb reaches myVM even when the
            // sizing then fails.
            if (Kb1)
            {
                myVM.set_Coeff_kb(true, Kb);
            }

            // calculate noise
            Noise = PSVSizingEngine.VaporRelief.CalculateNoise(NoiseDist, NetRelFlow, RelTemp1, MW, nu, SetPres, OverPres, TotBP, AtmPres);

            // A Warn status still stores results under ResWarn, while Fail returns before any
            // result below is written.
            if (sizingStatus == CalculationStatusEnum.Warn)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, WarnMessage, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                NoGoInfo = true;
            }
            else if (sizingStatus == CalculationStatusEnum.Fail)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, WarnMessage, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            if (!NoGoInfo)
                myVM.DataStatus = FormResource.ResAvail;
            else if (NoGoInfo)
                myVM.DataStatus = FormResource.ResWarn;

            
            myVM.set_Coeff_kb(true, Kb);
            myVM.set_Coeff_Ksh(true, Ksh);
            myVM.set_Coeff_Kn(true, Kn);
            // For sonic flow the critical pressure is converted from psia for display; for
            // subsonic flow it is set to NaN, clearing any earlier value.
            if (FlowCondition)
            {
                myVM.TypeFlow = FlowType.Sonic;
                myVM.CriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, myVM.UOMCriticalPressure, PCrit, "AbsolutePressure");
            }
            else 
            { 
                myVM.TypeFlow = FlowType.SubSonic;
                myVM.CriticalPressure = double.NaN;
            }

            // The engine area is in square inches and is converted to the user's orifice unit.
            myVM.set_CalcOrifice(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice, OrificeArea, "SmallArea"));
            // Back pressures are turned back into gauge by subtracting atmospheric pressure before
            // conversion from psig; for example 30 psia with 14.7 psia atmospheric gives 15.3
            // psig.
            TotBP -= AtmPres;
            myVM.set_TotBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress, TotBP, "GaugePressure"));
            MaxBP -= AtmPres;
            myVM.set_MaxAllowBP(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, MaxBP, "GaugePressure"));
            myVM.set_Noise(true, Noise);

            // The completion message is posted before the unit check below, so an empty orifice
            // unit adds an error after the results are already stored.
            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);

            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(myVM.UOMCalcOrifice, "", false) == 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoCOUN, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            var cs = myVM.UOMCalcOrifice;
        }

        /// <summary>
        /// Steam line sizing uses the same readiness checks as vapor line sizing.
        /// </summary>
        public bool IsSteamLineSizingReady(AddMessageDelegate MessageHandler)
        {
          return IsVaporLineSizingReady(MessageHandler);
        }

        /// <summary>
        /// Sizes inlet and outlet lines in SI units (kg/h, °C, bar, m). Earlier line-sizing
        /// messages are cleared first. Every missing input ends the method with a LevelError before
        /// the engine is called.
        /// </summary>
        public void CalculateSteamLineSize()
        {
            myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizing);

            double Qw;
            double ReliefCalcVe_bStep1 = default;
            double ReliefOutletD;
            double ReliefInletD;
            double T;
            double MW;
            double Z = default;
            double k;
            double SetP;
            double Patmos;
            double ConstBP;
            double BuilUpBP;
            double FV;
            double ruff;
            double ValveOutEquiv;
            double ValveInEquiv;
            double ForceRxn;

            bool WarnLS = false;

            // Qw, the relieving flow, is used only for the reaction force. The line pressure drops
            // use the line-sizing flow, read with the uprated flow unit.
            Qw = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_kgh, myVM.get_RelievingFlow(true), "MassFlow");
            
			ReliefCalcVe_bStep1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow, UnitStrings.MassFlow_kgh, myVM.get_LineSizingFlow(true), "MassFlow");
			T = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_C, myVM.get_RelTemp(true), "Temperature");
			
            // MW and Z are read from myVM without checks; they hold whatever the relief flash or
            // the user last set.
            MW = myVM.get_RelMolWeight(true, false);

            if (myVM.get_SpecHeatRatio(true, false) > 0.0)
                k = myVM.get_SpecHeatRatio(true, false);
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoK, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // Both pipe inner diameters must be positive, and either one missing gives the same
            // NoPipeID error.
            if (myVM.OutID > 0.0)
                ReliefOutletD = myVM.OutID;
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            if (myVM.InID > 0.0)
                ReliefInletD = myVM.InID;
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            double valveOrifice = 0.0;
            // A positive calculated orifice shows that orifice sizing has produced a result;
            // otherwise the user is told to run it first.
            if (myVM.get_CalcOrifice(true) > 0.0)
            {
                valveOrifice = myVM.get_CalcOrifice(true);
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RunVS, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            double Cd;
            // A selected orifice must be chosen, with a positive value, before the lines can be
            // sized.
            if (myVM.SelectOrifice > 0.0)
            {
                Cd = myVM.SelectOrifice;
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.SelOr, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // Back pressures are in bar: the constant superimposed part absolute, the superimposed
            // variable and built-up parts as differences.
            ConstBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            BuilUpBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
            double Buil1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_bar, myVM.get_BuiltupBackPress(true), "DeltaPressure");

            if (myVM.get_RelViscosity(true, false) > 0.0)
            {
                FV = myVM.get_RelViscosity(true, false);
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFV, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // Outlet and inlet roughness are converted separately to inches, and both use the same
            // roughness unit.
            ruff = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough, UnitStrings.SmallLength_in, myVM.OutRough, "SmallLength");
            double ruff2 = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough, UnitStrings.SmallLength_in, myVM.InRough, "SmallLength");
            ValveOutEquiv = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength, UnitStrings.Length_m, myVM.OutEquivLength, "Length");
            ValveInEquiv = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength, UnitStrings.Length_m, myVM.InEquivLength, "Length");
            Patmos = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");
            double SetP1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_barG, myVM.get_SetPress(true), "GaugePressure");
            // Absolute set pressure in bara; for example 10 barg with 1.013 bara atmospheric gives
            // 11.013 bara.
            SetP = (SetP1 + Patmos);
            Z = myVM.get_RelCompress(true, false);

            double InPressDrop = default;
            double VaporInDens = default;
            double ReliefInV = default;
            double OutPressDrop = default;
            double densityOut = default;
            double ValveOutAveVel = default;
            double rholv2out = default;
            double CriticalVel = default;
            double ACriseV = default;
            bool OutChoked = default;

            string WarnMessage = "";
            // Besides the status, the engine returns by ref the inlet and outlet pressure drops,
            // densities and velocities, the critical velocity, ACriseV and whether the outlet is
            // choked.
            var status = PSVSizingEngine.LineSizing.VaporSizeLines(
                ref InPressDrop,
                ref VaporInDens,
                ref ReliefInV,
                ref OutPressDrop,
                ref densityOut,
                ref ValveOutAveVel,
                ref rholv2out,
                ref CriticalVel,
                ref ACriseV,
                ref OutChoked,
                ReliefInletD,
                ValveInEquiv,
                ruff2,
                ReliefOutletD,
                ValveOutEquiv,
                ruff,
                ReliefCalcVe_bStep1,
                T,
                SetP,
                k,
                Z,
                MW,
                FV,
                ConstBP,
                BuilUpBP,
                Buil1,
                ref WarnMessage
                );

            if(status == CalculationStatusEnum.Fail)
            {
                // sizing failed
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, WarnMessage, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // The reaction force uses the relieving flow Qw and the outlet diameter, together with
            // ACriseV and the back pressures.
            ForceRxn = PSVSizingEngine.LineSizing.CalculateReactionForce(Qw, T, ACriseV, ConstBP, BuilUpBP, Patmos, ReliefOutletD, k, MW);

            myVM.InPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop, InPressDrop, "DeltaPressure");
            myVM.InCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, ReliefInV, "Velocity");
            // The momentum term is density times velocity squared; for example 5 kg/m³ at 40 m/s
            // gives 8,000 kg/(m·s²).
            double ReliefInRhoV2 = VaporInDens * Math.Pow(ReliefInV, 2.0);
            myVM.InRhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.UOMRhoV2, ReliefInRhoV2, "RhoV2");
            // A choked outlet is only reported as a warning; results are still stored.
            if (OutChoked)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutChoked, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }

            // DataStatus becomes ResAvail unless it already holds ResWarn from orifice sizing, so
            // that warning is kept after line sizing completes.
            if (!WarnLS)
            {
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(myVM.DataStatus, FormResource.ResWarn, false) != 0)
                    myVM.DataStatus = FormResource.ResAvail;
            }
            else
                myVM.DataStatus = FormResource.ResLSErr;

            myVM.OutCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, ValveOutAveVel, "Velocity");
            myVM.OutCritVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMOutCritVel, CriticalVel, "Velocity");
            double ValveOutRhoV2 = densityOut * Math.Pow(ValveOutAveVel, 2.0);
            myVM.OutRhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.UOMRhoV2, ValveOutRhoV2, "RhoV2");
            myVM.OutExitVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMOutExitVel, rholv2out, "Velocity");
            // ACriseV is reported as the line-sizing critical pressure, converted from bara.
            myVM.LineSizingCriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, myVM.UOMCriticalPressure, ACriseV, "AbsolutePressure");
            myVM.ReactForces = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Force_N, myVM.UOMReactForces, ForceRxn, "Force");
            myVM.OutPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop, OutPressDrop, "DeltaPressure");
        }
        #endregion


        #region Calculation Procedure

        /// <summary>
        /// Performs the same vapor flash and property transfer as CalculateSteamReliefProperties,
        /// but returns whether the flash succeeded so that callers can stop when it fails.
        /// </summary>
        private bool CalculateVaporReliefProperties(PSVMessage.MessageLocationEnum location, bool notify = false)
        {
            bool flag = FlashToReliefConditions(PSVCalculation.ExpectedPhase.Vapor, location);

            if (flag)
            {
                double Z = PhysicalPropPkgFluid.VaporZFactor();
                double k = GetSelectedCpCv(PhysicalPropPkgFluid,
                 myVM.CpCvSelectionSetting);
                double MW = PhysicalPropPkgFluid.VaporMolecularWeight();
                double nu = PhysicalPropPkgFluid.VaporViscosity();
                myVM.set_xo(notify, false, PhysicalPropPkgFluid.VaporMassFraction());
                myVM.set_RelCompress(true, false, Z);
                myVM.set_RelViscosity(true, false, nu);
                myVM.set_RelMolWeight(true, false, MW);
                myVM.set_RelDensity(notify, false, PhysicalPropPkgFluid.OverallDensity());
                myVM.set_SpecHeatRatio(true, false, k);
                myVM.set_RelVapMolWeight(notify, false, MW);
            }
            return flag;
        }

        #endregion
    }
}
