/*
 * Presents the inputs of the fire, reflux-failure, thermal-expansion and tube-rupture relief
 * scenarios as flat properties and get/set method pairs on the scenario model. Most getters cast
 * the current ReliefLoadCalculation to the matching scenario type and return NaN, an empty string
 * or a default enum when the cast fails; otherwise they convert the stored quantity into a fixed
 * display unit such as kg/h, kcal/h, °C or barg. Setters pass the value, its unit and a property
 * key to SetProperty. Some reads first refresh derived values: thermal-expansion temperatures
 * follow their source selection, and tube-rupture operating pressure and temperature are updated
 * before they are returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        #region "Class to store RF scenario properties"

        #region "Fire SourceMethod Properties"
        /// <summary>
        /// Returns the full-vessel heat input in kJ/h, but only when the scenario is a Fire and
        /// FireCalculateDisengagement is set; every other case gives NaN.
        /// </summary>
        public double get_FireDisengagementFullVesselHeatInput(bool notify = true)
        {
            var fire = ReliefLoadCalculation as Fire;
            if (fire == null || !FireCalculateDisengagement)
            {
                return Double.NaN;
            }

            return fire.FullVesselHeatInput.ValueIn(Units.kJ_per_h);
        }

        /// <summary>
        /// Writes are dropped unless the current calculation is a Fire; unlike the getter, the
        /// disengagement flag is not checked. The property key is passed explicitly as
        /// "FireDisengagementFullVesselHeatInput".
        /// </summary>
        public void set_FireDisengagementFullVesselHeatInput([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            if (ReliefLoadCalculation is Fire)
            {
                SetProperty(value, notify, Units.kJ_per_h, false, null, "FireDisengagementFullVesselHeatInput");
            }
        }

        /// <summary>
        /// Keeps the fire calculation method compatible with the operating phase. A vapor phase
        /// cannot use EnergyBalance and is switched to Crude. Any other phase cannot use Crude or
        /// Opflash and is switched to EnergyBalance. For example, a liquid phase with Opflash
        /// selected becomes EnergyBalance, while a vapor phase already on Crude is left unchanged.
        /// </summary>
        private void ValidateFireMethod()
        {
            if (get_OpPhase() == FluidPhaseRegime.Vapor
                && get_FIRECalcMethod() == FireCalcMethod.EnergyBalance)
            {
                set_FIRECalcMethod(true, FireCalcMethod.Crude);
            }
            else if (get_OpPhase() != FluidPhaseRegime.Vapor
                     && (get_FIRECalcMethod() == FireCalcMethod.Crude
                         || get_FIRECalcMethod() == FireCalcMethod.Opflash))
            {
                set_FIRECalcMethod(true, FireCalcMethod.EnergyBalance);
            }
        }
        #endregion
        /// <summary>
        /// The description comes from the base calculation, so it works for any scenario type; the
        /// TE and TR description properties read the same value but write under their own keys.
        /// </summary>
        public string RFScenarioDescr
        {
            get
            {
                if (ReliefLoadCalculation == null)
                {
                    return string.Empty;
                }

                return ReliefLoadCalculation.Description.Value;
            }
            set
            {
                SetProperty(s_RFScenarioDescr, value);
            }
        }

        /// <summary>
        /// Design flow rate in kg/h, or NaN when the scenario is not a RefluxFailure. The setter
        /// does not check the scenario type.
        /// </summary>
        public double RFDesRate
        {
            get
            {
                var refluxFailure = ReliefLoadCalculation as RefluxFailure;
                if (refluxFailure == null)
                {
                    return Double.NaN;
                }

                return refluxFailure.DesignFlowRate.ValueIn(Units.kg_per_h);
            }
            set
            {
                SetProperty(s_RFDesRate, value, true, Units.kg_per_h);
            }
        }

        public string RFUOMDesRate
        {
            get { return UnitStrings.MassFlow_kgh; }
        }

        /// <summary>
        /// The multiplier is stored as a Fraction. The getter unwraps it with Number, and the
        /// setter wraps the raw double with Fraction.FromNumber before storing it.
        /// </summary>
        public double RFSafMult
        {
            get
            {
                var refluxFailure = ReliefLoadCalculation as RefluxFailure;
                if (refluxFailure == null)
                {
                    return Double.NaN;
                }

                return refluxFailure.SafetyMultiplier.Number;
            }
            set
            {
                SetProperty(s_RFSafMult, Fraction.FromNumber(value));
            }
        }

        /// <summary>
        /// Reads the resulting relief load from Model.ReliefScenario rather than from the scenario
        /// calculation, so there is no type check and no NaN fallback.
        /// </summary>
        public double RFRelievingFlow
        {
            get
            {
                return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);
            }
            set
            {
                SetProperty(s_RFRelievingFlow, value, true, Units.kg_per_h);
            }
        }

        public string RFUOMRelievingFlow
        {
            get { return UnitStrings.MassFlow_kgh; }
        }
        #endregion

        #region "Class to store TE scenario properties"

        public string TEScenarioDescr
        {
            get
            {
                if (ReliefLoadCalculation == null)
                {
                    return string.Empty;
                }

                return ReliefLoadCalculation.Description.Value;
            }
            set
            {
                SetProperty(s_TEScenarioDescr, value);
            }
        }

        /// <summary>
        /// Heat input in kcal/h, or NaN when the scenario is not a ThermalExpansion.
        /// </summary>
        public double TEHeatInput
        {
            get
            {
                var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
                if (thermalExpansion == null)
                {
                    return Double.NaN;
                }

                return thermalExpansion.HeatInput.ValueIn(Units.kcal_per_h);
            }
            set
            {
                SetProperty(s_TEHeatInput, value, true, Units.kcal_per_h);
            }
        }

        public string TEUOMHeatInput => UnitStrings.Energy_kcalh;

        /// <summary>
        /// Specific gravity is dimensionless, so the getter reads Value directly and the setter
        /// passes no unit.
        /// </summary>
        public double TESpecGravity
        {
            get
            {
                var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
                if (thermalExpansion == null)
                {
                    return Double.NaN;
                }

                return thermalExpansion.SpecificGravity.Value;
            }
            set
            {
                SetProperty(s_TESpecGravity, value);
            }
        }

        /// <summary>
        /// Heat capacity is converted to kcal/(kg·°C) on read and stored from the same unit on
        /// write.
        /// </summary>
        public double TECp
        {
            get
            {
                var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
                if (thermalExpansion == null)
                {
                    return Double.NaN;
                }

                return thermalExpansion.Cp.ValueIn(Units.kcal_per_kg_C);
            }
            set
            {
                SetProperty(s_TECp, value, true, Units.kcal_per_kg_C);
            }
        }

        public string TEUOMCp => UnitStrings.Cp_SI;

        /// <summary>
        /// Cubical expansion coefficient B in 1/°C, or NaN outside a ThermalExpansion scenario.
        /// </summary>
        public double get_TECoeff_B(bool notify = true)
        {
            var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
            if (thermalExpansion == null)
            {
                return Double.NaN;
            }

            return thermalExpansion.B.ValueIn(Units.per_C);
        }

        public void set_TECoeff_B([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(s_TECoeff_B, value, notify, Units.per_C);
        }

        /// <summary>
        /// Reads as UserInput when the scenario is not a ThermalExpansion or no source is stored.
        /// The setter acts only when SetProperty reports a change. It then maps Transport to the
        /// UseLiquidProperties method and UserInput to the UserInput method; any other source
        /// leaves the method as it is.
        /// </summary>
        public ProcessDataSource TECoeff_B_Source
        {
            get { return (ReliefLoadCalculation as ThermalExpansion)?.BSource?.Value ?? ProcessDataSource.UserInput; }
            set
            {
                if (SetProperty(value))
                {
                    switch (value)
                    {
                        case ProcessDataSource.Transport:
                            set_TECoeff_B_Method(true, CubicalExpansionCoefficientMethod.UseLiquidProperties);
                            break;
                        case ProcessDataSource.UserInput:
                            set_TECoeff_B_Method(true, CubicalExpansionCoefficientMethod.UserInput);
                            break;
                    }
                }
            }
        }

        public double TERelievingFlow
        {
            get
            {
                return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);
            }
            set
            {
                SetProperty(s_TERelievingFlow, value, true, Units.kg_per_h);
            }
        }

        public string TEUOMRelievingFlow
        {
            get { return UnitStrings.MassFlow_kgh; }
        }

        public string TEUOMCoeff_B => UnitStrings.Coeff_SI;

        /// <summary>
        /// Falls back to NotSelected when the scenario is not a ThermalExpansion or no method is
        /// stored.
        /// </summary>
        public CubicalExpansionCoefficientMethod get_TECoeff_B_Method(bool notify = true)
        {
            return (ReliefLoadCalculation as ThermalExpansion)?.CoefficientMethod?.Value ?? CubicalExpansionCoefficientMethod.NotSelected;
        }

        public void set_TECoeff_B_Method([Optional, DefaultParameterValue(true)] bool notify, CubicalExpansionCoefficientMethod value)
        {
            // The value is passed as a nullable enum under the explicit key "TECoeff_B_Method",
            // with no unit.
            SetProperty<CubicalExpansionCoefficientMethod?>(value, notify, null, true, null, "TECoeff_B_Method");
        }

        /// <summary>
        /// Outside a ThermalExpansion scenario this reads as UserInput; inside one it returns the
        /// stored source, which may be null. Writes are ignored unless the scenario is a
        /// ThermalExpansion.
        /// </summary>
        public CubicalExpansionTemperatureType? TETemperature1Source
        {
            get
            {
                var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
                if (thermalExpansion != null)
                {
                    return thermalExpansion.Temperature1Source.Value;
                }

                return CubicalExpansionTemperatureType.UserInput;
            }
            set
            {
                if (ReliefLoadCalculation is ThermalExpansion)
                {
                    SetProperty(value);
                }
            }
        }

        /// <summary>
        /// Same rules as TETemperature1Source, applied to the second temperature.
        /// </summary>
        public CubicalExpansionTemperatureType? TETemperature2Source
        {
            get
            {
                var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
                if (thermalExpansion != null)
                {
                    return thermalExpansion.Temperature2Source.Value;
                }

                return CubicalExpansionTemperatureType.UserInput;
            }
            set
            {
                if (ReliefLoadCalculation is ThermalExpansion)
                {
                    SetProperty(value);
                }
            }
        }

        /// <summary>
        /// The getter delegates to GetUpdatedTETemperature, whose caller-name parameter becomes
        /// "TETemperature1", so that name is the key read or updated. The setter stores a value
        /// only when the source is UserInput. Derived sources and a null source both drop the
        /// write, even though the getter treats a null source as UserInput.
        /// </summary>
        public double TETemperature1
        {
            get
            {
                if (!(ReliefLoadCalculation is ThermalExpansion))
                {
                    return Double.NaN;
                }

                return GetUpdatedTETemperature(TETemperature1Source);
            }
            set
            {
                if (ReliefLoadCalculation is ThermalExpansion && TETemperature1Source.HasValue)
                {
                    if (TETemperature1Source == CubicalExpansionTemperatureType.UserInput)
                    {
                        SetProperty(value, true, Units.C);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors TETemperature1 for the second temperature, keyed as "TETemperature2".
        /// </summary>
        public double TETemperature2
        {
            get
            {
                if (!(ReliefLoadCalculation is ThermalExpansion))
                {
                    return Double.NaN;
                }

                return GetUpdatedTETemperature(TETemperature2Source);
            }
            set
            {
                if (ReliefLoadCalculation is ThermalExpansion && TETemperature2Source.HasValue)
                {
                    if (TETemperature2Source == CubicalExpansionTemperatureType.UserInput)
                    {
                        SetProperty(value, true, Units.C);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a thermal-expansion temperature in °C from its source, treating a null source
        /// as UserInput. UserInput returns the stored value. OperatingTemperature first copies
        /// PRDSystem[true] into the reference value for the property, then returns it.
        /// RelievingTemperature does the same with get_RelTemp. NotSelected and any unknown source
        /// give NaN. When no name is passed, TemperatureProperty is the caller's member name.
        /// </summary>
        internal double GetUpdatedTETemperature(CubicalExpansionTemperatureType? TETemperatureSource, [System.Runtime.CompilerServices.CallerMemberName] string TemperatureProperty = null)
        {
            switch (TETemperatureSource ?? CubicalExpansionTemperatureType.UserInput)
            {
                case CubicalExpansionTemperatureType.UserInput:
                    return GetProperty<double>(TemperatureProperty, Units.C);

                case CubicalExpansionTemperatureType.OperatingTemperature:
                    // Writing the derived value back keeps the stored property consistent with
                    // what is displayed, so a later switch to UserInput starts from the current
                    // value.
                    UpdateReferenceValue(PRDSystem[true], TemperatureProperty, true, Units.C);
                    return PRDSystem[true];

                case CubicalExpansionTemperatureType.RelievingTemperature:
                    UpdateReferenceValue(get_RelTemp(true), TemperatureProperty, true, Units.C);
                    return get_RelTemp();

                case CubicalExpansionTemperatureType.NotSelected:
                default:
                    return Double.NaN;
            }
        }

        /// <summary>
        /// Density at the first temperature in kg/m³, or NaN when the scenario is not a
        /// ThermalExpansion.
        /// </summary>
        public double get_TEDensity1(bool notify = true)
        {
            var returnValue = Double.NaN;
            var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
            if (thermalExpansion != null)
            {
                returnValue = thermalExpansion.Density1.ValueIn(Units.kg_per_m3);
            }

            return returnValue;
        }

        /// <summary>
        /// Stores the density under the explicit key "TEDensity1" without checking the scenario
        /// type.
        /// </summary>
        public void set_TEDensity1([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(value, notify, Units.kg_per_m3, true, null, "TEDensity1");
        }

        /// <summary>
        /// Density at the second temperature, following the same rules as get_TEDensity1.
        /// </summary>
        public double get_TEDensity2(bool notify = true)
        {
            var returnValue = Double.NaN;
            var thermalExpansion = ReliefLoadCalculation as ThermalExpansion;
            if (thermalExpansion != null)
            {
                returnValue = thermalExpansion.Density2.ValueIn(Units.kg_per_m3);
            }

            return returnValue;
        }

        public void set_TEDensity2([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(value, notify, Units.kg_per_m3, true, null, "TEDensity2");
        }

        #endregion


        #region "Class to store TR scenario properties"

        public string TRScenarioDescr
        {
            get
            {
                if (ReliefLoadCalculation == null)
                {
                    return string.Empty;
                }

                return ReliefLoadCalculation.Description.Value;
            }
            set
            {
                SetProperty(s_TRScenarioDescr, value);
            }
        }

        /// <summary>
        /// Before the value is returned, the getter calls UpdateTROperPress, which pulls a fresh
        /// value from the reference stream when the source is Transport. The result is gauge
        /// pressure in bar.
        /// </summary>
        public double TROperPress
        {
            get
            {
                var tubeRupture = ReliefLoadCalculation as TubeRupture;
                
                if (tubeRupture == null)
                {
                    return Double.NaN;
                }
                else
                {
                    UpdateTROperPress();
                    return tubeRupture.OperatingPressure.ValueIn(Units.bar, PressureReference.Gauge);
                }
            }
            set
            {
                SetProperty(s_TROperPress, value, true, Units.bar, true, PressureReference.Gauge);
            }
        }

        public string TRUOMOperPress
        {
            get { return UnitStrings.GaugePressure_barG; }
        }
        /// <summary>
        /// Outside a TubeRupture scenario this falls back to the active default definer's setting;
        /// if that or its setting is missing, the result is null. Changing the source immediately
        /// refreshes the operating pressure.
        /// </summary>
        public ProcessDataSource? TROperPressSource
        {
            get
            {
                var tubeRuptureScenario = ReliefLoadCalculation as TubeRupture;
                if (tubeRuptureScenario == null)
                {
                    return BelneLia.EquipmentAnalysis.Models.SafetyAnalysisCase.ActiveDefaultDefiner?.TubeRupture_OperatingPressureSource?.Value;
                }

                return tubeRuptureScenario.OperatingPressureSource.Value;
            }
            set
            {
                if (SetProperty(value))
                {
                    UpdateTROperPress();
                }
            }
        }
        /// <summary>
        /// Does nothing unless the source is Transport. The stream pressure is read in kPa and
        /// treated as absolute, then converted to barg. If atmospheric pressure is taken as 101.325
        /// kPa, a reading of 601.325 kPa gives 5 barg.
        /// </summary>
        internal void UpdateTROperPress(bool notify = true)
        {
            if (TROperPressSource == ProcessDataSource.Transport)
            {
                var operPress = GetValueFromReferenceStream(Simulator.PSVNavigationStrings.StreamPress, Simulator.UnitStrings.Pressure_kPa);
                // A missing stream value stays null instead of being converted, and that null is
                // then passed on to UpdateReferenceValue.
                var correctedOperPress = operPress == null ? (double?)null
                    : Pressure.Absolute(operPress.GetValueOrDefault(), Units.kPa)
                        .ValueIn(Units.bar, PressureReference.Gauge);
                UpdateReferenceValue(correctedOperPress, s_TROperPress, notify, Units.bar, PressureReference.Gauge);
            }
        }

        /// <summary>
        /// Operating temperature in °C, or NaN when the scenario is not a TubeRupture. Before the
        /// value is returned, UpdateTROperTemp runs so the value reflects the current source.
        /// </summary>
        public double TROperTemp
        {
            get
            {
                var tubeRupture = ReliefLoadCalculation as TubeRupture;
                if (tubeRupture == null)
                {
                    return Double.NaN;
                }
                else
                {
                    UpdateTROperTemp();
                    return tubeRupture.OperatingTemperature.ValueIn(Units.C);
                }
            }
            set
            {
                SetProperty(s_TROperTemp, value, true, Units.C);
            }
        }
        #endregion
    }
}
