/*
 * Exposes the control-valve-failure inputs and results of a PSV scenario as flat properties for a
 * form. Most getters first run PropertyAndConstraintChecks and then cast ReliefLoadCalculation to
 * ControlValveFailure. When another calculation type is active, numeric values come back as NaN
 * and flags as false, while setters pass a key and unit to SetProperty. Inlet temperature and
 * pressure can follow a connected upstream stream, so their getters refresh from the stream before
 * reading. The Cv and Cg setters record which of the two was entered and then call UpdateCvCg.
 */
using System;
using System.Runtime.InteropServices;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        #region VFInletTemperature

        /// <summary>
        /// Raised in this file only by the CVFValveMaker setter, and only after the maker has
        /// really changed and the valve type has been reset.
        /// </summary>
        public event UpdateVFFormEventEventHandler UpdateVFFormEvent;
        /// <summary>
        /// Inlet temperature in °C; the setter marks the value as user-entered, while the getter
        /// may overwrite it from the upstream stream first.
        /// </summary>
        public double VFInletTemp_Rel
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                // The refresh runs before the read, so when the source is ConnectedToUpstream the
                // returned value reflects the stream now, not the last stored copy.
                UpdateVFInletTemp_Rel();
                return controlValveFailure.UpstreamFluid.Temperature.ValueIn(Units.C);
            }
            set
            {
                SetProperty(s_VFInletTemp_Rel, value, byUser: true, uom: Units.C);
            }
        }
        /// <summary>
        /// Falls back to UserSpecified both when no control-valve-failure calculation is active and
        /// when the source has never been set.
        /// </summary>
        public ProcessDataSource VFInletTemp_RelSource
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null || !controlValveFailure.UpstreamTemperatureSource.Value.HasValue) return ProcessDataSource.UserSpecified;
                return controlValveFailure.UpstreamTemperatureSource.Value.Value;
            }

            set
            {
                // Only a real change re-pulls the temperature, so switching to ConnectedToUpstream
                // copies the stream value at once.
                if (SetProperty(s_VFInletTemp_RelSource, (ProcessDataSource?)value))
                {
                    UpdateVFInletTemp_Rel();
                }
            }
        }


        /// <summary>
        /// Does nothing unless the source is ConnectedToUpstream, so a user-entered temperature is
        /// left alone; notify is passed through to UpdateReferenceValue.
        /// </summary>
        internal void UpdateVFInletTemp_Rel(bool notify = true)
        {
            if (VFInletTemp_RelSource == ProcessDataSource.ConnectedToUpstream)
            {
                var value = GetValueFromReferenceStream(Simulator.PSVNavigationStrings.ScenarioRefStreamTemperature, Simulator.UnitStrings.Temperature_C);
                UpdateReferenceValue(value, s_VFInletTemp_Rel, notify, Units.C);
            }
        }

        #endregion

        #region VFInletTempUOM
        /// <summary>
        /// Display unit for the inlet temperature; it matches the °C conversion in the getter.
        /// </summary>
        public string VFUOMInletTemp_Rel => PSVControlResources.UnitStrings.Temp_C;
        #endregion

        #region VFInletPress

        /// <summary>
        /// Inlet pressure as gauge bar; both the getter and the setter use PressureReference.Gauge,
        /// so stored and shown values share one reference.
        /// </summary>
        public double VFInletPress_Rel
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                UpdateVFInletPress_Rel();
                return controlValveFailure.UpstreamFluid.Pressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
            set
            {
                SetProperty(s_VFInletPress_rel, value, byUser: true, uom: Units.bar, pressureReference: PressureReference.Gauge);
            }
        }

        /// <summary>
        /// Same fallback rules as the temperature source: UserSpecified when there is no
        /// calculation or no source value.
        /// </summary>
        public ProcessDataSource VFInletPress_RelSource
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null || !controlValveFailure.UpstreamPressureSource.Value.HasValue) return ProcessDataSource.UserSpecified;
                return controlValveFailure.UpstreamPressureSource.Value ?? ProcessDataSource.UserSpecified;
            }

            set
            {
                if (SetProperty(s_VFInletPress_RelSource, (ProcessDataSource?)value))
                {
                    UpdateVFInletPress_Rel();
                }
            }
        }


        /// <summary>
        /// The stream gives absolute kPa, which is converted to barg. For example, with atmosphere
        /// taken as 101.325 kPa, 201.325 kPa absolute becomes 1.0 barg.
        /// </summary>
        internal void UpdateVFInletPress_Rel(bool notify = true)
        {
            if (VFInletPress_RelSource == ProcessDataSource.ConnectedToUpstream)
            {
                var value = GetValueFromReferenceStream(Simulator.PSVNavigationStrings.StreamPress, Simulator.UnitStrings.Pressure_kPa);
                // Starts as null so that a stream with no pressure passes null on, rather than
                // converting the placeholder 0 into a negative gauge value.
                double? valueNew = null;
                if (value != null)
                {
                    valueNew = Pressure.Absolute(value ?? 0, Units.kPa).ValueIn(Units.bar, PressureReference.Gauge);
                }
                UpdateReferenceValue(valueNew, s_VFInletPress_rel, notify, Units.bar, PressureReference.Gauge);

            }
        }

        #endregion

        #region VFInletPressUOM
        /// <summary>
        /// Display unit for the inlet pressure, matching the gauge-bar conversion.
        /// </summary>
        public string VFUOMInletPress_Rel => PSVControlResources.UnitStrings.GaugePressure_barG;
        #endregion

        #region VFCompress

        /// <summary>
        /// Compressibility of the relief fluid; unlike its neighbours, the getter runs no
        /// PropertyAndConstraintChecks.
        /// </summary>
        public double VFCompress_Rel
        {
            get
            {
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                return controlValveFailure.ReliefFluid.Compressibility.Value;
            }
            set
            {
                // Stored with byUser false, so the value is recorded as not user-entered.
                SetProperty(s_VFCompress_Rel, value, byUser: false);
            }
        }
        #endregion

        #region VFTypeFlow

        public event NotifyVFTypeFlow_RelChangedEventHandler NotifyVFTypeFlow_RelChanged;

        /// <summary>
        /// Null when no control-valve-failure calculation is active, because of the
        /// null-conditional access.
        /// </summary>
        public FlowType? VFTypeFlow_Rel
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.TypeFlow.Value;
            }
            set
            {
                // The SetProperty result is not checked, so listeners are notified on every
                // assignment, even one that repeats the current value.
                SetProperty(s_VFTypeFlow_Rel, value);
                // Copying the delegate to a local first means a handler removed between the null
                // check and the call cannot cause a null invocation.
                var notifyVFTypeFlowRelChangedEvent = NotifyVFTypeFlow_RelChanged;
                notifyVFTypeFlowRelChangedEvent?.Invoke();
            }
        }
        #endregion

        #region VFFlowToProc

        /// <summary>
        /// Design flow rate to the process in kg/h.
        /// </summary>
        public double VFFlowToProc
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                return controlValveFailure.DesignFlowRate.ValueIn(Units.kg_per_h);
            }
            set
            {
                SetProperty(s_VFFlowToProc, value, byUser: true, uom: Units.kg_per_h);
            }
        }

        public string VFUOMFlowToProc => PSVControlResources.UnitStrings.MassFlow_kgh;

        #endregion VFFlowToProc

        #region VFRelievingFlow

        /// <summary>
        /// Read-only. It reads the scenario's relief load directly, with no cast to
        /// ControlValveFailure and no constraint checks.
        /// </summary>
        public double VFRelievingFlow => Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);

        public string VFUOMRelievingFlow => PSVControlResources.UnitStrings.MassFlow_kgh;
        #endregion

        #region VFCalcMassFlow
        /// <summary>
        /// Mass flow calculated by the valve-failure model, in kg/h; the setter still stores it as
        /// user-entered.
        /// </summary>
        public double VFCalcMassFlow
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                return controlValveFailure.CalculatedMassFlow.ValueIn(Units.kg_per_h);
            }
            set
            {
                SetProperty(s_VFCalcMassFlow, value, byUser: true, uom: Units.kg_per_h);
            }
        }
        #endregion

        #region CVFDELTA_PAllowable
        /// <summary>
        /// Allowable pressure difference in bar; no gauge or absolute reference applies to a
        /// difference.
        /// </summary>
        public double CVFDELTA_PAllowable
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return double.NaN;
                return controlValveFailure.AllowablePressureDelta.ValueIn(Units.bar);
            }
            set
            {
                SetProperty(s_CVFDELTA_PAllowabl, value, byUser: true, uom: Units.bar);
            }
        }
        #endregion

        #region CVFIsChoked
        /// <summary>
        /// The flag properties below share one pattern: false when no control-valve-failure
        /// calculation is active, and setters pass a nullable bool to SetProperty.
        /// </summary>
        public bool CVFIsChoked
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.IsChoked.Value ?? false;
            }
            set
            {
                SetProperty(s_CVFIsChoked, (bool?)value);
            }
        }
        #endregion

        #region CVFIsCavitating
        public bool CVFIsCavitating
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.IsCavitating.Value ?? false;
            }
            set
            {
                SetProperty(s_CVFIsCavitating, (bool?)value);
            }
        }
        #endregion

        #region CVFIsFlashing
        public bool CVFIsFlashing
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.IsFlashing.Value ?? false;
            }
            set
            {
                SetProperty(s_CVFIsFlashing, (bool?)value);
            }
        }
        #endregion

        #region CVFIsCritical
        public bool CVFIsCritical
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.IsCritical.Value ?? false;
            }

            set
            {
                SetProperty(s_CVFIsCritical, (bool?)value);
            }
        }
        #endregion

        #region CVFIsNormal

        /// <summary>
        /// True only when all four flags are false, which includes the case where no
        /// control-valve-failure calculation exists. Each flag read runs its own constraint check.
        /// </summary>
        public bool CVFIsNormal => !CVFIsChoked && !CVFIsCavitating && !CVFIsFlashing && !CVFIsCritical;
        #endregion
       
        #region CVFVapEqnDominant
        /// <summary>
        /// Tells whether the vapour equation dominates the valve calculation; defaults to false
        /// without a control-valve-failure calculation.
        /// </summary>
        public bool CVFVapEqnDominant
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.VaporEqnIsDominant.Value ?? false;
            }
            set
            {
                SetProperty(s_CVFVapEqnDominant, (bool?)value);
            }
        }
        #endregion

        #region CVFValveMaker
        /// <summary>
        /// Defaults to ControlValveMaker.Env when no control-valve-failure calculation is active.
        /// </summary>
        public ControlValveMaker CVFValveMaker
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.ValveMaker.Value ?? ControlValveMaker.Env;
            }

            set
            {
                // Bypasses SetProperty and specifies the maker directly on the model; with no
                // control-valve-failure calculation the assignment is silently ignored.
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return;
                // The comparison must happen before Specify; once Specify runs, CVFValveMaker
                // would already return the new maker and no change would ever be seen.
                var oldValue = CVFValveMaker != value;
                controlValveFailure.ValveMaker.Specify(value, new UserSpecifier());
                if (oldValue)   // If the valve maker is unchanged, don't un-specify the valve type
                {
                    // The valve type is reset to the new maker's default without notification. The
                    // form event and the maker change notification follow, so the UI refreshes
                    // once with a consistent maker and type.
                    set_CVFValveTypeVal(false, _GetDefaultValveTypeVal());
                    UpdateVFFormEvent?.Invoke();
                    NotifyPropertyChanged(s_CVFValveMakerVal);
                }
            }
        }

        #endregion

        #region CVFValveTypeEnum

        /// <summary>
        /// The enum type that describes valve types changes with the maker, so it must be read
        /// again after CVFValveMaker changes.
        /// </summary>
        public Type CVFValveTypeEnum => GetValveTypeEnum(CVFValveMaker);

        #endregion

        #region CVFValveTypeVal
        /// <summary>
        /// Null when there is no control-valve-failure calculation or no valve type value.
        /// </summary>
        public int? get_CVFValveTypeVal(bool notify = true)
        {
            PropertyAndConstraintChecks();
            var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
            return controlValveFailure?.ValveTypeValue?.Value;
        }

        /// <summary>
        /// The attributes let notify default to true even though it comes before the required
        /// value, which C# default-parameter syntax alone does not allow.
        /// </summary>
        public void set_CVFValveTypeVal([Optional, DefaultParameterValue(true)] bool notify, int? value)
        {
            SetProperty(s_CVFValveTypeVal, value, notify);
        }
        #endregion

        #region CVFOpenFrac
        /// <summary>
        /// A plain number outside the model and a Fraction inside it: setting 0.75 stores
        /// Fraction.FromNumber(0.75), and the getter returns its Number.
        /// </summary>
        public double CVFOpenFrac
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.OpenFraction.Number ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFOpenFrac, Fraction.FromNumber(value), byUser: true);
            }
        }
        #endregion

        #region CVFValveTypeOpening
        /// <summary>
        /// Returns 1 when there is no control-valve-failure calculation. Reading also writes 1 into
        /// the model when the stored opening is NaN, so the first read has a side effect.
        /// </summary>
        public double CVFValveTypeOpening
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                if (controlValveFailure == null) return 1;
                if (double.IsNaN(controlValveFailure.ValveTypeOpening.Value))
                {
                    controlValveFailure.ValveTypeOpening.Specify(1);
                }
                return controlValveFailure.ValveTypeOpening.Value;
            }
            set
            {
                SetProperty(s_CVFValveTypeOpenin, value, byUser: true);
            }
        }
        #endregion

        #region CVFCv
        /// <summary>
        /// Raw Cv access without the follow-up logic; the setter stores under the s_VFCV_100 key so
        /// that the public Cv property and this accessor share one value.
        /// </summary>
        protected double CVFCv_underTheHood
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Cv.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_VFCV_100, value, byUser: true);
            }
        }
        /// <summary>
        /// The order matters: the new Cv is stored and marked as the entered value before
        /// UpdateCvCg runs, so the update sees both.
        /// </summary>
        public virtual double VFCV_100
        {
            get
            {
                return CVFCv_underTheHood;
            }
            set
            {
                CVFCv_underTheHood = value;
                CVFCalcCvFromCg = false;
                UpdateCvCg();
            }
        }
        #endregion

        #region CVFCg
        protected double CVFCg_underTheHood
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Cg.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFCg, value, byUser: true);
            }
        }

        /// <summary>
        /// Mirrors VFCV_100: the stored Cg plus a true flag tell UpdateCvCg that Cg, not Cv, was
        /// the value entered.
        /// </summary>
        public double CVFCg
        {
            get
            {
                return CVFCg_underTheHood;
            }
            set
            {
                CVFCg_underTheHood = value;
                CVFCalcCvFromCg = true;
                UpdateCvCg();
            }
        }
        #endregion

        #region CVFC1
        /// <summary>
        /// C1 also re-runs UpdateCvCg, so the paired Cv/Cg values follow whatever C1 now holds.
        /// </summary>
        public double CVFC1
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.C1.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFC1, value, byUser: true);
                UpdateCvCg();
            }
        }
        #endregion

        #region CVFKm
        /// <summary>
        /// Km, Fp, Xt and Kc below store a plain number with no unit and do not trigger UpdateCvCg;
        /// each reads NaN without a control-valve-failure calculation.
        /// </summary>
        public double CVFKm
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Km.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFKm, value, byUser: true);
            }
        }
        #endregion CVFKm

        #region CVFFp
        /// <summary>
        /// Fp is stored as user-entered; only this setter changes it in the code shown.
        /// </summary>
        public double CVFFp
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Fp.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFFp, value, byUser: true);
            }
        }
        #endregion

        #region CVFXt
        /// <summary>
        /// Xt follows the same NaN fallback and user-entered storage as the other coefficients.
        /// </summary>
        public double CVFXt
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Xt.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFXt, value, byUser: true);
            }
        }
        #endregion

        #region CVFKc
        /// <summary>
        /// Kc also has no unit argument, so the value passes to SetProperty exactly as entered.
        /// </summary>
        public double CVFKc
        {
            get
            {
                PropertyAndConstraintChecks();
                var controlValveFailure = ReliefLoadCalculation as ControlValveFailure;
                return controlValveFailure?.Kc.Value ?? double.NaN;
            }
            set
            {
                SetProperty(s_CVFKc, value, byUser: true);
            }
        }
        #endregion
    }
}
