namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;
    using Infrastructure;
    using Models;
    using Resources;
    using UnitStrings = BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings;

    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        #region Fire Case Clean

        #region Fire Heat Flux output

        /// <summary>
        /// Defines whether or not the software should include the latent heat of vaporization as
        /// part of the heat absorption or whether the system must store enough energy in the
        /// liquid to absorb the heat. It includes either the settings in the PSVRelief object
        /// model or those of AT.PSV.OP_HeatFlux.
        /// </summary>
        /// <param name="notify">Flag to notify or limit the propertychanged notification.</param>
        /// <param name="value">boolean value</param>
        public void set_FIRELatHeat_Opt([Optional, DefaultParameterValue(true)] bool notify, bool value)
        {
            this.SetProperty<bool?>(s_FIRELatHeat_Opt, value, notify);
        }

        /// <summary>
        /// Initial latent heat fraction in percent.
        /// </summary>
        public double FIREInitialLatentHeatPercent
        {
            get { return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.InitialLatentHeatFraction.Percent ?? Double.NaN; }
            set
            {
                SetProperty(s_FIREInitialLatentHeatPercent, Fraction.FromPercent(value));
            }
        }

        /// <summary>
        /// Final latent heat fraction in percent.
        /// </summary>
        public double FIREFinalLatentHeatPercent
        {
            get { return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.FinalLatentHeatFraction.Percent ?? Double.NaN; }
            set
            {
                SetProperty(s_FIREFinalLatentHeatPercent, Fraction.FromPercent(value));
            }
        }

        /// <summary>
        /// Latent heat of vaporization of the relieving fluid as kJ/kg.
        /// </summary>
        /// <param name="notify">Determines raising of propertychanged</param>
        /// <returns>
        /// Latent heat of vaporization of the relieving fluid kJ/kg
        /// </returns>
        public double get_FIREFluidLatHeat(bool notify = true)
        {
            return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.FluidLatentHeat.ValueIn(Units.kJ_per_kg) ?? Double.NaN;
        }

        /// <summary>
        ///  set Latent heat of vaporization of the relieving fluid as kJ/kg.
        /// </summary>
        /// <param name="notify">boolean whether to notify</param>
        /// <param name="value">value to set kJ/kg</param>
        public void set_FIREFluidLatHeat([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            this.SetProperty(s_FIREFluidLatHeat, value, notify, Units.kJ_per_kg);
        }

        /// <summary>
        /// Relieving temperature of the relieving fluid in C.
        /// </summary>
        public double FIREFluidTemp
        {
            get { return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.FluidTemperature.ValueIn(Units.C) ?? Double.NaN; }
            set
            {
                SetProperty(s_FIREFluidTemp, value, true, Units.C);
            }
        }

        /// <summary>
        /// Number of Flashes to perform
        /// </summary>
        /// <param name="notify">boolean whether to notify</param>
        /// <returns>
        /// Number of Flashes to perform
        /// </returns>
        public Int32 get_FIRENumberOfFlashes(bool notify = true)
        {
            // Zero is returned when there is no Fire calculation, no flash manager or no stored
            // count, so callers cannot tell "unset" from an explicit zero.
            Int32 value;
            var reliefLoadCalc = Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire;
            if ((reliefLoadCalc == null) || (reliefLoadCalc.FireFlashManager == null) ||
                (reliefLoadCalc.FireFlashManager.NumberOfFlashes == null) ||
                (!reliefLoadCalc.FireFlashManager.NumberOfFlashes.Value.HasValue))
            {
                value = 0;
            }
            else
            {
                // The checked cast to Int16 throws OverflowException for a stored count above
                // 32767 or below -32768 instead of wrapping.
                value = checked((Int16)reliefLoadCalc.FireFlashManager.NumberOfFlashes.Value.Value);
            }

            return value;
        }

        /// <summary>
        /// Set Number of Flashes to perform
        /// </summary>
        /// <param name="notify">boolean whether to notify</param>
        /// <param name="value">value to set Int32</param>
        public void set_FIRENumberOfFlashes([Optional, DefaultParameterValue(true)] bool notify, Int32 value)
        {
            this.SetProperty<Int32?>(s_FIRENumberOfFlashes, value, notify);
        }

        /// <summary>
        /// Description of the relief calculation.
        /// </summary>
        public string FIREScenarioDescr
        {
            get
            {
                var fireCalc = Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire;
                return fireCalc == null ? string.Empty : fireCalc.Description.Value;
            }
            set { SetProperty(s_FIREScenarioDescr, value); }
        }

        /// <summary>
        /// Gets whether the calculationmethod is set to Envelope, TwoPhase or Vapor
        /// </summary>
        /// <param name="notify">boolean whether to notify</param>
        /// <returns>
        /// Fire Calculation Method
        /// </returns>
        public FireCalcMethod? get_FIRECalcMethod(bool notify = true)
        {
            return (ReliefLoadCalculation as Fire)?.CalculationMethod.Value;
        }

        /// <summary>
        /// Set whether the calculationmethod is set to Envelope, TwoPhase or Vapor
        /// </summary>
        /// <param name="notify">boolean whether to notify</param>
        /// <param name="value">value to set FireCalcMethod?</param>
        public void set_FIRECalcMethod([Optional, DefaultParameterValue(true)] bool notify, FireCalcMethod? value)
        {
            // The method changes nothing when the relief load calculation is not a Fire
            // calculation; the relief temperature source and sizing method are left as they are.
            var FireModel = ReliefLoadCalculation as Fire;
            if (FireModel == null)
            {
                return;
            }

            // Moving to Vapor while an area model other than ExistingDevice or a line sizing
            // method other than CalculationOFF is active asks listeners first; a handler that sets
            // stop cancels the change before anything is stored.
            if (value == FireCalcMethod.Vapor && (!IsRatingCalc || get_LineSizingMethod() != LineSizingMethod.CalculationOFF))
            {
                bool stop = false;
                this.LineSizingMethodChangingEvent?.Invoke(ref stop);
                if (stop)
                {
                    // On cancel, scenario data changed is still raised so bound views reread the
                    // unchanged method.
                    RaiseScenarioDataChanged();
                    return;
                }
            }

            // The value is stored without notifying here; the notification is raised below, only
            // after the property set has been rebuilt for the new method.
            var valueChanged = SetProperty(s_FIRECalcMethod, value, false);

            try
            {
                if (valueChanged)
                {
                    // Event publication stays frozen only when the method really changed, so the
                    // matching decrement in the finally block runs under the same condition and
                    // the counter stays balanced even if a step throws.
                    ++FreezeEventPublication;
                }

                // Properties are registered again because the registered set depends on the
                // current Fire calculation and its flash manager.
                RegisterProperties();

                // Every fire method except Pool and JetFire handles a single vessel, so all
                // vessels after the first are switched off.
                if (valueChanged && value.HasValue && value != FireCalcMethod.Pool && value != FireCalcMethod.JetFire)
                {
                    _RestrictToSingleVessel();
                }

                if (valueChanged)
                {
                    if (notify)
                    {
                        NotifyPropertyChanged(s_FIRECalcMethod);
                    }

                    // This request is raised while publication is frozen; the one in the finally
                    // block fires when the outermost freeze is released.
                    PRDSystem.OnSystemUpdateRequired();
                }

                // These two run even when the method did not change, so an unchanged value still
                // brings the temperature source and sizing method back into line.
                UpdateRelTempSource(notify);
                UpdateSizingMethod();
            }
            finally
            {
                if (valueChanged)
                {
                    // Only the call that brings the freeze count back to zero publishes the
                    // update, so nested changes give one system update.
                    if ((--FreezeEventPublication) == 0)
                    {
                        PRDSystem.OnSystemUpdateRequired();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the relief temperature source matched to the fire method: JetFire and Vapor use
        /// the vapor temperature, Pool the bubble point, TwoPhase and Envelope the calculated
        /// relief temperature. Any other case, and every non-fire or non-calculated flow source, is
        /// left untouched.
        /// </summary>
        public void UpdateRelTempSource(bool notify = true)
        {
            if (get_RelFlowSource() == ProcessDataSource.Calculated && EmergencyType == EmergScenarioType.Fire)
            {
                switch (get_FIRECalcMethod())
                {
                    case FireCalcMethod.JetFire:
                    case FireCalcMethod.Vapor:
                        {
                            // The source is written only when it differs, so repeat calls raise no
                            // change notifications.
                            if (get_RelTempSource() != ReliefTemperatureSource.TemperatureVapor)
                            {
                                set_RelTempSource(notify, ReliefTemperatureSource.TemperatureVapor);
                            }
                        }

                        break;
                    case FireCalcMethod.Pool:
                        {
                            if (get_RelTempSource() != ReliefTemperatureSource.BubblePoint)
                            {
                                set_RelTempSource(notify, ReliefTemperatureSource.BubblePoint);
                            }
                        }

                        break;
                    case FireCalcMethod.TwoPhase:
                    case FireCalcMethod.Envelope:
                        {
                            if (get_RelTempSource() != ReliefTemperatureSource.CalculatedReliefTemperature)
                            {
                                set_RelTempSource(notify, ReliefTemperatureSource.CalculatedReliefTemperature);
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Only Vapor forces a sizing method, VesselJetFire; other fire methods keep whatever
        /// orifice sizing method is set.
        /// </summary>
        public void UpdateSizingMethod()
        {
            //General Methods used by fire calcs for area Selection
            if (get_RelFlowSource() == ProcessDataSource.Calculated && EmergencyType == EmergScenarioType.Fire)
            {
                switch (get_FIRECalcMethod())
                {
                    case FireCalcMethod.Vapor:
                        {
                            if (get_OrificeCalcModel() != OrificeSizingMethod.VesselJetFire)
                            {
                                ChangeSizingMethod(OrificeSizingMethod.VesselJetFire);
                            }
                        }

                        break;
                }
            }
        }

        public Boolean FIREDrainage
        {
            get
            {
                var Model = ReliefLoadCalculation as Fire;
                if (Model == null || !Model.IsAdequateDrainage.Value.HasValue)
                {
                    // With no Fire calculation or no stored value, drainage counts as adequate.
                    return true;
                }

                return Model.IsAdequateDrainage.Value.Value;
            }
            set
            {
                SetProperty<bool?>(s_FIREDrainage, value);
            }
        }
        #endregion

        #region Fire Heat Flux input

        /// <summary>
        /// Wetted surface area for fire calculations in m2.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <returns>Wetted surface area</returns>
        public Double get_FIREExposedArea(bool notify = true)
        {
            return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.ExposedArea.ValueIn(Units.m2) ?? Double.NaN;
        }

        /// <summary>
        /// Set Wetted surface area for fire calculations in m2.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <param name="value">value to set</param>
        public void set_FIREExposedArea([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // In a rating calculation the exposed area is not written, and the call ignores the
            // value without raising an error.
            if (!IsRatingCalc)
            {
                this.SetProperty(s_FIREExposedArea, value, notify, Units.m2);
            }
        }

        public String FIREUOMExposedArea => UnitStrings.Area_m2;

        /// <summary>
        /// Calculated heat input for fire in kJ/h.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <returns>Calculated heat input for fire</returns>
        public Double get_FIRECalcHeatInput(bool notify = true)
        {
            return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.CalculatedHeatInput.ValueIn(Units.kJ_per_h) ?? Double.NaN;
        }

        /// <summary>
        /// Set Calculated heat input for fire in kJ/h.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <param name="value">value to set</param>
        public void set_FIRECalcHeatInput([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // The calculated heat input likewise is left alone during a rating calculation.
            if (!IsRatingCalc)
            {
                this.SetProperty(s_FIRECalcHeatInput, value, notify, Units.kJ_per_h);
            }
        }

        public String FIREUOMCalcHeatInput => UnitStrings.Energy_kJh;

        /// <summary>
        /// relief flow for fire in kg/hr.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <returns>Calculated relief flow</returns>
        public Double get_FIRECalcRelFlow(bool notify = true)
        {
            // Unlike the other getters this reads the relief load mass flow directly, so it gives
            // a value even when the calculation is not Fire.
            return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);
        }

        public String FIREUOMCalcRelFlow => UnitStrings.MassFlow_kgh;

        /// <summary>
        /// Maximum wall temperature at which the protected equipment would suffer no harm.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <returns>Maximum allowable wall temperature</returns>
        public Double get_FIREWallTemp(bool notify = true)
        {
            return (Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire)?.MaxAllowedWallTemperature.ValueIn(Units.C) ?? Double.NaN
            ;
        }

        /// <summary>
        /// Set Maximum wall temperature at which the protected equipment would suffer no harm.
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <param name="value">value to set</param>
        public void set_FIREWallTemp([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            this.SetProperty(s_FIREWallTemp, value, notify, Units.C);
        }

        public String FIREUOMWallTemp => UnitStrings.Temp_C;

        public String FIREUOMFluidTemp => UnitStrings.Temp_C;

        /// <summary>
        /// Latent heat of the fluid
        /// </summary>
        /// <param name="notify">Boolean whether to notify</param>
        /// <returns>UOM for latent heat of the fluid</returns>
        public string get_FIREUOMFluidLatHeat(bool notify = true)
        {
            return UnitStrings.MassEnthalpy_kJkg;
        }

        public double get_FIREWettedAreaExponent(bool notify = true)
        {
            Fire Model = ReliefLoadCalculation as Fire;
            return Model?.WettedAreaExponent?.Value ?? Double.NaN;
        }

        public void set_FIREWettedAreaExponent([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            // The key must match the literal used when the property is registered in
            // _RegisterFireProperties.
            SetProperty(value, notify, null, true, null, "FIREWettedAreaExponent");
        }

        /// <summary>
        /// Step compositions are kept only when the scenario setting is on and the method is Vapor.
        /// </summary>
        public Boolean FIREStoreStepCompositions => mScenarioSettings.FireStoreStepCompositions && get_FIRECalcMethod() == FireCalcMethod.Vapor;
        #endregion

        #region FlashManager Input

        public String[] FIREComponentNames
        {
            get
            {
                var reliefLoadCalc = Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire;
                var flashManager = reliefLoadCalc?.FireFlashManager;
                // Returns null when there is no Fire calculation, flash manager or component list.
                return flashManager?.ComponentNames?.Values;
            }

            set
            {
                var reliefLoadCalc = Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Fire;
                var flashManager = reliefLoadCalc?.FireFlashManager;
                // Without a flash manager the set is ignored; a null array clears the names
                // instead of storing null.
                if (flashManager != null)
                    if (value != null)
                        flashManager.ComponentNames.Specify(value, new CalculationSpecifier());
                    else
                        flashManager.ComponentNames.Clear(new CalculationSpecifier());
            }
        }
        #endregion
        #endregion

        #region Fire Calculations Private
        /// <summary>
        /// Restricts Scenario to one Vessel
        /// </summary>
        private void _RestrictToSingleVessel()
        {
            // The first vessel in the list is kept; the rest are set to excluded as inputs, and
            // listeners are then told the vessel count changed.
            foreach (var fireVessel in FIREVesselList.Skip(1))
            {
                fireVessel[false] = false;
            }

            FireVesselCountChangedEvent?.Invoke();
        }
        
        /// <summary>
        /// Builds the property map for a Fire calculation; nothing is added for other calculation
        /// types. Flash and disengagement fluid entries are added only when those objects exist.
        /// </summary>
        private void _RegisterFireProperties()
        {
            var fireReliefLoadCalc = ReliefLoadCalculation as Fire;
            if (fireReliefLoadCalc != null)
            {
                Properties.Add(s_FIREUseIdealGasAssumption, fireReliefLoadCalc.UseIdealGasAssumption);
                Properties.Add(s_FIREGasCorrectionFactor, fireReliefLoadCalc.GasCorrectionFactor);
                Properties.Add(s_FIREIncludeSensibleHeat, fireReliefLoadCalc.IncludeSensibleHeat);
                Properties.Add(s_FIRELatHeat_Opt, fireReliefLoadCalc.CalculateLatentHeat);
                Properties.Add(s_FIREInitialLatentHeatPercent, fireReliefLoadCalc.InitialLatentHeatFraction);
                Properties.Add(s_FIREFinalLatentHeatPercent, fireReliefLoadCalc.FinalLatentHeatFraction);
                Properties.Add(s_FIREFluidLatHeat, fireReliefLoadCalc.FluidLatentHeat);
                Properties.Add(s_FIREFluidTemp, fireReliefLoadCalc.FluidTemperature);
                Properties.Add(s_FIREScenarioDescr, fireReliefLoadCalc.Description);
                Properties.Add(s_FIRECalcMethod, fireReliefLoadCalc.CalculationMethod);
                Properties.Add(s_FIREDrainage, fireReliefLoadCalc.IsAdequateDrainage);
                Properties.Add(s_FIREExposedArea, fireReliefLoadCalc.ExposedArea);
                Properties.Add(s_FIRECalcHeatInput, fireReliefLoadCalc.CalculatedHeatInput);
                Properties.Add(s_FIREWallTemp, fireReliefLoadCalc.MaxAllowedWallTemperature);
                Properties.Add("FIREWettedAreaExponent", fireReliefLoadCalc.WettedAreaExponent);

                if (fireReliefLoadCalc.FireFlashManager != null)
                {
                    Properties.Add(s_FIREVaryWettedSA, fireReliefLoadCalc.FireFlashManager.VaryWettedSurfaceArea);
                    Properties.Add(s_FIREDeltaT, fireReliefLoadCalc.FireFlashManager.TemperatureChange);
                    Properties.Add(s_FIRETypeOfFlash, fireReliefLoadCalc.FireFlashManager.FlashType);
                    Properties.Add(s_FIREUserPctVap, fireReliefLoadCalc.FireFlashManager.UserPercentVapor);
                    Properties.Add(s_FIREUserHeatFlow, fireReliefLoadCalc.FireFlashManager.UserHeatInput);
                    Properties.Add(s_FIREMaxIterTemp, fireReliefLoadCalc.FireFlashManager.MaxTemperature);
                    Properties.Add(s_FIRENumberOfFlashes, fireReliefLoadCalc.FireFlashManager.NumberOfFlashes);
                }

                // The disengagement fluid is checked before registration so the fluid properties
                // below reflect its current state.
                if (fireReliefLoadCalc.CalculateDisengagement.Value.GetValueOrDefault())
                {
                    fireReliefLoadCalc.VerifyDisengagementFluid();
                }
                Properties.Add("FireCalculateDisengagement", fireReliefLoadCalc.CalculateDisengagement);
                Properties.Add("FireDisengagementRegime", fireReliefLoadCalc.DisengagementRegime);
                Properties.Add("FireDisengagementVesselFlowModel", fireReliefLoadCalc.VesselModel);
                Properties.Add("FireDisengagementFullVesselArea", fireReliefLoadCalc.FullVesselArea);
                Properties.Add("FireDisengagementFullVesselHeatInput", fireReliefLoadCalc.FullVesselHeatInput);
                Properties.Add("FireDisengagementHeatOfVaporizationAtSet", fireReliefLoadCalc.HeatOfVaporizationAtSet);
                Properties.Add("FireDisengagementVaporGenerationRate", fireReliefLoadCalc.VaporGenerationRate);
                Properties.Add("FireCharacteristicBubbleRiseVelocity", fireReliefLoadCalc.CharacteristicBubbleRiseVelocity);
                Properties.Add("FireSuperficialVaporVelocity", fireReliefLoadCalc.SuperficialVaporVelocity);
                Properties.Add("FireDisengagementLiquidLevelForSwell", fireReliefLoadCalc.DisengagementLiquidLevelForSwell);
                Properties.Add("FireDisengagementLiquidLevelForEntrainment", fireReliefLoadCalc.DisengagementLiquidLevelForEntrainment);
                Properties.Add("FireDisengagementLiquidLevel", fireReliefLoadCalc.DisengagementLiquidLevel);
                Properties.Add("FireIsTwoPhaseRelief", fireReliefLoadCalc.IsTwoPhaseRelief);
                Properties.Add("FireInitialTwoPhaseVaporMassFraction", fireReliefLoadCalc.InitialTwoPhaseVaporMassFraction);
                Properties.Add("FireVaporReliefRate", fireReliefLoadCalc.VaporReliefRate);
                Properties.Add("FireVaporRequiredArea", fireReliefLoadCalc.VaporRequiredArea);
                Properties.Add("FireTwoPhaseReliefRate", fireReliefLoadCalc.TwoPhaseReliefRate);
                Properties.Add("FireTwoPhaseRequiredArea", fireReliefLoadCalc.TwoPhaseRequiredArea);
                Properties.Add("FireSelectedReliefSource", fireReliefLoadCalc.SelectedReliefSource);
                Properties.Add("FireSelectedRelief", fireReliefLoadCalc.SelectedRelief);
                if (fireReliefLoadCalc.DisengagementFluid != null)
                    _RegisterDisengagementFluidProperties();
            }
        }

        /// <summary>
        /// Assumes the calculation is Fire with a disengagement fluid; the only caller checks both
        /// first.
        /// </summary>
        private void _RegisterDisengagementFluidProperties()
        {
            var fireReliefLoadCalc = ReliefLoadCalculation as Fire;
            Properties.Add("FireDisengagementVaporDensity", fireReliefLoadCalc.DisengagementFluid.VaporMassDensity);
            Properties.Add("FireDisengagementLiquidDensity", fireReliefLoadCalc.DisengagementFluid.LiquidMassDensity);
            Properties.Add("FireDisengagementLiquidSurfaceTension", fireReliefLoadCalc.DisengagementFluid.LiquidSurfaceTension);
        }
        #endregion
    }
}
