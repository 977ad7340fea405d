/*
 * Exposes the tube-rupture and control-valve-failure inputs and results of a relief scenario as
 * flat properties in fixed units for a scenario form. Each getter casts the shared
 * ReliefLoadCalculation to TubeRupture or ControlValveFailure. When the cast fails, the getter
 * returns a neutral default such as NaN, Vapor or true instead of throwing. Most setters go
 * through SetProperty with a property key, a unit and sometimes a gauge pressure reference. The Kv
 * and flow-coefficient setters instead specify the value directly on the calculation object with a
 * UserSpecifier. Changing the operating temperature source, the tube-to-shell direction or the
 * mass-flow calculation method triggers follow-up updates or notifications.
 */
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Resources;
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.PSVControlResources;
    using PSVSizingEngine;

    /// <summary>
    /// Provide scenario properties and methods.
    /// </summary>
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        #region Tube Rupture

        /// <summary>
        /// Each unit label string here matches the unit used by the neighbouring value's
        /// conversion, so changing one means changing the other.
        /// </summary>
        public string TRUOMOperTemp
        {
            get { return UnitStrings.Temp_C; }
        }

        /// <summary>
        /// When the calculation is not a tube rupture, the source comes from the safety analysis
        /// case's active default definer, and it is null if that definer or its setting is missing.
        /// The setter re-pulls the operating temperature only when SetProperty reports that the
        /// value actually changed.
        /// </summary>
        public ProcessDataSource? TROperTempSource
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return SafetyAnalysisCase.ActiveDefaultDefiner?.TubeRupture_OperatingTemperatureSource?.Value;
                return trObj.OperatingTemperatureSource.Value;
            }
            set
            {
                if (this.SetProperty(s_TROperTempSource, value))
                {
                    UpdateTROperTemp(true);
                }
            }
        }

        /// <summary>
        /// Pulls the operating temperature in degrees Celsius from the scenario's reference stream
        /// and stores it under the TROperTemp key. It does nothing unless the source is Simulation,
        /// and a null source counts as Manual, so a missing default never triggers a stream read.
        /// </summary>
        internal void UpdateTROperTemp(bool notify = true)
        {
            if ((TROperTempSource ?? ProcessDataSource.Manual) == ProcessDataSource.Simulation)
            {
                var val = GetValueFromReferenceStream(Simulator.PSVNavigationStrings.ScenarioRefStreamTemperature, Simulator.UnitStrings.Temperature_C);
                UpdateReferenceValue(val, s_TROperTemp, notify, Units.C);
            }
        }

        /// <summary>
        /// Falls back to UserSpecified both when the calculation is not a tube rupture and when the
        /// stored phase is null.
        /// </summary>
        public FluidPhaseRegime TROperPhase
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return FluidPhaseRegime.UserSpecified;
                
                return trObj.OperatingPhase.Value ?? FluidPhaseRegime.UserSpecified;
            }
            set { this.SetProperty(s_TROperPhase, value); }
        }

        public double TRCompress
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.Compressibility.Value;
            }
            set { this.SetProperty(s_TRCompress, value); }
        }

        /// <summary>
        /// The Vapor fallback applies only when the calculation is not a tube rupture; a tube
        /// rupture with no stored flow type returns null.
        /// </summary>
        public FlowType? TRTypeFlow 
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return FlowType.Vapor;
                
                return trObj.TypeFlow.Value;
            }
            set { this.SetProperty(s_TRTypeFlow, value); }
        }

        /// <summary>
        /// Read-only and independent of the calculation type, it reports the model's allowable
        /// overpressure as a percent, so it has a value even when no tube rupture is set.
        /// </summary>
        public double TROverPress
        {
            get
            {
                return Model.AllowableOverpressure.Percent;
            }
        }

        public double TRMolWeight
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.MolecularWeight.ValueIn(Units.kg_per_kmol);
            }
            set { this.SetProperty(s_TRMolWeight, value, true, Units.kg_per_kmol); }
        }

        /// <summary>
        /// Stored as a Fraction: the getter reads its Number and the setter wraps the double with
        /// Fraction.FromNumber, so the form deals only in plain doubles.
        /// </summary>
        public double TRSpecHeatRatio
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.SpecificHeatRatio.Number;
            }
            set { this.SetProperty(s_TRSpecHeatRatio, Fraction.FromNumber(value)); }
        }

        public double TRID
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.InnerDiameter.ValueIn(Units.mm);
            }
            set { this.SetProperty(s_TRID, value, true, Units.mm); }
        }

        public string TRUOMID
        {
            get { return UnitStrings.SmallLength_mm; }
        }

        /// <summary>
        /// A null direction on the calculation reads as tube-to-shell (true). The setter also
        /// raises a change for TRFlowCoefficient, because that property picks its coefficient from
        /// this direction and would otherwise show a stale value.
        /// </summary>
        public bool TRTubeToShell
        {
            get
            { 
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return true;
                return trObj.TubeToShell.Value ?? true;
            }
            set 
            {
                this.SetProperty<bool>(s_TRTubeToShell, value, true);
                NotifyPropertyChanged(s_TRFlowCoefficient);
            }
        }

        public double TRVaporRatio
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.VaporRatio.Number;
            }
            set { this.SetProperty(s_TRVaporRatio, Fraction.FromNumber(value)); }
        }

        public double TRSpecGravity
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.SpecificGravity.Value;
            }
            set { this.SetProperty(s_TRSpecGravity, value); }
        }

        /// <summary>
        /// Chooses between the two coefficients held on the calculation using the tube-to-shell
        /// flag: true gives FlowCoefficientToShell and false gives FlowCoefficientToTube. A null
        /// flag yields NaN here, even though TRTubeToShell reads the same null as true.
        /// </summary>
        public double TRFlowCoefficient
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                if (trObj.TubeToShell.Value == null)
                    return double.NaN;
                if (trObj.TubeToShell.Value.Value)
                    return trObj.FlowCoefficientToShell.Value;
                else
                    return trObj.FlowCoefficientToTube.Value;
            }
            // Bypasses SetProperty, specifying the selected coefficient directly with a
            // UserSpecifier and then notifying the form itself. When the calculation is not a tube
            // rupture or the direction is null, the value is dropped and no notification is
            // raised.
            set
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj != null)
                {
                    if (trObj.TubeToShell.Value != null)
                    {
                        if (trObj.TubeToShell.Value.Value)
                            trObj.FlowCoefficientToShell.Specify(value, new UserSpecifier());
                        else
                            trObj.FlowCoefficientToTube.Specify(value, new UserSpecifier());
                        NotifyPropertyChanged(s_TRFlowCoefficient);
                    }
                }
            }
        }

        /// <summary>
        /// Shown and entered as gauge pressure in bar. The getter converts with the Gauge reference
        /// and the setter passes the same unit and reference, so both directions agree.
        /// </summary>
        public double TRChokePressure
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.ChokePressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
            set { this.SetProperty(s_TRChokePressure, value, true, Units.bar, true, PressureReference.Gauge); }
        }

        public string TRUOMChokePressure
        {
            get { return UnitStrings.GaugePressure_barG; }
        }

        public double TRChokeTemperature
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.ChokeTemperature.ValueIn(Units.C);
            }
            set { this.SetProperty(s_TRChokeTemperature, value, true, Units.C); }
        }

        public string TRUOMChokeTemperature
        {
            get { return UnitStrings.Temp_C; }
        }

        /// <summary>
        /// Unlike TROperPhase, this returns null rather than UserSpecified when there is no tube
        /// rupture or no stored phase.
        /// </summary>
        public FluidPhaseRegime? TRChokePhase
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return null;
                return trObj.ChokePhase.Value;
            }
            set { this.SetProperty(s_TRChokePhase, value); }
        }

        /// <summary>
        /// A pressure difference, so it is converted to bar with no gauge or absolute reference,
        /// unlike the choke pressure.
        /// </summary>
        public double TRDeltaP
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.PressureDelta.ValueIn(Units.bar);
            }
            set { this.SetProperty(s_TRDeltaP, value, true, Units.bar); }
        }
        public string TRUOMDeltaP
        {
            get { return UnitStrings.DeltaPressure_bar; }
        }

        public double TRVaporDensity
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.VaporDensity.ValueIn(Units.kg_per_m3);
            }
            set { this.SetProperty(s_TRVaporDensity, value, true, Units.kg_per_m3); }
        }

        public string TRUOMVaporDensity
        {
            get { return UnitStrings.MassDensity_kgm3; }
        }

        public double TRLiquidDensity
        {
            get
            {
                var trObj = ReliefLoadCalculation as TubeRupture;
                if (trObj == null)
                    return double.NaN;
                return trObj.LiquidDensity.ValueIn(Units.kg_per_m3);
            }
            set { this.SetProperty(s_TRLiquidDensity, value, true, Units.kg_per_m3); }
        }

        public string TRUOMLiquidDensity
        {
            get { return UnitStrings.MassDensity_kgm3; }
        }

        #endregion

        #region Valve Failure
        /// <summary>
        /// Kv is set directly on the valve-failure calculation with a UserSpecifier rather than
        /// through SetProperty, so no property-change notification is raised here. On any other
        /// calculation type the assignment is ignored and the getter returns NaN.
        /// </summary>
        public double VFLCoeff_Kv
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.Kv.Value;
            }
            set 
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj != null)
                    vflObj.Kv.Specify(value, new UserSpecifier());
            }
        }

        /// <summary>
        /// Read from the relief fluid of the valve-failure calculation. The setter passes notify:
        /// false, so SetProperty does not announce the change to the form.
        /// </summary>
        public double VFLSpecGravity_Rel
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.ReliefFluid.SpecificGravity.Value;
            }
            set { this.SetProperty(s_VFLSpecGravity_Rel, value, notify: false); }
        }

        /// <summary>
        /// The vapor and critical pressures of the relief fluid are handled in gauge bar. Like the
        /// specific gravity, their setters pass notify: false and mark the value as set by the
        /// user.
        /// </summary>
        public double VFLVapPress_Rel
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.ReliefFluid.VaporPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
            set { this.SetProperty(s_VFLVapPress_Rel, value, notify: false, uom: Units.bar, byUser: true, pressureReference: PressureReference.Gauge); }
        }

        public double VFLCritPress_Rel
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.ReliefFluid.CriticalPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
            set { this.SetProperty(s_VFLCritPress_Rel, value, notify: false, uom: Units.bar, byUser: true, pressureReference: PressureReference.Gauge); }
        }

        /// <summary>
        /// Inlet pressure is the upstream fluid's pressure, not the relief fluid's, in gauge bar.
        /// Its setter notifies, unlike the relief fluid properties above.
        /// </summary>
        public double VFLInletPress_rel
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.UpstreamFluid.Pressure.ValueIn(Units.bar, PressureReference.Gauge);
            }
            set { this.SetProperty(s_VFLInletPress_rel, value, true, Units.bar, true, PressureReference.Gauge); }
        }

        public string VFLUOMInletPress_Rel
        {
            get { return UnitStrings.GaugePressure_barG; }
        }

        /// <summary>
        /// Returns Vapor both when the calculation is not a control valve failure and when its flow
        /// type is null, so this value is never null.
        /// </summary>
        public FlowType VFLTypeFlow_Rel 
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj != null)
                    return vflObj.TypeFlow.Value ?? FlowType.Vapor;
                return FlowType.Vapor;
            }
            set { this.SetProperty(s_VFLTypeFlow_Rel, value); }
        }

        public double VFLFlowToProc
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return double.NaN;
                return vflObj.DesignFlowRate.ValueIn(Resources.Units.kg_per_h);
            }
            set { this.SetProperty(s_VFLFlowToProc, value, true, Resources.Units.kg_per_h); }
        }

        public string VFLUOMFlowToProc
        {
            get { return UnitStrings.MassFlow_kgh; }
        }

        /// <summary>
        /// Read-only and taken from the model's relief scenario load rather than from the
        /// valve-failure calculation, so it reports a mass flow in kg/h whatever the calculation
        /// type.
        /// </summary>
        public double VFLRelievingFlow
        {
            get
            {
                return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Resources.Units.kg_per_h);
            }
        }

        public string VFLUOMRelievingFlow
        {
            get { return UnitStrings.MassFlow_kgh; }
        }

        /// <summary>
        /// Defaults to CalculatedByNonFlashing when the calculation is not a control valve failure
        /// or has no method stored.
        /// </summary>
        public ControlValveSizingSource VFMassFlowCalcMethod
        {
            get
            {
                var vflObj = ReliefLoadCalculation as ControlValveFailure;
                if (vflObj == null)
                    return ControlValveSizingSource.CalculatedByNonFlashing;
                return vflObj.MassFlowCalculationMethod.Value ?? ControlValveSizingSource.CalculatedByNonFlashing;
            }
            // Increments FreezeEventPublication around the store, the Cv/Cg update and the form
            // callback, and the finally block decrements it even if one of those throws. A system
            // update is requested only when the value changed and the counter is back at zero.
            // Called alone, the counter goes from 0 to 1 and back to 0, so the update fires once.
            // Called inside an outer freeze, it goes from 1 to 2 to 1 and leaves the request to
            // the outer caller.
            set
            {
                bool changed = false;
                try
                {
                    FreezeEventPublication++;
                    changed = this.SetProperty(s_VFMassFlowCalcMethod, value);
                    // Runs after the store so the Cv/Cg recalculation sees the new method. It also
                    // runs when SetProperty reported no change.
                    UpdateCvCg();
                    UpdateVFFormEventEvent?.Invoke();
                }
                finally
                {
                    FreezeEventPublication--;
                    if (changed && FreezeEventPublication == 0)
                        PRDSystem.OnSystemUpdateRequired();
                }
            }
        }

        #endregion
    }
}
