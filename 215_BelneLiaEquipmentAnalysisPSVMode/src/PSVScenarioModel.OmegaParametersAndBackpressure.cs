/*
 * Exposes relief scenario values for the PSV omega-method and backpressure inputs (fluid
 * properties, orifice-sizing results and backpressure limits) as plain doubles in fixed display
 * units. Getters read straight from Model: orifice-sizing values come from Model.OrificeSizing
 * cast to PsvOrificeSizing and read as NaN when it is another type, while fluid values come from
 * Model.ReliefScenario.ReliefLoad.Fluid. Setters go through SetProperty with a matching s_ key, a
 * notify flag, the unit the double is in, a byUser flag and, for pressures, the gauge or absolute
 * reference. Many values come as get_/set_ method pairs with optional notify and byUser flags, and
 * several properties reuse those pairs or their keys.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.InteropServices;

using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;

using UOM = BelneLia.EquipmentAnalysis.Resources.Units;

using UIUnits = BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings;


namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Class represents PSV Scenario Model.
    /// </summary>
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        public ApiValveMaterial? ValveMaterial
        {
            get
            {
                var psv = Model.ReliefDevice as PressureSafetyValve;

                // Yields null when the relief device is not a PressureSafetyValve, because the
                // cast gives null and the ?. stops there.
                return psv?.ValveMaterial.Value;
            }

            set => this.SetProperty(s_ValveMaterial, value, true);
        }

        public double get_MaxAllowBP(bool notify = true)
        {
            var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
            // The limit is read in bar gauge, matching UOMMaxAllowBP, and is NaN when the sizing
            // is not a PsvOrificeSizing.
            var _MaxAllowBP = psvOrificeSizing == null ? double.NaN
                : psvOrificeSizing.BackpressureLimit.ValueIn(UOM.bar,
                    PressureReference.Gauge);

            return _MaxAllowBP;
        }

        public void set_MaxAllowBP([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // A value set while the sizing is not a PsvOrificeSizing is dropped. It is stored with
            // byUser false, so it is written as a non-user value.
            if (Model.OrificeSizing is PsvOrificeSizing )
                this.SetProperty(s_MaxAllowBP, value, notify, UOM.bar, byUser: false, pressureReference: PressureReference.Gauge);
        }

        public string UOMMaxAllowBP => UIUnits.GaugePressure_barG;

        public double SelCapacity
        {
            get
            {
                // Unlike the other sizing values, this one has no PsvOrificeSizing check and reads
                // SelectedCapacity from any orifice sizing, in kg/h.
                return Model.OrificeSizing.SelectedCapacity.ValueIn(UOM.kg_per_h);
            }

            set
            {
                this.SetProperty(s_SelCapacity, value, true, UOM.kg_per_h, true);
            }
        }

        public string UOMSelCapacity => UIUnits.MassFlow_kgh;

        public double get_SpecGravity(bool notify = true, bool byUser = false)
        {
            return Model.ReliefScenario.ReliefLoad.Fluid.SpecificGravity.Value;
        }

        public void set_SpecGravity([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            // Specific gravity is dimensionless, so no unit is passed.
            this.SetProperty(s_SpecGravity, value, notify, null, byUser);
        }

        public ProcessDataSource Coeff_kw_opt
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                // Both a missing PsvOrificeSizing and an unset KwSource fall back to DefaultBasis.
                return psvOrificeSizing != null
                    ? psvOrificeSizing.KwSource.Value.GetValueOrDefault(ProcessDataSource.DefaultBasis)
                    : ProcessDataSource.DefaultBasis;
            }

            set => this.SetProperty<ProcessDataSource?>(s_Coeff_kw_opt, value, true);
        }

        // PSV/Blowdown (Process Inputs)
        public ProcessDataSource Coeff_Ksh_opt
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                return psvOrificeSizing != null && psvOrificeSizing.KshSource.Value.HasValue
                    ? psvOrificeSizing.KshSource.Value.GetValueOrDefault()
                    : ProcessDataSource.DefaultBasis;
            }

            set
            {
                // The extra scenario-level event is raised only when SetProperty returns true.
                if (this.SetProperty<ProcessDataSource?>(s_Coeff_Ksh_opt, value, true))
                {
                    RaiseScenarioModelPropertyChangedEvent(this, nameof(Coeff_Ksh_opt));
                }
            }
        }

        public double OperPress => PRDSystem.get_OperPress();

        public double get_xo(bool notify = true, bool byUser = false)
        {
            // The vapor mass fraction is a plain number, so 0.25 means a quarter of the mass is
            // vapor.
            return Model.ReliefScenario.ReliefLoad.Fluid.VaporMassFraction.Number;
        }

        public void set_xo([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            // The double is wrapped as a Fraction before storing, so a value of 0.25 is kept as
            // Fraction.FromNumber(0.25) and read back as 0.25 through Number.
            this.SetProperty(s_xo, Fraction.FromNumber(value), notify, null, byUser);
        }

        public double get_V_vo(bool notify = true, bool byUser = false)
        {
            return Model.ReliefScenario.ReliefLoad.Fluid.VaporSpecificVolume.ValueIn(UOM.m3_per_kg);
        }

        public void set_V_vo([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_V_vo, value, notify, UOM.m3_per_kg, byUser: byUser);
        }

        public string UOM_V_vo => UIUnits.MassVolume_m3kg;

        public double get_V_lo(bool notify = true, bool byUser = false)
        {
            return Model.ReliefScenario.ReliefLoad.Fluid.LiquidSpecificVolume.ValueIn(UOM.m3_per_kg);
        }

        public void set_V_lo([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_V_lo, value, notify, UOM.m3_per_kg, byUser: byUser);
        }

        public string UOM_V_lo => UIUnits.MassVolume_m3kg;

        public double get_vo(bool notify = true, bool byUser = false)
        {
            return Model.ReliefScenario.ReliefLoad.Fluid.SpecificVolume.ValueIn(UOM.m3_per_kg);
        }

        public void set_vo([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_vo, value, notify, UOM.m3_per_kg, byUser: byUser);
        }

        public string UOM_vo => UIUnits.MassVolume_m3kg;

        public double get_h_vlo(bool notify = true, bool byUser = false)
        {
            // This reads LiquidMassEnthalpyOfVaporization, a different fluid property from the
            // MassEnthalpyOfVaporization used by get_h_vls.
            return Model.ReliefScenario.ReliefLoad.Fluid.LiquidMassEnthalpyOfVaporization.ValueIn(UOM.kJ_per_kg);
        }

        public void set_h_vlo([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_h_vlo, value, notify, UOM.kJ_per_kg, byUser: byUser);
        }

        public string UOM_h_vlo => UIUnits.MassEnthalpy_kJkg;

        public double get_Cp(bool notify = true, bool byUser = false)
        {
            // Cp is read in kcal/(kg·°C), the same unit set_Cp passes to SetProperty.
            return Model.ReliefScenario.ReliefLoad.Fluid.ConstantPressureSpecificHeatCapacity.ValueIn(UOM.kcal_per_kg_C);
        }

        public void set_Cp([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_Cp, value, notify, UOM.kcal_per_kg_C, byUser: byUser);
        }

        public string UOM_Cp => UIUnits.Cp_SI;

        public double v9
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                // The specific volume at the 90% point is taken from the orifice sizing, not the
                // fluid, so it is NaN without a PsvOrificeSizing.
                return psvOrificeSizing == null ? double.NaN
                    : psvOrificeSizing.SpecificVolumeAt90P.ValueIn(UOM.m3_per_kg);
            }

            set
            {
                this.SetProperty(s_v9, value, true, UOM.m3_per_kg, true);
            }
        }

        public string UOM_v9 => UIUnits.MassVolume_m3kg;

        public double Omega
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                return psvOrificeSizing != null ? psvOrificeSizing.Omega.Value : double.NaN;
            }

            set => this.SetProperty(s_Omega, value, true);
        }

        public double CriticalPressure
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                // Critical pressure is read and written in bar absolute, unlike the backpressure
                // limit, which uses gauge.
                return psvOrificeSizing == null ? double.NaN
                    : psvOrificeSizing.CriticalPressure.ValueIn(UOM.bar, PressureReference.Absolute);
            }

            set => this.SetProperty(s_CriticalPressure, value, true, UOM.bar, true, PressureReference.Absolute);
        }

        public string UOMCriticalPressure => UIUnits.AbsPressure_barA; // we may want to check if engine input is gauge or absolute.

        public double Eta_c
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                return psvOrificeSizing != null ? psvOrificeSizing.EtaC.Value : double.NaN;
            }

            set => this.SetProperty(s_Eta_c, value, true);
        }

        public double MassFlux
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                // Mass flux is read and written in lb/(in²·h).
                return psvOrificeSizing == null ? double.NaN
                    : psvOrificeSizing.MassFlux.ValueIn(UOM.lb_per_in2_h);
            }

            set => this.SetProperty(s_MassFlux, value, true, UOM.lb_per_in2_h, true);
        }

        public double UpstrPress
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                return psvOrificeSizing == null ? double.NaN
                    : psvOrificeSizing.UpstreamPressure.ValueIn(UOM.bar, PressureReference.Absolute);
            }

            set => this.SetProperty(s_UpstrPress, value, true, UOM.bar, true, PressureReference.Absolute);
        }

        public double get_Ps(bool notify = true, bool byUser = false)
        {
            // The bubble pressure of the relieving fluid is returned in bar absolute.
            return Model.ReliefScenario.ReliefLoad.Fluid.BubblePressure.ValueIn(UOM.bar, PressureReference.Absolute);
        }

        public void set_Ps([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_Ps, value, notify, UOM.bar, byUser, PressureReference.Absolute);
        }

        public string UOM_Ps => UIUnits.AbsPressure_barA;

        // psv scenario model
        public double V_vs
        {
            // V_vs shares the s_V_vo key and the get_V_vo getter, so it reads and writes the same
            // stored value as get_V_vo/set_V_vo, only with notify and byUser fixed to true.
            get { return get_V_vo(); }
            set
            {
                this.SetProperty(s_V_vo, value, true, UOM.m3_per_kg, true);
            }
        }

        public string UOM_V_vs => UIUnits.MassVolume_m3kg;

        public double V_ls
        {
            // Like V_vs, this reuses the s_V_lo key and get_V_lo, so both routes change one value.
            get { return get_V_lo(); }

            set
            { this.SetProperty(s_V_lo, value, true, UOM.m3_per_kg, true); }
        }

        public string UOM_V_ls => UIUnits.MassVolume_m3kg;

        public double get_h_vls(bool notify = true, bool byUser = false)
        {
            // This reads MassEnthalpyOfVaporization, the counterpart of the liquid-based value
            // behind get_h_vlo.
            return Model.ReliefScenario.ReliefLoad.Fluid.MassEnthalpyOfVaporization.ValueIn(UOM.kJ_per_kg);
        }

        public void set_h_vls([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(false)] bool byUser, double value)
        {
            this.SetProperty(s_h_vls, value, notify, UOM.kJ_per_kg, byUser: byUser);
        }

        public string UOM_h_vls => UIUnits.MassEnthalpy_kJkg;

        public double Rho_l0
        {
            get
            {
                return Model.ReliefScenario.ReliefLoad.Fluid.LiquidMassDensity.ValueIn(UOM.kg_per_m3);
            }

            // The setter writes to the fluid's LiquidMassDensity directly with a new
            // CalculationSpecifier and does not go through SetProperty.
            set => Model.ReliefScenario.ReliefLoad.Fluid.LiquidMassDensity.Specify(value, UOM.kg_per_m3,
                new CalculationSpecifier());
        }

        public double Rho_l9
        {
            get
            {
                var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
                return psvOrificeSizing == null ? double.NaN
                    : psvOrificeSizing.DensityAt90P.ValueIn(UOM.kg_per_m3);
            }

            set => this.SetProperty(s_Rho_l9, value, true, UOM.kg_per_m3, true);
        }

        public string UOM_Rho_l9 => UIUnits.MassDensity_kgm3;

        public bool CalcEquivLength
        {
            get => false;
            set
            {
            }
        }

        public double get_MaxAllowBPPercent(bool notify = true)
        {
            var psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
            // The limit is read back as a percentage of set pressure, so a stored fraction of 0.1
            // reads as 10.
            var _MaxAllowBPPercent = psvOrificeSizing == null ? double.NaN
                : psvOrificeSizing.BackpressureLimitFractionOfSetPressure.Percent;

            return _MaxAllowBPPercent;
        }

        public void set_MaxAllowBPPercent([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // The input is a percentage: 10 becomes Fraction.FromPercent(10), a fraction of 0.1.
            // It is always marked byUser, whatever notify is.
            this.SetProperty(s_MaxAllowBPPercent, Fraction.FromPercent(value), notify, null, true);
        }

        public double MaxAllowBpPercent_ByUser
        {
            get
            {
                // This reads the same stored percentage as get_MaxAllowBPPercent, so user edits
                // and defaults share one value.
                return get_MaxAllowBPPercent();
            }

            set
            {
                // NaN from the user clears the entry. The source goes back to DefaultBasis and the
                // default percentage is reassigned, whatever the current source is.
                if (double.IsNaN(value))
                {
                    BackpressureLimitFractionSource = ProcessDataSource.DefaultBasis;
                    AssignMaxAllowedBackpressurePct();
                }
                else
                {
                    // A number marks the source as FromUser before the percentage is stored.
                    BackpressureLimitFractionSource = ProcessDataSource.FromUser;
                    set_MaxAllowBPPercent(true, value);
                }
            }
        }

        public double RelTempVF
        {
            get
            {
                // This reads VaporFraction on the relief load itself, not on its Fluid like the
                // other fractions in this class.
                return Model.ReliefScenario.ReliefLoad.VaporFraction.Number;
            }

            //map to engine
            set
            {
                // The value is stored as Fraction.FromNumber, so 0.4 is kept as a fraction of 0.4.
                this.SetProperty<Fraction>(s_RelTempVF, Fraction.FromNumber(value), true, null, true);
            }
        }

        /// <summary>
        /// Calculates the total back pressure.
        /// </summary>
        protected void CalculateTotBackPress(bool notify = true)
        {
            // The three parts are added as bar absolute. For example, 1.0 + 0.5 + 0.3 gives 1.8
            // bar absolute, which the next line converts to gauge before storing it as the total.
            var BPabs1 = SuperImpConstBackPress + SuperImpVarBackPress + get_BuiltupBackPress();
            set_TotBackPress(notify, Pressure.Absolute(BPabs1, UOM.bar).ValueIn(UOM.bar, PressureReference.Gauge));
            // This runs after the new total is stored, so it sees the updated value.
            AssignMaxAllowedBackPressure(notify);
        }

        /// <summary>
        /// A rating calculation is any case where the scenario's relief device is not the same
        /// object as the configuration's TotalOrifice. The check compares references, not values.
        /// </summary>
        public bool IsRatingCalc => !ReferenceEquals(Model.ReliefDevice, Model.ReliefScenario.ReliefDeviceConfiguration.TotalOrifice);

        /// <summary>
        /// Compute the rating flow if SelectedOrifice area is provided and if also, the calculated orifice area is greater than 0
        /// </summary>
        public double RatedFlow
        {
            get
            {
                double RatedFlowValue = double.NaN;

                // The rating flow stays NaN unless both the selected and the calculated orifice
                // areas are positive. This also keeps the division below away from zero.
                if (SelectOrifice > 0 & get_CalcOrifice() > 0)
                {
                    // The relief flow is scaled by the ratio of effective to calculated area. For
                    // example, 10000 kg/h with an effective area of 2 and a calculated area of 1.6
                    // gives 12500.
                    RatedFlowValue= get_RelFlow() * EffectiveOrifice / get_CalcOrifice();
                 }
                return RatedFlowValue;
            }
        }

        #region Private Methods
        private void _ResetSelectedValveModel()
        {
            // Each ?. step yields null if Model, DetailedReliefDevice or ReliefOrifice is missing,
            // and that null is then passed on to _SetSelectedValveModel.
            var ReliefOrifice = Model?.DetailedReliefDevice?.ReliefOrifice;
            _SetSelectedValveModel(ReliefOrifice);
        }
        #endregion
    }
}
