/*
 * Exposes the disengagement part of a fire relief calculation as flat properties and get_/set_
 * method pairs on PSVScenarioModel. Every accessor first casts ReliefLoadCalculation to Fire. When
 * it is not a Fire, getters fall back to NaN, false or null and setters do nothing. Nearly every
 * getter also returns those fallbacks while FireCalculateDisengagement is false, but setters
 * (FireSelectedC0 aside) check only for a Fire, so values can be stored while disengagement is
 * off. Quantity getters convert into a fixed unit, and their setters hand SetProperty that same
 * unit plus the property name, so a value read and written back keeps its scale.
 */
#region NameSpaces
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
#endregion

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel
    {
        /// <summary>
        /// Master switch for the disengagement calculation; every other disengagement getter in
        /// this file except get_FireSelectedReliefSource consults it before reading anything.
        /// </summary>
        public bool FireCalculateDisengagement
        {
            get
            {
                // A missing Fire, a missing CalculateDisengagement parameter or a null value all
                // read as false.
                return (this.ReliefLoadCalculation as Fire)?.CalculateDisengagement?.Value ?? false;
            }

            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    // The second argument is false here, the slot that the get_/set_ pairs fill
                    // from their notify flag; the setter raises FireCalculateDisengagement's
                    // change itself at the end, once the side effects below have run.
                    this.SetProperty<bool?>(value, false, null, true, null, "FireCalculateDisengagement");
                    // Fluid setup happens only when enabling with no fluid present. The properties
                    // are registered right after VerifyDisengagementFluid, so they attach to the
                    // fluid it leaves on the Fire.
                    if (value && fire.DisengagementFluid == null)
                    {
                        fire.VerifyDisengagementFluid();
                        this._RegisterDisengagementFluidProperties();
                    }
                    if (value)
                    {
                        // limit the models to handling one vessel
                        this._RestrictToSingleVessel();
                    }
                    else
                    {
                        // Disabling lifts the single-vessel limit, so listeners are told the
                        // vessel count may change again; the null-conditional skips this when
                        // nobody subscribed.
                        this.FireVesselCountChangedEvent?.Invoke();
                    }
                    // Raised on every set, whether or not the value changed, and after the fluid
                    // and vessel side effects, so handlers read the updated state.
                    NotifyPropertyChanged("FireCalculateDisengagement");
                }
            }
        }
        /// <summary>
        /// Null whenever disengagement is off, even if the Fire still holds a regime, which makes
        /// FireSelectedC0 fall back to NaN.
        /// </summary>
        public DisengagementRegime? FireDisengagementRegime
        {
            get
            {
                if (!FireCalculateDisengagement) return null;
                var fire = this.ReliefLoadCalculation as Fire;
                return fire?.DisengagementRegime?.Value;
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    // Unlike the switch above, this passes true in the notify slot and leaves
                    // raising the change to SetProperty.
                    SetProperty(value, true, null, true, null, "FireDisengagementRegime");
                }
            }
        }
        /// <summary>
        /// Like the regime, reads null while disengagement is off; _FireIsCustomVesselModel depends
        /// on this.
        /// </summary>
        public DisengagementVesselFlowModel? FireDisengagementVesselFlowModel
        {
            get
            {
                if (!FireCalculateDisengagement) return null;
                var fire = this.ReliefLoadCalculation as Fire;
                return fire?.VesselModel?.Value;
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    SetProperty(value, true, null, true, null, "FireDisengagementVesselFlowModel");
                }
            }
        }
        private bool _FireIsCustomVesselModel
        {
            get
            {
                // Lifted nullable comparison: a null model (no Fire or disengagement off) compares
                // unequal to CustomDefinedBy and yields false. Only CustomDefinedBy yields true.
                // The result feeds the fourth SetProperty argument of the liquid level, two-phase
                // flag and vapor fraction setters.
                return FireDisengagementVesselFlowModel == DisengagementVesselFlowModel.CustomDefinedBy == true;
            }
        }
        /// <summary>
        /// Chooses between two stored C0 values according to the current regime instead of holding
        /// its own value.
        /// </summary>
        public double FireSelectedC0
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                // FireDisengagementRegime is already null when disengagement is off, so the
                // explicit flag check adds no new case.
                if (fire == null || this.FireDisengagementRegime == null || !this.FireCalculateDisengagement) return double.NaN;
                // Only Churn_turbulent selects C0ChurnTurbulent; any other non-null regime falls
                // through to C0Bubbly.
                if (this.FireDisengagementRegime == DisengagementRegime.Churn_turbulent)
                    return fire.C0ChurnTurbulent.Value;
                else
                    return fire.C0Bubbly.Value;
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    bool changed;
                    // Because the regime getter returns null when disengagement is off, a write
                    // here is dropped in that state, and also when no regime is chosen.
                    if (this.FireDisengagementRegime != null)
                    {
                        changed = false;
                        if (this.FireDisengagementRegime == DisengagementRegime.Churn_turbulent)
                            changed = fire.C0ChurnTurbulent.Specify(value, new UserSpecifier());
                        else
                            changed = fire.C0Bubbly.Specify(value, new UserSpecifier());
                        // Specify reports whether the stored value changed; only then is
                        // FireSelectedC0 announced, so writing the same number twice raises one
                        // notification at most.
                        if (changed) NotifyPropertyChanged("FireSelectedC0");
                    }
                }
            }

        }
        /// <summary>
        /// Read-only to outside callers; the internal setter passes false in the fourth slot, in
        /// contrast to user-editable inputs such as FireDisengagementRegime.
        /// </summary>
        public double FireCharacteristicBubbleRiseVelocity
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.CharacteristicBubbleRiseVelocity.ValueIn(Units.m_per_s);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.m_per_s, false, null, "FireCharacteristicBubbleRiseVelocity");
                }
            }
        }
        /// <summary>
        /// Same pattern as the bubble rise velocity: exposed in metres per second and written
        /// internally with false in the fourth slot.
        /// </summary>
        public double FireSuperficialVaporVelocity
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.SuperficialVaporVelocity.ValueIn(Units.m_per_s);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.m_per_s, false, null, "FireSuperficialVaporVelocity");
                }
            }
        }
        /// <summary>
        /// Liquid level used for swell, read back in metres.
        /// </summary>
        public double FireDisengagementLiquidLevelForSwell
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                return fire.DisengagementLiquidLevelForSwell.ValueIn(Units.m);
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    // Negative input is clamped before storage: -0.3 m is stored as 0 m, while 1.2
                    // m passes through unchanged.
                    if (value < 0) value = 0;

                    // The fourth argument, which set_FireSelectedRelief fills from its byUser
                    // flag, is true here only under the custom vessel flow model.
                    this.SetProperty(value, true, Units.m, this._FireIsCustomVesselModel, null, "FireDisengagementLiquidLevelForSwell");
                }
            }
        }
        public double FireDisengagementLiquidLevelForEntrainment
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                return fire.DisengagementLiquidLevelForEntrainment.ValueIn(Units.m);
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    // Same clamp as the swell level: any value below zero becomes 0 m.
                    if (value < 0) value = 0;

                    this.SetProperty(value, true, Units.m, this._FireIsCustomVesselModel, null, "FireDisengagementLiquidLevelForEntrainment");
                }
            }
        }
        /// <summary>
        /// Outside callers can only read this level; internal writes are clamped at zero and take
        /// the custom-model flag like the other two levels.
        /// </summary>
        public double FireDisengagementLiquidLevel
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                return fire.DisengagementLiquidLevel.ValueIn(Units.m);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    if (value < 0) value = 0;

                    this.SetProperty(value, true, Units.m, this._FireIsCustomVesselModel, null, "FireDisengagementLiquidLevel");
                }
            }
        }
        public bool FireIsTwoPhaseRelief
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return false;
                // A Fire with no two-phase value stored reads as false, the same as when
                // disengagement is off.
                return fire.IsTwoPhaseRelief.Value.GetValueOrDefault();
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty<bool?>(value, true, null, this._FireIsCustomVesselModel, null, "FireIsTwoPhaseRelief");
                }
            }
        }
        public double FireInitialTwoPhaseVaporMassFraction
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                // Units.One keeps the mass fraction dimensionless, so 0.25 reads back as 0.25.
                return (double)fire.InitialTwoPhaseVaporMassFraction.ValueIn(Units.One);
            }
            set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    // Flagged through the custom vessel model check, like the liquid levels and
                    // the two-phase flag.
                    this.SetProperty(value, true, Units.One, this._FireIsCustomVesselModel, null, "FireInitialTwoPhaseVaporMassFraction");
                }
            }
        }
        /// <summary>
        /// Vapor relief rate in kg/h; the outputs from here to FireTwoPhaseRequiredArea share one
        /// shape: flag-guarded getter, internal setter, false in the fourth slot.
        /// </summary>
        public double FireVaporReliefRate
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.VaporReliefRate.ValueIn(Units.kg_per_h);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.kg_per_h, false, null, "FireVaporReliefRate");
                }
            }
        }
        /// <summary>
        /// Required area for the vapor case, read in cm2.
        /// </summary>
        public double FireVaporRequiredArea
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.VaporRequiredArea.ValueIn(Units.cm2);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.cm2, false, null, "FireVaporRequiredArea");
                }
            }
        }
        /// <summary>
        /// Two-phase counterpart of FireVaporReliefRate, in kg/h.
        /// </summary>
        public double FireTwoPhaseReliefRate
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.TwoPhaseReliefRate.ValueIn(Units.kg_per_h);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.kg_per_h, false, null, "FireTwoPhaseReliefRate");
                }
            }
        }
        /// <summary>
        /// Two-phase counterpart of FireVaporRequiredArea, in cm2.
        /// </summary>
        public double FireTwoPhaseRequiredArea
        {
            get
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
                else return (double)fire.TwoPhaseRequiredArea.ValueIn(Units.cm2);
            }
            internal set
            {
                var fire = this.ReliefLoadCalculation as Fire;
                if (fire != null)
                {
                    this.SetProperty(value, true, Units.cm2, false, null, "FireTwoPhaseRequiredArea");
                }
            }
        }
        /// <summary>
        /// Unlike the other disengagement getters, the source is returned even while
        /// FireCalculateDisengagement is false; only a missing Fire yields null.
        /// </summary>
        public ProcessDataSource? get_FireSelectedReliefSource(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            return fire?.SelectedReliefSource?.Value;
        }
        /// <summary>
        /// The notify flag comes first and the value last, so callers pass notify explicitly before
        /// the value.
        /// </summary>
        public void set_FireSelectedReliefSource([Optional, DefaultParameterValue(true)] bool notify, ProcessDataSource? value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, null, true, null, "FireSelectedReliefSource");
            }
        }
        public FluidPhaseRegime? get_FireSelectedRelief(bool notify = true, bool byUser = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            // Returns null both when there is no Fire and when disengagement is off.
            if (fire == null || !this.FireCalculateDisengagement) return null;
            return fire.SelectedRelief.Value;
        }
        public void set_FireSelectedRelief([Optional, DefaultParameterValue(true)] bool notify, [Optional, DefaultParameterValue(true)] bool byUser, FluidPhaseRegime? value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                // Both flags are forwarded: notify to the second SetProperty slot and byUser to
                // the fourth.
                this.SetProperty(value, notify, null, byUser, null, "FireSelectedRelief");
            }
        }
        /// <summary>
        /// Reads through fire.DisengagementFluid with no null check, so it relies on that fluid
        /// being present; the FireCalculateDisengagement setter calls VerifyDisengagementFluid when
        /// enabling with none.
        /// </summary>
        public double get_FireDisengagementVaporDensity(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.DisengagementFluid.VaporMassDensity.ValueIn(Units.kg_per_m3);
        }
        internal void set_FireDisengagementVaporDensity([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                // Stored in kg/m3, the unit the getter reads back, and written with false in the
                // fourth slot.
                this.SetProperty(value, notify, Units.kg_per_m3, false, null, "FireDisengagementVaporDensity");
            }
        }
        /// <summary>
        /// Same precondition as the vapor density: DisengagementFluid must be present once
        /// disengagement is on.
        /// </summary>
        public double get_FireDisengagementLiquidDensity(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.DisengagementFluid.LiquidMassDensity.ValueIn(Units.kg_per_m3);
        }
        internal void set_FireDisengagementLiquidDensity([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, Units.kg_per_m3, false, null, "FireDisengagementLiquidDensity");
            }
        }
        /// <summary>
        /// Surface tension is exposed in dyne/cm; the setter below passes the same unit.
        /// </summary>
        public double get_FireDisengagementLiquidSurfaceTension(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.DisengagementFluid.LiquidSurfaceTension.ValueIn(Units.dyne_per_cm);
        }
        internal void set_FireDisengagementLiquidSurfaceTension([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, Units.dyne_per_cm, false, null, "FireDisengagementLiquidSurfaceTension");
            }
        }
        /// <summary>
        /// Read from the Fire itself, not from DisengagementFluid, in kg/h.
        /// </summary>
        public double get_FireDisengagementVaporGenerationRate(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.VaporGenerationRate.ValueIn(Units.kg_per_h);
        }
        public void set_FireDisengagementVaporGenerationRate([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, Units.kg_per_h, false, null, "FireDisengagementVaporGenerationRate");
            }
        }
        /// <summary>
        /// Heat of vaporization at set conditions, in kJ/kg; like the vapor generation rate its
        /// setter is public but still passes false in the fourth slot.
        /// </summary>
        public double get_FireDisengagementHeatOfVaporizationAtSet(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.HeatOfVaporizationAtSet.ValueIn(Units.kJ_per_kg);
        }
        public void set_FireDisengagementHeatOfVaporizationAtSet([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, Units.kJ_per_kg, false, null, "FireDisengagementHeatOfVaporizationAtSet");
            }

        }
        /// <summary>
        /// Vessel area in m2, read from the Fire and guarded by the disengagement switch like the
        /// other getters.
        /// </summary>
        public double get_FireDisengagementFullVesselArea(bool notify = true)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire == null || !this.FireCalculateDisengagement) return double.NaN;
            return (double)fire.FullVesselArea.ValueIn(Units.m2);
        }
        public void set_FireDisengagementFullVesselArea([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            var fire = this.ReliefLoadCalculation as Fire;
            if (fire != null)
            {
                this.SetProperty(value, notify, Units.m2, false, null, "FireDisengagementFullVesselArea");
            }
        }

    }
}
