/*
 * Exposes PSV sizing preferences as flat, bindable properties by reading and writing values held
 * on SafetyAnalysisCase's active configuration and active default definer. The class keeps no
 * state of its own. Each getter converts the stored quantity into the form the UI shows: pressures
 * into bar, fractions into percent, and nullable enums and flags into plain values, mostly with a
 * fallback. Each setter wraps the number back into a Pressure, PressureDifference or Fraction and
 * passes it to SetPreferencesValue, together with a boolean flag and the property name.
 * OnSettingsLoaded re-raises change notifications for exactly the properties whose setters pass
 * true for that flag, so bound views refresh after a load.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class PSVSettingsModel : BaseSettingsModel
    {
        /// <summary>
        /// These names are shared by the setters and OnSettingsLoaded, so the raised notification
        /// always matches the property name a view binds to.
        /// </summary>
        public const string DisplayStabilityWarning_Name = "DisplayStabilityWarning";
        public const string StabilityPctRatedFlow_Name = "StabilityPctRatedFlow";
        public const string CpCvSelection_Name = "CpCvSelection";

        /// <summary>
        /// Only forwards the container to BaseSettingsModel; every setting is read live from
        /// SafetyAnalysisCase, so nothing needs initialising here.
        /// </summary>
        public PSVSettingsModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
        }

        #region Settings
        
        /// <summary>
        /// Read and written as absolute bar, matching the barA label from BarometricPressUOM. The
        /// flag passed is false, so OnSettingsLoaded does not re-notify this property.
        /// </summary>
        public double BarometricPress
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.AmbientPressure.ValueIn(Units.bar, PressureReference.Absolute); }
            set
            {
                this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveConfiguration.AmbientPressure,
                    new Pressure(value, Units.bar, PressureReference.Absolute),
                    false, "BarometricPress");
            }
        }

        /// <summary>
        /// The unit labels are fixed strings. Each one must stay in step with the unit and
        /// reference that its paired value property converts to, or the UI will mislabel the
        /// number.
        /// </summary>
        public string BarometricPressUOM
        {
            get { return UnitStrings.AbsPressure_barA; }
        }

        /// <summary>
        /// The value is stored on the default definer rather than the configuration.
        /// Pressure.Absolute builds the same absolute bar reference that the getter reads back.
        /// </summary>
        public double ConstSuperImpBackPress
        {
            get { return SafetyAnalysisCase.ActiveDefaultDefiner.DischargeLocation_ConstantSuperimposedBackpressure.ValueIn(Units.bar, PressureReference.Absolute); }
            set
            {
                this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveDefaultDefiner.DischargeLocation_ConstantSuperimposedBackpressure,
                    Pressure.Absolute(value, Units.bar),
                    false, "ConstSuperImpBackPress");
            }
        }

        public string ConstSuperImpBackPressUOM
        {
            get { return UnitStrings.AbsPressure_barA; }
        }

        /// <summary>
        /// This is a PressureDifference with no absolute or gauge reference, which is why its label
        /// is the delta-bar string rather than barA.
        /// </summary>
        public double VarSuperImpBackPress
        {
            get { return SafetyAnalysisCase.ActiveDefaultDefiner.PrdConstraintsDefinition_SuperimposedVariableBackpressure.ValueIn(Units.bar); }
            set
            {
                this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveDefaultDefiner.PrdConstraintsDefinition_SuperimposedVariableBackpressure,
                    new PressureDifference(value, Units.bar),
                    false, "VarSuperImpBackPress");
            }
        }

        public string VarSuperImpBackPressUOM
        {
            get { return UnitStrings.DeltaPressure_bar; }
        }

        /// <summary>
        /// The UI works in percent. The getter reads Fraction.Percent and the setter rebuilds the
        /// fraction with Fraction.FromPercent, so whatever is typed is stored as a fraction.
        /// </summary>
        public double MaxBackPress_Conventional
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.ConventionalMaxAllowedBackpressureFraction.Percent; }
            set { this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveConfiguration.ConventionalMaxAllowedBackpressureFraction,
                    Fraction.FromPercent(value),
                    false, "MaxBackPress_Conventional"); }
        }

        /// <summary>
        /// Unlike the conventional limit, this setter and the pilot setter pass true, which puts
        /// both among the properties OnSettingsLoaded re-notifies.
        /// </summary>
        public double MaxBackPress_BalBellow
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.BalancedBellowsMaxAllowedBackpressureFraction.Percent; }
            set { this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveConfiguration.BalancedBellowsMaxAllowedBackpressureFraction,
                    Fraction.FromPercent(value), true, "MaxBackPress_BalBellow"); }
        }

        public double MaxBackPress_Pilot
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.PilotOperatedMaxAllowedBackpressureFraction.Percent; }
            set { this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveConfiguration.PilotOperatedMaxAllowedBackpressureFraction,
                    Fraction.FromPercent(value), true, "MaxBackPress_Pilot"); }
        }

        public bool DisplayStabilityWarning
        {
            // An unset stored flag reads as false.
            get { return SafetyAnalysisCase.ActiveConfiguration.PsvStabilityWarningDisplayed.Value.GetValueOrDefault(); }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.PsvStabilityWarningDisplayed, (bool?)value, true, DisplayStabilityWarning_Name); }
        }

        public double StabilityPctRatedFlow
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.PsvStabilityRatedFlowFraction.Percent; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.PsvStabilityRatedFlowFraction, Fraction.FromPercent(value), true, StabilityPctRatedFlow_Name); }
        }

        public BuiltUpBackpressureSource BuiltUpBackpressureSource
        {
            // An unset source reads as UserDefined.
            get { return SafetyAnalysisCase.ActiveConfiguration.BuiltUpBackpressureSource.Value.GetValueOrDefault(BuiltUpBackpressureSource.UserDefined); }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.BuiltUpBackpressureSource, (BuiltUpBackpressureSource?)value, false, "BuiltUpBackpressureSource"); }
        }

        /// <summary>
        /// Built-up backpressure is kept in two independent forms: a percent of set pressure on the
        /// configuration and a bar difference on the default definer. Writing one form leaves the
        /// other unchanged.
        /// </summary>
        public double BuiltUpBackPressurePctOfSet
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.DefaultBuiltUpBackpressureFractionOfSet.Percent; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.DefaultBuiltUpBackpressureFractionOfSet, Fraction.FromPercent(value), false, "BuiltUpBackPressurePctOfSet"); }
        }

        public double BuiltUpBackPressureBar
        {
            get { return SafetyAnalysisCase.ActiveDefaultDefiner.PrdConstraintsDefinition_BuiltUpBackpressure.ValueIn(Units.bar); }
            set
            {
                this.SetPreferencesValue(
                    SafetyAnalysisCase.ActiveDefaultDefiner.PrdConstraintsDefinition_BuiltUpBackpressure,
                    new PressureDifference(value, Units.bar),
                    false, "BuiltUpBackPressureBar");
            }
        }

        /// <summary>
        /// The single-valve, multiple-valve and fire overpressure allowances are separate
        /// fractions, each edited as a percent.
        /// </summary>
        public double SingleValveOverpressurePct
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.SingleValveOverpressureFraction.Percent; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.SingleValveOverpressureFraction, Fraction.FromPercent(value), false, "SingleValveOverpressurePct"); }
        }

        public double MultipleValveOverpressurePct
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.MultiValveOverpressureFraction.Percent; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.MultiValveOverpressureFraction, Fraction.FromPercent(value), false, "MultipleValveOverpressurePct"); }
        }

        public double FireOverpressurePct
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.FireOverpressureFraction.Percent; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.FireOverpressureFraction, Fraction.FromPercent(value), false, "FireOverpressurePct"); }
        }

        public ReliefTemperatureSource NonCalculatedRelievingTemperatureSetting
        {
            // No fallback is supplied here. The inner .Value needs a stored source, and reading it
            // while the value is unset throws InvalidOperationException.
            get { return SafetyAnalysisCase.ActiveDefaultDefiner.ReliefLoad_ReliefTemperatureSource.Value.Value; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.ReliefLoad_ReliefTemperatureSource, (ReliefTemperatureSource?)value, false, "NonCalculatedRelievingTemperatureSetting"); }
        }

        /// <summary>
        /// IndexerName makes this indexer appear as CpCvSelection. The bool argument is not an
        /// index: the getter ignores it, and the setter only passes it on as SetPreferencesValue's
        /// flag. An unset choice reads as CalculateFromGeneralPropertyMethod.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("CpCvSelection")]
        public CpCvSelectionEnum this[bool notify = true]
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.CpCvSelection.Value.GetValueOrDefault(CpCvSelectionEnum.CalculateFromGeneralPropertyMethod); }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.CpCvSelection, (CpCvSelectionEnum?)value, notify, CpCvSelection_Name); }
        }

        public Api526Ed? Api526Edition
        {
            // The edition stays nullable, and null passes through unchanged in both directions.
            get { return SafetyAnalysisCase.ActiveConfiguration.Api526Edition.Value; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.Api526Edition, value, true, "Api526Edition"); }
        }
        
        public bool IncludeLightweightFlanges
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.IncludeLightweightFlanges.Value.GetValueOrDefault(); }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.IncludeLightweightFlanges, (bool?)value, true, "IncludeLightweightFlanges"); }
        }

        public Api520Part1Edition? Api520Part1Edition
        {
            get { return SafetyAnalysisCase.ActiveConfiguration.Api520Part1Edition.Value; }
            set { this.SetPreferencesValue(SafetyAnalysisCase.ActiveConfiguration.Api520Part1Edition, value, true, "Api520Part1Edition"); }
        }

        /// <summary>
        /// Read-only: the design code comes from the default definer's pressure protection
        /// requirement and cannot be edited here.
        /// </summary>
        public SystemDesignCode? DesignCode
        {
            get { return SafetyAnalysisCase.ActiveDefaultDefiner.PressureProtectionRequirement_DesignCode.Value; }
        }

        #endregion
        
        /// <summary>
        /// Raises change notifications for the eight settings whose setters pass true. This lets
        /// views bound to them pick up values that changed under the model when settings were
        /// loaded.
        /// </summary>
        public void OnSettingsLoaded()
        {
            NotifyPropertyChanged(DisplayStabilityWarning_Name);
            NotifyPropertyChanged(StabilityPctRatedFlow_Name);
            NotifyPropertyChanged(CpCvSelection_Name);
            NotifyPropertyChanged("Api526Edition");
            NotifyPropertyChanged("Api520Part1Edition");
            NotifyPropertyChanged("IncludeLightweightFlanges");
            NotifyPropertyChanged("MaxBackPress_BalBellow");
            NotifyPropertyChanged("MaxBackPress_Pilot");
        }
    }
}
