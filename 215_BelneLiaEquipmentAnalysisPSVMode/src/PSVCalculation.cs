/*
 * Flashes hydraulics flow streams to a PSV scenario's relief state and to its outlet back-pressure
 * state, reading pressure, temperature and vapour-fraction inputs from the scenario model in myVM.
 * The constructor subscribes to that model's RaiseRunCalculations event. Three wetted-fire flags,
 * derived from the relief temperature source, vapour fraction, fire method and selected relief
 * phase, decide whether the relief method first calls FlashToReliefConditions and which flashes it
 * runs. The outlet flash holds enthalpy constant, so its result depends on whatever state an
 * earlier flash left in the stream. Both flash methods return a status enum and pass exception
 * text back through msg instead of throwing.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;

using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Assigned in the constructor; the flag properties and both flash methods read their
        /// scenario inputs through it.
        /// </summary>
        private PSVScenarioModel myVM;


        private RanCalculationsEventHandler RanCalculationsEvent;
        // reference to PPP fluid object
        private PSVSizingEngine.IPPPFluid mPPPFluid;

        public PSVSizingEngine.IPPPFluid PhysicalPropPkgFluid
        {
            get { return mPPPFluid; }
            set { mPPPFluid = value; }
        }

        /// <summary>
        /// Nine labels taken from FormResource strings in the constructor; readonly fixes the array
        /// reference after construction, though its elements stay writable.
        /// </summary>
        protected readonly string[] vss;

        /// <summary>
        /// Six PSVScenarioModel name constants for back pressures and pressure drops, held in a
        /// HashSet, so Contains is constant-time and repeats are ignored.
        /// </summary>
        private HashSet<string> _WALLSCProps = new HashSet<string>() { PSVScenarioModel.s_ConvBackPress, PSVScenarioModel.s_BuiltupBackPress, PSVScenarioModel.s_TotBackPress,
            PSVScenarioModel.s_InPDrop, PSVScenarioModel.s_InMaxPDropLimit, PSVScenarioModel.s_OutPDrop };

        public PSVCalculation(PSVScenarioModel vm)
        {
            vss = new string[] { FormResource.str_1st, FormResource.str_2nd, FormResource.str_3rd, FormResource.str_4th, FormResource.str_5th,
                FormResource.str_6th, FormResource.str_7th, FormResource.str_8th, FormResource.str_9th };
            myVM = vm;
            // The model's event keeps a delegate that captures this instance, so the model keeps
            // this calculation reachable while subscribed; each raise forwards the property name
            // to AutoRunCalculations with false as the second argument.
            myVM.RaiseRunCalculations += propertyName => AutoRunCalculations(propertyName, false);
        }

        protected bool IsWettedFireCalculation
        {
            get
            {
                // && binds tighter than ||, so this is true for the Wetted source, or for Process
                // only when the vapour fraction is a number; Process with a NaN fraction is the
                // case IsWettedFireCalculationSuperheated checks instead.
                return myVM.get_RelTempSource(true) == ReliefTemperatureSource.Wetted || myVM.get_RelTempSource(true) == ReliefTemperatureSource.Process && !double.IsNaN(myVM.get_VaporFraction(true));
            }
        }

        protected bool IsWettedFireCalculationSuperheated
        {
            get
            {
                if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.Process && double.IsNaN(myVM.get_VaporFraction(true)))
                {
                    // GetValueOrDefault compares an unset fire method as the enum's default value,
                    // so a null never throws here.
                    if (myVM.get_FIRECalcMethod(true).GetValueOrDefault() == FireCalcMethod.Modified)
                        return true;
                }
                return false;
            }
        }

        protected bool IsWettedFireTwoPhaseRelief
        {
            get
            {
                if ((myVM.FireIsTwoPhaseRelief))
                {
                    return myVM.get_FireSelectedRelief(true, true).GetValueOrDefault() != FluidPhaseRegime.Vapor;
                }
                return false;
            }
        }

        protected PSVSizingEngine.CalculationStatusEnum FlashHydraulicsStreamToOutletConditions(IPhysicalPropertyPackage package, IFlowStream stream, ref string msg)
        {
            PSVSizingEngine.CalculationStatusEnum result = PSVSizingEngine.CalculationStatusEnum.csFailed;
            // Superimposed back pressure is the constant part plus the variable part, each passed
            // through UnitConversion with its own model unit; despite the variable name, the
            // constant term uses the absolute-pressure unit string.
            double gaugeBackPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_PaA, myVM.SuperImpConstBackPress, "AbsolutePressure") +
                UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_Pa, myVM.SuperImpVarBackPress, "DeltaPressure");
            // Adding built-up back pressure gives the flash pressure, e.g. 101325 Pa constant +
            // 50000 Pa variable + 20000 Pa built-up = 171325 Pa.
            double pressBackPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_Pa, myVM.get_BuiltupBackPress(true), "DeltaPressure") +
                gaugeBackPress;

            try
            {
                // Phase 0's enthalpy is read before the flash and passed back unchanged, making
                // this a pressure flash at constant enthalpy; any exception from this read is
                // caught below like a flash failure.
                double enthalpy = stream.GetPhaseByID(0).Enthalpy.Value;
                package.FlashStream(stream, FlashType.fltPressure, pressBackPress, enthalpy);
                result = PSVSizingEngine.CalculationStatusEnum.csSucceeded;
            }
            catch (Exception ex)
            {
                // The VB runtime error state is set and then cleared, leaving only the message in
                // msg and the result at csFailed.
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                msg = ex2.Message;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        protected PSVSizingEngine.CalculationStatusEnum FlashHydraulicsStreamToReliefConditions(IPhysicalPropertyPackage package, IFlowStream stream, ref string msg)
        {
            PSVSizingEngine.CalculationStatusEnum result;
            // update the relieving temperature from
            // the VLE calculations (reload if Fire is wetted for outlet)
            if (IsWettedFireCalculation || IsWettedFireCalculationSuperheated || IsWettedFireTwoPhaseRelief)
            {
                // In the three wetted-fire cases the relieving state is recomputed first; if that
                // fails, msg is set to an empty string and csFailed is returned before the stream
                // is touched.
                if (!FlashToReliefConditions(ExpectedPhase.DontCare, PSVMessage.MessageLocationEnum.LocationLineSizing, null))
                { 
                    msg = string.Empty;
                    return PSVSizingEngine.CalculationStatusEnum.csFailed;
                }
            }
            result = PSVSizingEngine.CalculationStatusEnum.csFailed;

            // The relief pressure, converted as gauge, plus atmospheric pressure gives absolute
            // pressure, e.g. 500000 PaG + 101325 PaA = 601325 Pa.
            double gaugeRefPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_PaG, myVM.get_RelPress(true), "GaugePressure") +
                UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_PaA, myVM.AtmPress, "AbsolutePressure");
            double refTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_K, myVM.get_RelTemp(true), "Temperature");
            // Two-phase fire relief takes OverrideReliefPressure in place of the relief pressure,
            // still in the set-pressure unit and still with atmospheric pressure added.
            if (IsWettedFireTwoPhaseRelief)
            {
                gaugeRefPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_PaG, myVM.OverrideReliefPressure, "GaugePressure") +
                UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_PaA, myVM.AtmPress, "AbsolutePressure");
            }
            try
            {
                if (!IsWettedFireTwoPhaseRelief)
                {
                    // Wetted, or Process with a numeric vapour fraction, flashes to vapour
                    // fraction 1.0 (saturated vapour) at relief pressure. Any other source except
                    // UDTemp gets a pressure-temperature flash at refTemp, and UDTemp gets neither
                    // flash here. Two-phase relief skips this whole block.
                    if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.Wetted ||
                        (myVM.get_RelTempSource(true) == ReliefTemperatureSource.Process && !double.IsNaN(myVM.get_VaporFraction(true))))
                    {
                        package.FlashStream(stream, FlashType.fltVapourFraction, gaugeRefPress, 1.0);
                    }
                    else if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.UDTemp)
                    {
                        package.FlashStream(stream, FlashType.fltTemperature, gaugeRefPress, refTemp);
                    }
                }

                // A flash to the model's vapour fraction runs for UDTemp, for two-phase relief, or
                // for ProcessVaporFraction when the relative gap to phase 0's fraction from the
                // temperature flash above exceeds 0.0001. Example: requested 0.5 and current 0.499
                // give 0.001/0.5 = 0.002, so it reflashes; current 0.49996 gives 0.00008 and it
                // doesn't. A requested 0 divides by zero: a nonzero current fraction gives
                // infinity and reflashes, while equal zeros give NaN and don't.
                if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.UDTemp ||
                    IsWettedFireTwoPhaseRelief ||
                    myVM.get_RelTempSource(true) == ReliefTemperatureSource.ProcessVaporFraction
                    && !double.IsNaN(myVM.get_VaporFraction(true))
                    && Math.Abs(myVM.get_VaporFraction(true) - stream.GetPhaseByID(0).MolarVapourFraction.Value) / myVM.get_VaporFraction(true) > 0.0001)
                {
                    // flash with vapour fraction
                    package.FlashStream(stream, FlashType.fltVapourFraction, gaugeRefPress, myVM.get_VaporFraction(true));
                }

                result = PSVSizingEngine.CalculationStatusEnum.csSucceeded;
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex2 = ex3;
                msg = ex2.Message;
                ProjectData.ClearProjectError();
            }
            return result;
        }
    }
}
