/*
 * Sizes a liquid relief orifice, sizes the relief inlet and outlet lines, checks the line results
 * against pressure-drop limits, and flashes a mixed-phase fluid to get relieving properties. Every
 * routine reads its inputs from myVM, converts them to the engine's units, calls a sizing engine
 * (ValveUtilities, LiquidRelief, LineSizing or the fluid package), then converts results back to
 * display units, writes them to myVM and posts messages. The steps depend on each other through
 * myVM: orifice sizing writes CalcOrifice, TotBackPress, MaxAllowBP and DataStatus. Line sizing
 * will not run until CalcOrifice and SelectOrifice are positive, and it writes InPDrop and
 * OutPDrop. The constraint check reads those values and may lower DataStatus. The mixed-phase
 * routine shares the flash state held in PhysicalPropPkgFluid.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.VisualBasic;
using PSVSizingEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{

    public partial class PSVCalculation
    {

        #region "Orifice Size - Non-Certified"
        /// <summary>
        /// Flashes the fluid at the relieving temperature and the total back pressure and warns if the liquid flashes
        /// or the flash fails. Then checks the back pressure limits and sizes the orifice for a non-certified liquid relief.
        /// </summary>
        public void CalculateNonCertifiedLiquidOrificeSize()
        {
            //0.1 
            if (!CalculateLiquidReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc))
            {
                // The relief properties are computed first, with their messages sent to the
                // orifice-calculation location; if that fails, nothing below runs and no outputs
                // change.
                return;
            }

            // The anonymous delegate sends each readiness message to the orifice-calculation
            // location; sizing runs only when every check passes.
            if (AreNonCertifiedLiquidOrificeSizingPropertiesReady(delegate (PSVMessage.MessageLevelEnum level, string msg)
            { myVM.AddScenarioMessage(level, msg, PSVMessage.MessageLocationEnum.LocationOrificeCalc); }))
            {
                // The orifice engine works in lb/h and psi, so every input is converted from its
                // display unit before use.
                var massFlowInDefaultDisplayUnits = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow,
                    UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(true), "MassFlow");
                var atmPressInDefaultDisplayUnits = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true),
                    UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");
                var setPress_gage = UnitConversion.ConvertToDefaultDisplayValue(
                    myVM.get_UOMSetPress(true),
                    UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");
                // Set pressure is made absolute by adding atmospheric pressure, e.g. 100 psig +
                // 14.7 psia = 114.7 psia.
                var setPress = setPress_gage + atmPressInDefaultDisplayUnits;
                var superposedConstBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress,
                    UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
                var superposedVarBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress,
                    UnitStrings.DeltaPressure_psi, myVM.SuperImpVarBackPress, "DeltaPressure");
                var builtupBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress,
                    UnitStrings.DeltaPressure_psi, myVM.get_BuiltupBackPress(true), "DeltaPressure");
                // Total back pressure is absolute. It combines the absolute constant superimposed
                // value with the variable and built-up values, which are both differences.
                double totalBP_absolute = ValveUtilities.CalcTotBackPress(superposedConstBP, superposedVarBP, builtupBP);
                // The flash needs fluid-package units; 14.7 psi is passed as the atmospheric
                // reference for the conversion.
                double totalBP = ConvertToHysysUnits(
                    "AbsolutePressure", totalBP_absolute, UnitStrings.AbsPressure_psi, 14.7, "psi");
                var T = ConvertToHysysUnits("Temperature", myVM.get_RelTemp(true), myVM.get_UOMRelTemp(true),
                    14.7, "psi");
                //-------------------------------------------------------------------------

                //2.1
                if (PhysicalPropPkgFluid.TPFlash(T, totalBP) && !Double.IsNaN(PhysicalPropPkgFluid.Temperature()))
                {
                    // The warning fires only when the flash shows vapour while xo is zero. A
                    // failed flash or a NaN temperature gives only a warning, and sizing still
                    // continues.
                    if (PhysicalPropPkgFluid.VaporFraction() > 0 && myVM.get_xo(true, false) == 0)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.PRD_LiquidFlash,
                            PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FlashFailed,
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }
                //----------------------------------------------------------------------
                //3
                double Coeff_kw = myVM.Coeff_kw;

                // A software-chosen kw is forced to 1.0 unless the valve is balanced bellows; in
                // that case the stored value is the starting point and the engine may change it by
                // ref.
                if (myVM.Coeff_kw_opt == ProcessDataSource.Software && myVM.ValveType != PsvType.Balanced_Bellows)
                {
                    Coeff_kw = 1.0;
                }
                //-----------------------------------------------------------------------

                //4
                double Coeff_Kc = myVM.get_Coeff_Kc(true);

                // Kc is 1.0 when the device itself is a rupture disk or the RuptDisk flag is off,
                // so the entered Kc only counts when both are false.
                if (myVM.PRDType == ReliefDeviceType.RuptureDisk || !myVM.RuptDisk)
                {
                    Coeff_Kc = 1.0;
                }
                //---------------------------------------------------------------------

                //5.1
                var valveType = _ConvertPsvTypeToValveType(myVM.ValveType ?? PsvType.Conventional);
                bool BPOutOfRange = false;

                // The percentage is assigned first so that the
                // BackpressureLimitFractionOfSetPressure read next is current for this run.
                myVM.AssignMaxAllowedBackpressurePct(false);
                double percentBPLimit = myVM.BackpressureLimitFractionOfSetPressure.Percent;
                // maxAllowedBP is later converted from psig, so it is a gauge value; it is
                // reported even when the limit check below fails.
                double maxAllowedBP = ValveUtilities.GetMaxAllowBackpressure(valveType, percentBPLimit, setPress, superposedConstBP + superposedVarBP, atmPressInDefaultDisplayUnits);
                string allowableBPLimitsMsg = null;
                // The back-pressure limit applies only to relief valves. A breach warns and marks
                // the result out of range but does not stop sizing; allowableBPLimitsMsg is filled
                // by ref.
                if ((myVM.PRDType == ReliefDeviceType.ReliefValve) && !ValveUtilities.AllowBackpressure(valveType, percentBPLimit,
                    setPress, builtupBP, totalBP_absolute, atmPressInDefaultDisplayUnits, ref allowableBPLimitsMsg))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                        String.Format(FormResource.ExceededBPLimit, percentBPLimit),
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    BPOutOfRange = true;
                }
                //------------------------------------

                //6,7
                double calcOrifice = Double.NaN;

                double Coeff_Kp = myVM.get_Coeff_Kp(true);

                double Coeff_Kv = myVM.get_Coeff_Kv(true);

                double[] orificeList = myVM.GetOrificeSizes(myVM.PRDType);




                // The engine returns the required area in square inches through calcOrifice and
                // may update kw, Kp and Kv by ref. The two flags tell it which coefficients it may
                // choose itself, and the same message string receives its status text.
                var CalcStatus = LiquidRelief.CalculateOrificeSizeNonCertified(
                    ref calcOrifice, ref Coeff_kw, ref Coeff_Kp, ref Coeff_Kv,
                    massFlowInDefaultDisplayUnits, valveType, myVM.Api520Part1EditionSetting, Coeff_Kc, myVM.get_Coeff_Kd(true),
                    (myVM.Coeff_kw_opt == ProcessDataSource.Software), (myVM.Coeff_Kp_opt == ProcessDataSource.Software),
                    setPress, myVM.get_OverPress(true, true), totalBP_absolute,
                    atmPressInDefaultDisplayUnits, myVM.get_SpecGravity(true, false), myVM.get_RelViscosity(true, false), myVM.LiftRestriction, orificeList.ToArray(), ref allowableBPLimitsMsg);


                // On Failed, an error is posted and the method returns before any result is
                // written. OutOfBounds is treated as a back-pressure breach, and any other status
                // with text posts that text as OK.
                if (CalcStatus == CalculationStatusEnum.Failed)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, allowableBPLimitsMsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                else if (CalcStatus == CalculationStatusEnum.OutOfBounds)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, allowableBPLimitsMsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    BPOutOfRange = true;
                }
                else if (!String.IsNullOrEmpty(allowableBPLimitsMsg))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, allowableBPLimitsMsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }

                // DataStatus becomes ResWarn if either back-pressure check flagged, otherwise
                // ResAvail; the line-sizing steps read this value later.
                if (BPOutOfRange)
                {
                    myVM.DataStatus = FormResource.ResWarn;
                }
                else
                {
                    myVM.DataStatus = FormResource.ResAvail;
                }

                //8.1
                myVM.set_Coeff_Kv(true, Coeff_Kv);

                if (myVM.Coeff_kw_opt == ProcessDataSource.Software)
                {
                    myVM.Coeff_kw = Coeff_kw;
                }

                if (myVM.Coeff_Kp_opt == ProcessDataSource.Software)
                {
                    myVM.set_Coeff_Kp(true, Coeff_Kp);
                }
                //-------------------------------------

                //9.1                        
                myVM.set_CalcOrifice(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice,
                    calcOrifice, "SmallArea"));
                myVM.set_TotBackPress(true,
                    UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress,
                    totalBP_absolute - atmPressInDefaultDisplayUnits, "GaugePressure"));
                myVM.set_MaxAllowBP(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, maxAllowedBP, "GaugePressure"));
                //-----------------------------
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            }
        }

        /// <summary>
        /// Maps the view model's valve type to the engine's enum; any value not listed maps to
        /// Conventional.
        /// </summary>
        private ValveTypeEnum _ConvertPsvTypeToValveType(PsvType psvType)
        {
            switch (psvType)
            {
                case PsvType.Conventional:
                    return ValveTypeEnum.Conventional;
                case PsvType.Balanced_Bellows:
                    return ValveTypeEnum.Balanced;
                case PsvType.Pilot_Operated:
                    return ValveTypeEnum.Pilot;
                default:
                    return ValveTypeEnum.Conventional; //default to conventional
            }
        }


        #endregion

        #region "Line Sizing - Non-Certified"
        /// <summary>
        /// Value validation prior to Line Sizing.  Includes Common validation for all conditions - Two phase, Vapor, Liquid.  
        ///   Adds any failures to Message Queue.
        /// </summary>
        /// <param name="MessageHandler"></param>
        /// <returns></returns>
        public bool IsLiquidLineSizingReady(AddMessageDelegate MessageHandler)
        {
            // Liquid lines need only the checks shared by all phases; nothing liquid-specific is
            // added.
            return IsCommonLineSizingReady(MessageHandler);
        }
        /// <summary>
        /// Line sizing for Non-Certified Calcs. 
        /// </summary>
        public void CalculateLiquidLineSize()
        {
            // Earlier line-sizing messages are cleared so each run shows only its own. This engine
            // works in kg/h, bar, metres and m/s, unlike the psi-based orifice calculation.
            myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizing);
            var massFlowConverted = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow, UnitStrings.MassFlow_kgh, myVM.get_LineSizingFlow(true), "MassFlow");
            double pipeLineIDDefaultDisplayUnit;
            double pipeFluidVisDefaultDisplayUnit;
            double pipeInternalRoughnessDefaultDisplayUnit;
            double pipeFittingEquivDefaultDisplayUnits;
            double pipeFittingEquivInletLine;
            // Both pipe diameters must be positive and are used without unit conversion; a missing
            // one of either posts the same NoPipeID error and stops the run.
            if (myVM.OutID > 0)
            {
                pipeLineIDDefaultDisplayUnit = myVM.OutID;
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            if (myVM.InID > 0)
            {
                pipeFittingEquivInletLine = myVM.InID;
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            // Writing the test as !(x > 0) also rejects NaN. Line sizing needs a finished orifice
            // calculation and a selected orifice.
            if (!(myVM.get_CalcOrifice(true) > 0))
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RunVS, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }
            if (!(myVM.SelectOrifice > 0))
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.SelOr, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // The return value is not checked here; the viscosity test below stops the run if no
            // positive viscosity results.
            CalculateLiquidReliefProperties(PSVMessage.MessageLocationEnum.LocationLineSizing);

            if (myVM.get_RelViscosity(true, false) > 0)
            {
                pipeFluidVisDefaultDisplayUnit = myVM.get_RelViscosity(true, false);
            }
            else
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVisc, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }

            // Roughness is passed in inches and equivalent length in metres, for both the outlet
            // and the inlet line.
            pipeInternalRoughnessDefaultDisplayUnit = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough,
                UnitStrings.SmallLength_in, myVM.OutRough, "SmallLength");
            double pipeInternalRoughnessDefaultDisplayUnitInletLine = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough,
                    UnitStrings.SmallLength_in, myVM.InRough, "SmallLength");

            pipeFittingEquivDefaultDisplayUnits = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength,
                UnitStrings.Length_m, myVM.OutEquivLength, "Length");
            double pipeFittingEquivDefaultDisplayUnitsInletLine = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength,
                UnitStrings.Length_m, myVM.InEquivLength, "Length");

            // This string receives the engine's status text by ref and is used as the error
            // message if sizing fails.
            var backPressureLimitPercent = "";
            // Called with true here, unlike the orifice calculation, which passes false.
            myVM.AssignMaxAllowedBackpressurePct(true);
            //density
            double densInLiquid, densLiquid;
            // Density comes from specific gravity times 1000, e.g. SG 0.8 gives 800; the same
            // value is used for both lines.
            densInLiquid = myVM.get_SpecGravity(true, false) * 1000;
            densLiquid = myVM.get_SpecGravity(true, false) * 1000;

            double outletCalcVelocity = 0, outletPressDrop = 0, inLetPressureDrop = 0, inletCalcVel = 0;

            // The engine returns pressure drop and velocity for each line by ref. Inlet arguments
            // (diameter, density, equivalent length, roughness) come before the outlet ones.
            var messageStatus = LineSizing.LiquidSizeLines(ref outletPressDrop, ref outletCalcVelocity, ref inLetPressureDrop,
                ref inletCalcVel, pipeFittingEquivInletLine,
                densLiquid, pipeFittingEquivDefaultDisplayUnitsInletLine, pipeInternalRoughnessDefaultDisplayUnitInletLine, pipeLineIDDefaultDisplayUnit,
                densInLiquid, pipeInternalRoughnessDefaultDisplayUnit, pipeFittingEquivDefaultDisplayUnits, massFlowConverted, pipeFluidVisDefaultDisplayUnit, ref backPressureLimitPercent);


            // On failure the engine's text is posted as an error and the stored line results keep
            // their earlier values.
            if (messageStatus == CalculationStatusEnum.Failed)
            {
                myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, backPressureLimitPercent, PSVMessage.MessageLocationEnum.LocationLineSizing);
                return;
            }


            // Pressure drops come back in bar and velocities in m/s and are converted to the
            // chosen display units.
            myVM.InPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop, outletPressDrop,
                "DeltaPressure");

            myVM.InCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, outletCalcVelocity,
                "Velocity");

            bool BoundViolation = false;
            if (!BoundViolation)
            {
                // A ResWarn left by orifice sizing is kept; any other status becomes ResAvail.
                if (Strings.StrComp(myVM.DataStatus, FormResource.ResWarn, Constants.vbBinaryCompare) != 0)
                {
                    myVM.DataStatus = FormResource.ResAvail;
                }
            }
            else
            {
                myVM.DataStatus = FormResource.ResLSErr;
            }
            myVM.OutCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, inletCalcVel,
                "Velocity");
            myVM.OutPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop,
                inLetPressureDrop, "DeltaPressure");
            //bind message properties
            myVM.NotifyLineSizingMessagesPropertyChanged();
        }

        #endregion

        #region "Line Sizing Constraints"

        /// <summary>
        /// Returns true if the changed property means that any item in the Line Sizing Constraints can be recalculated
        /// </summary>
        /// <param name="propname"></param>
        /// <returns></returns>
        public bool WouldAffectLiquidLineSizingConstraints(string propname)
        {
            // Membership test on _WALLSCProps; a property name not in that collection returns
            // false.
            return _WALLSCProps.Contains(propname);
        }

        public bool IsLiquidLineSizingConstraintsReady()
        {
            // There are no prerequisites to check, so the constraint calculation can always run.
            return true;
        }

        public void CalculateLiquidLineSizingConstraints()
        {
            
            // All pressures are brought to bar (absolute, gauge or difference as marked) so the
            // limits below can be compared directly with the stored drops.
            double atmPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");
            double setPressGauge = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_barG, myVM.get_SetPress(true), "GaugePressure");
            double supConstBPAbs = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            double supVarBPAbs = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
            double builtupBPAbs = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_bar, myVM.get_BuiltupBackPress(true), "DeltaPressure");
            double dblMaxpdAllow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMPDrop, UnitStrings.DeltaPressure_bar, myVM.InPDrop, "DeltaPressure");
            double dblEndPdrop = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMPDrop, UnitStrings.DeltaPressure_bar, myVM.OutPDrop, "DeltaPressure");
            //1
            myVM.AssignMaxAllowedBackpressurePct(true);
            // The inlet drop limit is a percentage of the gauge set pressure, e.g. 10 barg with a
            // 3 % limit gives 0.3 bar.
            double pipeMaxPDropConst = setPressGauge * myVM.InMaxPDropLimit / 100;
            var maxPDropLimitInit = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar,
                myVM.UOMMaxPDrop, pipeMaxPDropConst, "DeltaPressure");
            myVM.InMaxPDrop = maxPDropLimitInit;
            //2 
            double maxAllowBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMMaxAllowBP, UnitStrings.GaugePressure_barG, myVM.get_MaxAllowBP(true), "GaugePressure");
            double maxPDp = maxAllowBP - (supConstBPAbs + supVarBPAbs - atmPress);
            var maxPDropLimit2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar,
                myVM.UOMMaxPDrop, maxPDp, "DeltaPressure");
            myVM.OutMaxPDrop = maxPDropLimit2;
            //3
            bool dataIsAvailable = Strings.StrComp(myVM.DataStatus, FormResource.ResAvail, Constants.vbBinaryCompare) == 0;
            bool isMaxPDropError = false;
            // The inlet drop is checked only for relief valves; other devices always get PDropOK.
            if (dblMaxpdAllow > pipeMaxPDropConst && myVM.PRDType == ReliefDeviceType.ReliefValve)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.MaxPDropError, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                isMaxPDropError = true;
            }
            else
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.PDropOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);

            }
            //4
            bool isOutletPBackPres = true;
            // Either outlet test can fail on its own. The second test compares the drop with
            // built-up back pressure and reports both values in the default pressure-difference
            // display unit.
            if (myVM.PRDType == ReliefDeviceType.ReliefValve)
            {
                if (dblEndPdrop > maxPDp)
                {
                    isOutletPBackPres = false;
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutletBack, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }
                if (dblEndPdrop > builtupBPAbs)
                {
                    isOutletPBackPres = false;
                    var dpUOM = DefaultUnits.Instance.DPDisplayUnit;
                    double dblMaxpdAllowBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, dpUOM, dblEndPdrop, "DeltaPressure");
                    double builtupBPAbsDP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, dpUOM, myVM.get_BuiltupBackPress(true),
                        "DeltaPressure");
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, String.Format(FormResource.CalcPDrop, dblMaxpdAllowBP, dpUOM, builtupBPAbsDP, dpUOM), PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }

            }
            // OutletOK is posted only if neither outlet test failed, which is always the case for
            // devices that are not relief valves.
            if (isOutletPBackPres == true)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OutletOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }
            //5
            if (dataIsAvailable && (!isOutletPBackPres || isMaxPDropError))
            {
                // Any line-sizing breach marks the results with ResLSErr.
                myVM.DataStatus = FormResource.ResLSErr;
            }
            //bind message properties
            myVM.NotifyLineSizingMessagesPropertyChanged();
        }

        #endregion

        #region "Mixed A and B"
        /// <summary>
        /// Flashes the fluid to the relieving conditions for a mixed-phase relief and stores the resulting properties.
        /// Then flashes isenthalpically to 90% of the relieving pressure to get the specific volume there.
        /// </summary>
        /// <param name="location"> Specifies the form where the calculation is called. For Add Message Info</param>
        /// <param name="notify"> Specifies if the Addin needs to be notified or not.</param>
        public void CalculateMixedAAndBReliefProperties(PSVMessage.MessageLocationEnum location, bool notify = false)
        {
            // Relieving pressure is set pressure raised by the overpressure percentage, e.g. 100 ×
            // (1 + 10/100) = 110. It is then converted from gauge to fluid-package absolute units.
            var setPress = myVM.get_SetPress(true);
            var overPress = myVM.get_OverPress(true, true);
            double relievePressure = setPress * (1.0 + overPress / 100.0);
            var uomSetPress = myVM.get_UOMSetPress(true);
            relievePressure = ConvertToHysysUnits("GaugePressure", relievePressure, uomSetPress, myVM.AtmPress, myVM.get_UOMAtmPress(true));
            // Every property below is set only when the flash to relieving conditions succeeds;
            // otherwise myVM keeps its previous values.
            if (FlashToReliefConditions(ExpectedPhase.Mixed, location))
            {
                //6a
                var dPhase = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());
                // The vapour mass fraction is stored as xo; the notify argument decides whether
                // the change is announced.
                double xCalc = PhysicalPropPkgFluid.VaporMassFraction();
                myVM.set_xo(notify, false, xCalc);
                double vaporDensity = PhysicalPropPkgFluid.VaporMassDensity();
                double liquidDensity = PhysicalPropPkgFluid.LiquidMassDensity();
                // Specific volume is the reciprocal of density; an empty density stores 0 instead
                // of dividing.
                if (IsEmpty(vaporDensity))
                {
                    myVM.set_V_vo(true, false, 0.0);
                }
                else
                {
                    myVM.set_V_vo(true, false, 1.0 / vaporDensity);
                }
                if (IsEmpty(liquidDensity))
                {
                    myVM.set_V_lo(true, false, 0.0);
                }
                else
                {
                    myVM.set_V_lo(true, false, 1.0 / liquidDensity);
                }
                // The overall specific volume follows the phase. Mixed flow is mass-weighted, e.g.
                // x 0.2, vapour 0.5, liquid 0.001 gives 0.1 + 0.0008 = 0.1008.
                if (dPhase == FluidPhaseRegime.Vapor)
                {
                    myVM.set_vo(true, false, myVM.get_V_vo(true, false));
                }
                else if (dPhase == FluidPhaseRegime.Liquid)
                {
                    myVM.set_vo(true, false, myVM.get_V_lo(true, false));
                }
                else
                {
                    myVM.set_vo(true, false, ((myVM.get_xo(true, false) * myVM.get_V_vo(true, false)) + ((1.0 - myVM.get_xo(true, false)) * myVM.get_V_lo(true, false))));
                }
                // Molecular weight is weighted by the molar vapour fraction, not the mass fraction
                // used for xo.
                myVM.set_RelMolWeight(true, false, ((PhysicalPropPkgFluid.VaporFraction() * PhysicalPropPkgFluid.VaporMolecularWeight()) + ((1.0 - PhysicalPropPkgFluid.VaporFraction()) * PhysicalPropPkgFluid.LiquidMolecularWeight())));
                double liquidMolWeight = PhysicalPropPkgFluid.LiquidMolecularWeight();
                // Dividing the heat of vaporization by the liquid molecular weight turns it into a
                // per-mass value; an empty weight stores 0.
                if (IsEmpty(liquidMolWeight))
                {
                    myVM.set_h_vlo(true, false, 0.0);
                }
                else
                {
                    myVM.set_h_vlo(true, false, PhysicalPropPkgFluid.HeatOfVaporization() * (1.0 / liquidMolWeight));
                }
                // Viscosity is stored only for pure liquid and the Z factor only when the fluid is
                // not pure liquid; the other case stores NaN.
                if ((dPhase == FluidPhaseRegime.Vapor) | (dPhase == FluidPhaseRegime.Mixed))
                {
                    myVM.set_RelViscosity(notify, false, double.NaN);
                }
                else
                {
                    myVM.set_RelViscosity(notify, false, PhysicalPropPkgFluid.LiquidViscosity());
                }
                if (dPhase != FluidPhaseRegime.Liquid)
                {
                    myVM.set_RelCompress(notify, false, PhysicalPropPkgFluid.VaporZFactor());
                }
                else
                {
                    myVM.set_RelCompress(notify, false, double.NaN);
                }
                double liquidHeatCapacity = PhysicalPropPkgFluid.LiquidMassHeatCapacity();
                // Liquid heat capacity is divided by 4.1868, the kJ-per-kcal factor.
                myVM.set_Cp(true, false, liquidHeatCapacity / 4.1868);
                // The Cp/Cv ratio comes from mPPPFluid according to the user's
                // CpCvSelectionSetting.
                myVM.set_SpecHeatRatio(false, false, GetSelectedCpCv(mPPPFluid, myVM.CpCvSelectionSetting));
                myVM.set_RelDensity(notify, false, PhysicalPropPkgFluid.OverallDensity());
                if (dPhase != FluidPhaseRegime.Liquid)
                {
                    myVM.set_RelVapMolWeight(notify, false, PhysicalPropPkgFluid.VaporMolecularWeight());
                }
                else
                {
                    myVM.set_RelVapMolWeight(notify, false, double.NaN);
                }
                // The isenthalpic flash to 90 % of relieving pressure replaces the fluid's state,
                // so every relieving property must be read before it. v9 is the specific volume at
                // that lower pressure, chosen by phase and mass-weighted when mixed.
                double backPressureAbsolute = 0.9 * relievePressure;
                PhysicalPropPkgFluid.IsenthalpicFlash(backPressureAbsolute);
                dPhase = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());
                xCalc = PhysicalPropPkgFluid.VaporMassFraction();
                vaporDensity = PhysicalPropPkgFluid.VaporMassDensity();
                liquidDensity = PhysicalPropPkgFluid.LiquidMassDensity();
                if (dPhase == FluidPhaseRegime.Vapor)
                {
                    myVM.v9 = 1.0 / vaporDensity;
                }
                else if (dPhase == FluidPhaseRegime.Liquid)
                {
                    myVM.v9 = 1.0 / liquidDensity;
                }
                else
                {
                    myVM.v9 = ((xCalc * (1.0 / vaporDensity)) + ((1.0 - xCalc) * (1.0 / liquidDensity)));
                }
            }
        }

        /// <summary>
        /// Check if optional input values are valid.
        /// </summary>
        /// <param name="MessageHandler"> A delegate handles adding new messages</param>
        /// <returns></returns>
        public bool IsMixedAAndBOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            // Starts from the shared checks. Each failed extra check posts a warning and clears
            // the flag without returning, so all problems are reported in one pass.
            bool orificeSizingReady = IsCommonOrificeSizingReady(MessageHandler);
            // A negative or NaN relieving flow fails, while zero passes.
            if (myVM.get_RelievingFlow(true) < 0 || Double.IsNaN(myVM.get_RelievingFlow(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
                orificeSizingReady = false;
            }
            if (String.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMRelFlow);
                orificeSizingReady = false;
            }
            // Kc is required only when the RuptDisk flag is set, and kb only when its option is
            // Auto.
            if (myVM.RuptDisk)
            {
                if (Double.IsNaN(myVM.get_Coeff_Kc(true)))
                {
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_Kc);
                    orificeSizingReady = false;
                }
            }
            if (myVM.Coeff_kb_opt == ProcessDataSource.Auto)
            {
                if (Double.IsNaN(myVM.get_Coeff_kb(true)))
                {
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kb);
                    orificeSizingReady = false;
                }
            }
            return orificeSizingReady;
        }
        #endregion

    }
}
