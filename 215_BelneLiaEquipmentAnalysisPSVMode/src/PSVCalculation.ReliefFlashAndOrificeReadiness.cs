/*
 * Flashes the selected fluid to relief conditions and checks the resulting phase. It also runs
 * readiness checks that report missing or conflicting inputs through a message callback, sizes the
 * orifice with the chosen method, and erases or tests line sizing results by method. Every part
 * reads its inputs from the shared view model myVM and reports through its scenario messages or an
 * AddMessageDelegate. CalculateOrificeSize runs a calculation only after the readiness check for
 * the same method has passed. The chosen orifice sizing method drives each dispatch switch, and
 * the line sizing method decides whether the rigorous, omega or homogeneous branches apply.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows.Forms;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        #region Protected Methods
        #region Flash Methods

        /// <summary>
        /// Converts the relief temperature and pressure to HYSYS units, flashes by vapor fraction,
        /// by a fire-case rule or by temperature and pressure, then compares the phase found with
        /// the expected one. It returns false and logs an error at location when a flash fails, or
        /// when a Liquid or Vapor expectation meets the opposite single phase. A two-phase result
        /// there, or any phase under Mixed, only adds an OK-level note. When given,
        /// wrongPhaseErrorMessage replaces the default wrong-phase text.
        /// </summary>
        protected bool FlashToReliefConditions(ExpectedPhase expected, PSVMessage.MessageLocationEnum location, string wrongPhaseErrorMessage = null)
        {
            #region convert local variables to hysys units
            double tempToUse = myVM.get_RelTemp(true);
            string tempUnits = myVM.get_UOMRelTemp(true);
            // The temperature conversion gets a fixed reference pressure of 14.7 in psi, unlike
            // the pressure conversion below, which uses the view model's atmospheric pressure and
            // its unit.
            tempToUse = ConvertToHysysUnits("Temperature", tempToUse, tempUnits, 14.7, "psi");

            double pressToUse = myVM.get_RelPress(true);
            // tempUnits is reused to hold the set-pressure unit, which is the unit the relief
            // pressure is converted from.
            tempUnits = myVM.get_UOMSetPress(true);
            // The relief pressure is gauge, so the atmospheric pressure and its unit go along for
            // the gauge conversion.
            pressToUse = ConvertToHysysUnits("GaugePressure", pressToUse, tempUnits, myVM.AtmPress, myVM.get_UOMAtmPress(true));
            #endregion

            // Starts true so that the 'Use VF' path, which skips the T-P flash, still reaches the
            // P-V flash test; every later branch overwrites it.
            bool isFlashSuccess = true;
            // A stored vapor fraction of exactly 0 or 1, or NaN, under normal operating conditions
            // falls through to the pressure-only branch, the same as any other temperature source.
            if ((myVM.get_RelTempSource(true) == ReliefTemperatureSource.UseVF) 
                || ((myVM.get_RelTempSource(true) == ReliefTemperatureSource.CalcNormalOperatorConditions) &&  // use Vapor Fraction to flash valid for Normal Operation condition
                    (!double.IsNaN(myVM.get_VaporFraction(true))) &&     // and Vapor Fraction is valid and is not 0 or 1
                     (myVM.get_VaporFraction(true) < 1 && myVM.get_VaporFraction(true) > 0))) 
            {
                ///
                /// Relieving Temperature using Vapor fraction
                /// One of two cases:
                /// 1. RelTempSource is 'Use VF'
                /// 2. It is Normal Operating Condition and valid Vapor fraction is available, which is not 0 or 1
                /// 
                if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.UseVF)
                {
                    // For normal operating conditions a T-P flash runs first, so its vapor
                    // fraction can be compared with the stored one before any P-V flash.
                    isFlashSuccess = mPPPFluid.TPFlash(tempToUse, pressToUse);
                }
                // The tolerance is relative to the stored fraction, 0.0001. With a stored 0.5 and
                // a T-P result of 0.48, |0.5 - 0.48| / 0.5 = 0.04 exceeds it and the P-V flash
                // runs; a result of 0.49996 gives 0.00008 and the T-P state is kept. The divisor
                // is above 0 here because the outer test required it, and 'Use VF' short-circuits
                // before the division. If the T-P flash failed, this is skipped and the generic
                // failure below reports it.
                if (// With 'Use VF', or when the T-P flash gives a different vapor fraction, do a P-V flash
                    (myVM.get_RelTempSource(true) == ReliefTemperatureSource.UseVF)
                    || (isFlashSuccess
                    && ((Math.Abs(myVM.get_VaporFraction(true) - mPPPFluid.VaporFraction()) / myVM.get_VaporFraction(true) > 0.0001))))
                {
                    // The P-V flash uses the relief pressure and the stored vapor fraction. A
                    // failed flash or a NaN temperature ends the method here with its own message
                    // instead of the generic relief flash failure.
                    isFlashSuccess = mPPPFluid.PVFlash(pressToUse, myVM.get_VaporFraction(true));
                    if (!isFlashSuccess | double.IsNaN(mPPPFluid.Temperature()))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTempVFFlashFail, location);
                        return false;
                    }
                }
            }
            else
            {
                ///
                /// Pressure only Flash!!
                /// Based on wetted fire criteria, do T-P Flash or P-V Flash
                /// 
                if (this.IsWettedFireTwoPhaseRelief)
                {
                    // Two-phase wetted fire flashes at the override relief pressure, not the one
                    // converted above, and at the stored vapor fraction.
                    pressToUse = ConvertToHysysUnits("GaugePressure", myVM.OverrideReliefPressure, myVM.get_UOMSetPress(true), myVM.AtmPress, myVM.get_UOMAtmPress(true));
                    isFlashSuccess = PhysicalPropPkgFluid.PVFlashFire(pressToUse, myVM.get_VaporFraction(true));
                }
                else if (this.IsWettedFireCalculation)
                {
                    // Other wetted fire cases flash at a vapor fraction of 1 at the relief
                    // pressure, so the relief temperature plays no part.
                    isFlashSuccess = PhysicalPropPkgFluid.PVFlashFire(pressToUse, 1);
                }
                else if (this.IsWettedFireCalculationSuperheated)
                {
                    // Superheated wetted fire uses the fire variant of the T-P flash with both
                    // relief temperature and pressure.
                    isFlashSuccess = PhysicalPropPkgFluid.TPFlashFire(tempToUse, pressToUse);
                }
                else
                {
                    // Every remaining case is a plain T-P flash at relief temperature and
                    // pressure.
                    isFlashSuccess = PhysicalPropPkgFluid.TPFlash(tempToUse, pressToUse);
                }
            }

            if (isFlashSuccess)
            {
                // The phase comes from the vapor fraction of PhysicalPropPkgFluid after whichever
                // flash ran. Any ExpectedPhase value outside the three cases below leaves the
                // success flag as the flash returned it.
                FluidPhaseRegime calcedPhase = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());
                switch (expected)
                {
                    case ExpectedPhase.Liquid:
                        if(calcedPhase == FluidPhaseRegime.Vapor)
                        {
                            isFlashSuccess = false;
                            // A message passed by the caller takes precedence; only when none was
                            // given does the all-vapor text report vapor where liquid was
                            // expected.
                            wrongPhaseErrorMessage = wrongPhaseErrorMessage ?? FormResource.AllVapor;
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, wrongPhaseErrorMessage, location);
                        }
                        else if (calcedPhase == FluidPhaseRegime.Liquid)
                        {
                            // no messing - all good.
                        }
                        else
                        {
                            // A two-phase fluid under a liquid expectation is accepted with an
                            // OK-level note, so the method still returns true.
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.TwoPhaseLiquid, location);
                        }
                        break;

                    case ExpectedPhase.Mixed:
                        if (calcedPhase == FluidPhaseRegime.Vapor)
                        {
                            // Under a mixed expectation either single phase is only noted at OK
                            // level; no Mixed outcome makes the method return false.
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.AllVapor, location);
                        }
                        else if (calcedPhase == FluidPhaseRegime.Liquid)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.AllLiquid, location);
                        }
                        else
                        {
                            // no messing - all good.
                        }
                        break;

                    case ExpectedPhase.Vapor:
                        if (calcedPhase == FluidPhaseRegime.Liquid)
                        {
                            isFlashSuccess = false;
                            // Mirrors the liquid case: the caller's message is used when given,
                            // otherwise the all-liquid text.
                            wrongPhaseErrorMessage = wrongPhaseErrorMessage ?? FormResource.AllLiquid;
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, wrongPhaseErrorMessage, location);
                        }
                        else if (calcedPhase == FluidPhaseRegime.Vapor)
                        {
                            // no messing - all good.
                        }
                        else
                        {
                            // A two-phase fluid under a vapor expectation is accepted with an
                            // OK-level note.
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.TwoPhaseVapor, location);
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // Any failed flash except the P-V failure handled above reports the generic relief
                // flash failure at the caller's location.
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FlashFailureAtRelief, location);
                return false;
            }

            // True only when a flash succeeded and the phase check did not reject the result.
            return isFlashSuccess;
        }
        #endregion
        #endregion
        #region Validation Functions
        /// <summary>
        /// Every check runs even after an earlier one fails, so the handler gets a warning for each
        /// missing input, and the result is false if any input is missing.
        /// </summary>
        public bool IsCommonPropertiesReady(AddMessageDelegate MessageHandler)
        {
            bool ready = true;

            if (string.IsNullOrEmpty(myVM.ChosenStream))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoStream);
                ready = false;
            }
            // A vapor fraction is required only when the relief temperature comes from it; other
            // sources may leave it NaN.
            if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.UseVF && double.IsNaN(myVM.get_VaporFraction(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoVaporFraction);
                ready = false;
            }
            if (double.IsNaN(myVM.get_SetPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SetPress);
                ready = false;
            }
            if (string.IsNullOrWhiteSpace(myVM.get_UOMSetPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMSetPress);
                ready = false;
            }
            // The atmospheric pressure value is checked through the static ambient pressure
            // converted to bar, while its unit is read from the view model.
            if (double.IsNaN(Pressure.AmbientPressure.ValueIn(Units.bar)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.AtmPress);
                ready = false;
            }
            if (string.IsNullOrWhiteSpace(myVM.get_UOMAtmPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMAtmPress);
                ready = false;
            }
            if (double.IsNaN(myVM.get_OverPress(true, true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OverPress);
                ready = false;
            }
            return ready;
        }

        /// <summary>
        /// Fluid readiness needs exactly the common inputs, with no extra checks.
        /// </summary>
        public bool IsFluidPropertiesReady(AddMessageDelegate MessageHandler)
        {
            return IsCommonPropertiesReady(MessageHandler);
        }

        /// <summary>
        /// Adds the relief temperature and its unit to the common checks, then requires a known
        /// phase.
        /// </summary>
        public bool IsReliefPropertiesReady(AddMessageDelegate MessageHandler)
        {
            bool ready = true;
            // The common result replaces the initial true; later checks can only turn it false.
            ready = IsCommonPropertiesReady(MessageHandler);
            
            if (double.IsNaN(myVM.get_RelTemp(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelTempIsBad);
                ready = false;
            }
            if (string.IsNullOrWhiteSpace(myVM.get_UOMRelTemp(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMRelTemp);
                ready = false;
            }
            // The phase check runs only when every earlier check passed, which includes a chosen
            // stream. A missing phase is therefore reported as an error only once the warnings
            // above are cleared.
            if (ready)
            {
                if (myVM.Phase == null && !(string.IsNullOrEmpty(myVM.ChosenStream)))
                {
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPhase);
                    ready = false;
                }
            }
            return ready;
        }

        /// <summary>
        /// Picks the readiness check that matches the chosen orifice sizing method; Mixed_A_B and
        /// Mixed_A_B_C share one check. A method not listed in the switch leaves ready at true, so
        /// no inputs are checked for it.
        /// </summary>
        public bool IsOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            bool ready = true;
            switch (myVM.get_OrificeCalcModel(true))
            {
                case OrificeSizingMethod.Vapor:
                    ready = IsVaporOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Liquid:
                    ready = IsLiquidOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Steam:
                    ready = IsSteamOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Mixed_A_B:
                case OrificeSizingMethod.Mixed_A_B_C:
                    ready = IsMixedAAndBOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Mixed_C:
                    ready = IsMixedCOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Mixed_D:
                    ready = IsMixedDirectOrificeSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.Kr_BelneLia:
                    ready = IsKrMethodSizingReady(MessageHandler);
                    break;
                case OrificeSizingMethod.NonCertifiedLiquid:
                    ready = IsNonCertifiedLiquidOrificeSizingReady(MessageHandler);
                    break;
            }
            return ready;
        }
        /// <summary>
        /// Checks to make sure all the required fields for the KR Method are provided
        /// </summary>
        /// <param name="MessageHandler"></param>
        /// <returns></returns>
        public bool IsKrMethodSizingReady(AddMessageDelegate MessageHandler)
        {
            // The Kr check uses its own stream message. From the common and relief checks it takes
            // only the set pressure and relief temperature, skipping units, atmospheric pressure
            // and overpressure, and it adds the selected rupture disk diameter.
            bool ready = true;
            //Fluid Characteristics

            if (string.IsNullOrEmpty(myVM.ChosenStream))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RigPipe_NoStream);
                ready = false;
            }
            if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.UseVF && double.IsNaN(myVM.get_VaporFraction(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoVaporFraction);
                ready = false;
            }

            // Borrowed from IsCommonPropertiesReady
            if (double.IsNaN(myVM.get_SetPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SetPress);
                ready = false;
            }
            // Borrowed from IsReliefPropertiesReady
            if (double.IsNaN(myVM.get_RelTemp(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelTempIsBad);
                ready = false;
            }
            // A NaN rupture disk diameter blocks Kr sizing.
            if (double.IsNaN(myVM.SelRDDiam))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SelRDDiam);
                ready = false;
            }

            return ready;
        }

        /// <summary>
        /// Combines the design temperature, relief properties, back pressures, discharge and
        /// combination coefficients, overpressure and lift restriction checks with a test of total
        /// back pressure against relief pressure. Warnings accumulate, and the result is false if
        /// any check fails.
        /// </summary>
        public bool IsCommonOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            bool ready = true;

            // The design temperature is required only when a unit for it has been entered; an
            // empty unit lets the value stay NaN.
            if ((!string.IsNullOrWhiteSpace(myVM.UOMDesTemp)) && (double.IsNaN(myVM.DesTemp)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.DesTemp);
                ready = false;
            }

            // The relief checks include the common ones, so all their warnings also reach this
            // handler.
            if(!IsReliefPropertiesReady(MessageHandler))
            {
                ready = false;
            }

            // doconstbpcalc stays true only when all three back pressures and their units are
            // present, which the total back pressure test below needs.
            bool doconstbpcalc = true;
            if (string.IsNullOrWhiteSpace(myVM.UOMSuperImpConstBackPress))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMSuperImpConstBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            if (double.IsNaN(myVM.SuperImpConstBackPress))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SuperImpConstBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            if (double.IsNaN(myVM.SuperImpVarBackPress))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SuperImpVarBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            if (string.IsNullOrWhiteSpace(myVM.UOMSuperImpVarBackPress))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMSuperImpVarBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            if (double.IsNaN(myVM.get_BuiltupBackPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BuiltupBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            if (string.IsNullOrWhiteSpace(myVM.UOMBuiltupBackPress))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMBuiltupBackPress);
                ready = false;
                doconstbpcalc = false;
            }
            // The test also needs the relief pressure, the set-pressure unit, the ambient pressure
            // and the atmospheric-pressure unit; when any is missing, the test is skipped without
            // a message of its own.
            if (doconstbpcalc && !double.IsNaN(myVM.get_RelPress(true)) && !string.IsNullOrWhiteSpace(myVM.get_UOMSetPress(true)) && !double.IsNaN(Pressure.AmbientPressure.ValueIn(Units.bar)) &&
                !string.IsNullOrWhiteSpace(myVM.get_UOMAtmPress(true)))
            {
                double constbp = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
                double variablebp = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpVarBackPress, "AbsolutePressure");
                double builtupbp = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.AbsPressure_psiA, myVM.get_BuiltupBackPress(true), "AbsolutePressure");
                // All three back pressures are converted to psia before summing. The set side is
                // the relief pressure in psig plus the atmospheric pressure in psia, so both sides
                // are absolute.
                double totbp = constbp + variablebp + builtupbp;
                double atmpress = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure"); 
                double setpress = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.get_RelPress(true), "GaugePressure") + atmpress;
                // Equality counts as too high. For example, back pressures of 10 + 5 + 5 = 20 psia
                // against a relief pressure of 5 psig plus 15 psia atmospheric = 20 psia raise the
                // error.
                if (totbp >= setpress)
                {
			        MessageHandler(PSVMessage.MessageLevelEnum.LevelError,FormResource.TotBPHigh);
                    ready = false;
                }
            }

            if (double.IsNaN(myVM.get_Coeff_Kd(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kd);
                ready = false;
            }

            // A NaN overpressure and a negative one give different warnings; zero passes.
            if (double.IsNaN(myVM.get_OverPress(true, true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoOverPr);
                ready = false;
            }
            else if(myVM.get_OverPress(true, true) < 0.0)
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NegOverPr);
                ready = false;
            }

            // Kc is required only for a safety relief valve with a rupture disk fitted.
            if (myVM.PRDType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.SafetyRelief && myVM.RuptDisk && double.IsNaN(myVM.get_Coeff_Kc(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kc);
                ready = false;
            }

            if (double.IsNaN(myVM.LiftRestriction))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoLiftRestriction);
                ready = false;
            }
            
            return ready;
        }
        #endregion

        #region public functions

        /// <summary>
        /// Returns the capacity uncertainty factor of the device, or 1 when none applies
        /// </summary>
        /// <returns></returns>
        public double GetCapUncertFact()
        {
            // Starts at 1, so every device other than a rupture disk gets 1, and so does a rupture
            // disk whose factor is zero or negative. A rupture disk with a factor of 0.9 returns
            // 0.9.
            var factor = 1.0;
            if (myVM.PRDType == ReliefDeviceType.RuptureDisk)
            {
                var selectedCapacity = myVM.CapUncertFact;
                if (selectedCapacity > 0)
                    factor = selectedCapacity;
            }

            return factor;
        }
        #endregion

        #region messaging
        /// <summary>
        /// Clears earlier orifice messages, then sends new ones to the orifice calculation location
        /// through a local handler, so readiness warnings and results appear together. Sizing runs
        /// only when the readiness check for the chosen method passes. The method switch mirrors
        /// IsOrificeSizingReady, so a method missing from both passes readiness yet calculates
        /// nothing.
        /// </summary>
        private  void CalculateOrificeSize(bool force, double oldsize)
        {
            myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            AddMessageDelegate MessageHandler = delegate(PSVMessage.MessageLevelEnum level, string msg)
            {
                myVM.AddScenarioMessage(level, msg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            };

            if (IsOrificeSizingReady(MessageHandler))
            {
                switch (myVM.get_OrificeCalcModel(true))
                {
                    case OrificeSizingMethod.Vapor:
                        CalculateVaporOrificeSize();
                        break;
                    case OrificeSizingMethod.Liquid:
                        CalculateLiquidOrificeSize();
                        break;
                    case OrificeSizingMethod.Steam:
                        CalculateSteamOrificeSize();
                        break;
                    case OrificeSizingMethod.Mixed_A_B:
                    case OrificeSizingMethod.Mixed_A_B_C:
                        CalculateMixedAAndBOrificeSize();
                        break;
                    case OrificeSizingMethod.Mixed_C:
                        CalculateMixedCOrificeSize();
                        break;
                    case OrificeSizingMethod.Mixed_D:
                        CalculateMixedDirectOrificeSize();
                        break;
                    case OrificeSizingMethod.Kr_BelneLia:
                        CalculateKrMethodOrificeSize();
                        break;
                    case OrificeSizingMethod.NonCertifiedLiquid:
                        CalculateNonCertifiedLiquidOrificeSize();
                        break;
                }


                // Check to see if a new orifice selection has to be made, and erase results if it does
                // Set messages in regard to orifice size
                if (!force)
                {
                    // Unless force is set, the view model decides against oldsize whether a new
                    // orifice selection is needed. If it is, the orifice results are erased;
                    // otherwise the current selection is checked. With force, neither step runs.
                    bool muststartover = myVM.NewOrificeSelectionRequired(oldsize);
                    if (muststartover)
                    {
                        EraseOrificeResults();
                    }
                    else
                    {
                        myVM.CheckOrificeSelection();
                    }
                }
            }
        }
        #endregion
        #region output display property sets
        /// <summary>
        /// Rigorous line sizing erases the vapor result set for every method except Kr, and for Kr
        /// as well when the host is HYSYS. Otherwise the orifice method picks the set, and mixed
        /// methods are split by omega or homogeneous line sizing.
        /// </summary>
        public void EraseLineSizingResults()
        {
            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Rigorous &&
                (myVM.Host == "HYSYS" || myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Kr_BelneLia))
            {
                EraseVaporLineSizingResults();   
            }
            else
            {
                switch (myVM.get_OrificeCalcModel(true))
                {
                    case OrificeSizingMethod.Vapor:
                        EraseVaporLineSizingResults();
                        break;
                    case OrificeSizingMethod.Liquid:
                    case OrificeSizingMethod.NonCertifiedLiquid:
                        EraseLiquidLineSizingResults();
                        break;
                    case OrificeSizingMethod.Steam:
                        EraseSteamLineSizingResults();
                        break;
                    // Kr reaches here only outside HYSYS or when line sizing is not rigorous, and
                    // it erases the rigorous set.
                    case OrificeSizingMethod.Kr_BelneLia:
                        EraseRigorousLineSizingResults();
                        break;
                    default:
                        if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Omega)
                        {
                            EraseOmegaLineSizingResults();
                        }
                        else
                        {
                            EraseHomogeneousLineSizingResults();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Each erase helper walks lists of property names held by the class and erases each name
        /// through the view model, typed as string or double.
        /// </summary>
        private void EraseRigorousLineSizingResults()
        {
            foreach(var item in ERLSRStringProperties )
            {
                myVM.EraseProperty<string>(item);
            }
            foreach (var item in ERLSRRealProperties)
            {
                myVM.EraseProperty<double>(item);
            }
        }

        private void EraseVaporLineSizingResults()
        {
            foreach (var item in EVLSRStringProperties)
            {
                myVM.EraseProperty<string>(item);
            }
            foreach (var item in EVLSRRealProperties)
            {
                myVM.EraseProperty<double>(item);
            }
        }

        private void EraseLiquidLineSizingResults()
        {
            // Liquid results have one string property, named directly, besides the double list.
            myVM.EraseProperty<string>("DataStatus");
            foreach (var item in ELLSRRealProperties)
            {
                myVM.EraseProperty<double>(item);
            }
        }

        private void EraseSteamLineSizingResults()
        {
            // Steam results use the same property set as vapor.
            EraseVaporLineSizingResults();
        }

        private void EraseOmegaLineSizingResults()
        {
            foreach (var item in EOLSRRealProperties)
            {
                myVM.EraseProperty<double>(item);
            }

            // Omega adds the two-phase outlet flow type string after the double list.
            myVM.EraseProperty<string>("Ph2OutTypeFlow");
        }

        private void EraseHomogeneousLineSizingResults()
        {
            foreach (var item in EHLSRRealProperties)
            {
                myVM.EraseProperty<double>(item);
            }
        }
        #endregion
        #region Sizing data checking
        /// <summary>
        /// Unlike EraseLineSizingResults, the rigorous branch here ignores the host, so Kr always
        /// uses its own constraint check. Vapor and steam share one check and the two liquid
        /// methods another. Mixed methods report no effect under omega line sizing and use the
        /// mixed direct check otherwise.
        /// </summary>
        public bool WouldAffectLineSizingConstraints(string propname)
        {
            bool willAffectResults;
            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Rigorous &&
                myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Kr_BelneLia)
            {
                willAffectResults = WouldAffectRigorousLineSizingConstraints(propname);
            }
            else
            {
                switch (myVM.get_OrificeCalcModel(true))
                {
                    case OrificeSizingMethod.Vapor:
                    case OrificeSizingMethod.Steam:
                        willAffectResults = WouldAffectVaporLineSizingConstraints(propname);
                        break;
                    case OrificeSizingMethod.Liquid:
                    case OrificeSizingMethod.NonCertifiedLiquid:
                        willAffectResults = WouldAffectLiquidLineSizingConstraints(propname);
                        break;
                    case OrificeSizingMethod.Kr_BelneLia:
                        willAffectResults = WouldAffectKrLineSizingConstraints(propname);
                        break;
                    default:
                        if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Omega)
                        {
                            willAffectResults = false;
                        }
                        else
                        {
                            willAffectResults = WouldAffectMixedDirectLineSizingConstraints(propname);
                        }
                        break;
                }
            }
            return willAffectResults;
        }

        /// <summary>
        /// The tests run in order. Kr decides alone. Otherwise, a property in the common set
        /// affects line sizing for every method. Then rigorous line sizing has its own test. Last,
        /// mixed methods go to the omega or homogeneous test with the sizing method passed along,
        /// so the answer can differ between mixed variants.
        /// </summary>
        public bool WouldAffectLineSizing(string propname)
        {
            bool flag;
            if (myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.Kr_BelneLia)
            {
                flag = WouldAffectKrLineSizing(propname);
            }
            else if (WouldAffectCommonLineSizing(propname))
            {
                flag = true;
            }
            else if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Rigorous)
            {
                flag = WouldAffectRigorousLineSizing(propname);
            }
            else
            {
                OrificeSizingMethod orificeCalcModel = myVM.get_OrificeCalcModel(true);
                switch(orificeCalcModel)
                {
                    case OrificeSizingMethod.Vapor:
                    case OrificeSizingMethod.Liquid:
                    case OrificeSizingMethod.Steam:
                    case OrificeSizingMethod.NonCertifiedLiquid:
                        // For the vapor, liquid, steam and non-certified liquid methods, only the
                        // common properties checked above affect non-rigorous line sizing.
                        flag= false;
                        break;
                    default:
                        if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Omega)
                        {
                            flag = WouldAffectOmegaLineSizing(orificeCalcModel, propname);
                        }
                        else
                        {
                            flag = WouldAffectHomogeneousLineSizing(orificeCalcModel, propname);
                        }
                        break;
                }
            }
            return flag;
        }
        #endregion
    }
}
