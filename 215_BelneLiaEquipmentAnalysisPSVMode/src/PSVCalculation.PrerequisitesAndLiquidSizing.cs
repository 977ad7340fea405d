/*
 * Sizes the orifice of a relief device for liquid service and checks whether the inputs for that
 * sizing are present. CalculatePrerequisites refreshes values that depend on a changed property or
 * on a forced recalculation: design pressure, relief phase and a calculated relief temperature.
 * CalculateLiquidOrificeSize first converts its inputs to the sizing engine's units. It then
 * flashes the fluid through CalculateLiquidReliefProperties, which writes properties back to myVM.
 * Next it calls PSVSizingEngine and writes the orifice, coefficients, back pressures, status and
 * messages to myVM. The readiness methods only report problems through the supplied delegate. myVM
 * and the shared fluid objects are the state that all these methods read and update.
 */
using System;
using BelneLia.EquipmentAnalysis.Resources;

using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        #region... Calculation Asynchronization


        /// <summary>
        /// propname is the property that just changed, or null; force runs the phase and
        /// relief-temperature steps whatever propname is.
        /// </summary>
        private void CalculatePrerequisites(string propname, bool force)
		{
			// Calculates any properties needed but not triggered by the property calculation.
			// The most common example is if 'RelTemp' is changed.  This affects
			// composition and certain set pressure calculations.
			
			bool coldStart = (force == false);

			// If the overpressure or set pressure have not been supplied by the user
			// they are set to the design pressure.

			if (myVM.PRDSystem.DesPressSource == ProcessDataSource.fromProcess & myVM.PRDSystem.OverallPRDModel.get_IsSetPressFromDesign())
			{
				// The local value starts as NaN and is not read after the call, so only the call's
				// own effect matters here. Both sides of the condition above are evaluated,
				// because it uses a non-short-circuit &.
				double designPress = double.NaN;
				myVM.PRDSystem.VerifyDesignPress(ref designPress, true);
			}

			// Clean out old messages
			if (propname != null && propname == "RelTemp") {
				// A new relief temperature makes the old flow-calculation messages and the cached
				// fluid state out of date, so both are dropped before any other step.
				myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationFlowCalc);
				mPPPFluid.ResetFluid();				
			}

			// Completes any calculations that affect the reliefing phase
			if (force || propname != null && propname == "RelTemp") {
				// coldStart is true only when the call was not forced, so a change of RelTemp
				// alone and a forced run reach UpdateReliefPhase with opposite flags.
				myVM.UpdateReliefPhase(coldStart);
			}
			
			// Performs a relief temperature calc if necessary.
			if (myVM.get_RelTempSource() == ReliefTemperatureSource.CalculatedReliefTemperature) {
                // && binds tighter than ||, so force on its own is enough, while a named property
                // must be one of these four relief-temperature inputs.
                if (force || propname != null && (propname == "VaporFraction" || propname == "OverPress" || propname == "SetPress" || propname == "AtmPress"))
                {
                    bool hasErrors = false;
                    // Clearing first means that the warnings below describe only the current
                    // inputs.
                    myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationFlowCalc);
					if (double.IsNaN(myVM.get_VaporFraction()))
					{
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoVaporFraction, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        hasErrors = true;
                    }
					if (double.IsNaN(myVM.get_SetPress()))
					{						
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SetPress, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						hasErrors = true;
					}

					// Ambient pressure is read from the shared Resources value, not from
					// myVM.AtmPress, which the sizing method uses.
					if (double.IsNaN(Resources.Pressure.AmbientPressure.ValueIn(Units.bar)))
					{						
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.AtmPress, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						hasErrors = true;
					}
					if (double.IsNaN(myVM.get_OverPress()))
					{						
						myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OverPress, PSVMessage.MessageLocationEnum.LocationFlowCalc);
						hasErrors = true;
					}

					// All four checks run before this test, so every missing input is reported in
					// the same pass before the relief temperature calculation is skipped.
					if (hasErrors == false)
                    {
                        CalculateReliefTemperatureFromVF();
                    }
                }
            }
		}

		/// <summary>
		/// Only the fluid reference is released; myVM and the other members are left as they are.
		/// </summary>
		public void Dispose()
		{
			mPPPFluid = null;
            
		}
        #endregion
        #region... Liquid Calculations

        private void CalculateKrMethodOrificeSize()
        {
        }

      
        /// <summary>
        /// Flashes the fluid to relief conditions, expecting a liquid. On success it copies the
        /// flashed properties into myVM. notify is passed only to the xo and RelDensity setters;
        /// the other setters always get true. The flash result is returned so that callers can stop
        /// when the flash fails.
        /// </summary>
        private bool CalculateLiquidReliefProperties(PSVMessage.MessageLocationEnum location, bool notify = false)
        {
            bool flashOk;

            flashOk = FlashToReliefConditions(ExpectedPhase.Liquid, location);

            if (flashOk)
            {
                double vap_Z = PhysicalPropPkgFluid.VaporZFactor();
                double cpcv = GetSelectedCpCv(PhysicalPropPkgFluid, myVM.CpCvSelectionSetting);
                double Rel_MolWtByMassConc = PhysicalPropPkgFluid.LiquidMolecularWeight();
                double Rel_ViscByMassConc = PhysicalPropPkgFluid.LiquidViscosity();
                double Rel_DensByMassConc = PhysicalPropPkgFluid.LiquidMassDensity();

                // MPPCSPTDENSITY is in kg/m3
                if (!IsEmpty(Rel_DensByMassConc))
                {
                    // Example: a liquid density of 850 kg/m3 becomes 0.85, and that value is
                    // stored as SpecGravity below.
                    Rel_DensByMassConc = Rel_DensByMassConc / 1000;
                };

                // MPPCSPTVAPORMASSFRAC
                myVM.set_xo(notify, false, PhysicalPropPkgFluid.VaporMassFraction());

                // MPPCSPTVAPORZFACTOR
                myVM.set_RelCompress(true, false, vap_Z);

                // MPPCSPTLIQUIDVISCOSITY
                myVM.set_RelViscosity(true, false, Rel_ViscByMassConc);

                // MPPCSPTLIQUIDMOLECULARWT
                myVM.set_RelMolWeight(true, false, Rel_MolWtByMassConc);

                // MPPCSPTDENSITY
                // get individual stream density.
                myVM.set_RelDensity(notify, false, PhysicalPropPkgFluid.OverallDensity());

                // MPPCSPTHEATCAPACITYRATIO
                myVM.set_SpecHeatRatio(true, false, cpcv);

                // MPPCSPTLIQUIDDENSITY    'kg/m3
                myVM.set_SpecGravity(true, false, Rel_DensByMassConc);

                // MPPCSPTLIQUIDHEATVAP
                double mppcsptLiquidheatvap = PhysicalPropPkgFluid.HeatOfVaporization();
                // The heat of vaporization is divided by the liquid molecular weight read earlier,
                // so h_vlo is stored per unit mass.
                myVM.set_h_vlo(true, false, mppcsptLiquidheatvap / Rel_MolWtByMassConc);
            }

            return flashOk;
        }




		/// <summary>
		/// Begins with the checks shared by all orifice sizing and adds the liquid ones. No check
		/// returns early, so every problem is reported before IsReady is returned.
		/// </summary>
		public bool IsLiquidOrificeSizingReady(AddMessageDelegate MessageHandler)
		{
			// Must reialize that the internal process simulator builds the PPP fluid
			bool IsReady;

			IsReady = IsCommonOrificeSizingReady(MessageHandler);
			// The non-short-circuit | evaluates both tests; a negative flow and a NaN flow are
			// both rejected.
			if (myVM.get_RelievingFlow() < 0 | double.IsNaN(myVM.get_RelievingFlow())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
				IsReady = false;
			}
			// Kc is required only when the rupture-disk flag is set.
			if (myVM.RuptDisk & double.IsNaN(myVM.get_Coeff_Kc())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kc);
				IsReady = false;
			}
			// This check applies only when Kw is not a user option; a user-option Kw is not
			// checked here.
			if (myVM.Coeff_kw_opt != ProcessDataSource.fromUser && double.IsNaN(myVM.Coeff_kw)) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kw);
				IsReady = false;
			}

			return IsReady;

		}




		/// <summary>
		/// Each failed validation posts an error at LocationOrificeCalc and returns before any
		/// output is written. Results are written only after the engine call succeeds or returns a
		/// warning.
		/// </summary>
		public void CalculateLiquidOrificeSize()
		{
			double Rel_Flow_Metric, selGravity, Kv = 0, Kc, ATM_P_Metric;
            double selViscosity;
            double V_SP_Metric;
            double OverP;
			double SupImpConstBackP_Metric;
			double SupImpVarBackP_Metric;
			double BuiltupBackP_Metric;
			double Tot_BackP_System;
			double Kd;
			bool   Show_Coeff_Kw_Msg;
            double ImpellerTypeCoefficient = 0;
            double Calculated_Orifice = 0;
            // This starting value is replaced by the engine result further down before it is used.
            double Max_Allow_BP_Metric = 14.69;

			bool warning = false;
			string message = "";

			// ORIFICE SIZE CALCULATION METHOD FOR LIQUIDS, SUPERCRITICAL FLUIDS, and NON-CERTIFIED FLUIDS (DOUBLE PHASE INDIVIDUALLY
			// AND TWO PHASE INFINITE HOMOG)

			Rel_Flow_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(), "MassFlow");

			// Terminate calculation if Relief Rate is negative
			if (myVM.get_RelievingFlow() >= 0) {
				// The flow is divided by the capacity uncertainty factor. For example, 9000 with a
				// factor of 0.9 becomes 10000, so the device is sized for the larger rate.
				Rel_Flow_Metric = Rel_Flow_Metric / GetCapUncertFact();
            } else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

			// The flash must come before the two reads below, because it overwrites SpecGravity
			// and RelViscosity in myVM.
			if (!CalculateLiquidReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc)) {
				return;
			}

			if (myVM.get_SpecGravity() > 0) {
				selGravity = myVM.get_SpecGravity();
            } else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoSG, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

			if (myVM.get_RelViscosity() > 0) {
				selViscosity = myVM.get_RelViscosity();
            } else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFV, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

            ATM_P_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(), UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");

            double SetPress_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(), "GaugePressure");

            // Gauge set pressure plus atmospheric pressure gives absolute pressure: 100 + 14.7 =
            // 114.7. A NaN set pressure fails this comparison and reaches the NoVSP branch. A
            // gauge value at or below minus atmospheric pressure reaches NegVSP.
            if (SetPress_Metric > -ATM_P_Metric) {
				V_SP_Metric = SetPress_Metric + ATM_P_Metric;
            } else if (SetPress_Metric == 0 || double.IsNaN(SetPress_Metric)) {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			} else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

			// Overpressure goes to the engine as stored, with no unit conversion.
			OverP = myVM.get_OverPress();

			SupImpConstBackP_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");

			SupImpVarBackP_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_psi, myVM.SuperImpVarBackPress, "DeltaPressure");

			BuiltupBackP_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_psi, myVM.get_BuiltupBackPress(), "DeltaPressure");

			if (myVM.get_Coeff_Kd() > 0) {
				Kd = myVM.get_Coeff_Kd();
            } else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKd, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

            // When Kw is not a user option, the stored Kw is used and must be nonzero; a value
            // other than 1 warns except for rupture types. For a user option, non-rupture types
            // start at 1 and rupture types keep 0. The engine may then change the value through
            // its ref argument.
            if (myVM.Coeff_kw_opt != ProcessDataSource.fromUser)
            {
                if (myVM.Coeff_kw == 0)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKw, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }

                ImpellerTypeCoefficient = myVM.Coeff_kw;
                if (myVM.Coeff_kw != 1)
                {
                    if(myVM.ValveType != PsvType.Rupture)
                    { 
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BadKw, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                }

            }
            else
            {
                if (myVM.ValveType != PsvType.Rupture)
                {
                    ImpellerTypeCoefficient = 1;
                }
            }




            // Kc is needed only when the device is not itself a rupture disk but the rupture-disk
            // flag is set; otherwise a factor of 1 leaves the result unchanged.
            if ((myVM.PRDType != ReliefDeviceType.RuptureDisk) & myVM.RuptDisk) {
				if (myVM.get_Coeff_Kc() > 0) {
					Kc = myVM.get_Coeff_Kc();
                } else {
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKc, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
					return;
				}
			} else {
				Kc = 1;
			}

            double temperatureInHysysUnits;
            double backpressureInHysysUnits;

            PSVSizingEngine.ValveTypeEnum engineValveType;
            // Valve types without a case of their own are sized as pressure valves.
            switch (myVM.ValveType)
            {
                case PsvType.Pressure:
                    engineValveType = PSVSizingEngine.ValveTypeEnum.ValvePressure;
                    break;
                case PsvType.Rupture:
                    engineValveType = PSVSizingEngine.ValveTypeEnum.ValveRupture;
                    break;
                case PsvType.Proportional:
                    engineValveType = PSVSizingEngine.ValveTypeEnum.ValveProportional;
                    break;
                default:
                    engineValveType = PSVSizingEngine.ValveTypeEnum.ValvePressure;
                    break;
            }

            // This call has to come first, because the limit read on the next line depends on it.
            myVM.AssignMaxAllowedBackpressurePct(false);
            // max allowed backpressure limit
            double backpressureLimitPct = myVM.BackpressureLimitFractionOfSetPressure.Percent;

            // Total back pressure combines the constant, variable and built-up parts; it stays in
            // absolute units until it is converted for display at the end.
            Tot_BackP_System = PSVSizingEngine.ValveUtilities.CalcTotBackPress(SupImpConstBackP_Metric, SupImpVarBackP_Metric, BuiltupBackP_Metric);

            backpressureInHysysUnits = ConvertToHysysUnits("AbsolutePressure", Tot_BackP_System, UnitStrings.AbsPressure_psi, 14.7, "psi");

			temperatureInHysysUnits = myVM.get_RelTemp();
			temperatureInHysysUnits = ConvertToHysysUnits("Temperature", myVM.get_RelTemp(), myVM.get_UOMRelTemp(), 14.7, "psi");

			// A second flash, at relief temperature and total back pressure, detects liquid that
			// flashes at the outlet. It warns only when the relieving vapor fraction xo is zero. A
			// failed flash also only warns, and sizing continues with the properties captured
			// earlier.
			if (PhysicalPropPkgFluid.TPFlash(temperatureInHysysUnits, backpressureInHysysUnits)) {
				//MPPCSPTVAPORMASSFRAC
				if (PhysicalPropPkgFluid.VaporFraction() > 0 & myVM.get_xo() == 0) {
					myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.PRD_LiquidFlash, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }
            } else {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FlashFailed, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
			}

            // The superimposed back pressure passed here is the sum of its constant and variable
            // parts, without the built-up part.
            Max_Allow_BP_Metric = PSVSizingEngine.ValveUtilities.GetMaxAllowBackpressure(engineValveType, backpressureLimitPct, V_SP_Metric, SupImpConstBackP_Metric + SupImpVarBackP_Metric, ATM_P_Metric);

            // Only relief valves get this check. A failure adds the engine's message as a warning
            // and sizing goes on.
            if (myVM.PRDType == ReliefDeviceType.ReliefValve && PSVSizingEngine.ValveUtilities.AllowBackpressure(engineValveType, backpressureLimitPct, V_SP_Metric, BuiltupBackP_Metric, Tot_BackP_System, ATM_P_Metric, ref message) == false) {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				warning = true;
			}

			if (myVM.Coeff_kw_opt == ProcessDataSource.fromUser) {
				//' User enters Kw so display the Kw message
				Show_Coeff_Kw_Msg = true;
            } else {
				//' Engine determines Kw so display message for all cases, but Rupture Disks
				Show_Coeff_Kw_Msg = false;
			}

			// The engine works in in2, so each standard orifice area is converted from cm2 in
			// place; the order of the loop does not affect the result.
			double[] orificeSizes = myVM.GetOrificeSizes(myVM.PRDType);

			for (int i = orificeSizes.Length - 1; i >= 0; i += -1) {
				orificeSizes[i] = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, UnitStrings.SmallArea_in2, orificeSizes[i], "SmallArea");
			}

            // The orifice area, Kw and Kv come back through ref arguments, and message holds any
            // text from the engine.
            PSVSizingEngine.CalculationStatusEnum initOrifice = PSVSizingEngine.LiquidRelief.CalculateOrificeSize(ref Calculated_Orifice, ref ImpellerTypeCoefficient, ref Kv, Rel_Flow_Metric, engineValveType, myVM.Api520Part1EditionSetting, Kc, Kd, Show_Coeff_Kw_Msg, V_SP_Metric, OverP, Tot_BackP_System, ATM_P_Metric, selGravity, selViscosity, myVM.LiftRestriction, orificeSizes, ref message);
			// A warning keeps going and marks the result with a warning status. An error returns
			// before any output is written, and messages from earlier steps stay in place.
			if (initOrifice == PSVSizingEngine.CalculationStatusEnum.Warning) {
				warning = true;
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, message, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            } else if (initOrifice == PSVSizingEngine.CalculationStatusEnum.Error) {
				myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
				return;
			}

			if (warning == false) {
				myVM.DataStatus = FormResource.ResAvail;
            } else if (warning == true) {
				myVM.DataStatus = FormResource.ResWarn;
			}

			// Kv and the orifice area are written only after the engine has succeeded.
			myVM.set_Coeff_Kv(true, Kv);
			if (myVM.Coeff_kw_opt == ProcessDataSource.fromUser) {
				// The value written back is the one the engine produced through its ref argument.
				myVM.Coeff_kw = ImpellerTypeCoefficient;
			}

			myVM.set_CalcOrifice(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice, Calculated_Orifice, "SmallArea"));

			// Absolute values are turned back into gauge values for display, for example 64.7 -
			// 14.7 = 50.
			Tot_BackP_System = Tot_BackP_System - ATM_P_Metric;
			Max_Allow_BP_Metric = Max_Allow_BP_Metric - ATM_P_Metric;

			myVM.set_TotBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress, Tot_BackP_System, "GaugePressure"));

			myVM.set_MaxAllowBP(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, Max_Allow_BP_Metric, "GaugePressure"));

			// The completion message is added last, so it appears only when every step above has
			// finished.
			myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
		}

		#endregion
		#region... Non-certified liquid calculations

		/// <summary>
		/// Unlike the certified check, this one does not call the common readiness check; it adds
		/// Kp and Kd checks instead. BadKw is only a warning and leaves IsReady unchanged.
		/// </summary>
		public bool IsNonCertifiedLiquidOrificeSizingReady(AddMessageDelegate MessageHandler)
		{
			// Must reialize that the internal process simulator builds the PPP fluid
			bool IsReady;

			IsReady = true;

			if (myVM.get_RelievingFlow() < 0 | double.IsNaN(myVM.get_RelievingFlow())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
				IsReady = false;
			}

			if (myVM.RuptDisk & double.IsNaN(myVM.get_Coeff_Kc())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kc);
				IsReady = false;
			}

			if (myVM.Coeff_kw_opt != ProcessDataSource.fromUser) {
				if (double.IsNaN(myVM.Coeff_kw)) {
					MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kw);
					IsReady = false;
                } else if (myVM.ValveType != PsvType.Rupture && myVM.Coeff_kw != 1) {
					MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BadKw);
				}
			}

			// Kp is required only when it is not a user option.
			if (myVM.Coeff_Kp_opt != ProcessDataSource.fromUser && double.IsNaN(myVM.get_Coeff_Kp())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kp);
				IsReady = false;
			}

			// A Kd of zero or less, NaN aside, makes the inputs not ready.
			if (myVM.get_Coeff_Kd() <= 0d) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoKd);
				IsReady = false;
			}

			return IsReady;
		}

		/// <summary>
		/// The else-if chain reports only the first failing property, and checks flow after unit
		/// conversion. Here any negative gauge set pressure is rejected, while
		/// CalculateLiquidOrificeSize rejects only values at or below minus atmospheric pressure.
		/// </summary>
		public bool AreNonCertifiedLiquidOrificeSizingPropertiesReady(AddMessageDelegate MessageHandler)
		{
			// Must reialize that the internal process simulator builds the PPP fluid

			bool IsReady;

			double Rel_Flow_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(), "MassFlow");
			if (Rel_Flow_Metric < 0 | double.IsNaN(Rel_Flow_Metric)) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow);
                IsReady = false;
            } else if (myVM.get_SpecGravity() <= 0 | double.IsNaN(myVM.get_SpecGravity())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoSG);
				IsReady = false;
            } else if (myVM.get_RelViscosity() <= 0 | double.IsNaN(myVM.get_RelViscosity())) {
				MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFV);
				IsReady = false;
			} else {
				double SetPress_Metric = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(), "GaugePressure");

                // For example, a set pressure of 0 or NaN gives NoVSP, -5 gives NegVSP, and 50
                // returns true.
                if (SetPress_Metric == 0 || double.IsNaN(SetPress_Metric))
                {
                    MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP);
                    IsReady = false;
                }
                else if (SetPress_Metric < 0)
                {
                    MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP);
                    IsReady = false;
                }
                else
                {
                    IsReady = true;
                }
			}

			return IsReady;

		}

		#endregion
	}
}
