/*
 * Exposes scenario-level defaults for fire, tube-rupture and control-valve-failure relief cases as
 * plain bool, double and enum properties. Every getter reads a parameter from
 * SafetyAnalysisCase.ActiveDefaultDefiner, except FireStoreStepCompositions, which reads
 * ActiveConfiguration. Getters convert unit-bearing values to fixed display units and turn unset
 * nullable values into fixed fallbacks. Every setter wraps the plain value back into the matching
 * quantity type and passes it, with false and the property name, to SetPreferencesValue, so
 * storing and change handling happen there.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class ScenarioSettingsModel : BaseSettingsModel
    {
        /// <summary>
        /// The container is only forwarded to the base constructor. This class declares no fields,
        /// so every property value lives in the case objects it reads.
        /// </summary>
        public ScenarioSettingsModel(IUnityContainer unityContainer) : base(unityContainer)
        {
        }

        /// <summary>
        /// An unset drainage flag (null) reads as false: the null check short-circuits before
        /// Value.Value is dereferenced, which keeps the getter from throwing.
        /// </summary>
        public bool FireDrainage
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IsAdequateDrainage.Value != null && SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IsAdequateDrainage.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IsAdequateDrainage, value, false, GetPropertyName());
        }

        /// <summary>
        /// Unlike the other flags, an unset value reads as true here, because the || short-circuits
        /// on null, so latent heat estimation is on by default.
        /// </summary>
        public bool FireEstimateLatentHeat
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateLatentHeat.Value == null || SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateLatentHeat.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateLatentHeat, value, false, GetPropertyName());
        }

        /// <summary>
        /// Reads kJ/kg from Fire_FluidLatentHeat only, but the setter writes the same number to
        /// both Fire_FluidLatentHeat and Fire_HeatOfVaporizationAtSet. For example, entering 350
        /// stores 350 kJ/kg in each, so setting through this property keeps the two in step.
        /// </summary>
        public double FireLatentHeat
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_FluidLatentHeat.ValueIn(Units.kJ_per_kg);
            set
            {
                SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_FluidLatentHeat, new SpecificEnergy(value, Units.kJ_per_kg), false, GetPropertyName());
                SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_HeatOfVaporizationAtSet, new SpecificEnergy(value, Units.kJ_per_kg), false, GetPropertyName());
            }
        }

        public bool FireIncludeSensibleHeat
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IncludeSensibleHeat.Value != null && SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IncludeSensibleHeat.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_IncludeSensibleHeat, value, false, GetPropertyName());
        }

        /// <summary>
        /// Shown and entered in degrees Celsius whatever unit the stored Temperature carries:
        /// ValueIn converts on read, and the setter builds a Celsius Temperature.
        /// </summary>
        public double FireMaxWallTemperature
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_MaxAllowedWallTemperature.ValueIn(Units.C);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_MaxAllowedWallTemperature, new Temperature(value, Units.C), false, GetPropertyName());
        }

        /// <summary>
        /// The fraction is shown as a percent via Percent and stored through Fraction.FromPercent,
        /// so the number the user types round-trips unchanged. The initial and final latent heat
        /// fractions below follow the same pattern.
        /// </summary>
        public double FireAdditionalAreaPct
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.VesselExposedToFire_AdditionalAreaFraction.Percent;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.VesselExposedToFire_AdditionalAreaFraction, Fraction.FromPercent(value), false, GetPropertyName());
        }

        /// <summary>
        /// Flame height is shown and entered in metres, converted by ValueIn on read and wrapped as
        /// a metre Distance on write.
        /// </summary>
        public double FireVesselMaxFlameHeight
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.VesselExposedToFire_MaxFlameHeight.ValueIn(Units.m);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.VesselExposedToFire_MaxFlameHeight, new Distance(value, Units.m), false, GetPropertyName());
        }

        public double FireLatentHeatInitialPct
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_InitialLatentHeatFraction.Percent;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_InitialLatentHeatFraction, Fraction.FromPercent(value), false, GetPropertyName());
        }

        /// <summary>
        /// A dimensionless exponent passed through without unit conversion; its Value is read
        /// directly with no null fallback.
        /// </summary>
        public double FireWettedAreaExponent
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_WettedAreaExponent.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_WettedAreaExponent, value, false, GetPropertyName());
        }

        public double FireLatentHeatFinalPct
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_FinalLatentHeatFraction.Percent;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_FinalLatentHeatFraction, Fraction.FromPercent(value), false, GetPropertyName());
        }

        /// <summary>
        /// The only property backed by ActiveConfiguration rather than ActiveDefaultDefiner. As
        /// with the other flags, null reads as false.
        /// </summary>
        public bool FireStoreStepCompositions
        {
            get => SafetyAnalysisCase.ActiveConfiguration.StoreCompositionsForStepFireCalculations.Value != null && SafetyAnalysisCase.ActiveConfiguration.StoreCompositionsForStepFireCalculations.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.StoreCompositionsForStepFireCalculations, value, false, GetPropertyName());
        }

        public bool FireCalculateDisengagement
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateDisengagement.Value != null && SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateDisengagement.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_CalculateDisengagement, value, false, GetPropertyName());
        }

        /// <summary>
        /// Plain coefficients stored without unit conversion; the churn-turbulent coefficient below
        /// is handled the same way.
        /// </summary>
        public double FireC0Bubbly
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_C0Bubbly.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_C0Bubbly, value, false, GetPropertyName());
        }

        public double FireC0ChurnTurbulent
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_C0ChurnTurbulent.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_C0ChurnTurbulent, value, false, GetPropertyName());
        }

        /// <summary>
        /// An unset regime reads as the enum's default (zero) value because GetValueOrDefault is
        /// called without an argument. The vessel model below does the same.
        /// </summary>
        public DisengagementRegime FireDisengagementRegime
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_DisengagementRegime.Value.GetValueOrDefault();
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_DisengagementRegime, value, false, GetPropertyName());
        }

        public DisengagementVesselFlowModel FireVesselModel
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.Fire_VesselModel.Value.GetValueOrDefault();
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.Fire_VesselModel, value, false, GetPropertyName());
        }

        /// <summary>
        /// Tube-rupture flow coefficients for each direction: tube side into shell here, and shell
        /// side into tube in the next property. Both are stored without conversion.
        /// </summary>
        public double TRCoefficientTubeToShell
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.TubeRupture_FlowCoefficientToShell.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.TubeRupture_FlowCoefficientToShell, value, false, GetPropertyName());
        }

        public double TRCoefficientShellToTube
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.TubeRupture_FlowCoefficientToTube.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.TubeRupture_FlowCoefficientToTube, value, false, GetPropertyName());
        }

        /// <summary>
        /// Unlike the enums above, an unset method falls back explicitly to
        /// ControlValveSizingSource.Cv rather than to the enum's zero value.
        /// </summary>
        public ControlValveSizingSource VFMassFlowCalcMethod
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.ControlValveFailure_MassFlowCalculationMethod.Value.GetValueOrDefault(ControlValveSizingSource.Cv);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.ControlValveFailure_MassFlowCalculationMethod, value, false, GetPropertyName());
        }

        /// <summary>
        /// Rigorous two-phase sizing reads as false when the flag is unset (null).
        /// </summary>
        public bool VFIsRigorousTwoPhaseCalc
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.ControlValveFailure_DoRigorousSizing.Value != null && SafetyAnalysisCase.ActiveDefaultDefiner.ControlValveFailure_DoRigorousSizing.Value.Value;
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.ControlValveFailure_DoRigorousSizing, value, false, GetPropertyName());
        }
    }
}
