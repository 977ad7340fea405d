/*
 * Computes the tube-rupture relief load and drives the automatic recalculation chain of a
 * relief-device scenario held in myVM. The tube-rupture method flashes the fluid at operating
 * conditions, flashes it isenthalpically to the relieving pressure and, when vapor is present, to
 * the critical choke pressure. It then passes psia, inch and lb/ft3 values to the sizing engine
 * and stores its kg/h and bar results. AutoRunCalculations runs prerequisites, relief load,
 * orifice sizing, line sizing and line-sizing constraints in that order for a changed property
 * name, and the WouldAffect predicates decide which stages that name can change. Nested calls
 * share an in-flight counter and flags on myVM, so RanCalculations fires once, when the outermost
 * call finishes.
 */
using System;
using System.Linq;
using System.Windows;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.VisualBasic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Results go into myVM: phases, densities, choke pressure and temperature, relief
        /// temperature, relieving flow in kg/h, pressure drop in bar and flow type. Each failure
        /// (flash, phase change, vapor ratio, engine error) posts a flow-calculation error and
        /// returns early, leaving values already written to myVM in place. The upstream pressure is
        /// the operating gauge pressure with zero overpressure, made absolute in kPa; e.g. 20 barg
        /// at 1.01325 bar ambient gives 2000 + 101.325 = 2101.325 kPa.
        /// </summary>
        public void CalculateTubeRuptureReliefLoad()
        {
            // Gets Operating Pressure (kpa)
            var UpStreamPress = CalculateUpStreamPress(myVM.TROperPress, myVM.TRUOMOperPress, Pressure.AmbientPressure.ValueIn(Units.bar), myVM.get_UOMAtmPress(true), 0);
            var TRTempValue = myVM.TROperTemp;               // Gets Operating Temperature
            double TRChokePressure = 0;           // Fluid Pressure at Relieving Condition
            // TRVaporRatio is assigned only after the 0 to 1 range check further down, which
            // returns on failure, so it is always set before the mixed-flow call reads it.
            double TRVaporRatio;                  // Vapor Fraction at Relieving Condition      
            FluidPhaseRegime TROperPhase;         // Operating Phase
            FluidPhaseRegime TRChokePhase;        // Phase at Pressure Drop Condition            
            double TRVaporDensity = 0;            // Vapor Mass Density (lb/ft3)
            double TRLiquidDensity = 0;           // Liquid Mass Density (lb/ft3)
            // The operating temperature is converted to Celsius using the relief-temperature unit;
            // the converted value is reused later to restore the operating state before the choke
            // flash.
            TRTempValue = ConvertToHysysUnits("Temperature", TRTempValue, myVM.get_UOMRelTemp(true));
            // The TP flash puts the property package in the operating state, and every property
            // read until the isenthalpic flash comes from that state.
            if (!PhysicalPropPkgFluid.TPFlash(TRTempValue, UpStreamPress) || double.IsNaN(mPPPFluid.Temperature()))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, PSVControlResources.FormResource.TubeRupture_TPFlashFail, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }
            double TROperVaporFrac;
            TROperVaporFrac = PhysicalPropPkgFluid.VaporFraction(); 
            // Phase is chosen by exact equality, so only a vapor fraction of exactly 0 or exactly
            // 1 counts as single phase; 0.0001 is already two-phase.
            if (TROperVaporFrac == 0)
            {
                TROperPhase = FluidPhaseRegime.Liquid;
            }
            else if (TROperVaporFrac == 1)
            {
                TROperPhase = FluidPhaseRegime.Vapor;
            }
            else
            {
                TROperPhase = FluidPhaseRegime.VaporLiquid;
            }

            myVM.TROperPhase = TROperPhase;
            
            // For a two-phase fluid both blocks run, e.g. a vapor fraction of 0.3 fills vapor and
            // liquid properties. myVM keeps densities in kg/m3, while the local copies are in
            // lb/ft3 for the engine.
            if (TROperVaporFrac > 0)
            {
                myVM.TRSpecHeatRatio = GetSelectedCpCv(PhysicalPropPkgFluid, myVM.CpCvSelectionSetting);
                myVM.TRMolWeight = PhysicalPropPkgFluid.VaporMolecularWeight();
                myVM.TRCompress = PhysicalPropPkgFluid.VaporZFactor();
                myVM.TRVaporDensity = PhysicalPropPkgFluid.VaporMassDensity();
                TRVaporDensity = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassDensity_kgm3, PSVControlResources.UnitStrings.MassDensity_lbft3, PhysicalPropPkgFluid.VaporMassDensity(), "Density");
            }
            if (TROperVaporFrac < 1)
            {
                // Specific gravity is the liquid density in kg/m3 divided by 1000, e.g. 850 kg/m3
                // gives 0.85.
                myVM.TRSpecGravity = PhysicalPropPkgFluid.LiquidMassDensity() / 1000d;
                myVM.TRLiquidDensity = PhysicalPropPkgFluid.LiquidMassDensity();
                TRLiquidDensity = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassDensity_kgm3, PSVControlResources.UnitStrings.MassDensity_lbft3, PhysicalPropPkgFluid.LiquidMassDensity(), "Density");
            }

            // Isenthalpic Flash Defaults
            var TRDwnStreamPress = CalculateUpStreamPress(myVM.get_SetPress(true), myVM.get_UOMSetPress(true), Pressure.AmbientPressure.ValueIn(Units.bar), myVM.get_UOMAtmPress(true), myVM.get_OverPress(true, true));

            // Converts Pressure (kpa)
            var TRDwnStreamPressConv = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.AbsPressure_kPa, PSVControlResources.UnitStrings.AbsPressure_psiA, TRDwnStreamPress, "AbsolutePressure");

            // Isenthalpic Flash
            PhysicalPropPkgFluid.IsenthalpicFlash(TRDwnStreamPress);
            // The downstream pressure is the set pressure raised by the overpressure percentage
            // and made absolute; e.g. 10 barg with 10 % gives 11 barg, or 1201.325 kPa at 1.01325
            // bar ambient. The isenthalpic flash moves the package from the operating state to
            // that pressure. The single | evaluates both NaN checks, and either NaN blanks the
            // relief temperature and aborts.
            if ((double.IsNaN(PhysicalPropPkgFluid.VaporMassFraction()) | double.IsNaN(PhysicalPropPkgFluid.Temperature())))
            {
                myVM.set_RelTemp(false, double.NaN);
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, PSVControlResources.FormResource.TubeRupture_IsenthalpicFlashFail, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }
            else if (PhysicalPropPkgFluid.VaporMassFraction() == 0)
            {
                TRChokePhase = FluidPhaseRegime.Liquid;
            }
            else if (PhysicalPropPkgFluid.VaporMassFraction() == 1)
            {
                TRChokePhase = FluidPhaseRegime.Vapor;
            }
            else
            {
                TRChokePhase = FluidPhaseRegime.VaporLiquid;
            }
            // The relief phase above is judged on the vapor mass fraction, but myVM's vapor
            // fraction receives VaporFraction(), the same quantity used for the operating phase.
            myVM.set_VaporFraction(false, PhysicalPropPkgFluid.VaporFraction());
            // The relief temperature source is switched to the property package before the flash
            // temperature is stored as the relief temperature.
            if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.HTPropPkg)
                myVM.set_RelTempSource(false, ReliefTemperatureSource.HTPropPkg);

            myVM.set_RelTemp(false, PhysicalPropPkgFluid.Temperature());

            // The choke check runs only when the relief-state flash has vapor. The Cp/Cv ratio is
            // re-read here at the downstream state and overwrites the operating-state value stored
            // earlier.
            if (PhysicalPropPkgFluid.VaporMassFraction() > 0)
            {
                // Choked Flow (HYSYS)
                myVM.TRSpecHeatRatio = GetSelectedCpCv(PhysicalPropPkgFluid, myVM.CpCvSelectionSetting);
                var TRcprC_VsVl_cal = myVM.TRSpecHeatRatio;
                // Critical pressure is P1·(2/(k+1))^(k/(k−1)); with k = 1.4 the ratio is about
                // 0.528, so 2101 kPa upstream chokes at about 1110 kPa.
                var TRChokePres = UpStreamPress * Math.Pow(2 / (TRcprC_VsVl_cal + 1), TRcprC_VsVl_cal / (TRcprC_VsVl_cal - 1));

                // If Downstream Pressure Is Less Than Calculated Choke Pressure
                if (TRChokePres > TRDwnStreamPress)
                {
                    // A critical pressure above the downstream pressure means the flow chokes
                    // first, so the relief state is recomputed at the choke pressure. The TP flash
                    // restores the operating state, so the isenthalpic flash to the choke pressure
                    // starts from it, as the first one did.
                    PhysicalPropPkgFluid.TPFlash(TRTempValue, UpStreamPress);
                    PhysicalPropPkgFluid.IsenthalpicFlash(TRChokePres);

                    // If Fluid Still Flashed
                    if (PhysicalPropPkgFluid.VaporMassFraction() == 0)
                    {
                        TRChokePhase = FluidPhaseRegime.Liquid;
                        // An all-liquid fluid at the choke pressure gets a TV flash at vapor
                        // fraction 0, which finds the bubble pressure at that temperature and
                        // replaces the choke pressure with it.
                        PhysicalPropPkgFluid.TVFlash(PhysicalPropPkgFluid.Temperature(), 0);
                        TRChokePres = PhysicalPropPkgFluid.Pressure();
                    }
                    else if (PhysicalPropPkgFluid.VaporMassFraction() == 1)
                    {
                        TRChokePhase = FluidPhaseRegime.Vapor;
                    }
                    else
                    {
                        TRChokePhase = FluidPhaseRegime.VaporLiquid;
                    }

                    // Recalculate
                    myVM.TRChokePhase = TRChokePhase;
                    myVM.TRChokeTemperature = PhysicalPropPkgFluid.Temperature();
                }
                // TRChokePres is converted even when it is below the downstream pressure. The
                // engine gets psia, and myVM stores gauge bar by subtracting ambient bar from
                // absolute bar; e.g. 1110 kPa is 11.10 bara, or about 10.09 barg. Without vapor,
                // TRChokePressure stays 0 for the engine.
                TRChokePressure = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.AbsPressure_kPa, PSVControlResources.UnitStrings.AbsPressure_psiA, TRChokePres, "AbsolutePressure");
                var TRChokePressureBarAGauge = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.AbsPressure_kPa, PSVControlResources.UnitStrings.AbsPressure_barA, TRChokePres, "AbsolutePressure");
                myVM.TRChokePressure = TRChokePressureBarAGauge - Pressure.AmbientPressure.ValueIn(Units.bar);
            }

            // Fluid Parameters at Relief Condition
            myVM.TRVaporRatio = PhysicalPropPkgFluid.VaporMassFraction();
            // TRVaporRatio now holds the vapor mass fraction of the package's current state: the
            // choke state when it was re-flashed, otherwise the downstream state. For liquid feed,
            // full vaporization aborts with a phase-change error. Otherwise the properties are
            // re-read at the relief state, replacing the operating values, and the vapor density
            // is zeroed when no vapor forms. A NaN ratio matches neither branch.
            if (TROperPhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Liquid)
            {
                if (myVM.TRVaporRatio == 1)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, PSVControlResources.FormResource.TubeRupture_PhaseChange, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }
                else if (myVM.TRVaporRatio >= 0 & myVM.TRVaporRatio < 1)
                {
                    myVM.TRSpecGravity = PhysicalPropPkgFluid.LiquidMassDensity() / 1000;
                    myVM.TRCompress = PhysicalPropPkgFluid.VaporZFactor();
                    myVM.TRMolWeight = PhysicalPropPkgFluid.VaporMolecularWeight();
                    if (myVM.TRVaporRatio > 0)
                    {
                        myVM.TRVaporDensity = PhysicalPropPkgFluid.VaporMassDensity();
                        TRVaporDensity = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassDensity_kgm3, PSVControlResources.UnitStrings.MassDensity_lbft3, PhysicalPropPkgFluid.VaporMassDensity(), "Density");
                    }
                    else
                    {
                        TRVaporDensity = 0;
                    }
                    myVM.TRLiquidDensity = PhysicalPropPkgFluid.LiquidMassDensity();
                    TRLiquidDensity = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassDensity_kgm3, PSVControlResources.UnitStrings.MassDensity_lbft3, PhysicalPropPkgFluid.LiquidMassDensity(), "Density");
                }
            }
            else if (TROperPhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Vapor && TRChokePhase != BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Vapor)
            {
                // A vapor feed that condenses at relief only refreshes the liquid density; the
                // local vapor density keeps its operating-state value.
                myVM.TRLiquidDensity = PhysicalPropPkgFluid.LiquidMassDensity();
                TRLiquidDensity = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassDensity_kgm3, PSVControlResources.UnitStrings.MassDensity_lbft3, myVM.TRLiquidDensity, "Density");
            }

            // The range check also catches NaN, because every comparison with NaN is false, so a
            // NaN ratio posts the VR01 error.
            if ((myVM.TRVaporRatio >= 0 & myVM.TRVaporRatio <= 1))
            {
                TRVaporRatio = myVM.TRVaporRatio / 1d;
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, PSVControlResources.FormResource.VR01, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // All engine inputs are in psia, inches and lb/ft3; the tube inside diameter is
            // converted from mm.
            var TRUpStreamPressConv = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.AbsPressure_kPa, PSVControlResources.UnitStrings.AbsPressure_psiA, UpStreamPress, "AbsolutePressure");
            var TRIDConv = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallLength_mm, PSVControlResources.UnitStrings.SmallLength_in, myVM.TRID, "SmallLength");
            short xSimple;
            // xSimple is passed to the engine as 2 when TRTubeToShell is set and as 1 otherwise.
            if (myVM.TRTubeToShell)
            {
                xSimple = 2;
            }
            else
            {
                xSimple = 1;
            }
            // These locals get starting values because they are passed by ref, which requires
            // variables that are definitely assigned.
            double releivingFlow = 0;
            double TRDeltaP = 0;
            string reason;
            bool TRTypeFlow;
            PSVSizingEngine.CalculationStatusEnum calcstatus;
            reason = "";
            TRTypeFlow = false;
            // Only liquid at both operating and relief conditions uses the liquid model, and only
            // vapor at both uses the vapor model. Every other pair, including two-phase feed or
            // any phase change, takes the mixed model.
            if (TROperPhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Liquid & TRChokePhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Liquid)
            {
                calcstatus = PSVSizingEngine.TubeRuptureScenario.TubeRuptureLiquidReliefFlow(ref releivingFlow, ref TRDeltaP, ref TRTypeFlow, TRIDConv, xSimple, TRUpStreamPressConv, TRDwnStreamPressConv, TRChokePressure, TRLiquidDensity, myVM.TRFlowCoefficient, ref reason);
            }
            else if (TROperPhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Vapor & TRChokePhase == BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime.Vapor)
            {
                calcstatus = PSVSizingEngine.TubeRuptureScenario.TubeRuptureVaporReliefFlow(ref releivingFlow, ref TRDeltaP, ref TRTypeFlow, TRIDConv, xSimple, TRUpStreamPressConv, TRDwnStreamPressConv, TRChokePressure, TRVaporDensity, myVM.TRFlowCoefficient, ref reason);
            }
            else
            {
                calcstatus = PSVSizingEngine.TubeRuptureScenario.TubeRuptureMixedReliefFlow(ref releivingFlow, ref TRDeltaP, ref TRTypeFlow, TRIDConv, xSimple, TRUpStreamPressConv, TRDwnStreamPressConv, TRChokePressure, TRVaporDensity, TRLiquidDensity, TRVaporRatio, myVM.TRFlowCoefficient, ref reason);
            }
            // On an Error status the engine's reason text becomes the scenario message, and no
            // results are stored.
            if (calcstatus == PSVSizingEngine.CalculationStatusEnum.Error)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, reason, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // The engine returns lb/h and psi, which are converted to kg/h and bar. A true
            // TRTypeFlow maps to subsonic and false to supersonic.
            myVM.set_RelievingFlow(true, PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassFlow_lbh, PSVControlResources.UnitStrings.MassFlow_kgh, releivingFlow, "MassFlow"));
            myVM.TRDeltaP = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.DeltaPressure_psi, PSVControlResources.UnitStrings.DeltaPressure_bar, TRDeltaP, "DeltaPressure");
            if (TRTypeFlow)
                myVM.TRTypeFlow = FlowType.SubSonic;
            else
                myVM.TRTypeFlow = FlowType.SuperSonic;
        }
        /// <summary>
        /// Returns true only when val is exactly equal to FEMPTY, with no tolerance; a NaN val
        /// returns false because NaN equals nothing.
        /// </summary>
        [Obsolete()]
        public bool IsEmpty(double val)
        {
            bool functionReturnValue;
            if (val != FEMPTY) { functionReturnValue = false; } else { functionReturnValue = true; }
            return functionReturnValue;
        }

        /// <summary>
        /// Used for both the operating pressure (overpressure 0) and the set pressure. The
        /// overpressure is a percentage, so 10 multiplies the gauge value by 1.1 before conversion
        /// to absolute kPa.
        /// </summary>
        private double CalculateUpStreamPress(double SetPress, string SetPressUnits, double AtmPress, string AtmPressUnits, double OverPress)
        {
            // Gets SetPress By Units
            var relievingPress = SetPress * (1 + OverPress / 100d);

            // Cenverts Unites To HYSYS Unit
            return ConvertToHysysUnits("GaugePressure", relievingPress, SetPressUnits, AtmPress, AtmPressUnits);
        }
        /// <summary>
        /// Converts a value to kPa absolute, °C or kJ/kg depending on UnitType. A null UnitType
        /// maps to "" and, like any unlisted type, falls through to return 0. Only the
        /// gauge-pressure case reads the atmospheric arguments, which default to 14.7 psi.
        /// </summary>
        public static double ConvertToHysysUnits(string UnitType, double Value, string UnitValue, double AtmPressIn = 14.7, string UOMAtmPressIn = "psi")
        {
            double functionReturnValue = default;
            // Gets SetPress By gaugeunits
            double AtmPres;
            switch (UnitType ?? "")
            {
                case "GaugePressure":
                    {
                        // Gets Atmpress By Units
                        AtmPres = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UOMAtmPressIn, PSVControlResources.UnitStrings.AbsPressure_kPa, AtmPressIn, "AbsolutePressure");
                        // Gauge is converted to kPaG, then atmospheric pressure in kPa is added;
                        // e.g. 10 barg with 1.01325 bar gives 1000 + 101.325 = 1101.325 kPa.
                        functionReturnValue = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitValue, PSVControlResources.UnitStrings.GaugePressure_kPaG, Value, "GaugePressure") + AtmPres;
                        break;
                    }

                case "AbsolutePressure":
                    {
                        functionReturnValue = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitValue, PSVControlResources.UnitStrings.AbsPressure_kPa, Value, "AbsolutePressure");
                        break;
                    }

                case "Temperature":
                    {
                        functionReturnValue = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitValue, PSVControlResources.UnitStrings.Temp_C, Value, "Temperature");
                        break;
                    }

                case "MassEnthalpy":
                    {
                        functionReturnValue = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitValue, PSVControlResources.UnitStrings.MassEnthalpy_kJkg, Value, "MassEnthalpy");
                        break;
                    }
            }

            return functionReturnValue;
        }
        public delegate void RanCalculationsEventHandler();
        /// <summary>
        /// Add and remove forward to RanCalculationsEvent, the delegate that AutoRunCalculations
        /// invokes when the outermost run ends.
        /// </summary>
        public event RanCalculationsEventHandler RanCalculations
        {
            add { RanCalculationsEvent += value; }
            remove { RanCalculationsEvent -= value; }
        }
        /// <summary>
        /// Runs each stage in dependency order, with each stage fed by the one before. Relief load
        /// and orifice sizing get the values captured before prerequisites ran. A null propname
        /// with force false skips the line-sizing and constraint stages.
        /// </summary>
        public void AutoRunCalculations(string propname, bool force = false)
        {
            try
            {
                // The counter is raised inside try, so the finally always balances it, even on the
                // early return just below.
                myVM.CalculationsInFlightCount += 1;

                // While a forced run is in flight, any non-forced call returns at once; it still
                // passes through the finally block.
                if (force)
                    myVM.ForcedCalculationInFlight = true;
                else if (myVM.ForcedCalculationInFlight)
                    return;

                // "NoFire" marks the event to be raised even if no stage below sets the flag.
                if(string.Compare(propname, "NoFire") == 0)
                    myVM.ShouldRaiseRanCalculations = true;

                // The orifice size and relief flow are captured before any recalculation, so later
                // stages receive the values from before the change.
                var oldOrMctfs = myVM.get_CalcOrifice(true);
                var oldReliefFlow = myVM.get_RelievingFlow(true);

                CalculatePrerequisites(propname,force);

                AutoRunReliefLoadCalculations(propname,force,oldReliefFlow);

                AutoRunOrificeCalculations(propname, force, oldOrMctfs);

                // LineSize Calculations
                // LineSizing
                if (force || (propname != null && WouldAffectLineSizing(propname)))
                {
                    // Line-sizing results are erased before recalculating, so a failed calculation
                    // leaves nothing old behind and adds a warning instead.
                    EraseLineSizingResults();

                    myVM.CalculateLineSize(false);
                    if (!myVM.get_IsLineSizingCalculated(true))
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.ScenarioLineSizingNotCalculated, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    }
                    myVM.ShouldRaiseRanCalculations = true;
                }
                else if ((propname != null && (WouldAffectReliefProperties(propname) || WouldAffectReliefLoadCalculations(propname) || WouldAffectOrificeSizing(propname))))
                {
                    // Changes to relief properties, relief load or orifice sizing don't redo line
                    // sizing here, but they still mark the event to be raised.
                    myVM.ShouldRaiseRanCalculations = true;
                }

                // Line SizeConstraints
                if (force || (propname != null && WouldAffectLineSizingConstraints(propname)))
                {
                    // Constraints need a calculated line size; without one, only the constraint
                    // messages are cleared.
                    if (myVM.get_IsLineSizingCalculated(true))
                        CalculateLineSizeConstraints();
                    else
                        myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);

                    myVM.ShouldRaiseRanCalculations = true;
                }

                // Message collections are notified once, after all stages have run.
                myVM.NotifyScenarioMessagesPropertyChanged();
                myVM.NotifyLineSizingMessagesPropertyChanged();
            }
            finally
            {
                // Only the outermost call, when the counter returns to 0, raises RanCalculations
                // and resets the flag, or calls CatchPropertyChanged when nothing was flagged.
                // Only a forced call clears the forced flag.
                myVM.CalculationsInFlightCount -= 1;
                if (myVM.CalculationsInFlightCount == 0)
                {
                    if (myVM.ShouldRaiseRanCalculations)
                    {
                        RanCalculationsEvent?.Invoke();
                        myVM.ShouldRaiseRanCalculations = false;
                    }
                    else
                        myVM.CatchPropertyChanged();
                }

                if (force)
                    myVM.ForcedCalculationInFlight = false;
            }
        }

        private bool WouldAffectReliefProperties(string propname)
        {
            // True when propname is in the WARProperties collection.
            return WARProperties.Contains(propname);
        }
        /// <summary>
        /// Chooses between full orifice sizing, orifice reselection only, or nothing, then applies
        /// the extra message rules for a rupture device sized by the Kr method.
        /// </summary>
        public void AutoRunOrificeCalculations(string propname, bool force, double oldsize = double.NaN)
        {
            // Readiness defaults to true, so when sizing is skipped the Kr block below treats
            // sizing as ready.
            bool doOrificeSizing = false;
            bool orificeSizingisReady = true;

            if (force)
                doOrificeSizing = true;
            else if (!Information.IsNothing(propname))
                doOrificeSizing = WouldAffectOrificeSizing(propname);

            if (doOrificeSizing)
            {
                myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                // The delegate routes readiness messages to the orifice-calculation location. Old
                // results are erased after the check, so an unready scenario shows no stale
                // sizing.
                AddMessageDelegate Add = (PSVMessage.MessageLevelEnum level, string msg) => { myVM.AddScenarioMessage(level, msg, PSVMessage.MessageLocationEnum.LocationOrificeCalc); };
                orificeSizingisReady = IsOrificeSizingReady(Add);
                EraseOrificeCalcResults();
                if (orificeSizingisReady)
                    CalculateOrificeSize(force, oldsize);
                else
                {
                    myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                    // A non-forced unready run also erases the selected orifice results; a forced
                    // one keeps them.
                    if (!force)
                        myVM.EraseSelectedOrificeResults();
                }
            }
            else if (WouldAffectOrificeSelection(propname))
            {
                // A material change reruns orifice selection without resizing.
                myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                myVM.SelectedOrificeChanged();
            }

            // check LineSizing
            if (myVM.PRDType == ReliefDeviceType.Rupture && myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.KrMethod)
            {
                // This block runs whether or not sizing ran above. A selected diameter and a ready
                // state clear the orifice-calculation messages.
                if (!double.IsNaN(myVM.SelRDDiam) && orificeSizingisReady)
                {
                    myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }
                // This delegate discards messages, so IsLineSizingReady posts nothing. The single
                // DoLineSizing warning appears only when sizing is ready, no mass flowrate is
                // calculated and line sizing is not ready.
                AddMessageDelegate Add = (PSVMessage.MessageLevelEnum level, string msg) => { };
                if (orificeSizingisReady && double.IsNaN(myVM.get_CalcMassFlowrate(true)) && !IsLineSizingReady(Add))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.DoLineSizing, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }

                // A change of TotalReliefLoad also refreshes LOverDPercOrificeUsed for this device
                // type.
                if (string.Compare(propname, "TotalReliefLoad") == 0)
                {
                    // need to update LOverDPercOrificeUsed property
                    myVM.UpdateLOverDPercOrificeUsed();
                }
            }
        }

        /// <summary>
        ///  This function will check if any Input Change will affecting Selected Orifice.
        /// </summary>
        /// <param name="propname">Inputs with Values Changed</param>
        public bool WouldAffectOrificeSelection(string propname)
        {
            // True only for "ValveMaterial"; a null propname returns false because string.Compare
            // puts null before any non-null string.
            bool functionReturnValue;
            //If Input value Changes For Only Material Then We need To Do Only total Orifice Selection
            if (string.Compare(propname, "ValveMaterial") == 0) { functionReturnValue = true; } else { functionReturnValue = false; }
            return functionReturnValue;
        }

        /// <summary>
        ///  This function will check if any Input Change will affecting Orifice Sizing.
        /// </summary>
        /// <param name="propname">Inputs with Values Changed</param>
        public bool WouldAffectOrificeSizing(string propname)
        {
            // Checks run in order and the first match wins. "IsSizingCase" counts only while
            // RelFlow is NaN, and "CapUncertFact" only for rupture devices.
            bool functionReturnValue;
            if (WAOSProperties.Contains(propname))
                functionReturnValue = true;
            else if (string.Compare(propname, "IsSizingCase") == 0 && double.IsNaN(myVM.get_RelFlow(true)))
                functionReturnValue = true;
            else if (myVM.PRDType == ReliefDeviceType.Rupture && string.Compare(propname, "CapUncertFact") == 0)
                functionReturnValue = true;
            else
            {
                // Otherwise it depends on the properties used by the current calculation model
                bool modelAffected = true;
                // MixedA and MixedB share one predicate. A model not listed keeps modelAffected
                // true, so any property name then triggers sizing.
                switch (myVM.get_OrificeCalcModel(true))
                {
                    case OrificeSizingMethod.Vapor:
                        modelAffected = WouldAffectVaporOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.Liquid:
                        modelAffected = WouldAffectLiquidOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.Steam:
                        modelAffected = WouldAffectSteamOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.MixedA:
                        modelAffected = WouldAffectMixedAAndBOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.MixedB:
                        modelAffected = WouldAffectMixedAAndBOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.MixedC:
                        modelAffected = WouldAffectMixedCOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.MixedDirect:
                        modelAffected = WouldAffectMixedDirectOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.KrMethod:
                        modelAffected = WouldAffectKrMethodOrificeSizing(propname);
                        break;
                    case OrificeSizingMethod.NonCertifiedLiquid:
                        modelAffected = WouldAffectNonCertifiedLiquidOrificeSizing(propname);
                        break;
                }
                functionReturnValue = modelAffected;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Shared test that every model-specific predicate calls first.
        /// </summary>
        public bool WouldAffectCommonOrificeSizing(string propname)
        {
            // This will use for All Calculation Models
            bool functionReturnValue;
            // If any one of Common properties Value Changes Then We Need To Do Full Orifice Sizing
            if (WouldAffectReliefProperties(propname))
                functionReturnValue = true;
            else if (myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.KrMethod && ((myVM.IsRatingCalc && ((string.Compare(propname, "RelFlow") == 0))) || (!myVM.IsRatingCalc && string.Compare(propname, "TotalReliefLoad") == 0)))
            {
                // For models other than Kr, a rating calculation reacts to RelFlow and a
                // non-rating one to TotalReliefLoad.
                functionReturnValue = true;
            }
            else if (WACOSProperties.Contains(propname))
                functionReturnValue = true;
            else if (myVM.Coeff_kb_opt == ProcessDataSource.Vendor && string.Compare(propname, "Coeff_kb") == 0)
                functionReturnValue = true;
            else if (myVM.PRDType != ReliefDeviceType.Rupture && myVM.RuptDisk == true && string.Compare(propname, "Coeff_Kc") == 0)
                functionReturnValue = true;
            else
                functionReturnValue = false;
            // Coeff_kb counts only with a vendor source, and Coeff_Kc only when the device type
            // isn't rupture but RuptDisk is set.
            return functionReturnValue;
        }

        /// <summary>
        /// Adds the WAVOSProperties list to the common checks.
        /// </summary>
        private bool WouldAffectVaporOrificeSizing(string propname)
        {
            // This will use for vapor, mixed and Direct Calculation Model
            bool functionReturnValue;
            // If any one of Common properties Value Changes Then We Need To Do Full Orifice Sizing
            if (WouldAffectCommonOrificeSizing(propname))
                functionReturnValue = true;
            // If Vapor Specific properties value Changes Then We Need To Do Full Orifice Sizing
            else if (WAVOSProperties.Contains(propname))
                functionReturnValue = true;
            else if (myVM.Coeff_kb_opt == ProcessDataSource.Vendor && string.Compare(propname, "Coeff_kb") == 0)
                functionReturnValue = true;
            else
                functionReturnValue = false;

            return functionReturnValue;
        }

        /// <summary>
        /// Adds the WALOSProperties list, and the kw coefficient named by s_Coeff_kw when its
        /// source is not User.
        /// </summary>
        private bool WouldAffectLiquidOrificeSizing(string propname)
        {
            // This will called for Liquid and mixed calculation Model
            bool functionReturnValue;
            // If any one of Common properties Value Changes Then We Need To Do Full Orifice Sizing
            if (WouldAffectCommonOrificeSizing(propname))
                functionReturnValue = true;

            //If Liquid Specific properties value Changes Then We Need To Do Full Orifice Sizing
            else if (WALOSProperties.Contains(propname))
                functionReturnValue = true;

            else if (myVM.Coeff_kw_opt != ProcessDataSource.User && string.Compare(propname, PSVScenarioModel.s_Coeff_kw) == 0)
                functionReturnValue = true;
            else
                functionReturnValue = false;

            return functionReturnValue;
        }

        /// <summary>
        /// Adds the WANCLOSProperties list, and Coeff_Kp and the kw coefficient when their sources
        /// are not User.
        /// </summary>
        private bool WouldAffectNonCertifiedLiquidOrificeSizing(string propname)
        {
            // This will called for Liquid and mixed calculation Model
            bool functionReturnValue;
            // If any one of Common properties Value Changes Then We Need To Do Full Orifice Sizing
            if (WouldAffectCommonOrificeSizing(propname))
                functionReturnValue = true;

            //If Liquid Specific properties value Changes Then We Need To Do Full Orifice Sizing
            else if (WANCLOSProperties.Contains(propname))
                functionReturnValue = true;

            else if (myVM.Coeff_Kp_opt != ProcessDataSource.User && string.Compare(propname, "Coeff_Kp") == 0)
                functionReturnValue = true;
            else if (myVM.Coeff_kw_opt != ProcessDataSource.User && string.Compare(propname, PSVScenarioModel.s_Coeff_kw) == 0)
                functionReturnValue = true;
            else
                functionReturnValue = false;

            return functionReturnValue;
        }
    }
}
