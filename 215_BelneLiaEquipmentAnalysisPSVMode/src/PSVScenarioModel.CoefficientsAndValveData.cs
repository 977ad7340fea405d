/*
 * Exposes a PSV scenario's orifice-sizing coefficients, valve sizes and ratings, line-rating
 * limits, back pressure, noise and reaction-force results as bindable properties. Getters read
 * from the scenario's Model (OrificeSizing, DetailedReliefDevice, ReliefDevice), from the owning
 * PRD or from the PRD system, and fall back to NaN, Manual, 1 or an empty string when a link is
 * missing or has another type. Setters go through SetProperty with a key or property name, an
 * optional notify flag, a unit and a byUser flag; several coefficients work out byUser from their
 * matching *_opt source or from the sizing method. Changing the sizing case registers the scenario
 * with the PRD system and then broadcasts the change.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.VisualBasic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {

        //Properties
        public double get_Coeff_kb(bool notify = true)
        {
            // The `as` cast gives null when the orifice sizing is not a PsvOrificeSizing, and the
            // getter then returns NaN instead of reading Kb; the notify argument is not read here.
            var sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null) return double.NaN;
            return sizingModel.Kb.Value;
        }

        public void set_Coeff_kb([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // byUser is true only while the Kb source option is Manual, so a value written while
            // the source is computed is recorded as non-user input.
            var manual = Coeff_kb_opt == ProcessDataSource.Manual;
            SetProperty(s_Coeff_kb, value, notify, byUser: manual);
        }

        public double Coeff_kw
        {
            get
            {
                var sizingModel = Model.OrificeSizing as PsvOrificeSizing;
                if (sizingModel == null) return double.NaN;
                return sizingModel.Kw.Value;
            }
            set
            {
                // Unlike the get_/set_ pairs, this property has no notify argument, so
                // SetProperty's default notify behaviour applies.
                var manual = Coeff_kw_opt == ProcessDataSource.Manual;
                SetProperty(s_Coeff_kw, value, byUser: manual);
            }
        }

        public double get_Coeff_Kn(bool notify = true)
        {
            double d;
            PsvOrificeSizing sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null)
            {
                d = double.NaN;
                return d;
            }
            d = sizingModel.Kn.Value;
            return d;
        }

        /// <summary>
        /// Kn is internal and never recorded as user input, and it is keyed by the literal property
        /// name rather than a stored key.
        /// </summary>
        internal void set_Coeff_Kn([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(value, notify, byUser: false, propName: "Coeff_Kn");
        }

        public double get_Coeff_Ksh(bool notify = true)
        {
            double d;
            PsvOrificeSizing sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null)
            {
                d = double.NaN;
                return d;
            }
            d = sizingModel.Ksh.Value;
            return d;
        }

        public void set_Coeff_Ksh([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // Ksh follows the same rule as Kb: user input only when Coeff_Ksh_opt is Manual.
            var manual = Coeff_Ksh_opt == ProcessDataSource.Manual;
            SetProperty(s_Coeff_Ksh, value, notify, byUser: manual);
        }
        public double get_Coeff_Kv(bool notify = true)
        {
            double d;
            PsvOrificeSizing sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null)
            {
                d = double.NaN;
                return d;
            }
            d = sizingModel.Kv.Value;
            return d;
        }
        public void set_Coeff_Kv([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // Kv counts as user input unless the sizing method is one of the two API 527
            // circular-orifice methods; for example, under SeatTightnessApi527CircularOrifice
            // manual is false.
            var manual = get_OrificeCalcModel() != OrificeSizingMethod.SeatTightnessApi527CircularOrifice &&
                         get_OrificeCalcModel() != OrificeSizingMethod.FlushValveApi527CircularOrifice;
            SetProperty(s_Coeff_Kv, value, notify, byUser: manual);
        }

        public ProcessDataSource Coeff_kb_opt
        {
            get
            {
                var sizingModel = Model.OrificeSizing as PsvOrificeSizing;
                // With no PsvOrificeSizing, or a KbSource without a value, this reports Manual,
                // which in turn makes set_Coeff_kb mark writes as user input.
                return sizingModel?.KbSource.Value ?? ProcessDataSource.Manual;
            }

            // The cast to a nullable enum selects the nullable overload of SetProperty for the
            // stored option.
            set => SetProperty(s_Coeff_kb_opt, (ProcessDataSource?)value);
        }
        public double get_Coeff_C(bool notify = true)
        {
            double d;
            PsvOrificeSizing sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null)
            {
                d = double.NaN;
                return d;
            }
            d = sizingModel.C.Value;
            return d;
        }
        public void set_Coeff_C([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // C is always recorded as user input, whatever the sizing method.
            SetProperty(s_Coeff_C, value, notify, byUser: true);
        }

        public ProcessDataSource Coeff_Kp_opt
        {
            get
            {
                var sizingModel = Model.OrificeSizing as PsvOrificeSizing;
                // Like Coeff_kb_opt, a missing sizing model or source value reads as Manual, so
                // set_Coeff_Kp then treats writes as user input.
                return sizingModel?.KpSource.Value ?? ProcessDataSource.Manual;
            }

            set => SetProperty((ProcessDataSource?)value, propName: "Coeff_Kp_opt");
        }

        public double get_Coeff_Kp(bool notify = true)
        {
            double d;
            PsvOrificeSizing sizingModel = Model.OrificeSizing as PsvOrificeSizing;
            if (sizingModel == null)
            {
                d = double.NaN;
                return d;
            }
            d = sizingModel.Kp.Value;
            return d;
        }

        public void set_Coeff_Kp([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var manual = Coeff_Kp_opt == ProcessDataSource.Manual;
            SetProperty(value, notify, byUser: manual, propName: "Coeff_Kp");
        }

        /// <summary>
        /// Picks which stored key names the discharge coefficient for the current device type and
        /// sizing method; buckling-pin devices use s_RDCoeff_Kd whatever the method.
        /// </summary>
        private string s_PhaseSpecific_Coeff_Kd
        {
            get
            {
                string s_PhaseSpecific_Coeff_Kd;
                var flowModel =get_OrificeCalcModel();
                
                if (PRDType == ReliefDeviceType.BucklingPinReliefDevice)
                {
                    s_PhaseSpecific_Coeff_Kd = s_RDCoeff_Kd;
                }
                else
                {
                    // The guarded two-phase labels come before the unguarded ones, so
                    // non-conventional devices take s_Coeff_Kd_2ph and conventional valves fall
                    // through to s_Coeff_Kd_2ph_B; for example, TwoPhaseHyperbolicModel with
                    // ConventionalReliefValve fails the guard and gets the _B key, and putting the
                    // unguarded labels first would send every two-phase case to _B.
                    switch ((int)flowModel)
                    {

                        case (int)OrificeSizingMethod.IncompressibleLiquidApi520:
                        case (int)OrificeSizingMethod.IncompressibleLiquidCircularOrifice:
                            s_PhaseSpecific_Coeff_Kd = s_Coeff_Kd_liquid;
                            break;

                        case (int)OrificeSizingMethod.TwoPhaseHyperbolicModel when PRDType != ReliefDeviceType.ConventionalReliefValve:
                        case (int)OrificeSizingMethod.TwoPhaseNormaApi520CircularOrifice when PRDType != ReliefDeviceType.ConventionalReliefValve:
                        case (int)OrificeSizingMethod.TwoPhaseCorrectedDynamicApi520CircularOrifice when PRDType != ReliefDeviceType.ConventionalReliefValve:
                            s_PhaseSpecific_Coeff_Kd = s_Coeff_Kd_2ph;
                            break;

                        case (int)OrificeSizingMethod.TwoPhaseHyperbolicModel:
                        case (int)OrificeSizingMethod.TwoPhaseNormaApi520CircularOrifice:
                        case (int)OrificeSizingMethod.TwoPhaseCorrectedDynamicApi520CircularOrifice:
                            s_PhaseSpecific_Coeff_Kd = s_Coeff_Kd_2ph_B;
                            break;

                        case (int)OrificeSizingMethod.FullLiftApi526EquationCircularOrifice:
                        case (int)OrificeSizingMethod.FullLiftApi520CircularOrifice:
                            s_PhaseSpecific_Coeff_Kd = s_Coeff_Kd;
                            break;

                        // Any method not listed, including the API 527 methods, uses the _B
                        // two-phase key.
                        default:
                            s_PhaseSpecific_Coeff_Kd = s_Coeff_Kd_2ph_B;
                            break;
                    }
                }

                return s_PhaseSpecific_Coeff_Kd;
            }
        }

        public FlowType? TypeFlow
        {
            get { return Model.OrificeSizing.FlowType.Value; }
            set { SetProperty(s_TypeFlow, value); }
        }

        public double RatingValveInSize
        {

            get
            {
                // When the owning PRD has no detailed relief device, or Owner is null, this falls
                // back to the scenario's own ValveInSize; otherwise it reads the owner's inlet
                // flange diameter in inches, rounded to 3 decimals.
                var muaPRD = ((PRDModel)Owner)?.Model?.DetailedReliefDevice;
                return muaPRD == null
                    ? ValveInSize
                    : Math.Round(muaPRD.InletFlangeNominalDiameter.ValueIn(Units.inch), 3);
            }
        }

        public double RatingValveOutSize
        {
            get
            {
                var muaPRD = ((PRDModel)Owner)?.Model?.DetailedReliefDevice;
                // Same fallback as RatingValveInSize, using the outlet flange diameter.
                return muaPRD == null ? ValveOutSize: Math.Round(muaPRD.OutletFlangeNominalDiameter.ValueIn(Units.inch), 3);
            }
        }

        /// <summary>
        /// Provides access to the valve orifice area
        /// </summary>
        public double RatingValveArea
        {
            get
            {
                var reliefOrifice = ((PRDModel) Owner)?.Model?.DetailedReliefDevice?.ReliefOrifice;
                // Without a relief orifice on the owner's device, the area comes from
                // SelectOrifice; otherwise the orifice area is given in cm².
                return reliefOrifice == null ? SelectOrifice : reliefOrifice.OrificeArea.ValueIn(Units.cm2);
            }
        }

        public double ValveInSize
        {
            get
            {
                // NaN when no detailed device is attached; Math.Round to 3 decimals turns, for
                // example, 1.99996 in into 2.0.
                return Model.DetailedReliefDevice == null ? double.NaN :
                    Math.Round(Model.DetailedReliefDevice.InletFlangeNominalDiameter.ValueIn(Units.inch), 3);
            }
            // The value is stored in inches and always counts as user input.
            set { SetProperty(s_ValveInSize, value, byUser: true, uom: Units.inch); }
        }

        public double ValveOutSize
        {
            get
            {
                return Model.DetailedReliefDevice == null ? double.NaN :
                    Math.Round(Model.DetailedReliefDevice.OutletFlangeNominalDiameter.ValueIn(Units.inch), 3);
            }
            set { SetProperty(s_ValveOutSize, value, byUser: true, uom: Units.inch); }
        }

        public string ValveName
        {
            get
            {
                // Any missing link in the chain (device, orifice, name or its value) gives an
                // empty string rather than null.
                return Model.DetailedReliefDevice?.ReliefOrifice?.Name?.Value ?? string.Empty;
            }
        }

        /// <summary>
        /// Holds Api Designation of a Valve
        /// </summary>
        public ApiDesignation? ValveDesignation
        {
            get { return Model?.DetailedReliefDevice?.ReliefOrifice?.Designation?.Value; }
        }

        public bool IsValveApiValve
        {
            // Buckling-pin devices never count as API valves; any other device does when its
            // orifice is built-in or carries an API designation.
            get { return PRDType != ReliefDeviceType.BucklingPinReliefDevice && (Model?.DetailedReliefDevice?.ReliefOrifice?.IsBuiltInOrifice?.Value == true || Model?.DetailedReliefDevice?.ReliefOrifice?.Designation?.Value != null); }
        }

        /// <summary>
        /// This method returns written text about the results to be shown in the results textbox
        /// </summary>
        public string CalcNotes
        {
            get { return Model.OrificeSizing.Notes.Value; }
            set
            {
                // After the notes are stored, they are copied into ScenarioDescr and
                // ScenarioDataChangedEvent is raised so that subscribers pick up the new
                // description.
                SetProperty(s_CalcNotes, value);

                ScenarioDescr = value;
                ScenarioDataChangedEvent?.Invoke();

            }
        }

        /// <summary>
        /// PSV specific. Value of 1 means unrestricted movement of PSV lift based on it's PSV type. No restrictions to lift (the movement is free)
        /// Lower values mean that PSV is physically restricted and it can lift only to a fraction of what a particular PSV type can.
        /// </summary>
        public double LiftRestriction
        {
            // Reports 1 (free lift) whenever the owner is not a PSVValveModel.
            get { return (Owner as PSVValveModel)?.LiftRestriction ?? 1d; }
        }

        public bool RuptDisk
        {
            // True only for a PressureSafetyValve whose UpstreamRuptureDisk value is true; a null
            // value or any other device type reads as false.
            get { return Model.ReliefDevice is PressureSafetyValve safetyValve ? safetyValve.UpstreamRuptureDisk.Value == true : false; }
            set
            {
                SetProperty(nameof(RuptDisk), (bool?)value);
            }
        }

        public double get_Coeff_Kc(bool notify = true)
        {

            // Kc is 1 without an upstream rupture disk or when the device is not a
            // PressureSafetyValve; only then is the valve's stored Kc returned.
            if(!RuptDisk) return 1;
            if (Model.ReliefDevice is PressureSafetyValve safetyValve)
                return safetyValve.Kc.Value;
            return 1;
        }

       public double ValveInRating
        {
            get
            {
                // Ratings read NaN when no detailed relief device is attached, which matches the
                // valve size getters.
                return Model.DetailedReliefDevice == null ? double.NaN : 
                    Model.DetailedReliefDevice.InletRating.Value;
            }
            set { SetProperty(s_ValveInRating, value); }
        }
        
        public double ValveOutRating
        {
            get
            {
                return Model.DetailedReliefDevice == null ? double.NaN : 
                    Model.DetailedReliefDevice.OutletRating.Value;
            }
            // Setters for both ratings pass no unit or byUser flag, so SetProperty's defaults
            // apply.
            set { SetProperty(s_ValveOutRating, value); }
        }

        /// <summary>
        /// Provides a link to the PRD system
        /// </summary>
        public PRDSystemModel PRDSystem => (PRDSystemModel)Owner.Owner;

        public bool IsSizingCase
        {
            // This scenario is the sizing case when its relief scenario is the binding orifice
            // scenario of its pressure protection requirement.
            get => Model.ReliefScenario == Model.ReliefScenario.PressureProtectionRequirement.BindingOrificeScenario;
            set
            {
                // The line-sizing flag is cleared first, so any change of sizing case invalidates
                // earlier line sizing; passing false clears the system's sizing case even if this
                // scenario was not the one set.
                set_IsLineSizingCalculated(value: false);
                if (value)
                {
                    PRDSystem.SetSizingCaseModel(this);
                }
                else
                {
                    PRDSystem.SetSizingCaseModel(null);
                }
                TellEveryoneTheSizingCaseChanged();
            }
        }

        /// <summary>
        /// Raises the property change without setting a value and then recalculates, with
        /// IsSizingCase as the trigger name.
        /// </summary>
        internal void OnSizingCaseChanged()
        {
            NotifyOnlyPropertyChanged(nameof(IsSizingCase));
            Calculate(nameof(IsSizingCase));
        }

        protected void TellEveryoneTheSizingCaseChanged()
        {
            // Values are sent back before the local event and the aggregated event fire; the
            // aggregated SizingCaseChangedEvent is published only when a Unity container is
            // available, and it carries this scenario and the PRD system name.
            SendBackValues();
            ScenarioDataChangedEvent?.Invoke();
            if (uContainer != null)
            {
                var cse = new SizingCaseChangedEventArgs();
                cse.ScenarioViewModel = this;
                cse.RDName = PRDSystem.PRDSystemName;
                uContainer.Resolve<IEventAggregator>().GetEvent<SizingCaseChangedEvent>().Publish(cse);
            }
        }

        /// <summary>
        /// This method returns the maximum % allowed pressure drop for inlet. The value returned is in percent
        /// </summary>
        public double InMaxPDropLimit
        {
            // Reads the inlet limit as a percent, or NaN without a line rating; the setter turns
            // the percent back into a Fraction before storing it.
            get { return LineRating?.InletMaxPressureDropFraction.Percent ?? double.NaN; }
            set { SetProperty(s_InMaxPDropLimit, BelneLia.EquipmentAnalysis.Resources.Fraction.FromPercent(value)); }
        }
        public double OutAvgVel
        {
            // Only single-phase line ratings have an average-velocity limit, so any other rating
            // type or a null rating gives NaN.
            get { return (LineRating as SinglePhaseLineRating)?.AverageVelocityLimit.Percent ?? double.NaN; }
            set { SetProperty(s_OutAvgVel, BelneLia.EquipmentAnalysis.Resources.Fraction.FromPercent(value)); }
        }
        public double OutExitVelLimit
        {
            get
            {
                // Single-phase and rigorous ratings each carry an exit-velocity limit; any other
                // type or a null rating gives NaN.
                switch (LineRating)
                {
                    case SinglePhaseLineRating sp:
                        return sp.ExitVelocityLimit.Percent;
                    case RigorousLineRating rigorous:
                        return rigorous.ExitVelocityLimit.Percent;
                    default:
                        return double.NaN;
                }
            }
            set { SetProperty(s_OutExitVelLimit, BelneLia.EquipmentAnalysis.Resources.Fraction.FromPercent(value)); }
        }

        public string DataStatus
        {
            get { return Model.OrificeSizing.DataStatus.Value; }
            set { SetProperty(s_DataStatus, value); }
        }
        public double PercOrificeUsed
        {
            // Utilization is exposed as a percent and stored as a Fraction; the setter also raises
            // ScenarioDataChangedEvent.
            get { return Model.OrificeSizing.OrificeUtilization.Percent; }
            set
            {
                SetProperty(s_PercOrificeUsed, BelneLia.EquipmentAnalysis.Resources.Fraction.FromPercent(value));
                ScenarioDataChangedEvent?.Invoke();

            }
        }
        public double get_TotBackPress(bool notify = true)
        {
            // Reading back pressure first recalculates it, passing notify through, so this getter
            // has side effects; the result is in bar gauge.
            CalculateTotBackPress(notify);
            return Model.TotalBackpressure.ValueIn(Units.bar, PressureReference.Gauge);
        }

        public void set_TotBackPress([Optional, DefaultParameterValue(true)] bool notify, double value)
        {

            // Stored in bar gauge and never counted as user input.
            SetProperty(s_TotBackPress, value, notify, uom: Units.bar, byUser: false, pressureReference: PressureReference.Gauge);
        }
        public string UOMTotBackPress
        {
            get { return UnitStrings.GaugePressure_barG; }
        }

        public double DesTemp
        {
            // Design temperature comes from the PRD system, not from this scenario; its unit
            // string is fixed to °C.
            get { return PRDSystem.DesignTemp; }
        }
        public string UOMDesTemp
        {
            get { return UnitStrings.Temp_C; }
        }

        public double get_Noise(bool notify = true)
        {
            // Noise is read as a raw value with no unit conversion, while UOMNoiseLevel names dB
            // for display.
            return Model.OrificeSizing.Noise.Value;
        }

        public void set_Noise([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            SetProperty(s_Noise, value, notify, byUser: true);
        }

        public double NoiseDistance
        {
            // Distance is converted to metres on read and stored in metres on write.
            get { return Model.OrificeSizing.NoiseDistance.ValueIn(Units.m); }
            set { SetProperty(s_NoiseDistance, value, byUser: true, uom: Units.m); }
        }

        public string UOMNoiseDistance
        {
            get { return UnitStrings.Length_m; }
        }
        public string UOMNoiseLevel
        {
            get { return UnitStrings.Noise_dB; }
        }
        public double ReactForces
        {
            // Returns NaN while the model is being deleted; otherwise it gives the reaction force
            // in newtons.
            get { return Model.IsBeingDeleted ? double.NaN : Model.OrificeSizing.ReactionForces.ValueIn(Units.N); }
            set { SetProperty(s_ReactForces, value, byUser: true, uom: Units.N); }
        }
        public string UOMReactForces
        {
            get { return UnitStrings.Force_N; }
        }

    }

}
