/*
 * Part of PSVCalculation that sizes a relief-valve orifice and works out two scenario relief
 * loads: reflux failure and liquid thermal expansion. Every method reads its inputs from myVM and
 * writes its results and error or warning messages back to it, so callers read outcomes from myVM
 * rather than from return values. Valve sizing converts myVM's pressures, temperature and flow,
 * then picks a PSVSizingEngine routine by the orifice model. The thermal expansion load depends on
 * the expansion coefficient, which may first come from two liquid flashes of the shared
 * PhysicalPropPkgFluid. That same fluid is then flashed to relief conditions for density and heat
 * capacity.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.Hydraulics.Framework;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Returns the engine status and, unless the status is ERROR_DURING_CALC, writes the
        /// converted required area into calcRequiredArea_cm2; on that error the caller's ref value
        /// is left as it was. A non-null overrideKd replaces the discharge coefficient from myVM.
        /// </summary>
        internal PSVSizingEngine.CalculationStatusEnum CalculateValveResultsEx(ref double calcRequiredArea_cm2, double relievingFlow_kg_h, double relievingVF, double? overrideKd = null)
        {
            PSVSizingEngine.CalculationStatusEnum CalculateValveResultsEx = default;
            double orifArea_cm2 = double.NaN;
            double orifArea_in2 = double.NaN;
            bool isOrificeLarger = true;
            double orifArea_2phase = double.NaN;
            double massFlux = double.NaN;
            // When kb is marked Calculated it starts as NaN and is passed by ref, so the engine
            // supplies it; otherwise the stored value is used as given.
            double Coeff_kb = myVM.Coeff_kb_opt == ProcessDataSource.Calculated ? double.NaN : myVM.get_Coeff_kb(true);
            double superHeatFactor = double.NaN;
            double Coeff_Ksh = myVM.Coeff_Ksh_opt == ProcessDataSource.Calculated ? double.NaN : myVM.get_Coeff_Ksh(true);
            double Coeff_Kd = overrideKd ?? myVM.get_Coeff_Kd(true);
            var CalcModel = myVM.get_OrificeCalcModel(true);
            var calcStatus = PSVSizingEngine.CalculationStatusEnum.CALC_SUCCESSFUL;
            string calc_message = null;
            var set2 = myVM.ValveType ?? PsvType.Conventional;
            // The engine is fed mass flow, temperature and pressures in the units named as the
            // second argument of each conversion.
            double flowRate = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, UnitStrings.MassFlow_lbh,
                relievingFlow_kg_h, "MassFlow");
            // calc relief temp (userTemp or SatTemp)
            double ReliefTemp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_R,
                myVM.get_RelTemp(true), "TankTemperature");
            // Gauge values plus myVM.AtmPress give absolute pressures, e.g. 10 barg with 1.01325
            // bar atmospheric becomes 11.01325 barA before conversion.
            double ReliefPresValue = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA,
                myVM.get_RelPress(true) + myVM.AtmPress, "AbsolutePressure");
            double set = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA,
                myVM.get_SetPress(true) + myVM.AtmPress, "AbsolutePressure");
            double atm = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");
            double backPres = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA,
                myVM.get_TotBackPress(true) + myVM.AtmPress, "AbsolutePressure");
            // A model not handled here leaves calcStatus at CALC_SUCCESSFUL and orifArea_cm2 at
            // NaN, so NaN is passed on to the final conversion.
            switch (CalcModel)
            {
                // The vapor and steam routines take set-pressure-based values; only the mixed
                // model also receives the relieving pressure, the vapor fraction and the fluid
                // package.
                case OrificeSizingMethod.VaporRelief:
                    calcStatus = PSVSizingEngine.VaporRelief.CalculateOrificeSize(ref orifArea_cm2, ref isOrificeLarger, out orifArea_in2,
                        out orifArea_2phase, flowRate, ReliefTemp, set2, ref Coeff_kb,
                        myVM.get_Coeff_Kc(true), Coeff_Kd, myVM.Coeff_kb_opt == ProcessDataSource.Calculated, set, myVM.get_OverPress(true, true), atm, backPres, 50, myVM.get_SpecHeatRatio(true, false),
                        myVM.get_RelCompress(true, false), myVM.get_RelMolWeight(true, false), ref calc_message);
                    break;
                case OrificeSizingMethod.SteamRelief:
                    calcStatus = PSVSizingEngine.SteamRelief.CalculateOrificeSize(ref orifArea_cm2, ref isOrificeLarger, out orifArea_in2, out orifArea_2phase, flowRate, ReliefTemp, set2, ref Coeff_kb,
                        myVM.get_Coeff_Kc(true), Coeff_Kd, ref superHeatFactor, ref Coeff_Ksh, myVM.Coeff_kb_opt == ProcessDataSource.Calculated,
                        myVM.Coeff_Ksh_opt == ProcessDataSource.Calculated, myVM.Api520Part1EditionSetting, set,
                        myVM.get_OverPress(true, true), atm, backPres, myVM.get_SpecHeatRatio(true, false), myVM.get_RelCompress(true, false), myVM.get_RelMolWeight(true, false), ref calc_message);
                    break;
                case OrificeSizingMethod.GRAES:
                    // Step list filled by the mixed-phase routine; it is not read again in this
                    // method.
                    var DIS = new List<PSVSizingEngine.Mixed_Relief.DirectIntegrationStep>();
                    calcStatus = PSVSizingEngine.Mixed_Relief.CalculateOrificeSize_4(ref orifArea_cm2, ref isOrificeLarger, ref massFlux,
                        DIS, flowRate, ReliefTemp, relievingVF, set2, ref Coeff_kb, myVM.get_Coeff_Kc(true),
                        Coeff_Kd, myVM.get_Coeff_Kv(true),
                        (myVM.Coeff_kb_opt == ProcessDataSource.Calculated), set, myVM.get_OverPress(true, true), backPres, ReliefPresValue,
                        PhysicalPropPkgFluid, !(true), !(true), ref calc_message);
                    break;
            }

            // Messages are posted only when the engine returned text, and only for warning or
            // error status; text returned with a successful status is dropped.
            if (calc_message != null)
            {
                if (calcStatus == PSVSizingEngine.CalculationStatusEnum.CALC_WARNING)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, calc_message, 
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                }
                else if (calcStatus == PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC)
                {
                    // The error path returns before the area conversion, so no area is produced
                    // for a failed sizing.
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, calc_message, 
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    orifArea_cm2 = double.NaN;
                    CalculateValveResultsEx = calcStatus;
                    return CalculateValveResultsEx;
                }
            }

            // The converted area goes out through the ref parameter; the status is the return
            // value.
            calcRequiredArea_cm2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, UnitStrings.SmallArea_cm2,
                orifArea_cm2, "SmallArea");
            CalculateValveResultsEx = calcStatus;
            return CalculateValveResultsEx;
        }

        /// <summary>
        /// Load is desired rate times safety multiplier, e.g. 10000 × 1.1 = 11000, stored in the
        /// scenario's flow units; zero or negative inputs are not rejected here.
        /// </summary>
        public void CalculateRefluxFailureReliefLoad()
        {
            // Calculate Failure of Reflux reliefing load
            double relievingFlow, desiredRate, safetyMultiplier;

            desiredRate = myVM.RFDesRate;
            safetyMultiplier = myVM.RFSafMult;

            relievingFlow = desiredRate * safetyMultiplier;

            // set relieving flow in UOM of Scenario
            myVM.set_RelievingFlow(true, relievingFlow);
        }

        /// <summary>
        /// Finds the heat input, then the cubical expansion coefficient, then flashes the feed to
        /// relief conditions. Each stage can stop with an error message, and RelievingFlow is only
        /// set when all three succeed.
        /// </summary>
        public void CalculateThermalExpansionReliefLoad()
        {
            // Both values stay 0 unless a branch below assigns them, and the later <= 0 checks
            // turn that into an error.
            double heatInput_BTUh = default, expansionCoeff_SI = default;
            // Binary (case-sensitive) comparison; a unit string other than these two leaves heat
            // input at 0 and ends in the EnterHeatInput error.
            if (Operators.CompareString(myVM.TEUOMHeatInput, UnitStrings.Energy_kcalh, false) == 0)
            {
                heatInput_BTUh = myVM.TEHeatInput * 3.9683207d;    // convert: (1 kcal/h)*(3.9683 Btu/h)/(1 kcal/h)
            }
            else if (Operators.CompareString(myVM.TEUOMHeatInput, UnitStrings.Energy_Btuh, false) == 0)
            {
                heatInput_BTUh = myVM.TEHeatInput;
            }
            if (heatInput_BTUh <= 0d)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.EnterHeatInput, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Get cubical expansion coefficient
            if (myVM.TECoeff_B_Source == ProcessDataSource.UserOverridden)
            {
                // A user-overridden coefficient is converted from the user's unit to Coeff_EN and
                // then used directly.
                expansionCoeff_SI = UnitConversion.ConvertToDefaultDisplayValue(myVM.TEUOMCoeff_B, UnitStrings.Coeff_EN, myVM.get_TECoeff_B(true),
                    "ExpansionCoeff");
            }
            else
            {
                // Only the Rigorous method sets the coefficient here; any other method leaves it
                // at 0, which is reported as an invalid coefficient.
                CubicalExpansionCoefficientMethod CoefficientMethod = myVM.get_TECoeff_B_Method(true);
                if (CoefficientMethod == CubicalExpansionCoefficientMethod.Rigorous)
                {
                    // Must run before get_TECoeff_B below, because it stores the freshly computed
                    // coefficient in myVM; on failure it has already posted its own message.
                    if (CalculateThermalExpansionCoefficient() == PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC)
                    {
                        return;
                    }
                    expansionCoeff_SI = UnitConversion.ConvertToDefaultDisplayValue(myVM.TEUOMCoeff_B, UnitStrings.Coeff_EN, myVM.get_TECoeff_B(true),
                        "ExpansionCoeff");
                }
            }
            // Also catches a user value that is zero or negative.
            if (expansionCoeff_SI <= 0d)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.TEInvalidCoefficient, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            // Flash TE Feed to Relief
            if (FlashToReliefConditions(ExpectedPhase.Liquid, PSVMessage.MessageLocationEnum.LocationFlowCalc, FormResource.TEAllVapor))
            {
                // Dividing the liquid density by 1000 gives a specific gravity, e.g. 850 becomes
                // 0.85.
                double sg = PhysicalPropPkgFluid.LiquidMassDensity() / 1000d;
                double cp = PhysicalPropPkgFluid.LiquidMassHeatCapacity();
                // Heat capacity is converted into the kcal-based enthalpy unit before the engine
                // call.
                cp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg, UnitStrings.MassEnthalpy_kcalkg, cp, "MassEnthalpy");
                // The engine combines coefficient, heat input, specific gravity and heat capacity
                // into the relief flow.
                double relievingFlow_kgh = PSVSizingEngine.ThermalExapansionScenario.CalculateTERelievingFlow(expansionCoeff_SI, heatInput_BTUh, sg, cp);

                // save flashed values
                myVM.TESpecGravity = sg;
                myVM.TECp = cp;

                // The result is converted into the unit chosen for the thermal-expansion relieving
                // flow before it is stored.
                myVM.set_RelievingFlow(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_lbh, myVM.TEUOMRelievingFlow, relievingFlow_kgh, "MassFlow"));
            }
        }

        /// <summary>
        /// Derives the coefficient from liquid densities at TETemperature1 and TETemperature2, both
        /// flashed at the relieving pressure. Either flash failing or showing any vapor stops with
        /// ERROR_DURING_CALC and a message. It leaves PhysicalPropPkgFluid in the state of its last
        /// flash.
        /// </summary>
        private PSVSizingEngine.CalculationStatusEnum CalculateThermalExpansionCoefficient()
        {
            // Fixed at 1, so both flash blocks below always run.
            int process_engine = 1;
            PSVSizingEngine.CalculationStatusEnum CalculateThermalExpansionCoefficient = default;

            // Relief pressure and both temperatures are put into the units the flash routine
            // expects, using the same helper for each.
            double API520_DefineReliefPressValue = ConvertToHysysUnits("GaugePressure", myVM.get_RelPress(true), myVM.get_UOMSetPress(true), myVM.AtmPress, myVM.get_UOMAtmPress(true));
            double temperature1_F = ConvertToHysysUnits("Temperature", myVM.TETemperature1, UnitStrings.Temp_C, 14.7d, "psi");
            double temperature2_F = ConvertToHysysUnits("Temperature", myVM.TETemperature2, UnitStrings.Temp_C, 14.7d, "psi");
            var dDeltaTemp = new DoubleRepresentation(NumberFormat.NormalNotationFormat, 1, 1, false, false, false, null);
            // A flash counts as successful only if TPFlash returns true and the resulting
            // temperature is not NaN.
            if (process_engine != 0)
            {
                // flash at first temperature
                if (PhysicalPropPkgFluid.TPFlash(temperature1_F, API520_DefineReliefPressValue) && !double.IsNaN(PhysicalPropPkgFluid.Temperature()))
                {
                    // Any vapor at all rules out a liquid-only coefficient, so the message reports
                    // the offending temperature in the display unit.
                    if (PhysicalPropPkgFluid.VaporFraction() > 0d)
                    {
                        string msgtemperature = dDeltaTemp.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, myVM.TETemperature1, "Temperature"), NumberFormatInfo.CurrentInfo);
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, string.Format(FormResource.TEVaporPresent, msgtemperature, DefaultUnits.Instance.TempDisplayUnit), PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC;
                        return CalculateThermalExpansionCoefficient;
                    }
                    else
                    {
                        // set density at current conditions
                        myVM.set_TEDensity1(!(true), PhysicalPropPkgFluid.LiquidMassDensity());
                    }
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIRE_TP_Flash_Failure, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC;
                    return CalculateThermalExpansionCoefficient;
                }
            }

            if (process_engine != 0)
            {
                // flash at second temperature
                if (PhysicalPropPkgFluid.TPFlash(temperature2_F, API520_DefineReliefPressValue) && !double.IsNaN(PhysicalPropPkgFluid.Temperature()))
                {
                    // Same vapor check as the first flash, reported with the second temperature.
                    if (PhysicalPropPkgFluid.VaporFraction() > 0d)
                    {
                        string msgtemperature = dDeltaTemp.FormatNumber(UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, myVM.TETemperature2, "Temperature"), NumberFormatInfo.CurrentInfo);
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, string.Format(FormResource.TEVaporPresent, msgtemperature, DefaultUnits.Instance.TempDisplayUnit), PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC;
                        return CalculateThermalExpansionCoefficient;
                    }
                    else
                    {
                        // set density at current conditions
                        myVM.set_TEDensity2(!(true), PhysicalPropPkgFluid.LiquidMassDensity());
                    }
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIRE_TP_Flash_Failure, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC;
                    return CalculateThermalExpansionCoefficient;
                }
            }

            // calculate expansion coefficient
            double TEDensity1 = myVM.get_TEDensity1(true);
            double TEDensity2 = myVM.get_TEDensity2(true);
            double coefficientB = PSVSizingEngine.ThermalExapansionScenario.CalculateRigorousCubicalExpansionCoefficient(myVM.TETemperature1, myVM.TETemperature2, TEDensity1, TEDensity2);
            // NaN from the engine is the only failure checked; a finite coefficient is stored even
            // if it is not positive, and the caller rejects that later.
            if (double.IsNaN(coefficientB))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.TEInvalidCoefficient, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.ERROR_DURING_CALC;
            }
            else
            {
                // Stored from Coeff_SI into the user's coefficient unit, which
                // CalculateThermalExpansionReliefLoad then reads and converts to Coeff_EN.
                myVM.set_TECoeff_B(!(true), UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Coeff_SI, myVM.TEUOMCoeff_B, coefficientB, "ExpansionCoeff"));
                CalculateThermalExpansionCoefficient = PSVSizingEngine.CalculationStatusEnum.CALC_SUCCESSFUL;
            }
            return CalculateThermalExpansionCoefficient;
        }

    }   // end of PSVCalculation class

}   // end of namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
