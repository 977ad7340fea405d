/*
 * Sizes a relief valve orifice and its inlet and outlet lines for vapor service, and checks
 * whether the inputs and results needed for each step are present. Each calculation reads inputs
 * from the shared view model myVM, converts them to the units the sizing engine expects, rejects
 * bad values with a scenario or line-sizing message and an early return, then calls VaporRelief or
 * LineSizing and converts the results back into the display units stored on myVM. Orifice sizing
 * runs on psia, °R and lb/h, while line sizing runs on bar, °C and kg/h. The orifice step may
 * leave DataStatus at ResWarn, and line sizing keeps that warning rather than overwriting it.
 */
using System;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        # region "Vapor Calculations"

        /// <summary>
        /// Starts from the common orifice checks and adds vapor-specific ones; every check runs, so
        /// all problems are reported through MessageHandler in one pass rather than stopping at the
        /// first. A negative or NaN relieving flow is only a problem when the flow is not
        /// Calculated.
        /// </summary>
        public bool IsVaporOrificeSizingReady(AddMessageDelegate MessageHandler)
        {
            var ret = IsCommonOrificeSizingReady(MessageHandler);
            // The non-short-circuit | and & evaluate both sides, but for these bools the result is
            // the same as with || and &&.
            if ((myVM.get_RelievingFlow(true) < 0 | Double.IsNaN(myVM.get_RelievingFlow(true))) & myVM.get_RelFlowSource(true) != ProcessDataSource.Calculated)
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelFlow);
                ret = false;
            }

            if (string.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UOMRelFlow);
                ret = false;
            }

            // A user-provided kb that is NaN is reported here; a kb of exactly zero passes this
            // check and is caught later in CalculateVaporOrificeSize.
            if (myVM.Coeff_kb_opt == ProcessDataSource.UserProvided && double.IsNaN(myVM.get_Coeff_kb(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.Coeff_kb);
                ret = false;
            }                
            return ret;
        }

        /// <summary>
        /// Validates the inputs step by step, sizes the orifice and computes noise through
        /// VaporRelief, then writes the orifice area, C coefficient, flow type, critical pressure,
        /// back pressures and noise back to myVM. Any error adds a LocationOrificeCalc message and
        /// returns, leaving earlier results on myVM untouched.
        /// </summary>
        public void CalculateVaporOrificeSize()
        {
            // Vapor Orifice Size

            double massflow, reltemp, destemp = default, specheatratio, p2, overpress_pct,
                xauper_const, xauper_variable, xauper_builtup, kd, Kb_Kc = default, noisedist, kb = default;

            double criticalpress, calcorifice = default, req, Kc;
            bool backflow_OK, backflow, criticalflow = default;
            double relcompress, relmolweight, tstagprcnt = default;
            string errmsg = "";

            backflow_OK = false;

            // The fluid is reset before any early return, so even a rejected run starts from a
            // fresh fluid state.
            mPPPFluid.ResetFluid();

            // Compute a few things and convert from grid units to SI
            double atmpress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");
            double opath = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.OperPress, "GaugePressure");
            double opatt = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMOperTemp, UnitStrings.Temp_R, myVM.OperTemp, "Temperature");

            // Positive flows are sized. A Calculated source with zero flow gives a zero
            // orifice and no message. Any other case, including a negative flow, reports NoRelFlow
            // and stops.
            if (myVM.get_RelievingFlow(true) > 0)
            {
                massflow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(true), "MassFlow");
                // The flow is scaled by the capacity uncertainty factor before sizing; for
                // example, 9000 lb/h with a factor of 0.9 sizes for 10000 lb/h.
                massflow = massflow / GetCapUncertFact();
            }
            else if (myVM.get_RelFlowSource(true) == ProcessDataSource.Calculated & myVM.get_RelievingFlow(true) == 0)
            {
                // The zero-flow Calculated case stores a zero orifice and returns without a
                // message and without changing DataStatus.
                myVM.set_CalcOrifice(true, 0);
                return;
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            reltemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_R, myVM.get_RelTemp(true), "TankTemperature");
            // Temperatures are converted to °R, an absolute scale, so any value at or below zero
            // cannot be physical and is rejected.
            if (reltemp <= 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTemp0, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            if (!string.IsNullOrEmpty(myVM.UOMDesTemp))
            {
                destemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMDesTemp, UnitStrings.Temp_R, myVM.DesTemp, "TankTemperature");
            }
            else
            {
                // Without a design temperature unit, the relieving temperature stands in, so the
                // check below then tests the relieving temperature again.
                destemp = reltemp;
            }

            if (destemp <= 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.DesTempLow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }


            // When the relief properties cannot be computed, the method ends here without writing
            // any result or adding its own message.
            if (CalculateVaporReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc, false))
            {
                //make sure MW is set; also may need Z
                var dv_lvar = myVM.get_RelCompress(true, false);
                var dv_dvar = myVM.get_RelMolWeight(true, false);
                var dv_tvar = myVM.get_SpecHeatRatio(true, false);
                // The three properties are passed by reference and written back to myVM before the
                // status is checked, so myVM holds the validated values even when validation
                // reports an error.
                var CS = ValidateReliefProperties(ref dv_lvar, ref dv_dvar, ref dv_tvar, ref errmsg);
                myVM.set_SpecHeatRatio(true, false, dv_tvar);
                myVM.set_RelMolWeight(true, false, dv_dvar);
                myVM.set_RelCompress(true, false, dv_lvar);
                if (CS == CalculationStatusEnum.Error)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, errmsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }

                // load values
                
                
                relcompress = myVM.get_RelCompress( true, false);
                relmolweight = myVM.get_RelMolWeight( true, false);
                specheatratio = myVM.get_SpecHeatRatio( true, false);

                if (myVM.EmergencyType == EmergScenarioType.FireUnderDrainage)
                {
                    if (myVM.get_FIRECalcMethod(true).HasValue)
                    {
                        if (myVM.get_FIRECalcMethod(true) == FireCalcMethod.UnwettedHighDrainage & myVM.get_RelFlowSource(true) == ProcessDataSource.Calculated)
                        {
                            // For unwetted high-drainage fire with a calculated flow, Z is forced
                            // to 1.0 for this sizing only; the stored compressibility on myVM is
                            // not changed.
                            relcompress = 1.0;
                        }
                    }
                }

                // Z outside 0.8 to 1.1 only warns; for example, 0.75 adds the non-ideal gas
                // message and sizing continues.
                if (relcompress < 0.8 | relcompress > 1.1)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.Vapor_NonIdealGas, relcompress), PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                }

                var setpress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, myVM.get_SetPress(true), "GaugePressure");

                if (setpress > 0)
                {
                    // The gauge set pressure is made absolute by adding atmospheric pressure, e.g.
                    // 100 psig with 14.7 psia gives p2 = 114.7 psia.
                    p2 = setpress + atmpress;
                    tstagprcnt = 50.0;
                }
                else if (setpress == 0 || Double.IsNaN(setpress))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                // Convert backpressures to absolute pressure, psia
                overpress_pct = myVM.get_OverPress(true, true);

                xauper_const = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
                xauper_variable = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpVarBackPress, "AbsolutePressure");
                xauper_builtup = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.AbsPressure_psiA, myVM.get_BuiltupBackPress(true), "AbsolutePressure");

                // load kd

                if (myVM.get_Coeff_Kd(true) > 0.0)
                {
                    kd = myVM.get_Coeff_Kd(true);
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKd, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }

                // load kb
                if ((myVM.Coeff_kb_opt == ProcessDataSource.UserProvided))
                {
                    // With a user kb, the engine is told not to compute kb, and the supplied value
                    // is used as given.
                    backflow = false;
                    if (myVM.get_Coeff_kb(true) == 0)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        return;
                    }

                    kb = myVM.get_Coeff_kb(true);

                    // A kb other than 1 warns on a non-bellows valve; on a bellows valve it warns
                    // only for unwetted high-drainage fire, and otherwise it is accepted silently.
                    if (myVM.get_Coeff_kb(true) != 1)
                    {
                        if (myVM.ValveType != PsvType.BalancedBellows)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BadKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        }
                        else if (myVM.EmergencyType == EmergScenarioType.FireUnderDrainage)
                        {
                            if (myVM.get_FIRECalcMethod(true) == FireCalcMethod.UnwettedHighDrainage)
                            {
                                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UnWetFireKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                            }
                        }
                    }
                }
                else
                {
                    // When kb is not user-provided, non-bellows valves use kb = 1, while a bellows
                    // valve leaves kb at 0; the backflow flag then asks the engine to return kb
                    // through its ref argument.
                    if (myVM.ValveType != PsvType.BalancedBellows) kb = 1; 
                    backflow = true;
                }

                // load kc
                if (myVM.PRDType == ReliefDeviceType.PRV)
                {
                    Kc = 1.0;
                }
                else if (!(myVM.RuptDisk))
                {
                    Kc = 1.0;
                }
                else if (myVM.get_Coeff_Kc( true) > 0.0)
                {
                    Kc = myVM.get_Coeff_Kc( true);
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKc, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }

                // load rest

                noisedist = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMNoiseDistance, UnitStrings.Length_m, myVM.NoiseDistance, "Length");
                // A zero noise distance is replaced by 30 on both myVM and the local value before
                // CalculateNoise runs.
                if (noisedist == 0)
                {
                    myVM.NoiseDistance = 30; // handle this edge-case so there is no error
                    noisedist = 30;
                }
                ValveTypeEnum vType;
                // Maps the view model valve type to the engine's enum; any type not listed is
                // sized as Conventional.
                switch (myVM.ValveType)
                {
                    case PsvType.Conventional:
                        vType = ValveTypeEnum.Conventional;
                        break;
                    case PsvType.BalancedBellows:
                        vType = ValveTypeEnum.Bellows;
                        break;
                    case PsvType.Pilot:
                        vType = ValveTypeEnum.Pilot;
                        break;
                    default:
                        vType = ValveTypeEnum.Conventional;
                        break;
                }
                // This call runs before BackpressureLimitFractionOfSetPressure is read, so the
                // percentage used below reflects whatever it assigns.
                myVM.AssignMaxAllowedBackpressurePct(false);
                double maxAllowedBackPressurePct = myVM.BackpressureLimitFractionOfSetPressure.Percent;
                // Both back pressures are computed in psia: the total from all three components,
                // and the maximum allowed from p2 and the superimposed constant and variable parts
                // only.
                double tbp = ValveUtilities.CalcTotBackPress(xauper_const, xauper_variable, xauper_builtup);
                double mbp = ValveUtilities.GetMaxAllowBackpressure(vType, maxAllowedBackPressurePct, p2, xauper_const + xauper_variable, atmpress);

                if (myVM.PRDType ==  ReliefDeviceType.PSV)
                {
                    // Only PSV devices get the back pressure check; failing it is a warning, and
                    // it sets backflow_OK, which later turns DataStatus into ResWarn rather than
                    // ResAvail.
                    if (!ValveUtilities.AllowBackpressure(vType, maxAllowedBackPressurePct, p2, xauper_builtup, tbp, atmpress, ref errmsg))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, errmsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                        backflow_OK = true;
                    }
                }

                errmsg = "";
                // criticalpress starts as NaN so that a run where the engine does not assign it
                // keeps no stale value.
                criticalpress = Double.NaN;
                // Outputs come back through the ref arguments: orifice area in in², the
                // critical-flow flag, critical pressure in psia, the combined Kb·Kc coefficient,
                // and kb when the engine computes it.
                var SC = VaporRelief.CalculateOrificeSize(ref calcorifice, ref criticalflow, ref criticalpress, ref Kb_Kc, massflow,
                    reltemp, vType, ref kb,
                    Kc, kd, backflow, p2, overpress_pct, atmpress, tbp, tstagprcnt,
                    specheatratio, relcompress, relmolweight, ref errmsg);
                    
                if (backflow)
                {
                    myVM.set_Coeff_kb( true, kb);
                }
                // Noise is computed before the sizing status is checked, so with an error status
                // the value is discarded by the return below.
                req = VaporRelief.CalculateNoise(noisedist, massflow, reltemp, specheatratio, relmolweight, p2, overpress_pct, tbp, atmpress);
                if (SC == CalculationStatusEnum.Error)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, errmsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                else if (SC == CalculationStatusEnum.Warning)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, errmsg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    backflow_OK = true;
                }

                // A warning from either the back pressure check or the engine gives ResWarn;
                // otherwise ResAvail.
                if (!backflow_OK)
                {
                    myVM.DataStatus = FormResource.ResAvail;
                }
                else if (backflow_OK)
                {
                    myVM.DataStatus = FormResource.ResWarn; //back flow warning, but not error
                }

                // The combined Kb·Kc value from the engine is stored as coefficient C.
                myVM.set_Coeff_C( true, Kb_Kc);
                if (backflow)
                {
                    myVM.set_Coeff_kb( true, kb);
                }

                // Only critical flow keeps a critical pressure; vapor flow stores NaN so the
                // display shows no value.
                if (criticalflow)
                {
                    myVM.TypeFlow = new FlowType?(FlowType.Critical);
                    // The output conversions reverse the argument order of the input ones: from
                    // the engine unit to the unit chosen on myVM.
                    myVM.CriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, myVM.UOMCriticalPressure, criticalpress, "AbsolutePressure");
                }
                else
                {
                    myVM.TypeFlow = new FlowType?(FlowType.Vapor);
                    myVM.CriticalPressure = Double.NaN;
                }
                
                myVM.set_CalcOrifice( true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice, calcorifice, "SmallArea"));
                // Back pressures are turned back to gauge before display; for example, a total of
                // 30 psia with 14.7 psia atmospheric is stored as 15.3 psig.
                tbp -= atmpress;
                myVM.set_TotBackPress( true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress, tbp, "GaugePressure"));
                mbp -= atmpress;
                myVM.set_MaxAllowBP( true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, mbp, "GaugePressure"));
                myVM.set_Noise( true, req);


                // The OK message is added only after all results are written, so it marks a
                // completed run.
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            }
        }

        #endregion

        #region "Vapor Line Sizing"

        /// <summary>
        /// Vapor line sizing adds no checks beyond the common ones.
        /// </summary>
        public bool IsVaporLineSizingReady(AddMessageDelegate MessageHandler)
        {
            return IsCommonLineSizingReady(MessageHandler);
        }

        /// <summary>
        /// Sizes the inlet and outlet lines through LineSizing, then computes the reaction force
        /// from the critical pressure that sizing returns, so the two engine calls must stay in
        /// this order. Results are converted to the display units on myVM, and the message list
        /// change is announced only when the method reaches its end.
        /// </summary>
        public void CalculateVaporLineSize()
        {
            double pdrop = default, calcvel = default, rhov2 = default, critvel = default, exitvel = default, critpress = default,
                reactfor, outsideID, insideID, backflow, massflow, reltemp, p2, xauper_const, xauper_var, xauper_built,
                atmpress, specheatratio, relcompress, relmolweight, relviscosity, insideRough, outsideRough, outsideEquivLength, insideEquivLength;
            double out_calcvel = default, out_downstr_press = default;
            double outlet_velocity = myVM.OutAvgVel;


            // Previous line-sizing messages are cleared first, so messages from an earlier run do
            // not remain when this one fails early.
            myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizing);

            bool choked_flag = default;

            //
            bool input_error = false;
            // Initialize Variables
            // 
            // Unit conversions
            massflow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_kgh, myVM.get_RelievingFlow(true), "MassFlow");
            backflow = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow, UnitStrings.MassFlow_kgh, myVM.get_LineSizingFlow(true), "MassFlow");
            reltemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_C, myVM.get_RelTemp(true), "Temperature");

            double vdensity = default;
            if (CalculateVaporReliefProperties(PSVMessage.MessageLocationEnum.LocationLineSizing, false))
            {
                relmolweight = myVM.get_RelMolWeight(true, false);
                //Interpret the options
                if (myVM.get_SpecHeatRatio(true, false) > 0)
                {
                    specheatratio = myVM.get_SpecHeatRatio(true, false);
                }
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoK, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // The outlet and inside diameters must both be positive; either missing one gives
                // the same NoPipeID error.
                if (myVM.OutID > 0)
                {
                    outsideID = myVM.OutID;
                }
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }
                if (myVM.InID > 0)
                {
                    insideID = myVM.InID;
                }
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoPipeID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // The constant superimposed back pressure is converted as an absolute pressure,
                // while the variable and built-up parts are converted as pressure differences.
                xauper_const = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure");
                xauper_var = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
                xauper_built = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_bar, myVM.get_BuiltupBackPress(true), "DeltaPressure");

                if (myVM.get_RelViscosity(true, false) > 0)
                {
                    relviscosity = myVM.get_RelViscosity(true, false);
                }
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFV, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                outsideRough = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough, UnitStrings.SmallLength_in, myVM.OutRough, "SmallLength");

                insideRough = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRough, UnitStrings.SmallLength_in, myVM.InRough, "SmallLength");

                outsideEquivLength = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength, UnitStrings.Length_m, myVM.OutEquivLength, "Length");
                insideEquivLength = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMEquivLength, UnitStrings.Length_m, myVM.InEquivLength, "Length");

                atmpress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");

                var setpress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_barG, myVM.get_SetPress(true), "GaugePressure");
                // p2 is absolute, e.g. 10 barg with 1.013 bara gives 11.013 bara.
                p2 = setpress + atmpress;

                relcompress = myVM.get_RelCompress(true, false);

                // Call Sizing Engine Subroutine to calculate line sizing
                string errmsg = "";
                // Outputs return through the ref arguments, among them the pressure drop, the
                // vapor density, inlet and outlet velocities, the critical velocity and pressure,
                // and the choked flag.
                var SC = LineSizing.VaporSizeLines(ref pdrop, ref vdensity, ref calcvel, ref out_downstr_press, ref rhov2, ref out_calcvel, ref exitvel,
                    ref critvel, ref critpress, ref choked_flag,
                    insideID, insideEquivLength, insideRough, outsideID, outsideEquivLength, outsideRough, backflow, reltemp, p2, specheatratio, relcompress, relmolweight, relviscosity, xauper_const, xauper_var, xauper_built, ref errmsg);
                    
                if (SC == CalculationStatusEnum.Error)
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, errmsg, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // Call Sizing Engine Subroutine to calculate reaction force
                reactfor = LineSizing.CalculateReactionForce(massflow, reltemp, critpress, xauper_const, xauper_var, atmpress, outsideID, specheatratio, relmolweight);


                myVM.InPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop, pdrop, "DeltaPressure");
                myVM.InCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, calcvel, "Velocity");
                // Inlet rhoV² is density times velocity squared, e.g. 5 kg/m³ at 20 m/s gives 2000
                // kg/(m·s²).
                double value_rhov2 = vdensity * Math.Pow(calcvel, 2);
                myVM.InRhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.UOMRhoV2, value_rhov2, "RhoV2");


                // Choked outlet flow is a warning only; results are still stored.
                if (choked_flag)
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutChoked, PSVMessage.MessageLocationEnum.LocationLineSizing);

                if (!input_error)
                {
                    // A ResWarn left by orifice sizing is kept, so a back pressure warning is not
                    // hidden by a successful line sizing.
                    if (myVM.DataStatus != FormResource.ResWarn)
                        myVM.DataStatus = FormResource.ResAvail;

                    myVM.OutCalcVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMCalcVel, out_calcvel, "Velocity");

                }
                else
                {
                    myVM.DataStatus = FormResource.ResLSErr;
                }

                myVM.OutCritVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMOutCritVel, critvel, "Velocity");

                // The outlet value multiplies the engine's rhov2 output by the squared outlet
                // velocity.
                double value_rhov_2 = rhov2 * Math.Pow(out_calcvel, 2);
                myVM.OutRhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.UOMRhoV2, value_rhov_2, "RhoV2");

                myVM.OutExitVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.UOMOutExitVel, exitvel, "Velocity");

                myVM.LineSizingCriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, myVM.UOMLineSizingCriticalPressure, critpress, "AbsolutePressure");

                myVM.ReactForces = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Force_N, myVM.UOMReactForces, reactfor, "Force");

                // OutPDrop shows the engine's outlet downstream pressure result, converted as a
                // pressure difference.
                myVM.OutPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMPDrop, out_downstr_press, "DeltaPressure");

                // Reached only on the full path; early returns above add their message without
                // this notification.
                myVM.NotifyLineSizingMessagesPropertyChanged();
            }
        }

        #endregion

        #region Constraints
        /// <summary>
        /// True when the property name is in _WAVLSCProps, so callers can tell whether a change
        /// should trigger a constraint re-check.
        /// </summary>
        public bool WouldAffectVaporLineSizingConstraints(string propname)
        {
            return _WAVLSCProps.Contains(propname);
        }

        /// <summary>
        /// Constraints can be checked only after line sizing has produced the exit and critical
        /// velocities and an exit velocity limit is set; any NaN among the three means not ready.
        /// </summary>
        public bool IsVaporLineSizingConstraintsReady()
        {
            if (Double.IsNaN(myVM.OutExitVel))
                return false;
            if (Double.IsNaN(myVM.OutCritVel))
                return false;
            if (Double.IsNaN(myVM.OutExitVelLimit))
                return false;
            return true;
        }
        #endregion
    }
}
