/*
 * Sizes a relief orifice for a mixed vapor/liquid fluid and prepares the data that sizing needs.
 * CalculateMixedCOrificeSize reads each input from myVM, converts it to English units (lb/h, °R,
 * psia, ft3/lb, Btu/lb, in²) and checks it, returning on the first failed check after posting an
 * error. It then calls Mixed_Relief.CalculateOrificeSize_2 and writes the area, flow regime, Kb,
 * backpressures and status back to myVM. CalculateMixedDirectReliefProperties flashes the fluid to
 * relief conditions and stores the properties that suit its phase. IsMixedDirectOrificeSizingReady
 * reports every missing input through a handler instead of stopping at the first one.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Partial class containing C :Mixed Vapor/Liquid calcs
    /// </summary>
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Validation follows a fixed order and each check can end the method, so only the first
        /// failing input gets a message. The final LevelOK message and the output values are
        /// written only when every check passes and the engine does not return Error.
        /// </summary>
        public void CalculateMixedCOrificeSize()
        {
            // Set by the backpressure check or by an engine warning. At the end it chooses ResWarn
            // instead of ResAvail.
            var warning = false;
            // True only when Kb is set to Calc. The engine may then overwrite m_dKB, and the value
            // is stored back.
            var calcKb = false;
			var gravity = 0.0;
            string temp = "";

            // Total backpressure in psia. Its gauge value is computed only when it is stored at
            // the end.
            double taifPPressedActual;
            double ambP;
            // Given a value only when the set pressure is valid, then passed to the engine
            // unchanged.
            double scaleRd;
            double backPressureLimitFractionOfSetPressure;

            #region Variable Name setup
            //From Mixed Vap / Liq sizing spreadsheet:
            double m_dReliefMassFlow;
            double m_dRelTemp;
            double m_dDesignTemp = 0;
            double m_dSetPress;
            double m_dOverPress;
            double m_dBkupBkPressBotOrfc;
            double m_dBkupBkPressTopOrfc;
            double m_dltScopeBotOrfc;
            // Starts at zero because it is passed by ref and receives the computed area in square
            // inches.
            double m_dA = 0;
            double m_dKd;
            // Stays 0 for a balanced valve whose Kb option is not User. In that case the engine
            // supplies Kb through calcKb.
            double m_dKB = 0;
            double m_dKc;
            double m_dPat;
            double m_dVvs;
            double m_dVls;
            double m_dhvls;
            double m_dCp;
            double m_dRho1;

            #endregion

            #region Engine Requests
            warning = false;

            #region Mass Flow
            // Positive flows are sized. A calculated zero flow sets the orifice to 0; any other
            // flow reports NoRelFlow.
            if (myVM.get_RelievingFlow(true) > 0)
            {
                m_dReliefMassFlow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(true), "MassFlow");
                // The flow is divided by the capacity uncertainty factor to give the sizing flow.
                // For example, 9000 lb/h with a factor of 0.9 becomes 10000 lb/h.
                m_dReliefMassFlow = m_dReliefMassFlow / GetCapUncertFact();
            }
            else if (myVM.get_RelievingFlow(true) == 0
                 && myVM.get_RelFlowSource(true) == ProcessDataSource.Calc)
            {
                // No status message is posted here. A negative flow, or a zero flow from any
                // source other than Calc, falls to the NoRelFlow branch.
                myVM.set_CalcOrifice(true, 0);
                return;
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            #region Relieving Temp
            // Converted to Rankine, an absolute scale, so any value of zero or below is not
            // physical and stops the calculation.
            m_dRelTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_R, myVM.get_RelTemp(true), "Temperature");
            if (m_dRelTemp <= 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                    FormResource.RelTemp0, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            #region Design Temp

            //Since this is not a required input, we need to make sure there is input before we try to convert to a double.
            if (!string.IsNullOrEmpty(myVM.UOMDesTemp))
                m_dDesignTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMDesTemp, UnitStrings.Temp_R, myVM.DesTemp, "Temperature");

            // With no design temperature unit, the value stays 0 and this check fails. The design
            // temperature is only validated and is never passed to the engine.
            if (m_dDesignTemp <= 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                    FormResource.DesTempLow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            // Called with notify false and its return value is ignored. The checks below still
            // read what myVM holds afterward.
            CalculateMixedCReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc, false);

            #region Specific Gravity
            if (myVM.get_SpecGravity(true, false) > 0)
            {
                gravity = myVM.get_SpecGravity(true, false);
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoSG,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            #region Atmospheric Pressure
            // Ambient pressure in psi. It converts gauge values to absolute ones and absolute
            // results back to gauge.
            ambP = Pressure.AmbientPressure.ValueIn(Units.psi);
            #endregion

            #region Set Pressure
            double gaugeSetPressVs = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true),
                PSVControlResources.UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");
            // A gauge set pressure above minus ambient gives a positive absolute pressure. For
            // example, 100 psig with 14.7 psi ambient gives 114.7 psia.
            if (gaugeSetPressVs > -ambP)
            {
                m_dSetPress = gaugeSetPressVs + ambP;
                scaleRd = 50;
            }
            else if (gaugeSetPressVs == 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                    FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                    FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            #region Set\Over Pressure
            // Read as-is with no unit conversion and passed straight to the engine.
            m_dOverPress = myVM.get_OverPress(true, true);
            #endregion

            #region Back Pressures & API PSV Type
            // The constant superimposed backpressure is taken in psia. The two values below are
            // pressure differences in psi, and all three are added in CalcTotBackPress.
            m_dBkupBkPressBotOrfc =
                UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");

            m_dBkupBkPressTopOrfc =
                UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_psi, myVM.SuperImpVarBackPress, "DeltaPressure");

            m_dltScopeBotOrfc =
                UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_psi, myVM.get_BuiltupBackPress(true), "DeltaPressure");
            #endregion

            #region Kd
            if (myVM.get_Coeff_Kd(true) > 0)
            {
                m_dKd = myVM.get_Coeff_Kd(true);
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKd,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            #region kb
            // A user-entered Kb of zero stops the method. A user Kb other than 1 on a non-balanced
            // valve posts BadKb but sizing goes on. A non-user Kb on a non-balanced valve is
            // forced to 1.
            if (myVM.Coeff_kb_opt == ProcessDataSource.User)
            {
                if (myVM.get_Coeff_kb(true) == 0)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKb,
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                else
                {
                    m_dKB = myVM.get_Coeff_kb(true);
                    if ((myVM.get_Coeff_kb(true) != 1 && myVM.ValveType != PsvType.Balanced))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                            FormResource.BadKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                }
            }
            else if (myVM.ValveType != PsvType.Balanced)
            {
                m_dKB = 1;
            }
            #endregion

            #region Kc
            // Kc is required and must be positive only when the device is not of type rd and a
            // rupture disk is flagged. Otherwise it is 1 and has no effect.
            if ((myVM.PRDType != ReliefDeviceType.rd) && myVM.RuptDisk == true)
            {
                if (myVM.get_Coeff_Kc(true) > 0)
                {
                    m_dKc = myVM.get_Coeff_Kc(true);
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKc,
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
            }
            else
            {
                m_dKc = 1;
            }
            #endregion

            #region Ps
            // NaN is not rejected here. The error check below catches it after all the inputs have
            // been read.
            m_dPat = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_Ps, UnitStrings.AbsPressure_psiA, myVM.get_Ps(true, false), "AbsolutePressure");
            #endregion

            #region Fluid Data
            // Vapor and liquid specific volumes, the enthalpy term, Cp and liquid density are
            // converted to ft3/lb, Btu/lb, the English Cp unit and lb/ft3. None of them is
            // range-checked before the engine call.
            m_dVvs = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_V_vs, UnitStrings.MassVolume_ft3lb, myVM.V_vs, "Volume");
            m_dVls = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_V_ls, UnitStrings.MassVolume_ft3lb, myVM.V_ls, "Volume");
            m_dhvls = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_h_vls, UnitStrings.MassEnthalpy_Btulb, myVM.get_h_vls(true, false), "MassEnthalpy");
            m_dCp = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_Cp, UnitStrings.Cp_EN, myVM.get_Cp(true, false), "CoeffCp");
            m_dRho1 = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOM_Rho_l9, UnitStrings.MassDensity_lbft3, myVM.Rho_l9, "Density");

            #endregion
            #endregion Engine Requests

            #region Error Checks
            if (double.IsNaN(m_dPat))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.Ps,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            // 2 because currently only metric and english 
            short unitSystem = 2;

            ValveTypeEnum ptype;
            // Any valve type not listed maps to Conventional for the engine and backpressure
            // utilities.
            switch (myVM.ValveType)
            {
                case PsvType.Conventional:
                    ptype = ValveTypeEnum.Conventional;
                    break;
                case PsvType.Balanced:
                    ptype = ValveTypeEnum.Balanced;
                    break;
                case PsvType.Pilot:
                    ptype = ValveTypeEnum.Pilot;
                    break;
                default:
                    ptype = ValveTypeEnum.Conventional;
                    break;
            }

            // Called just before the limit fraction is read, so the read uses whatever value this
            // call assigns.
            myVM.AssignMaxAllowedBackpressurePct(false);
            backPressureLimitFractionOfSetPressure = myVM.BackpressureLimitFractionOfSetPressure.Percent;

            // Calculate total and maximum allowable backpressures
            taifPPressedActual = ValveUtilities.CalcTotBackPress(m_dBkupBkPressBotOrfc, m_dBkupBkPressTopOrfc, m_dltScopeBotOrfc);
            // Absolute maximum allowable backpressure, based on the set pressure and the sum of
            // the two superimposed backpressures. It is converted to gauge when stored at the end.
            double maxAllowBP = ValveUtilities.GetMaxAllowBackpressure(ptype, backPressureLimitFractionOfSetPressure, m_dSetPress, m_dBkupBkPressBotOrfc + m_dBkupBkPressTopOrfc, ambP);

            // Applies only to psv devices. Excess backpressure fills temp with a message and
            // raises a warning, but sizing continues.
            if (myVM.PRDType == ReliefDeviceType.psv && !ValveUtilities.AllowBackpressure(ptype, backPressureLimitFractionOfSetPressure, m_dSetPress, m_dltScopeBotOrfc, taifPPressedActual, ambP, ref temp))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, temp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                warning = true;
            }

            if (myVM.Coeff_kb_opt == ProcessDataSource.Calc)
                calcKb = true;

            // temp is reused as the engine's message output and is cleared so an earlier
            // backpressure message is not passed along.
            temp = "";

            #region Engine Call
            bool valveChokedStatus = false;
            double upstrPress = 0;
            double omega = 0;
            double eta_c = 0;
            double massFlux = 0;
            double criticalPress = 0;

            // Returns Ok, Warning or Error. The ref outputs supply the area, mass flux, critical
            // pressure, upstream pressure, omega, eta_c and choked state.
            CalculationStatusEnum calcGood = Mixed_Relief.CalculateOrificeSize_2(
                ref m_dA,
                ref massFlux,
                ref criticalPress,
                ref upstrPress,
                ref omega,
                ref eta_c,
                ref valveChokedStatus,
                m_dReliefMassFlow,
                m_dRelTemp,
                ptype,
                ref m_dKB,       //Output value may replace input value.
                m_dKc,
                m_dKd,
                calcKb,
                m_dSetPress,
                m_dOverPress,
                ambP,
                taifPPressedActual,
                scaleRd,
                gravity,
                unitSystem,
                m_dVvs,
                m_dVls,
                m_dCp,
                m_dPat,
                m_dhvls,
                m_dRho1,
                ref temp);

            // Writes a calculated Kb before the status check, so it is stored even when the engine
            // reports Error.
            if (calcKb)
            {
                myVM.set_Coeff_kb(true, m_dKB);
            }

            // A warning keeps the results. An error posts the engine message and returns before
            // the area and other outputs are written.
            if (calcGood == CalculationStatusEnum.Warning)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, temp,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                warning = true;
            }
            else if (calcGood == CalculationStatusEnum.Error)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, temp,
                   PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            #endregion

            // Choked flow is stored as HEAD and non-choked flow as CAPACITY.
            if (valveChokedStatus)
            {
                myVM.TypeFlow = FlowType.HEAD;

            }
            else
            {
                myVM.TypeFlow = FlowType.CAPACITY;
            }
            myVM.Omega = omega;
            myVM.Eta_c = eta_c;

            // The status depends only on whether a warning was raised on the way.
            if (!warning)
            {
                myVM.DataStatus = PSVControlResources.FormResource.ResAvail;
            }
            else if (warning)
            {
                myVM.DataStatus = PSVControlResources.FormResource.ResWarn;
            }

            myVM.MassFlux = massFlux / 0.04;
            // The critical pressure from the engine is in psia and is converted to the display
            // unit for critical pressure.
            myVM.CriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, myVM.UOMCriticalPressure, criticalPress, "AbsolutePressure");
            myVM.UpstrPress = upstrPress;
            // Written again without any condition, so a user Kb or a forced Kb of 1 is also
            // stored.
            myVM.set_Coeff_kb(true, m_dKB);
            // The engine area in square inches is converted to the display unit for the orifice.
            myVM.set_CalcOrifice(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice, m_dA, "SmallArea"));
            // The total backpressure is absolute. We need to convert to gauge.
            myVM.set_TotBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress,
                taifPPressedActual - ambP, "GaugePressure"));
            // The absolute limit minus ambient gives the gauge value, for example 50 psia with
            // 14.7 psi ambient gives 35.3 psig.
            myVM.set_MaxAllowBP(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, maxAllowBP - ambP, "GaugePressure"));

            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp,
                            PSVMessage.MessageLocationEnum.LocationOrificeCalc);
        }

        /// <summary>
        /// Returns the flash result. On failure nothing is written to myVM. On success each
        /// property is stored with the given notify flag.
        /// </summary>
        public Boolean CalculateMixedDirectReliefProperties(PSVMessage.MessageLocationEnum location, Boolean notify = false)
        {
            Boolean success = this.FlashToReliefConditions(ExpectedPhase.DontCare, location, null);
            if (success)
            {
                // Stores the vapor mass fraction of the flashed fluid as xo.
                myVM.set_xo(notify, false, PhysicalPropPkgFluid.VaporMassFraction());
                FluidPhaseRegime phase = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());
                bool bFluidHasVapor = false;
                // True whenever myVM holds a vapor fraction that is a number, including 0. This
                // makes the two blocks below run regardless of phase.
                if (!double.IsNaN(myVM.get_VaporFraction(true)))
                    bFluidHasVapor = true;
                // Specific gravity comes from the liquid mass density and is skipped only for a
                // vapor-only fluid with no stored vapor fraction.
                if (bFluidHasVapor|| phase != FluidPhaseRegime.VaporOnly)
                {
                    myVM.set_SpecGravity(notify, false, PhysicalPropPkgFluid.LiquidMassDensity() / 1000);
                }

                // Compressibility and Cp/Cv are skipped only for a liquid-only fluid with no
                // stored vapor fraction. Cp/Cv follows the selection setting in myVM.
                if (bFluidHasVapor || phase != FluidPhaseRegime.LiquidOnly)
                {
                    myVM.set_RelCompress(notify, false, PhysicalPropPkgFluid.VaporZFactor());
                    myVM.set_SpecHeatRatio(notify, false, GetSelectedCpCv(PhysicalPropPkgFluid, myVM.CpCvSelectionSetting));
                }

                // Vapor viscosity is used for vapor-only and two-phase fluids, and liquid
                // viscosity for everything else.
                if (phase == FluidPhaseRegime.VaporOnly || phase == FluidPhaseRegime.TwoPhase)
                {
                    myVM.set_RelViscosity(notify, false, PhysicalPropPkgFluid.VaporViscosity());
                }
                else
                {
                    myVM.set_RelViscosity(notify, false, PhysicalPropPkgFluid.LiquidViscosity());
                }
                myVM.set_RelMolWeight(notify, false, PhysicalPropPkgFluid.OverallMolecularWeight());
                myVM.set_RelDensity(notify, false, PhysicalPropPkgFluid.OverallDensity());
                // Vapor molecular weight is left unchanged for a liquid-only fluid.
                if (phase != FluidPhaseRegime.LiquidOnly)
                {
                    myVM.set_RelVapMolWeight(notify, false, PhysicalPropPkgFluid.VaporMolecularWeight());
                }

            }
            return success;
        }

        /// <summary>
        /// Every failed check posts a warning through MessageHandler and clears the result without
        /// returning early, so one call lists all missing inputs. The common checks run first.
        /// </summary>
        public bool IsMixedDirectOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            Boolean bResult = true;
            if (!IsCommonOrificeSizingReady(MessageHandler))
            {
                bResult = false;
            }

            // Zero flow passes this check. A negative or NaN flow fails it.
            if (myVM.get_RelievingFlow(true) < 0 || double.IsNaN(myVM.get_RelievingFlow(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
                bResult = false;
            }
            if (String.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMRelFlow);
                bResult = false;
            }

            // Check for Direct Orifice Calculation Specific Inputs
            if (myVM.RuptDisk && double.IsNaN(myVM.get_Coeff_Kc(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kc);
                bResult = false;
            }
            if (double.IsNaN(myVM.get_Coeff_Kv(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kv);
                bResult = false;
            }

            // Check for Common Elements
            if (myVM.Coeff_kb_opt == ProcessDataSource.User && double.IsNaN(myVM.get_Coeff_kb(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kb);
                bResult = false;
            }

            return bResult;
        }
    }
}
