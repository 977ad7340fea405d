/*
 * Exposes the relief scenario, back-pressure, orifice and discharge-coefficient values of the
 * wrapped model as display values in fixed units (barg, bar, barA, cm2, kg/kmol, cP) and matching
 * unit strings. Getters read quantities from Model and convert them. Setters go through
 * SetProperty or call Specify directly with a user or calculation specifier. Several getters
 * recompute what they return: reading the relief pressure rewrites it from the set pressure and
 * overpressure, and reading Kd refreshes it from the reference value while its source is
 * Calculated. KdSource switches between user input and calculated depending on whether a NaN is
 * written.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        #region Properties

        #region Simple Property Accessors

        #region String Accessors

        public string UOMOperTemp
        {
            get => UnitStrings.Temp_C;
        }
        #endregion

        #region Enum Accessors

        public EmergScenarioType? EmergencyType
        {
            get => this.Model.ReliefScenario.ReliefDescription.EmergencyType.Value;
            set
            {
                // The fire-vessel check uses the incoming value before it is stored, and a null
                // value is tested as the enum default.
                if (NeedFireVessels(value.GetValueOrDefault(), this.get_RelFlowSource()))
                    CreateFireVessels(1);

                this.SetProperty(s_NoFire, value);
            }
        }

        #endregion

        #region Pressure Accessors
        /// <summary>
        /// These getters ignore notify and byUser; only the setters pass them on.
        /// </summary>
        public double get_RelMolWeight(bool notify = true, bool byUser = false) => this.Model.ReliefScenario.ReliefLoad.Fluid.MolarMass.ValueIn(Units.kg_per_kmol);
        public void set_RelMolWeight(bool notify = true, bool byUser = false, double value = double.NaN) => this.SetProperty(s_RelMolWeight, value, notify, byUser: byUser, uom: Units.kg_per_kmol);

        public double get_RelVapMolWeight(bool notify = true, bool byUser = false) => this.Model.ReliefScenario.ReliefLoad.Fluid.VaporMolarMass.ValueIn(Units.kg_per_kmol);
        public void set_RelVapMolWeight(bool notify = true, bool byUser = false, double value = double.NaN) => this.SetProperty(value, notify, Units.kg_per_kmol, byUser, null, "RelVapMolWeight");

        public double get_RelCompress(bool notify = true, bool byUser = false) => this.Model.ReliefScenario.ReliefLoad.Fluid.Compressibility.Value;
        /// <summary>
        /// Compressibility is dimensionless, so this setter passes no unit.
        /// </summary>
        public void set_RelCompress(bool notify = true, bool byUser = false, double value = double.NaN) => this.SetProperty(s_RelCompress, value, notify, byUser: byUser);

        public double get_RelDensity(bool notify = true, bool byUser = false) => this.Model.ReliefScenario.ReliefLoad.Fluid.MassDensity.ValueIn(Units.kg_per_m3);
        public void set_RelDensity(bool notify = true, bool byUser = false, double value = double.NaN) => this.SetProperty(value, notify, Units.kg_per_m3, byUser, null, "RelDensity");

        public double get_RelViscosity(bool notify = true, bool byUser = false) => this.Model.ReliefScenario.ReliefLoad.Fluid.DynamicViscosity.ValueIn(Units.cP);
        public void set_RelViscosity(bool notify = true, bool byUser = false, double value = double.NaN) => this.SetProperty(s_RelViscosity, value, notify, byUser: byUser, uom: Units.cP);
        #endregion

        #region Unit of Measurement Accessors
        /// <summary>
        /// The notify flag is ignored; the unit is always degrees Celsius.
        /// </summary>
        public string get_UOMRelTemp(bool notify = true) => UnitStrings.Temp_C;
        public string UOMRelViscosity => UnitStrings.Viscosity_cP;
        #endregion

        public double get_SetPress(bool notify = true) => this.Model.ReliefDevice.SetPressure.ValueIn(Units.barg);
        public string get_UOMSetPress(bool notify = true) => UnitStrings.GaugePressure_barG;
        public string UOMSetPressRel => UnitStrings.GaugePressure_barG;

        public bool UseCustomOverpressure
        {
            // An unspecified flag reads as true, so custom overpressure is the default until
            // something specifies otherwise.
            get => this.Model.UseCustomOverpressure.Value ?? true;
            set { this.Model.UseCustomOverpressure.Specify(value, new UserSpecifier()); }
        }

        /// <summary>
        /// Allowable overpressure as a user facing value as a percentage (e.g. 2.2%)
        /// </summary>
        internal double get_OverPress(bool notify = true, bool DoChainUpdates = true)
        {
            return Model.AllowableOverpressure.Percent;
        }
        /// <summary>
        /// Sets the allowable overpressure as a user-facing value
        /// </summary>
        private void set_OverPress(bool notify = true, bool DoChainUpdates = true, double value = double.NaN)
        {
            // The value is taken as a percentage, the same scale get_OverPress returns, and is
            // stored with byUser false.
            Fraction percent = Fraction.FromPercent(value);
            this.SetProperty(s_OverPress, percent, notify, byUser: false);
        }

        public bool IsConventionalPsv
        {
            // True only when the owner is a PSVValveModel whose valve type is Conventional or
            // unset; any other owner gives false.
            get => Owner is PSVValveModel ? ((PSVValveModel)Owner).ValveType.GetValueOrDefault(PsvType.Conventional) == PsvType.Conventional : false;
        }

        public double get_RelPress(bool notify = true)
        {
            // Returns NaN while the model is being deleted or has no relief scenario, before
            // UpdateReliefPressure touches ReliefScenario.
            if (((Referenceable)this.Model).IsBeingDeleted || ReferenceEquals(Model.ReliefScenario, null))
                return double.NaN;
            var t1 = this.get_OverPress() / 100.0;
            var t2 = get_SetPress();
            var t3 = Model.ReliefScenario.ReliefPressure.ValueIn(Units.barg);
            // Reading the relief pressure first recalculates and stores it, so this getter can
            // raise a change notification.
            UpdateReliefPressure(notify);
            return Model.ReliefScenario.ReliefPressure.ValueIn(Units.barg);
        }

        internal double OverrideReliefPressure
        {
            get { return this.Model.OrificeSizing.OverrideReliefPressure.ValueIn(Units.barg); }
            // The override is stored in barg and marked as calculated, not user-entered.
            set { this.Model.OrificeSizing.OverrideReliefPressure.Specify(value, Units.barg, specifier: new CalculationSpecifier()); }
        }

        internal void UpdateReliefPressure(bool notify = true)
        {
            // The relief pressure is the set pressure raised by the allowable overpressure, e.g.
            // 10 % over 5 barg gives (1 + 0.1) × 5 = 5.5 barg.
            var newVal = (1.0 + this.get_OverPress() / 100.0) * this.get_SetPress();
            var changed = this.Model.ReliefScenario.ReliefPressure.Specify(newVal, Units.barg, specifier: new CalculationSpecifier());
            // A notification is raised only when notify is set and Specify reports that the stored
            // value changed.
            if (notify & changed)
                NotifyPropertyChanged(s_RelPress);
        }

        public double SuperImpConstBackPress
        {
            get => this.Model.ReliefScenario.PressureProtectionRequirement.DischargeLocation.ConstantSuperimposedBackpressure.ValueIn(Units.barA);
            // The getter reads barA while the setter passes bar with PressureReference.Absolute,
            // so the value is treated as absolute. It always notifies and is marked as user input.
            set => this.SetProperty(s_SuperImpConstBackPress, value, true, Units.bar, true, PressureReference.Absolute);
        }

        public string UOMSuperImpConstBackPress
        {
            get => UnitStrings.AbsPressure_barA;
        }

        public double SuperImpVarBackPress
        {
            get => this.Model.SuperimposedVariableBackpressure.ValueIn(Units.bar);
            set
            {
                this.SetProperty(s_SuperImpVarBackPress, value, uom: Units.bar);
                // The total back pressure is recomputed after the variable part is stored.
                CalculateTotBackPress();
            }
        }

        public string UOMSuperImpVarBackPress
        {
            get => UnitStrings.DeltaPressure_bar;
        }

        public double get_BuiltupBackPress(bool notify = true) => this.Model.BuiltUpBackpressure.ValueIn(Units.bar);
        public void set_BuiltupBackPress(bool notify = true, double value = double.NaN)
        {
            // A NaN written while case-config built-up backpressure is switched off clears the
            // user value: the flag is turned back on and the value recalculated. If the flag is
            // unset it counts as on, so a NaN goes to the else branch and is stored with the flag
            // false.
            if (double.IsNaN(value) && !Model.UseCaseConfigBuiltUpBackpressure.Value.GetValueOrDefault(true))
            {
                Model.UseCaseConfigBuiltUpBackpressure.Specify(true, new UserSpecifier());
                Model.CalculateBuiltupBackpressureIfNecessary();
            }
            else
            {
                // explicitly set false in case it was true from calc
                Model.UseCaseConfigBuiltUpBackpressure.Specify(false, new UserSpecifier());

                this.SetProperty(s_BuiltupBackPress, value, notify, uom: Units.bar);
            }
            // Both branches end by recomputing the total back pressure.
            CalculateTotBackPress(notify);
        }

        public string UOMBuiltupBackPress
        {
            get => UnitStrings.DeltaPressure_bar;
        }
        #endregion

        #region Calculated Value Accessors

        #region Orifice Valves
        public double get_CalcOrifice(bool notify = true) => this.Model.OrificeSizing.OrificeArea.ValueIn(Units.cm2);
        public void set_CalcOrifice(bool notify = true, double value = double.NaN)
        {
            // The burst-disc diameter is updated before the comparison, so it is refreshed even
            // when the area is unchanged.
            UpdateCalcRDDiam(value, notify);
            // The comparison is exact, and NaN never compares equal, so writing NaN always takes
            // this branch.
            if (get_CalcOrifice() != value)
            {
                this.SetProperty(s_CalcOrifice, value, notify, uom: Units.cm2);
                // After storing, values are pushed back, the orifice selection is checked, and
                // listeners are told the scenario data changed, in that order.
                SendBackValues();
                CheckOrificeSelection();
                ScenarioDataChangedEvent?.Invoke();
            }
        }

        public void UpdateCalcRDDiam(double d, bool notify = true)
        {
            // Only burst-piece devices get a diameter. The argument is an area and is turned into
            // a diameter with d = √(4A/π), e.g. an area of π gives 2.
            if (Model.ReliefDevice.ReliefDeviceType == ReliefDeviceType.BurstPiecePrd)
            {
                this.set_CalcRDDiam(notify, Math.Sqrt(d * 4 / Math.PI));
            }
        }

        public string UOMCalcOrifice
        {
            get => UnitStrings.SmallArea_cm2;
        }


        public string SelectedOrificeName
        {
            // Null when there is no detailed relief device or no orifice on it.
            get => Model.DetailedReliefDevice?.ReliefOrifice?.Name?.Value;
        }

        public double SelectOrifice
        {
            // NaN when no orifice is selected.
            get => Model.DetailedReliefDevice?.ReliefOrifice?.OrificeArea.ValueIn(Units.cm2) ?? double.NaN;

        }


        public double EffectiveOrifice
        {
            // The selected area is scaled by the lift restriction, e.g. 10 cm2 × 0.8 = 8 cm2. A
            // NaN selection gives NaN.
            get => this.SelectOrifice * this.LiftRestriction;
        }


        public string UOMSelectOrifice
        {
            get => UnitStrings.SmallArea_cm2;
        }


        #endregion Orifice Valves

        public string FluidDischarge
        {
            get { return this.Model.ReliefScenario.PressureProtectionRequirement.DischargeLocation.Name.Value; }
        }
        #endregion

        public PsvType? ValveType
        {
            // Null when the relief device is not a PressureSafetyValve.
            get => (Model.ReliefDevice as PressureSafetyValve)?.PsvType.Value;
            set
            {
                // OnValveTypeChanged runs only for a PressureSafetyValve and only when SetProperty
                // returns true.
                if (Model.ReliefDevice is PressureSafetyValve && this.SetProperty(s_ValveType, value))
                    OnValveTypeChanged();
            }
        }

        #region Kd groups

        #region Kd Accessors

        public double get_Coeff_Kd(bool notify = true)
        {
            // Kd exists only on PsvOrificeSizing; other sizing types read as NaN.
            if (!(Model.OrificeSizing is PsvOrificeSizing orificeSizing)) return double.NaN;
            if (this.KdSource != null)
            {
                // While the source is Calculated, each read re-specifies Kd from the reference
                // value. A notification is raised only if that changed it.
                if (this.KdSource == ProcessDataSource.Calculated && orificeSizing.Kd.Specify(GetReferenceKd(), specifier: new CalculationSpecifier()))
                {
                    if (notify)
                        NotifyPropertyChanged("Coeff_Kd");
                }
            }
            // The stored value is returned whatever the source, including a null source.
            return orificeSizing.Kd.Value;
        }

        public void set_Coeff_Kd(bool notify = true, double value = double.NaN)
        {
            if (!(Model.OrificeSizing is PsvOrificeSizing orificeSizing)) return;
            // Source changes: Calculated with any value, or no source with a real number, becomes
            // UserInput. A NaN written while UserInput goes back to Calculated. A NaN with no
            // source leaves the source null.
            if (this.KdSource == ProcessDataSource.Calculated || (this.KdSource == null && !double.IsNaN(value)))
            {
                this.KdSource = ProcessDataSource.UserInput;
            }
            else if (double.IsNaN(value) && this.KdSource == ProcessDataSource.UserInput)
            {
                this.KdSource = ProcessDataSource.Calculated;
            }

            if (this.KdSource == ProcessDataSource.UserInput)
            {
                // A user-sourced Kd is stored as written, including NaN when the source has just
                // switched from Calculated.
                orificeSizing.Kd.Specify(value, specifier: new UserSpecifier());
                if (notify)
                    NotifyPropertyChanged("Coeff_Kd");
            }
            else
            {
                // Otherwise the getter does the work: it recalculates Kd when the source is
                // Calculated and leaves it alone when there is no source.
                this.get_Coeff_Kd(notify);
            }
        }



        /// <summary>
        /// Writes the reference Kd as a calculated value whatever KdSource currently says.
        /// </summary>
        internal void SetReferenceKd(bool notify = true)
        {
            if (!(Model.OrificeSizing is PsvOrificeSizing orificeSizing)) return;
            if (orificeSizing.Kd.Specify(GetReferenceKd(), specifier: new CalculationSpecifier()))
            {
                if (notify)
                    NotifyPropertyChanged("Coeff_Kd");
            }
        }

        #endregion

        #endregion

        #endregion Properties

        #region Methods

        #region Kd Calculations

        public double GetReferenceKd(OrificeSizingMethod? forMethod = null)
        {
            // Burst pieces always use 0.62, whatever sizing method is passed.
            if (PRDType == ReliefDeviceType.BurstPiecePrd)
            {
                return 0.62;
            }
            // An explicit method takes precedence over the model's current orifice calculation
            // method.
            var orificeCalcModel = forMethod ?? get_OrificeCalcModel(true);
            switch (orificeCalcModel)
            {
                case OrificeSizingMethod.VapInt:
                case OrificeSizingMethod.Multiphase:
                    return this.Model.ReliefDevice.VaporKd.Value;
                case OrificeSizingMethod.IncompressibleLiquid:
                case OrificeSizingMethod.IncompressibleLiquidPartialFlashing:
                    return this.Model.ReliefDevice.LiquidKd.Value;
                // Stream sizing uses the same fixed 0.62 as burst pieces rather than a device
                // coefficient.
                case OrificeSizingMethod.Stream:
                    return 0.62;
                case OrificeSizingMethod.CompressedMixture:
                case OrificeSizingMethod.CompressibleVapLiquidMix:
                    return this.Model.ReliefDevice.MixedKd.Value;
                case OrificeSizingMethod.CompressibleVapLiquidPhaseCombinedMix:
                    // The combined-phase method picks the coefficient from the relief load's
                    // phase.
                    return _GetReferenceKdByPhase();
                // No method, or any method not listed, gives NaN.
                case OrificeSizingMethod.None:
                    return double.NaN;
                default:
                    return double.NaN;
            }
        }

        private double _GetReferenceKdByPhase()
        {
            // An unset phase gives NaN.
            if (!this.Model.OrificeSizing.ReliefLoad.Phase.Value.HasValue) return double.NaN;
            switch (this.Model.OrificeSizing.ReliefLoad.Phase.Value.Value)
            {
                case FluidPhaseRegime.Liquid:
                    return this.Model.ReliefDevice.LiquidKd.Value;
                case FluidPhaseRegime.Gas:
                // Compressed fluid uses the vapour coefficient, like gas.
                case FluidPhaseRegime.Compressed:
                    return this.Model.ReliefDevice.VaporKd.Value;
                case FluidPhaseRegime.Multiphase:
                    return this.Model.ReliefDevice.MixedKd.Value;
                default:
                    return double.NaN;
            }
        }

        #endregion

        #region Kd and other hidden Properties

        public ProcessDataSource? KdSource
        {
            get
            {
                // Null when the sizing is not PsvOrificeSizing, which set_Coeff_Kd treats as
                // having no source.
                if (!(Model.OrificeSizing is PsvOrificeSizing orificeSizing)) return null;
                return orificeSizing.KdSource.Value;
            }

            set
            {
                if (!(Model.OrificeSizing is PsvOrificeSizing orificeSizing)) return;
                // Every write is recorded with a user specifier, including the switch back to
                // Calculated made by set_Coeff_Kd.
                orificeSizing.KdSource.Specify((ProcessDataSource?)value, specifier: new UserSpecifier());
            }
        }

        #endregion

        #endregion Methods
    }
}
