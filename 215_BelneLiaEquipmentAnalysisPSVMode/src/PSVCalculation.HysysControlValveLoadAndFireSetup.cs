/*
 * Computes PSV relief loads for a control valve failure, fan failure and fire scenarios, reading
 * inputs from the view model myVM and writing results and messages back to it. The control valve
 * path checks inputs, converts them to psia, °C and lb/ft3, and flashes the shared fluid
 * mPPPFluid. It then passes the resulting properties to
 * ControlValveFailureScenario.CalculateMassFlow and converts the returned flow and allowable
 * pressure drop back to kg/h and bar. Every property read from mPPPFluid reflects its most recent
 * flash, so each method flashes before it reads. PrepareCalc collects orifice-sizing inputs in
 * psia, °R and metres, and CalculateExposedAreas totals the fire-exposed vessel areas.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Resources;
using static BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.VisualBasic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        #region Public members

        /// <summary>
        /// Each failed input check posts one error message and returns before anything is written
        /// to myVM. A negative valve opening skips the whole calculation without any message.
        /// </summary>
        public void CalculateCVFailureHYSYSSizingReliefLoad()
        {
            // These outputs are passed by ref to CalculateMassFlow, so they must be assigned
            // first; NaN marks a value the calculation did not set.
            double mMassFlow = double.NaN;
            double mDelta_pAllowable = double.NaN;
            bool mIsChoked = false;
            bool mIsCavitating = false;
            bool mIsVaporizing = false;
            bool mIsCritical = false;
            bool mIsOverSized = false;
            bool mVapEqnDominant = false;
            double mCp_factor;
            // Must be assigned because it is passed by ref; the resulting Cp factor is copied to
            // myVM.CVFcpfac.
            double mCpFactorResult = 0;
            // Rigorous Cp/Cv for Control Valve Fail
            ControlValveSizingSource vfMassFlowCalcMethod;
            vfMassFlowCalcMethod = myVM.VFMassFlowCalcMethod;
            double CVFValveTypeOpening = myVM.CVFValveTypeOpening;
            ControlValveMaker valveMaker;
            valveMaker = myVM.CVFValveMaker;
            // A null valve type becomes 0 here, but the PipingSizing check below still reads the
            // nullable value directly.
            int valveType = myVM.get_CVFValveTypeVal(true).GetValueOrDefault();
            double CVF_100 = myVM.VFCV_100;
            double CVFCg = myVM.CVFCg;
            double CVFC1 = myVM.CVFC1;
            double CVFKm = myVM.CVFKm;
            double CVFFp = myVM.CVFFp;
            double CVFXt = myVM.CVFXt;
            double CVFKc = myVM.CVFKc;
            double mLiqDensity, mLiqMolWt, mVapDensity, mVapMolWt, mMixDensity;
            double p1, p2, V, T1;
            double mfVap;
            bool CVFModelLiqValveChoking = myVM.CVFModelLiqValveChoking;
            // Rigorous Cp/Cv for Pressure Relief Valve in Sizing
            bool docvprop = myVM.CVFDoRigorousCpCv;
            bool doPresCorrFact = myVM.CVFDoRigorousCalc;

            // Ambient pressure turns the gauge inlet and outlet pressures into absolute ones, so
            // the calculation stops without it.
            if (!this.IsRealAndPositive(Pressure.AmbientPressure.ValueIn(Units.bar)))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.AtmPress,
                    PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }

            double atmPress = Pressure.AmbientPressure.ValueIn(Units.bar);
            // For example, an inlet of 10 bar gauge with 1.013 bar ambient gives 11.013 bara,
            // which is then converted to psia.
            double p1g = myVM.VFInletPress_Rel + atmPress;
            double p2g = myVM.VFOutletPress + atmPress;

            //inlet absolute psi
            p1 = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_psiA, p1g, "AbsolutePressure");
            //outlet absolute psi
            p2 = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_psiA, p2g, "AbsolutePressure");
            T1 = UnitConversion.ConvertToDefaultDisplayValue(Temp_C, Temp_C, myVM.VFInletTemp_Rel, "Temperature");

            // NaN also passes this test, because NaN < 0 is false; only a strictly negative
            // opening skips the block.
            if (!(CVFValveTypeOpening < 0))
            {
                if (!this.IsRealAndPositive(p1))
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoP_Upstream,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                if (!this.IsRealAndPositive(p2))
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoP_Downstream,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                // An outlet pressure above the inlet pressure (within the 1e-08 tolerances) would
                // mean reverse flow, so it is rejected.
                if (MyMath.ValueExceeds(p2, p1, 1e-08, 1e-08))
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.ValveNegativePressureDelta,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                // T1 is in °C, so 273.15 is added to test the absolute temperature; for example,
                // -300 °C gives a negative value and is rejected.
                if (!this.IsRealAndPositive(T1 + 273.15))
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoT_Upstream,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                if (!this.IsRealAndPositive(CVF_100))
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.VFLCV_100,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                // Cg is required by every sizing source except CALPump. CALPump needs Fp and Xt,
                // and the other sources need C1 and Km.
                if (!this.IsRealAndPositive(CVFCg) && vfMassFlowCalcMethod != ControlValveSizingSource.CALPump)
                {
                    this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoCg,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    return;
                }

                if (vfMassFlowCalcMethod == ControlValveSizingSource.CALPump)
                {
                    if (!this.IsRealAndPositive(CVFFp))
                    {
                        this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoFp,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        return;
                    }

                    if (!this.IsRealAndPositive(CVFXt))
                    {
                        this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoXt,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        return;
                    }
                }
                else
                {
                    if (!this.IsRealAndPositive(CVFC1))
                    {
                        this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoC1,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        return;
                    }

                    if (!this.IsRealAndPositive(CVFKm))
                    {
                        this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoKm,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        return;
                    }
                }

                // For PipingSizing, the valve type value must be one of the defined values of the
                // valve type enum. When the int[] cast yields null, this check is skipped.
                if (this.myVM.VFMassFlowCalcMethod == ControlValveSizingSource.PipingSizing & !Information.IsNothing(this.myVM.CVFValveTypeEnum))
                {
                    //get valveType values
                    int[] valveTypeValues = Enum.GetValues(this.myVM.CVFValveTypeEnum) as int[];
                    if (Information.IsNothing(valveTypeValues) == false)
                    {
                        if (!valveTypeValues.Contains(this.myVM.get_CVFValveTypeVal(true).Value))
                        {
                            this.myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.BadValveTypeVal,
                                PSVMessage.MessageLocationEnum.LocationFlowCalc);
                            return;
                        }
                    }
                }

                // V is the inlet temperature in °C and is used for both flashes below.
                V = UnitConversion.ConvertToDefaultDisplayValue(Temp_C, Temp_C, myVM.VFInletTemp_Rel, "Temperature");
                double pkPa = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_kPa, p1g, "AbsolutePressure");
                double pVapor;
                // A vapour pressure is looked up for every inlet except vapour-only;
                // otherwise pVapor is 0.
                if (myVM.VfInletPhaseRegime != FluidPhaseRegime.Vapor)
                {
                    // The vapour pressure is the pressure returned by the flash at temperature V
                    // with a second argument of 0, converted from kPa to psia. It is kept only
                    // when the flash succeeds and gives a positive pressure; otherwise it is 0.
                    if (mPPPFluid.TVFlash(V, 0) && mPPPFluid.Pressure() > 0)
                    {
                        pVapor = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_kPa, AbsPressure_psiA, mPPPFluid.Pressure(), "AbsolutePressure");
                    }
                    else
                    {
                        pVapor = 0;
                    }
                }
                else
                {
                    pVapor = 0;
                }

                // This TP flash must come after the vapour-pressure flash, because the densities,
                // molecular weights and vapour fraction read next come from the fluid's latest
                // state.
                mPPPFluid.TPFlash(V, pkPa);

                // Densities go to CalculateMassFlow in lb/ft3, alongside pressures in psia; the
                // flow comes back in lb/h and the pressure drop in psi.
                mLiqDensity = UnitConversion.ConvertToDefaultDisplayValue(MassDensity_kgm3, MassDensity_lbft3, mPPPFluid.LiquidMassDensity(), "Density");
                mVapDensity = UnitConversion.ConvertToDefaultDisplayValue(MassDensity_kgm3, MassDensity_lbft3, mPPPFluid.VaporMassDensity(), "Density");
                mMixDensity = UnitConversion.ConvertToDefaultDisplayValue(MassDensity_kgm3, MassDensity_lbft3, mPPPFluid.OverallDensity(), "Density");

                mLiqMolWt = mPPPFluid.LiquidMolecularWeight();
                mVapMolWt = mPPPFluid.VaporMolecularWeight();
                mfVap = mPPPFluid.VaporFraction();

                // Get mCp_factor based on modelling option selected
                if (docvprop)
                    mCp_factor = mPPPFluid.Cp_Cv_Rigorous();
                else
                    mCp_factor = mPPPFluid.Cp_Cv_Ideal();

                // Rigorous Cp/Cv for Control Valve Fail
                // Rigorous Cp/Cv for Pressure Relief Valve in Sizing
                Dictionary<string, CalculationStatusEnum> calcMsgs = new Dictionary<string, CalculationStatusEnum>();
                // The flags, flow and Cp factor come back through ref parameters. calcMsgs
                // collects message text keyed to a status and is reported below.
                CalculationStatusEnum calcStatus = ControlValveFailureScenario.CalculateMassFlow
                    (ref mMassFlow, ref mDelta_pAllowable,
                    ref mIsChoked, ref mIsCavitating,
                    ref mIsVaporizing, ref mIsCritical,
                    ref mIsOverSized,
                    ref mVapEqnDominant,
                    ref mCpFactorResult,
                    calcMsgs, mPPPFluid,
                    vfMassFlowCalcMethod,
                    valveMaker, valveType, CVFValveTypeOpening, CVF_100, CVFCg,
                    CVFC1, CVFKm, CVFFp, CVFXt, CVFKc,
                    mLiqDensity, mLiqMolWt, mVapDensity, mVapMolWt, mMixDensity, mfVap,
                    p1, p2, T1, pVapor, mCp_factor, CVFModelLiqValveChoking, doPresCorrFact, docvprop);

                // Results are stored for any status other than CalculationError, so a partial
                // result is saved and its messages are still posted.
                if (calcStatus != CalculationStatusEnum.CalculationError)
                {
                    myVM.VFCalcMassFlow = UnitConversion.ConvertToDefaultDisplayValue(MassFlow_lbh, MassFlow_kgh, mMassFlow, "MassFlow");
                    // Relieving flow is the calculated flow minus the flow to process, floored at
                    // zero. For example, 12000 kg/h with 9000 to process gives 3000; with 13000 to
                    // process it gives 0 and the warning below.
                    myVM.set_RelievingFlow(true, Math.Max(myVM.VFCalcMassFlow - myVM.VFFlowToProc, 0));
                    if (myVM.VFFlowToProc >= myVM.VFCalcMassFlow)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.VFAllFlowGoesToProcess,
                           PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                    myVM.CVFDELTA_PAllowable = UnitConversion.ConvertToDefaultDisplayValue(DeltaPressure_psi, DeltaPressure_bar, mDelta_pAllowable, "DeltaPressure");
                    myVM.CVFIsChoked = mIsChoked;
                    myVM.CVFIsCavitating = mIsCavitating;
                    myVM.CVFIsFlashing = mIsVaporizing;
                    myVM.CVFIsCritical = mIsCritical;
                    myVM.CVFVapEqnDominant = mVapEqnDominant;
                    // Rigorous Cp/Cv for Control Valve Fail
                    myVM.CVFcpfac = mCpFactorResult;
                }

                // Each status is cast to a message level by its underlying number, so the two
                // enums' values must line up for the levels to be right.
                if (calcStatus != CalculationStatusEnum.CompleteCalculation)
                {
                    foreach (KeyValuePair<string, CalculationStatusEnum> msgItem in calcMsgs)
                    {
                        myVM.AddScenarioMessage((PSVMessage.MessageLevelEnum)msgItem.Value, msgItem.Key,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                }
            }
        }


        /// <summary>
        /// Sets the inlet and outlet phase regimes and the relief temperature from flashes of
        /// mPPPFluid, with pressures in kPa absolute. Nothing happens unless the absolute
        /// temperature and inlet pressure are positive and the fluid exists. Reverse pressure only
        /// raises a warning here and the flashes still run.
        /// </summary>
        protected void CalculateUpstreamAndDownstreamPhase()
        {
            double Temp_C = myVM.VFInletTemp_Rel;
            double AmbientPress = Pressure.AmbientPressure.ValueIn(Units.bar);
            double tempCtoK = 273.15;
            double p1, p2, p1g, p2g;
            p1g = myVM.VFInletPress_Rel + AmbientPress;
            p1 = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_kPa, p1g, "AbsolutePressure");
            p2g = myVM.VFOutletPress + AmbientPress;
            p2 = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_kPa, p2g, "AbsolutePressure");
            if (IsRealAndPositive(Temp_C + tempCtoK) && IsRealAndPositive(p1) && !Information.IsNothing(mPPPFluid))
            {
                if (MyMath.ValueExceeds(p2, p1, 1e-08, 1e-08))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.ValveNegativePressureDelta,
                        PSVMessage.MessageLocationEnum.LocationFlowCalc);
                }

                // The inlet TP flash sets the state that the isenthalpic flash below starts from,
                // so the order of these calls matters.
                mPPPFluid.TPFlash(Temp_C, p1);
                myVM.VfInletPhaseRegime = PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction());
                if (IsRealAndPositive(p2))
                {
                    // Flashing at constant enthalpy from inlet conditions to p2 gives the outlet
                    // temperature and vapour fraction after the valve.
                    mPPPFluid.IsenthalpicFlash(p2);
                    myVM.VFOutletTemp = mPPPFluid.Temperature();
                    myVM.VfOutletPhaseRegime = PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction());
                    // The relief temperature source is forced to MIX_CALCD_TEMP so that the relief
                    // temperature set on the next line matches the calculated outlet temperature.
                    if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.MIX_CALCD_TEMP)
                    {
                        myVM.set_RelTempSource(false, ReliefTemperatureSource.MIX_CALCD_TEMP);
                    }
                    myVM.set_RelTemp(false, myVM.VFOutletTemp);
                    myVM.set_VaporFraction(false, mPPPFluid.VaporFraction());
                }
            }
        }

        /// <summary>
        /// Returns false for NaN, zero and negative values; positive infinity counts as real and
        /// positive.
        /// </summary>
        protected bool IsRealAndPositive(double d)
        {
            return !(double.IsNaN(d) || d <= 0);
        }

        /// <summary>
        /// For example, a design rate of 10000 with 40 percent running gives 10000 * 0.6 = 6000. No
        /// range is applied, so a percent above 100 gives a negative load.
        /// </summary>
        public void CalculateFanFailureReliefLoad()
        {
            //   return design rate * (1-percent running/100)
            double reliefLoad;
            double fdDesRate = myVM.FFDesRate;
            double fdPercent = myVM.FFPercent;
            reliefLoad = fdDesRate * (1 - fdPercent / 100);
            myVM.set_RelievingFlow(true, reliefLoad);
        }

        public void CalculateFireReliefLoad()
        {
            // A null method becomes the enum default. Any method not matched by a case leaves the
            // relieving flow unchanged.
            switch (myVM.get_FIRECalcMethod(true).GetValueOrDefault())
            {
                case FireCalcMethod.Wetted:
                    CalculateWettedFireReliefLoad();
                    break;
                case FireCalcMethod.Unwetted:
                    CalculateUnwettedFireReliefLoad();
                    break;
                case FireCalcMethod.RigorousSinglePhase:
                    CalculateSinglePhaseRigorousFire();
                    break;
                case FireCalcMethod.RigorousTwoPhase:
                    Calculate2PhaseRigorousFire();
                    break;
            }
        }

        /// <summary>
        /// Fills the ref arguments with sizing inputs: pressures in psia, temperatures in °R and
        /// noise distance in metres. Later checks still run after most errors so that every message
        /// is posted. A missing or negative set pressure, however, returns at once.
        /// </summary>
        public CalculationStatusEnum PrepareCalc(ref double dDesTemp, ref double dAtmPress, ref double dSetPress, ref double dLowSetPressLimit, ref double dOverPress,
                                                 ref double dSuperImpConstBackPress, ref double dSuperImpVarBackPress, ref double dVarBackPress, ref double dNoiseDistance,
                                                 [Optional, DefaultParameterValue(false)] ref bool IsUnwettedFireCase, [Optional, DefaultParameterValue(0d)] ref double dOperPress,
                                                 [Optional, DefaultParameterValue(0d)] ref double dOperTemp, [Optional, DefaultParameterValue(0d)] ref double dWallTemp)
        {
            CalculationStatusEnum calcStatus = CalculationStatusEnum.CompleteCalculation;
            // With an empty design temperature unit, dDesTemp keeps the caller's value, which is
            // then tested against zero.
            if (Operators.CompareString(myVM.UOMDesTemp, "", false) != 0)
            {
                dDesTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMDesTemp, Temp_R, myVM.DesTemp, "TankTemperature");
            }
            if (dDesTemp <= 0)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.DesTempLow,
                    PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                calcStatus = CalculationStatusEnum.CalculationError;
            }
            else
            {
                dAtmPress = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_psiA, Pressure.AmbientPressure.ValueIn(Units.bar), "AbsolutePressure");
                double dSetp = myVM.get_SetPress(true);
                if (dSetp > 0)
                {
                    dSetPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), GaugePressure_psiG, dSetp, "GaugePressure");
                    // The gauge set pressure becomes absolute; for example, 100 psig with 14.7
                    // psia ambient gives 114.7 psia.
                    dSetPress = dSetPress + dAtmPress; // convert to psia

                    // The low set-pressure limit depends on the set pressure unit string. A unit
                    // not listed here leaves dLowSetPressLimit unchanged.
                    string uomSetPressValue = myVM.get_UOMSetPress(true);
                    if (Operators.CompareString(uomSetPressValue, GaugePressure_barG, false) == 0)
                    {
                        dLowSetPressLimit = 50;
                    }
                    else if (Operators.CompareString(uomSetPressValue, GaugePressure_kgfcm2G, false) == 0)
                    {
                        dLowSetPressLimit = 49.8;
                    }
                    else if (Operators.CompareString(uomSetPressValue, GaugePressure_kPaG, false) == 0)
                    {
                        dLowSetPressLimit = 50.78;
                    }
                    else if (Operators.CompareString(uomSetPressValue, GaugePressure_psiG, false) == 0)
                    {
                        dLowSetPressLimit = 49.9;
                    }
                }
                else
                {
                    if (dSetp == 0)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVSP,
                            PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                    else
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegVSP,
                            PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    }
                    calcStatus = CalculationStatusEnum.CalculationError;
                    return calcStatus;
                }

                // Overpressure is checked for NaN and then for a negative value. The back
                // pressures and the other outputs are filled only when both checks pass.
                if (double.IsNaN(myVM.get_OverPress(true, true)))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoOverPr,
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    calcStatus = CalculationStatusEnum.CalculationError;
                }
                else if (myVM.get_OverPress(true, true) < 0)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NegOverPr,
                        PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    calcStatus = CalculationStatusEnum.CalculationError;
                }
                else
                {
                    dOverPress = myVM.get_OverPress(true, true);

                    dSuperImpConstBackPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress,
                        AbsPressure_psiA, myVM.SuperImpConstBackPress, "AbsolutePressure");
                    dSuperImpVarBackPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress,
                        AbsPressure_psiA, myVM.SuperImpVarBackPress, "AbsolutePressure");
                    dVarBackPress = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress,
                        AbsPressure_psiA, myVM.get_BuiltupBackPress(true), "AbsolutePressure");

                    // Operating pressure is taken from bar gauge; ambient is converted to psia
                    // separately and added to give psia.
                    dOperPress = UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_psiA, myVM.OperPress, "AbsolutePressure");
                    dOperPress = dOperPress + UnitConversion.ConvertToDefaultDisplayValue(AbsPressure_barA, AbsPressure_psiA,
                        Pressure.AmbientPressure.ValueIn(Units.bar), "AbsolutePressure");

                    dOperTemp = UnitConversion.ConvertToDefaultDisplayValue(Temp_C, Temp_R, myVM.OperTemp, "TankTemperature");
                    // Wall temperature is converted only for the unwetted fire case, so otherwise
                    // dWallTemp keeps the caller's value.
                    if (IsUnwettedFireCase == true)
                    {
                        dWallTemp = UnitConversion.ConvertToDefaultDisplayValue(myVM.FIREUOMWallTemp, Temp_R, myVM.get_FIREWallTemp(true), "TankTemperature");
                    }

                    dNoiseDistance = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMNoiseDistance, Length_m, myVM.NoiseDistance, "Length");
                    // A zero noise distance is replaced by 30 both on the view model and in the
                    // returned value.
                    if (dNoiseDistance == 0)
                    {
                        myVM.NoiseDistance = 30;
                        dNoiseDistance = 30;
                    }

                    // An operating pressure above the set pressure is an error; both values are in
                    // psia at this point.
                    if (MyMath.ValueExceeds(dOperPress, dSetPress, 0.0000000001d, 0.0000000001d))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.PRD_SetLessThanOperPress,
                            PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        calcStatus = CalculationStatusEnum.CalculationError;
                    }
                }
            }

            return calcStatus;
        }

        /// <summary>
        /// Only the SinglePhase regime totals vessel areas. Any other regime returns the default
        /// status and leaves the total area unchanged.
        /// </summary>
        public CalculationStatusEnum CalculateExposedAreas(FluidPhaseRegime phaseRegime, ref string returnMsg)
        {
            CalculationStatusEnum calcStatus = new CalculationStatusEnum();
            double retArea = 0;
            if (Information.IsNothing(phaseRegime))
            {
                returnMsg = "No Phase";
                calcStatus = CalculationStatusEnum.CalculationError;
            }
            else if (phaseRegime == FluidPhaseRegime.SinglePhase)
            {
                double calcArea = 0;
                // The loop stops at the first vessel whose indexer returns false, so vessels after
                // it are left out of the total.
                foreach (var itemVM in myVM.FIREVesselList)
                {
                    if (itemVM[false] == false)
                    {
                        break;
                    }
                    // Vessels with a calculated area get a new area, which is stored back on the
                    // vessel; other vessels add their entered FIREExposedArea unchanged.
                    if (itemVM.FIREArea_IsCalculated == true)
                    {
                        // The vessel number passed is the index plus one (e.g. index 0 gives 1).
                        // The checked cast throws OverflowException if it exceeds the short range.
                        CalculationStatusEnum areaStatus = CalculateIndividualExposedArea(ref retArea, itemVM.FIREArea_IsCalculated,
                            itemVM.FIREVesselType, itemVM.FIREAdditionalAreaPct, itemVM.FIREFlameHeight, Length_m,
                            itemVM.FIREHeight, Length_m, itemVM.FIREVesselElevation,
                            Length_m, 0, Length_m, itemVM.FIREDiameter,
                            Length_m, itemVM.FIREExposedArea, Area_m2,
                            checked((short)(itemVM.Index + 1)), //index is from 0
                            itemVM.FIREHeadType, ref returnMsg);
                        // The first failing vessel returns its error at once. The total is not
                        // written, but earlier vessels keep their updated areas.
                        if (areaStatus == CalculationStatusEnum.CalculationError)
                        {
                            return areaStatus;
                        }
                        else
                        {
                            itemVM.FIREExposedArea = retArea;
                        }
                    }

                    calcArea = calcArea + itemVM.FIREExposedArea;
                }
                // The sum of every included vessel's area is stored as the scenario's exposed
                // area.
                myVM.set_FIREExposedArea(false, calcArea);
            }
            return calcStatus;
        }

        #endregion
    }
}
