/*
 * Exposes storage tank defaults from SafetyAnalysisCase.ActiveDefaultDefiner as plain numbers and
 * one enum. Getters convert pressures to fixed gauge units on read, and setters wrap entered
 * numbers back into gauge Pressure values before passing them to SetPreferencesValue. Design
 * pressure and vacuum use bar, while the device set points use mbar.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class TankSettingsModel : BaseSettingsModel
    {
        public TankSettingsModel(IUnityContainer unityContainer) : base(unityContainer)
        {
        }

        /// <summary>
        /// When no method is set, the getter falls back to Edition6.
        /// </summary>
        public TankNormalAPIEditionEnum TankNormalBreathingMethod
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalMethod.Value.GetValueOrDefault(TankNormalAPIEditionEnum.Edition6);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalMethod, value, false, GetPropertyName());
        }

        /// <summary>
        /// Bar gauge on both read and write. This setter uses Pressure.Gauge, while the vacuum
        /// setter uses the constructor with an explicit PressureReference.Gauge; both produce a
        /// gauge value.
        /// </summary>
        public double TankDesignPressure
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_DesignPressure.ValueIn(Units.bar, PressureReference.Gauge);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_DesignPressure, Pressure.Gauge(value, Units.bar), false, GetPropertyName());
        }

        public double TankDesignVacuum
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_DesignVacuum.ValueIn(Units.bar, PressureReference.Gauge);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_DesignVacuum, new Pressure(value, Units.bar, PressureReference.Gauge), false, GetPropertyName());
        }

        /// <summary>
        /// Set points are in mbar, not bar like the design values. So 50 entered here means 50 mbar
        /// gauge, while the same 50 in TankDesignPressure would mean 50 bar gauge.
        /// </summary>
        public double TankNormalDeviceSetPressure
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalDeviceSetPressure.ValueIn(Units.mbar, PressureReference.Gauge);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalDeviceSetPressure, Pressure.Gauge(value, Units.mbar), false, GetPropertyName());
        }

        public double TankNormalDeviceSetVacuum
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalDeviceSetVacuumPressure.ValueIn(Units.mbar, PressureReference.Gauge);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_NormalDeviceSetVacuumPressure, new Pressure(value, Units.mbar, PressureReference.Gauge), false, GetPropertyName());
        }

        /// <summary>
        /// The emergency device set pressure uses the same mbar gauge scale as the normal device
        /// set points.
        /// </summary>
        public double TankEmergencyDeviceSetPressure
        {
            get => SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_EmergencyDeviceSetPressure.ValueIn(Units.mbar, PressureReference.Gauge);
            set => SetPreferencesValue(SafetyAnalysisCase.ActiveDefaultDefiner.StorageTank_EmergencyDeviceSetPressure, Pressure.Gauge(value, Units.mbar), false, GetPropertyName());
        }
    }
}
