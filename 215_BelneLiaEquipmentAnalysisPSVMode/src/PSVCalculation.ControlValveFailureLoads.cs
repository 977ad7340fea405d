/*
 * Computes the relief load for the selected emergency scenario and works out the
 * control-valve-failure case in full. CalculateReliefLoad resets the shared mPPPFluid, dispatches
 * on the scenario type, then copies the fluid's compositions and component names into myVM. The
 * control-valve path works out phases first, then either hands off to simulator sizing or runs a
 * liquid or vapor branch. Each branch flashes mPPPFluid for properties, converts view-model inputs
 * to psia, °F and lb/h, validates them, calls PSVSizingEngine and writes the relieving flow and
 * flow type back. Every failed check adds a scenario message and returns early, so the earlier
 * relieving flow stays in place.
 */
using System;
using System.Windows;

using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

using PSVSizingEngine;
using System.Windows.Interop;


namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Runs the scenario-specific relief calculation and refreshes the relief compositions and
        /// component names shown on the view model.
        /// </summary>
        private void CalculateReliefLoad()
        {
            // Only the Rigorous source runs a scenario routine; any other source just resets the
            // fluid and republishes its composition.
            if (myVM.get_RelFlowSource(true) == ProcessDataSource.Rigorous) /* Simulation Mode */
            {
                // Rating cases other than fire return before anything is touched, so compositions
                // and component names stay as they were.
                if (myVM.IsRatingCalc && myVM.EmergencyType != EmergScenarioType.Fire) /* Do not change composition on fire and rating cases */
                {
                    return;
                }

                // Reset comes before the dispatch because every scenario routine flashes mPPPFluid
                // in place and the compositions are read back from it afterwards.
                mPPPFluid.ResetFluid();

                switch (myVM.EmergencyType)
                {
                    case EmergScenarioType.ControlValve:
                        this.CalculateCVFailureReliefLoad();
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;
                    case EmergScenarioType.FanCoolingFailure:
                        this.CalculateFanFailureReliefLoad();
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;
                    // Fire clears earlier orifice-calculation messages and is the only case that
                    // does not copy the fluid composition afterwards.
                    case EmergScenarioType.Fire:
                        myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        this.CalculateFireReliefLoad();
                        break;
                    case EmergScenarioType.RefluxFailure:
                        this.CalculateRefluxFailureReliefLoad();
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;
                    case EmergScenarioType.ThermalExpansion:
                        this.CalculateThermalExpansionReliefLoad();
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;
                    case EmergScenarioType.TubeRupture:
                        this.CalculateTubeRuptureReliefLoad();
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;
                    // Scenario types without a routine here still republish the reset fluid's
                    // composition.
                    default:
                        myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                        break;

                }
            }
            else /* Manual Mode */
            {

                mPPPFluid.ResetFluid();
                myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
            }

            // Reached by both modes but skipped by the rating early return above.
            myVM.ComponentNames = GetFluidComponents(mPPPFluid);
        }

        /// <summary>
        /// Picks the control-valve relief method: simulator sizing unless CV data is selected,
        /// otherwise a liquid or vapor calculation chosen by the inlet phase.
        /// </summary>
        public void CalculateCVFailureReliefLoad()
        {
            // Must run first because the inlet phase regime tested below comes from it.
            this.CalculateUpstreamAndDownstreamPhase();
            if (myVM.VFMassFlowCalcMethod != ControlValveSizingSource.UseControlValveCVData)
            {
                CalculateCVFailureHYSYSSizingReliefLoad();
                return;
            }

            // Any inlet regime other than Liquid, Mixed included, goes to the vapor branch, which
            // warns on Mixed.
            if (myVM.VfInletPhaseRegime == FluidPhaseRegime.Liquid)
            {
                this.CalculateCVFailureLiquidFlowReliefLoad();
            }
            else
            {
                this.CalculateCVFailureVaporFlowReliefLoad();
            }
        }

        /// <summary>
        /// Liquid relief flow through a failed-open control valve, using the fluid's vapor pressure
        /// as outlet pressure and its critical pressure.
        /// </summary>
        public void CalculateCVFailureLiquidFlowReliefLoad()
        {
            //Test to see what the downstream flash flash phase via T-V flash was calculated
            if (this.myVM.VfOutletPhaseRegime != FluidPhaseRegime.Liquid)
            {
                // Only a warning: the calculation continues with a flashing outlet.
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, (string)FormResource.Scenario_FlashPhase, PSVMessage.MessageLocationEnum.LocationFlowCalc);
            }

            // Test for 100% valve opening
            double LCVFKu = myVM.VFCV_100;
            // A zero or negative fully open valve coefficient cannot give a flow, so nothing is
            // written.
            if (LCVFKu <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.CT100, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            bool LOVERCAP;

            //Just using a guess of an inlet pressurefor the liquid flash.
            double LCVLInletPressurePerCent = myVM.VFInletPress_Rel + Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar);
            // Converts Celsius to Celsius, so only the display conversion is applied and the unit
            // is unchanged.
            double LCVLInletTempPerCent = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_C, myVM.VFInletTemp_Rel, "Temperature");

            // Inlet gauge bar plus ambient bar gives absolute bar, converted to kPa for the flash.
            double LFTransInletPressure_kPa = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, LCVLInletPressurePerCent, "AbsolutePressure");

            double LFOutletPressure_psiA;

            //Calculate Liquid vapor pressure at inlet temperature
            if (!mPPPFluid.TVFlash(LCVLInletTempPerCent, 0.0))
            {
                // A failed bubble-point flash sets the outlet pressure to 0 psia and the displayed
                // vapor pressure to 0 bar before the gauge shift below.
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, (string)FormResource.VFLPvapFailed, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                LFOutletPressure_psiA = 0.0;
                myVM.VFLVapPress_Rel = 0.0;
            }
            else
            {
                // The pressure found by the flash at zero vapor fraction is the vapor pressure,
                // passed to the engine in psia and shown in absolute bar.
                LFOutletPressure_psiA = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_psiA, mPPPFluid.Pressure(), "AbsolutePressure");
                myVM.VFLVapPress_Rel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_barA, mPPPFluid.Pressure(), "AbsolutePressure");
            }

            // Applied after both branches, turning the displayed vapor pressure into gauge bar.
            myVM.VFLVapPress_Rel -= Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar);

            // This T-P flash replaces the state left by the T-V flash, so density and critical
            // pressure below are taken at inlet conditions.
            mPPPFluid.TPFlash(LCVLInletTempPerCent, LFTransInletPressure_kPa);

            // Density divided by 1000 is used as specific gravity, e.g. 850 gives 0.85; NaN marks
            // a failed flash.
            double LCVFRhoL = mPPPFluid.OverallDensity() / 1000;
            if (double.IsNaN(LCVFRhoL))
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.FlashFailed, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }
            myVM.VFLSpecGravity_Rel = LCVFRhoL;

            // Holds the liquid critical pressure in psia for the engine; the next line keeps the
            // same value in absolute bar for display.
            double LCVFCritPress_Pa = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_psiA, mPPPFluid.LiquidCriticalPressure(), "AbsolutePressure");

            myVM.VFLCritPress_Rel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_barA, mPPPFluid.LiquidCriticalPressure(), "AbsolutePressure");

            if (double.IsNaN(LCVFCritPress_Pa) || LCVFCritPress_Pa < 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NoCriticalProperties, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Converts the displayed critical pressure to gauge only after it passed the check.
            myVM.VFLCritPress_Rel -= Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar);

            // Ambient pressure in psia, added to gauge values below, e.g. 1.01325 bar gives about
            // 14.7 psia.
            double LCVFAtmPres = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar), "AbsolutePressure");

            // Takes VFLInletPress_rel in its own unit, whereas the flash above used
            // VFInletPress_Rel.
            double LCVFInletPressG = UnitConversion.ConvertToDefaultDisplayValue(myVM.VFLUOMInletPress_Rel, UnitStrings.GaugePressure_psiG, myVM.VFLInletPress_rel, "GaugePressure");
            //Gauge to Absolute
            LCVFInletPressG += LCVFAtmPres;  //psia

            double LCVFSetPressG = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");
            //Gauge to Absolute
            LCVFSetPressG += LCVFAtmPres;  //psia

            // Allowed overpressure in percent of the gauge set pressure.
            double LCVFPOver = myVM.get_OverPress(true, true);

            // Error check for LCVFPOver
            if (LCVFPOver < 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.AlOver, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Flow to process in lb/h, the unit the engine works in.
            double LCVFFlowToProc = UnitConversion.ConvertToDefaultDisplayValue(myVM.VFLUOMFlowToProc, UnitStrings.MassFlow_lbh, myVM.VFLFlowToProc, "MassFlow");

            // End error checking
            double LCVFKm = myVM.CVFKm;
            if (LCVFKm <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.CVFFl, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Relieving pressure is set gauge times one plus overpressure, plus ambient: set 100
            // psig, 10 % over, 14.7 psia ambient gives 124.7 psia; an inlet below that gives no
            // driving pressure across the valve.
            if (MyMath.ValueExceeds(((LCVFSetPressG - LCVFAtmPres) * (1 + LCVFPOver / 100) + LCVFAtmPres), LCVFInletPressG))
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.ValveNegativePressureDelta, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            ///////////////////end error checking

            LOVERCAP = false;
            // LOVERCAP is cleared first and set by the engine; the result is in lb/h.
            double LCVFRelF = PSVSizingEngine.ValveFailureScenario.ValveFailureLiquidReliefFlow(ref LOVERCAP, LCVFInletPressG, LCVFSetPressG, LCVFPOver, LCVFKu, LCVFKm, LCVFFlowToProc, LCVFRhoL, LFOutletPressure_psiA, LCVFCritPress_Pa);

            if (LCVFRelF < 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NegRelFlow, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // A set LOVERCAP marks the flow Normal, otherwise Rated.
            if (LOVERCAP)
            {
                myVM.VFLTypeFlow_Rel = FlowType.Normal;
            }
            else
            {
                myVM.VFLTypeFlow_Rel = FlowType.Rated;
            }

            // Converts lb/h back to the display unit before storing.
            myVM.set_RelievingFlow(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_lbh, myVM.VFLUOMRelievingFlow, LCVFRelF, "MassFlow"));

            // Both terms are in display units, giving relieving flow plus flow to process.
            myVM.VFCalcMassFlow = myVM.get_RelievingFlow(true) + myVM.VFFlowToProc;
        }

        /// <summary>
        /// Vapor or mixed-phase relief flow through a failed-open control valve from molecular
        /// weight and compressibility at inlet conditions.
        /// </summary>
        public void CalculateCVFailureVaporFlowReliefLoad()
        {
            // Test for 100% valve opening
            double LCVFKu = myVM.VFCV_100;
            // Same fully open coefficient check as the liquid branch.
            if (LCVFKu <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.CT100, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            bool LOVERCAP;

            //Just using a guess of an inlet pressurefor the vapor flash.
            double LCVLInletPressurePerCent = myVM.VFInletPress_Rel + Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar);
            double LCVLInletTempPerCent = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_C, myVM.VFInletTemp_Rel, "Temperature");

            // Inlet gauge bar plus ambient bar, in kPa for the flash that yields molecular weight
            // and Z factor.
            double LFTransInletPressure_kPa = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, LCVLInletPressurePerCent, "AbsolutePressure");
            //'Calculate the vapor phase molelcular weight and Z factor at inlet conditions
            mPPPFluid.TPFlash(LCVLInletTempPerCent, LFTransInletPressure_kPa);

            double LCVFMW = mPPPFluid.OverallMolecularWeight();
            double LCVFVZ = mPPPFluid.VaporZFactor();
            // The Z factor is shown before it is checked, so an invalid value stays visible with
            // the error.
            myVM.VFCompress_Rel = LCVFVZ;

            if (myVM.VFCompress_Rel <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NoComp, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            if (LCVFMW <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NoMW, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // The engine takes °F; anything at or below -459.6 °F is at or below absolute zero and
            // is rejected.
            double LCVTInletTempF = UnitConversion.ConvertToDefaultDisplayValue(myVM.VFUOMInletTemp_Rel, UnitStrings.Temp_F, myVM.VFInletTemp_Rel, "Temperature");

            // Error test for LCVTInletTempF
            if (LCVTInletTempF <= -459.6)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NoInTemp, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            double LCVFAtmPres = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, Pressure.AmbientPressure.ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.bar), "AbsolutePressure");

            // Gauge inlet pressure in psig, made absolute by adding ambient psia.
            double LCVFInletPressG = UnitConversion.ConvertToDefaultDisplayValue(myVM.VFUOMInletPress_Rel, UnitStrings.GaugePressure_psiG, myVM.VFInletPress_Rel, "GaugePressure");
            //Gauge to Absolute
            LCVFInletPressG += LCVFAtmPres;  //psia
            // Mixed inlet is handled as vapor, so only a warning is added.
            if (myVM.VfInletPhaseRegime == FluidPhaseRegime.Mixed)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, (string)FormResource.CV_MixedPhaseWarning, PSVMessage.MessageLocationEnum.LocationFlowCalc);
            }

            double LCVFSetPressG = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");
            //Gauge to Absolute
            LCVFSetPressG += LCVFAtmPres;  //psia

            // Overpressure in percent; negative values stop the calculation.
            double LCVFPOver = myVM.get_OverPress(true, true);

            // Error check for LCVFPOver
            if (LCVFPOver < 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.AlOver, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            double LCVFFlowToProc = UnitConversion.ConvertToDefaultDisplayValue(myVM.VFUOMFlowToProc, UnitStrings.MassFlow_lbh, myVM.VFFlowToProc, "MassFlow");

            // End error checking
            double LCVFKm = myVM.CVFKm;
            // Same Km check as the liquid branch, reported with a different message.
            if (LCVFKm <= 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.EnterCfFL, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Same relieving-pressure check as the liquid branch: inlet must reach set pressure
            // plus overpressure in absolute terms.
            if (MyMath.ValueExceeds(((LCVFSetPressG - LCVFAtmPres) * (1 + LCVFPOver / 100) + LCVFAtmPres), LCVFInletPressG))
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.ValveNegativePressureDelta, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            ///////////////////end error checking

            LOVERCAP = false;
            // Unlike the liquid call, this takes inlet temperature, molecular weight and Z factor
            // instead of density and vapor pressure.
            double LCVFRelF = PSVSizingEngine.ValveFailureScenario.ValveFailureReliefFlow(ref LOVERCAP, LCVFInletPressG, LCVTInletTempF, LCVFSetPressG, LCVFPOver, LCVFKu, LCVFKm, LCVFFlowToProc, LCVFMW, LCVFVZ);

            if (LCVFRelF < 0.0)
            {
                this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, (string)FormResource.NegRelFlow, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Same mapping as the liquid branch, written to the vapor-side flow type.
            if (LOVERCAP)
            {
                myVM.VFTypeFlow_Rel = FlowType.Normal;
            }
            else
            {
                myVM.VFTypeFlow_Rel = FlowType.Rated;
            }

            // Stored in the vapor relieving-flow display unit.
            myVM.set_RelievingFlow(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_lbh, myVM.VFUOMRelievingFlow, LCVFRelF, "MassFlow"));

            // Relieving flow plus flow to process, both in display units.
            myVM.VFCalcMassFlow = myVM.get_RelievingFlow(true) + myVM.VFFlowToProc;
        }
    }
}
