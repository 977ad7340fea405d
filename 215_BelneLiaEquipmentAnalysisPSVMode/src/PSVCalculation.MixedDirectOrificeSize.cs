/*
 * Sizes a relief orifice for mixed-phase flow by direct integration and stores the results on the
 * scenario view model myVM. CalculateMixedDirectOrificeSize reads inputs from myVM and converts
 * them to lb/h, degrees Rankine and psia. It checks the inputs in a fixed order and stops at the
 * first failure, posting an error to the orifice-calculation message location. It then derives the
 * upstream relieving pressure and checks backpressure before calling
 * Mixed_Relief.CalculateOrificeSize_4. It writes back the area, mass flux, flow type,
 * backpressures, integration steps and a status chosen by whether any warning was raised.
 */
using System;
using System.Collections.Generic;

using PSVSizingEngine;

using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// PSVCalculation
    /// </summary>
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Every early return except the zero calculated-flow case leaves CalcOrifice unchanged and
        /// adds an error message; warnings do not stop the run and only switch the final status to
        /// ResWarn.
        /// </summary>
        public void CalculateMixedDirectOrificeSize()
        {
            double myMassFlux = default;
            double myCalcRate = default;
            double relT;
            double desT;
            double myVSP;
            double myAtmPress;
            double myXOP;
            double mySBP;
            double myKd;
            double myKw = default;
            double myKc;
            double myKv;
            double myUpstreamPressure;
            var myValveType = ValveTypeEnum.Conventional;
            double myAreaI = default;
            bool myKw_Calced;
            double myAllowBackpressure;
            double myTempBackpressure;
            string errMsgFromEngine = null;
            var my_r = false;
            var myHasWarning = false;

            // ***convert all data to pre-cal defaults
            myAtmPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_psiA, myVM.AtmPress, "AbsolutePressure");
            if (myVM.get_RelievingFlow(true) > 0d)
            {
                myCalcRate = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMRelievingFlow, UnitStrings.MassFlow_lbh, myVM.get_RelievingFlow(true), "MassFlow");
                // Dividing by the capacity uncertainty factor scales the sizing rate, e.g. 9000
                // lb/h with a factor of 0.9 becomes 10000 lb/h.
                myCalcRate /= GetCapUncertFact();
            }
            else if (myVM.get_RelievingFlow(true) == 0d && (myVM.get_RelFlowSource(true) == BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource.Calculated))
            {
                // A calculated relieving flow of exactly zero sets the orifice area to zero and
                // returns without any message.
                myVM.set_CalcOrifice(true, 0d);
                return;
            }
            else
            {
                // Reached for a negative flow, or for a zero flow whose source is not Calculated.
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelFlow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            relT = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMRelTemp(true), UnitStrings.Temp_R, myVM.get_RelTemp(true), "TankTemperature");


            // The NaN test must come before the relT <= 0 test, because NaN <= 0 is false and
            // would slip past it.
            if (double.IsNaN(myVM.get_RelTemp(true)))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRelTemp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            // Rankine is absolute, so zero or below cannot be a real temperature.
            if (relT <= 0d)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTemp0, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            // With no design-temperature unit, the relieving temperature stands in, so the check
            // below then repeats the relT check.
            if (!string.IsNullOrEmpty(myVM.UOMDesTemp))
            {
                desT = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMDesTemp, UnitStrings.Temp_R, myVM.DesTemp, "TankTemperature");
            }
            else
            {
                desT = relT;
            }
            if (desT <= 0d)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.DesTempLow, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            CalculateMixedDirectReliefProperties(PSVMessage.MessageLocationEnum.LocationOrificeCalc, false);

            double setPress = myVM.get_SetPress(true);
            if (setPress > 0d)
            {
                // Gauge set pressure plus atmospheric pressure gives absolute psia, e.g. 100 psig
                // + 14.7 = 114.7 psia.
                myVSP = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_psiG, setPress, "GaugePressure") + myAtmPress;
            }
            else if (setPress == 0d)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }

            // Two-phase wetted-fire relief takes the fire full-flow overpressure percentage
            // instead of the scenario overpressure.
            if (IsWettedFireTwoPhaseRelief)
            {
                myXOP = myVM.GetFullFlowOverpressurePctForFire();
            }
            else
            {
                myXOP = myVM.get_OverPress(true, true);
            }

            double psm = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            double pvm = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.AbsPressure_psiA, myVM.SuperImpVarBackPress, "AbsolutePressure");
            // The constant and variable superimposed backpressures and the built-up backpressure
            // are all converted to absolute psia for the backpressure checks below.
            mySBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.AbsPressure_psiA, myVM.get_BuiltupBackPress(true), "AbsolutePressure");

            if (myVM.get_Coeff_Kd(true) > 0d)
            {
                myKd = myVM.get_Coeff_Kd(true);
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKd, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            // A manual Kw must be nonzero. A value other than 1 warns on a non-bellows valve, and
            // on a bellows valve it warns only under wetted fire.
            if (myVM.Coeff_kb_opt == BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource.Manual)
            {
                if (myVM.get_Coeff_kb(true) == 0d)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKw, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
                myKw = myVM.get_Coeff_kb(true);

                if (myVM.get_Coeff_kb(true) != 1d)
                {
                    if (myVM.ValveType != BelneLia.EquipmentAnalysis.Infrastructure.PsvType.BalancedBellows)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.BadKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                    else if (myVM.EmergencyType == BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType.Fire && myVM.get_FIRECalcMethod(true) == BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod.Wetted)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.UnWetFireKb, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                }
            }
            else
            {
                // A non-bellows valve gets Kw = 1 here. For balanced bellows myKw keeps its
                // default 0, which the engine can replace when the option is Calculated.
                if (myVM.ValveType != BelneLia.EquipmentAnalysis.Infrastructure.PsvType.BalancedBellows)
                {
                    myKw = 1d;
                }
            }

            // Kc is needed only when a rupture disk is combined with a device that is not itself a
            // rupture disk; otherwise it is 1.0.
            if (myVM.PRDType != BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk && myVM.RuptDisk)
            {
                if (myVM.get_Coeff_Kc(true) > 0d)
                {
                    myKc = myVM.get_Coeff_Kc(true);
                }
                else
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKc, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return;
                }
            }
            else
            {
                myKc = 1.0;
            }
            if (myVM.get_Coeff_Kv(true) > 0d)
            {
                myKv = myVM.get_Coeff_Kv(true);
            }
            else
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKv, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }


            // Overpressure applies to gauge set pressure, e.g. VSP 114.7, atm 14.7 and XOP 10 give
            // 100 × 1.1 + 14.7 = 124.7 psia.
            myUpstreamPressure = (myVSP - myAtmPress) * (1.0 + myXOP / 100) + myAtmPress;


            // Stored before the engine call, so it stays set even if sizing later fails.
            myVM.UpstrPress = myUpstreamPressure;


            switch (myVM.ValveType)
            {
                case BelneLia.EquipmentAnalysis.Infrastructure.PsvType.Conventional:
                    {
                        myValveType = ValveTypeEnum.Conventional;
                        break;
                    }
                case BelneLia.EquipmentAnalysis.Infrastructure.PsvType.BalancedBellows:
                    {
                        myValveType = ValveTypeEnum.Balanced;
                        break;
                    }
                case BelneLia.EquipmentAnalysis.Infrastructure.PsvType.PilotOperated:
                    {
                        myValveType = ValveTypeEnum.PilotOperated;
                        break;
                    }

                // Any unlisted valve type is sized as conventional.
                default:
                    {
                        myValveType = ValveTypeEnum.Conventional;
                        break;
                    }
            }

            // Called before reading the limit so that BackpressureLimitFractionOfSetPressure
            // reflects this scenario.
            myVM.AssignMaxAllowedBackpressurePct(false);
            double allowBackPressue = myVM.BackpressureLimitFractionOfSetPressure.Percent;
            if (myVM.Coeff_kb_opt == BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource.Calculated)
            {
                myKw_Calced = true;
            }
            else
            {
                myKw_Calced = false;
            }

            // This holds the total backpressure from all three components, which is shown later as
            // TotBackPress.
            myAllowBackpressure = ValveUtilities.CalcTotBackPress(psm, pvm, mySBP);

            // The maximum allowed backpressure uses only the superimposed parts (psm + pvm) and
            // the allowed percentage of set pressure.
            myTempBackpressure = ValveUtilities.GetMaxAllowBackpressure(myValveType, allowBackPressue, myVSP, psm + pvm, myAtmPress);

            // Only a Valve device is checked, and a failure here is a warning; sizing continues
            // with errMsgFromEngine as the text.
            if (myVM.PRDType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.Valve && !ValveUtilities.AllowBackpressure(myValveType, allowBackPressue, myVSP, mySBP, myAllowBackpressure, myAtmPress, ref errMsgFromEngine))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, errMsgFromEngine, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                myHasWarning = true;
            }

            var mixedStepsCollection = new List<Mixed_Relief.DirectIntegrationStep>();
            // Cleared so that the backpressure message is not reported again after the sizing
            // call.
            errMsgFromEngine = "";


            // The actual sizing call in the PSVSizingEngine code
            CalculationStatusEnum overallCalcStatus = Mixed_Relief.CalculateOrificeSize_4(ref myAreaI, ref my_r, ref myMassFlux, mixedStepsCollection, myCalcRate, relT, myVM.get_VaporFraction(true), myValveType, ref myKw, myKc, myKd, myKv, myKw_Calced, myVSP, myXOP, myAllowBackpressure, myUpstreamPressure, PhysicalPropPkgFluid, IsWettedFireCalculation, !IsWettedFireTwoPhaseRelief, ref errMsgFromEngine);

            // The engine can update myKw through ref, so a calculated Kw is written back before
            // any status check.
            if (myKw_Calced)
            {
                myVM.set_Coeff_kb(true, myKw);
            }

            // An Error status returns before any steps or results are stored; Continue posts a
            // warning and goes on.
            if (overallCalcStatus == CalculationStatusEnum.Error)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, errMsgFromEngine, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                return;
            }
            else if (overallCalcStatus == CalculationStatusEnum.Continue)
            {
                myHasWarning = true;
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, errMsgFromEngine, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            }

            // Steps are numbered from 1 in collection order; checked arithmetic throws
            // OverflowException rather than wrapping.
            int mixedStepIndex = 0;
            foreach (Mixed_Relief.DirectIntegrationStep mixedStep in mixedStepsCollection)
            {
                mixedStepIndex = checked(mixedStepIndex + 1);
                myVM.CreateDirectIntegrationStep(mixedStepIndex, mixedStep);
            }

            // The status is ResWarn if either a backpressure warning or a Continue status
            // occurred; otherwise it is ResAvail.
            if (!myHasWarning)
            {
                myVM.DataStatus = FormResource.ResAvail;
            }
            else if (myHasWarning)
            {
                myVM.DataStatus = FormResource.ResWarn;
            }

            // When my_r is set, the critical pressure is taken from the second-to-last integration
            // step. This needs at least two steps, since List indexing throws
            // ArgumentOutOfRangeException otherwise.
            if (my_r)
            {
                myVM.TypeFlow = BelneLia.EquipmentAnalysis.Infrastructure.FlowType.Headered;
                // The conversion arguments are reversed here, converting from psia to the display
                // unit.
                myVM.CriticalPressure = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, myVM.UOMCriticalPressure, mixedStepsCollection[checked(mixedStepsCollection.Count - 2)].Pressure, "AbsolutePressure");
            }
            else
            {
                myVM.TypeFlow = BelneLia.EquipmentAnalysis.Infrastructure.FlowType.Homogeneous;
                // NaN marks the critical pressure as not applicable for homogeneous flow.
                myVM.CriticalPressure = double.NaN;
            }

            if (myKw_Calced)
            {
                myVM.set_Coeff_kb(true, myKw);
            }

            // The engine's mass flux and its in² area are converted into display units.
            myVM.MassFlux = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlux_lbsft2, UnitStrings.MassFlux_lbhin2, myMassFlux, "MassFlux");
            myVM.set_CalcOrifice(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, myVM.UOMCalcOrifice, myAreaI, "SmallArea"));
            // The total backpressure is converted back to gauge before display, e.g. 124.7 psia
            // becomes 110 psig.
            myAllowBackpressure -= myAtmPress;
            myVM.set_TotBackPress(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMTotBackPress, myAllowBackpressure, "GaugePressure"));

            // The maximum allowed backpressure is likewise turned from absolute to gauge.
            myTempBackpressure -= myAtmPress;
            myVM.set_MaxAllowBP(true, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_psiG, myVM.UOMMaxAllowBP, myTempBackpressure, "GaugePressure"));
            // The completion message is added whether or not warnings were raised.
            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OrComp, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
        }

        /// <summary>
        /// Readiness for homogeneous line sizing is exactly the common line-sizing check, with
        /// messages passed to the given handler.
        /// </summary>
        public bool IsHomogeneousLineSizingReady(AddMessageDelegate MessageHandler)
        {
            return IsCommonLineSizingReady(MessageHandler);
        }
    }
}
