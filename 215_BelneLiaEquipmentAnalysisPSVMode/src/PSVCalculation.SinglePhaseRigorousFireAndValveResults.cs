/*
 * Sizes a relief valve for a fire-exposed vessel whose contents stay single-phase, and works out
 * orifice results for a given relieving flow. The fire routine first flashes the fluid at
 * operating conditions. A constant-density flash then brings it to relieving pressure. From there
 * it steps the temperature in equal increments up to a maximum iteration temperature, recording
 * heat input, vapor flows, isentropic mass flux and required area at each step, and keeps the step
 * with the largest area. The mass-flux step runs a Brent search with CalculateMassFlux as its
 * objective. That objective reflashes the shared fluid object mPPPFluid, so the fluid's
 * temperature and pressure are saved before the search and restored after it. The valve routine
 * picks a sizing engine by orifice method, defaults missing coefficients to 1, and writes results
 * and messages to the scenario model myVM.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    //This class is used to do calculation on PSVScenarioModel
    public partial class PSVCalculation : System.IDisposable
    {
        /// <summary>
        /// Runs the stepped fire calculation for the first vessel in FIREVesselList. If PrepareCalc
        /// reports failure, the method ends without any message or result. Later failures post an
        /// error, and most of them also reset the fluid. On success it stores the relief
        /// temperature, exposed area, noise and compositions, all taken from the peak-area step.
        /// Unless this is a rating run, it also stores the relieving flow from that step.
        /// </summary>
        public void CalculateSinglePhaseRigorousFire()
        {
            Vessel_FireCalcModel vesselModel = myVM.FIREVesselList[0];
            double RelFlow = 0;
            double SuperImpConstBackkPa = 0;
            double SuperImpVarbackPress_kPa = 0;
            double VarbackPress_kPa = 0;
            double RelPress_kPa = 0;
            double NoiseDistance = 0;

            // RelTemp is read here but is overwritten by the constant-density flash, which returns
            // the starting temperature through its ref parameter.
            double RelTemp = myVM.get_RelTemp(true);
            ReliefTemperatureSource RelTempOption = myVM.get_RelTempSource(true);
            double AmbPress_bar = (double)Pressure.AmbientPressure.ValueIn(Units.bar);
            double SetPress_kPaA = myVM.get_SetPress(true);

            double OverPress_pct = myVM.get_OverPress(true, true);
            // Base (relieving) pressure is the set pressure raised by the overpressure percent;
            // for example 1000 with 10 % gives 1100.
            double BasePress_bar = SetPress_kPaA * (1 + OverPress_pct / 100.0);

            // This correction factor multiplies the heat input of every temperature step.
            double EirfLocal = myVM.FIREGasCorrectionFactor;
            string strMsg = "";

            // The negated comparison also catches NaN, since any comparison with NaN is false, so
            // an unset or non-physical maximum iteration temperature falls back to the wall
            // temperature.
            if (!(myVM.get_FIREMaxIterTemp(true) > -273.15))
            {
                myVM.set_FIREMaxIterTemp(false, myVM.get_FIREWallTemp(true));
            }

            // Upper end of the temperature stepping; the lower end is the temperature found by the
            // constant-density flash.
            double EirfTemp = myVM.get_FIREMaxIterTemp(true);
            CalculationStatusEnum eStatus;
            // Number of temperature steps. The loop creates iteration records 2 through iNumIter +
            // 1, and record 1 holds the starting state.
            int iNumIter = myVM.get_FIRENumberOfFlashes(true);

            // K value are calculated for specified temperature
            if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.Specified)
            {
                myVM.set_RelTempSource(true, ReliefTemperatureSource.Specified);
            }

            // Clear results
            mPPPFluid.ResetFluid();
            // Cleared to NaN so a run that stops early leaves no stale relief temperature or vapor
            // fraction behind.
            myVM.set_RelTemp(false, double.NaN);
            myVM.set_VaporFraction(false, double.NaN);

            // Calculate Exposed Volume
            if (vesselModel.FIREArea_IsCalculated)
            {
                // Get TotalVolume
                vesselModel.FIREExposedVolume = FireScenario.TotalVolume(vesselModel.FIREVesselType, vesselModel.FIREDiameter, vesselModel.FIREHeight, vesselModel.FIREHeadType);

                var oex = vesselModel.FIREExposedVolume;
                var odens = mPPPFluid.OverallDensity();
            }
            else
            {
                double dTotVol = vesselModel.FIREExposedVolume;
                // get liquid density
                double dLiquidDens = mPPPFluid.OverallDensity();
            }

            ValveTypeEnum valveType;
            double dPeakArea = 0;

            bool IsIsothermalCalc = false;
            double RelEfficiency = 0;
            double Compress = 0;
            double MolWeight = 0;
            eStatus = PrepareCalc(ref RelFlow, ref AmbPress_bar, ref SetPress_kPaA, ref RelPress_kPa, ref OverPress_pct,
            ref SuperImpConstBackkPa, ref SuperImpVarbackPress_kPa, ref VarbackPress_kPa, ref NoiseDistance, ref IsIsothermalCalc, ref RelEfficiency, ref Compress, ref MolWeight);
            // Everything below runs only when preparation did not fail.
            if (eStatus!= PSVSizingEngine.CalculationStatusEnum.CalculationFailed)
            {
                // Ambient pressure in kPa is added to the gauge values below to make them
                // absolute.
                double AmbPress_kPa = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, AmbPress_bar, "AbsolutePressure");

                // Gauge values in the set-pressure unit are converted to kPaG and ambient is
                // added, so both values are absolute kPa despite the G suffix; for example 1000
                // kPaG plus 101.3 gives 1101.3.
                double dBasePress_kPaG = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_kPaG, BasePress_bar, "GaugePressure") + AmbPress_kPa;
                double Back_press_kPaG = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_kPaG, myVM.get_TotBackPress(true), "GaugePressure") + AmbPress_kPa;

                // check what oper temp is 
                double OperTemp_C = myVM.OperTemp;

                // The fluid is flashed at operating temperature and pressure so that its overall
                // density can serve as the fixed density of the next flash.
                double OperPress_kPa = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_kPaG, myVM.OperPress, "GaugePressure") + AmbPress_kPa;
                mPPPFluid.TPFlash(OperTemp_C, OperPress_kPa); 
                
                // flash from oper temp with set pressure to calculate properties of liquid from vapor to liquid  based on density flash
                eStatus = ConstantDensityFlash(ref RelTemp, mPPPFluid.OverallDensity(), dBasePress_kPaG, ref strMsg);
                // ConstantDensityFlash moves the fluid to base pressure at the operating density
                // and writes the resulting temperature into RelTemp, which becomes the first step
                // temperature.
                if (eStatus == CalculationStatusEnum.CalculationFailed)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    mPPPFluid.ResetFluid();
                    return;
                }
                if (eStatus == CalculationStatusEnum.CalculationWarning)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                }
                double dLiquidDens = mPPPFluid.OverallDensity();
                double dLiquidVolume = 1 / dLiquidDens;
                double dLiquidMassEnthalpy_lbPerBtu = mPPPFluid.OverallMassEnthalpy(); ;
                double OperTemp;

                // calculate tempurature increments to the fixed amount of flashes
                OperTemp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, myVM.FIREUOMWallTemp, OperTemp_C, "Temperature");

                // Equal temperature increment; for example a maximum of 400, a start of 100 and 30
                // steps give 10 per step.
                double Deltat_C = (EirfTemp - RelTemp) / iNumIter;

                // A start temperature above the maximum stops the run with the FIREMaxIterIncrease
                // error. When the two are equal, the increment is zero and every step stays at the
                // same temperature.
                if ((RelTemp) > EirfTemp)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREMaxIterIncrease, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    mPPPFluid.ResetFluid();
                    return;
                }
                else
                {
                    // The increment is stored on the scenario for display.
                    myVM.set_FIREDeltaT(false, Deltat_C);
                }

                // check whether fluid is vapor or liquid 
                FluidPhaseRegime ePhase = PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction());

                // This method handles single-phase contents only, so a two-phase start stops with
                // the FIREWrongMethod error.
                if ((ePhase == FluidPhaseRegime.TwoPhase))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREWrongMethod, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    mPPPFluid.ResetFluid();
                    return;
                }

                // set counters
                int iPeakArea_i = 1;
                // The first positive area becomes the peak. If no step gives a positive area,
                // iPeakArea_i stays 1 and the starting record is reported.
                dPeakArea = 0;

                // Maps the scenario valve type to the engine enum; a null or unlisted type is
                // treated as a conventional valve.
                switch (myVM.ValveType.GetValueOrDefault())
                {
                    case PsvType.ConventionalValve :
                        valveType = ValveTypeEnum.ConventionalValve;
                        break;
                    case PsvType.BalanceBellows:
                        valveType = ValveTypeEnum.BalanceBellows;
                        break;
                    case PsvType.BalancePiston:
                        valveType = ValveTypeEnum.BalancePiston;
                        break;
                    default :
                        valveType = ValveTypeEnum.ConventionalValve;
                        break;
                }
               
                // Record 1 holds the starting state with zero heat, area, time and flows, and the
                // first step takes its differences against it.
                IterationResultRLCFireModel iterModel = myVM.CreateIterationResult(1, false);
                iterModel.IsMultiphaseCalc = false;
                iterModel.HeatInput = 0;
                iterModel.Area = 0;
                iterModel.Temperature = mPPPFluid.Temperature();
                iterModel.Entropy = mPPPFluid.OverallMassEntropy();
                iterModel.Enthalpy = mPPPFluid.OverallMassEnthalpy();
                iterModel.Density =mPPPFluid.OverallDensity();
                iterModel.IterTime = 0;
                iterModel.MassFlux = 0;
                iterModel.VaporMassFlow = 0;
                iterModel.VaporVolFlow = 0;

                // Kc is forced to 1 when the device is controlled or has no rupture disk.
                double dKb = myVM.get_Coeff_kb(true);
                double Kc = myVM.get_Coeff_Kc(true);
                if ((myVM.PRDType == ReliefDeviceType.Controlled) || (myVM.RuptDisk == false ))
                {
                    Kc = 1;
                }
                // The value read from get_Coeff_Kd is used as the discharge coefficient in the
                // area formula.
                double dKw = myVM.get_Coeff_Kd(true);
                double dKv = myVM.get_Coeff_Kv(true);

                ProcessDataSource dKbOpt = myVM.Coeff_kb_opt;

                //  total back pressure
                double dInitTotBackkPa = ValveUtilities.CalcTotBackPress(SuperImpConstBackkPa, SuperImpVarbackPress_kPa, VarbackPress_kPa);
                // coeffF_old keeps the F factor of the peak step so it can be written back after
                // the loop, because each step may overwrite vesselModel.FIRECoeff_F.
                double coeffF_old = vesselModel.FIRECoeff_F;

                // The previous step is read as FIREIterationList[x - 2] and the current one is
                // record x, so list position i - 1 is taken to hold record i.
                for (int x = 2; x <= iNumIter + 1; x++)
                {                   
                    iterModel = myVM.CreateIterationResult(x, false);
                    iterModel.IsMultiphaseCalc = false;

                    double wetSurfArea = 0;
                    var heightType = vesselModel.FIREHeadType;

                    // Wetted area is recomputed each step with a liquid level of 0. The result, in
                    // m2, is converted to the vessel's exposed-area unit before it is stored.
                    eStatus = CalculateIndividualExposedArea(ref wetSurfArea, vesselModel.FIREArea_IsCalculated, vesselModel.FIREVesselType, vesselModel.FIREAdditionalAreaPct,
                        vesselModel.FIREFlameHeight, vesselModel.FIREUOMFlameHeight, vesselModel.FIREHeight, vesselModel.FIREUOMHeight,
                        vesselModel.FIREVesselElevation, vesselModel.FIREUOMVesselElevation, 0, vesselModel.FIREUOMLiqLevel, vesselModel.FIREDiameter,
                        vesselModel.FIREUOMDiameter, vesselModel.FIREExposedArea, vesselModel.FIREUOMExposedArea, 1, heightType, ref strMsg);

                    if (eStatus == CalculationStatusEnum.CalculationFailed)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        return;
                    }
                    else
                    {
                        if (eStatus == CalculationStatusEnum.CalculationWarning)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        }
                    }
                    iterModel.WettedSurfaceArea = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Area_m2, vesselModel.FIREUOMExposedArea, wetSurfArea, "Area");

                    // next temp
                    mPPPFluid.TPFlash(mPPPFluid.Temperature() + Deltat_C, dBasePress_kPaG);
                    // Each step flashes at the previous temperature plus the increment, at base
                    // pressure. A step that lands in two-phase stops the run.
                    var ePhase1 = PSVDictionaries.GetPhaseFromVaporFraction(mPPPFluid.VaporFraction());
                    if ((ePhase1 == FluidPhaseRegime.TwoPhase))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREWrongMethod, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        mPPPFluid.ResetFluid();
                        return;
                    }

                    // A change between liquid and vapor is only reported as an OK-level message,
                    // and stepping continues with the new phase as reference.
                    if ((ePhase1 != ePhase))
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.FIREPhaseChange, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                    ePhase = ePhase1;

                    iterModel.Temperature = mPPPFluid.Temperature();

                    double coeffF_new;
                    // When F is calculated, CalculateAndSetCoeff_F writes a new value for the step
                    // temperature into vesselModel.FIRECoeff_F, which is read right after.
                    // Otherwise the stored value is used unchanged.
                    if (vesselModel.FIRECoeff_F_IsCalculated)
                    {
                        // calculate integral of sensible heat over step delta T
                        eStatus = CalculateAndSetCoeff_F(vesselModel, 1, iterModel.Temperature, ref strMsg);
                        if (eStatus == CalculationStatusEnum.CalculationFailed)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                            mPPPFluid.ResetFluid();

                            return;
                        }
                        if (eStatus == CalculationStatusEnum.CalculationWarning)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        }

                    }
                    
                    coeffF_new = vesselModel.FIRECoeff_F;
                    double dHeatInput = 0;
                    // Heat input comes back by ref, built from drainage, F, insulation, fluid
                    // temperature, wetted area and the wetted-area exponent. The correction factor
                    // is applied before the status is checked.
                    eStatus = FireScenario.FireHeatInput(ref dHeatInput, myVM.FIREDrainage, false, ref coeffF_new, vesselModel.FIREInsThermCond,
                    vesselModel.FIREInsThk, mPPPFluid.Temperature(), iterModel.WettedSurfaceArea, 1, myVM.get_FIREWettedAreaExponent(true), ref strMsg);
                    // heating input needs to be corrected for fire fighting efficiency
                    dHeatInput = dHeatInput * EirfLocal;

                    if (eStatus == CalculationStatusEnum.CalculationFailed)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        mPPPFluid.ResetFluid();
                        return;
                    }
                    if (eStatus == CalculationStatusEnum.CalculationWarning)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                    // The stored heat input is the corrected value times 1.055, and the flow
                    // calculations below use this stored value.
                    iterModel.HeatInput = dHeatInput * 1.055;
                    iterModel.Density = mPPPFluid.OverallDensity();
                    iterModel.Enthalpy = mPPPFluid.OverallMassEnthalpy();
                    iterModel.Entropy = mPPPFluid.OverallMassEntropy();

                    // calculate vapor (m3/hr) and vapor mass flows (kg/hr)
                    var dDpdh = Math.Abs(1/ myVM.FIREIterationList[x - 2].Density - 1 / iterModel.Density);
                    // dDpdh is the change in specific volume and dDelH the change in mass enthalpy
                    // from the previous step. Volumetric vapor flow is heat times their ratio:
                    // heat 1000, 0.002 and 50 give 0.04. Mass flow is that volume flow times the
                    // current density.
                    double dDelH = Math.Abs(myVM.FIREIterationList[x - 2].Enthalpy - iterModel.Enthalpy);
                    iterModel.VaporVolFlow = iterModel.HeatInput * (dDpdh / dDelH);
                    iterModel.VaporMassFlow = iterModel.VaporVolFlow * iterModel.Density;

                    // should use vapor density average instead of liquid for Force time add up 
                    double vaporDensAve = (1 / iterModel.Density + (1 / iterModel.Density - dDpdh)) / 2.0;

                    // Exposed volume is divided by vaporDensAve, which is the mean of the current
                    // specific volume and that volume minus the step's change. The step time then
                    // adds iterTime times dDelH over the heat input per minute to the previous
                    // record's time, so IterTime accumulates.
                    var iterTime = vesselModel.FIREExposedVolume / vaporDensAve;
                    var tmpIterTime = myVM.FIREIterationList[x-2].IterTime;
                    iterModel.IterTime = tmpIterTime + iterTime* dDelH / (iterModel.HeatInput / 60.0);

                    // RelTemp tracks the latest step; the reported relief temperature is taken
                    // later from the peak record.
                    RelTemp = iterModel.Temperature;

                    // calculate maximum isentropic mass flux (g/sec*m2) entropy value needs to be dimensionless Btu/lb F replacing kjk*kg K
                    double dMassFlux = 0; // kg/s-m2  total back press is in kPag
                    // The search runs between base pressure and back pressure. That method returns
                    // only Succeeded or Warning, so only the warning needs handling here.
                    eStatus = CalculateMaxIsentropicMassFlux(ref dMassFlux, iterModel.Entropy, dBasePress_kPaG, Back_press_kPaG, iterModel, ref strMsg);
                    if (eStatus == CalculationStatusEnum.CalculationWarning)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                    iterModel.MassFlux = dMassFlux;

                    // The selected Cp/Cv ratio feeds both the critical flow pressure and
                    // coefficient C.
                    double SpecHeatRatio = GetSelectedCpCv(mPPPFluid,myVM.CpCvSelectionSetting);

                    double CritPress = ValveUtilities.CriticalFlowPressure_IdealGas(BasePress_bar, SpecHeatRatio);
                    // C = 520 * sqrt(k * (2/(k+1))^((k+1)/(k-1))); for k = 1.4 this gives about
                    // 356.
                    double CoeffC = 520.0 * Math.Pow(SpecHeatRatio * Math.Pow(2.0 / (SpecHeatRatio + 1), (SpecHeatRatio + 1) / (SpecHeatRatio - 1)), 0.50);

                    // re calculate Kb here
                    if (myVM.Coeff_kb_opt == ProcessDataSource.Calculated)
                    {
                        string kbMsg="";
                        // When Kb is calculated, it is recomputed at every step from the current
                        // critical pressure. Otherwise the stored value is reused.
                        dKb = ValveUtilities.CalculateKb(valveType: valveType, SetPressure_kPaG: SetPress_kPaA, Overpressure_pct: OverPress_pct, Atm_Pressure_kPaA: AmbPress_bar, total_Back_Pressure_kPaG: myVM.get_TotBackPress(true), relPress_kPaG: RelPress_kPa, CritPress: CritPress, strMsg: out kbMsg);
                    }
                    else
                    {
                        dKb = myVM.get_Coeff_kb(true);
                    }

                    // Required area is vapor mass flow over mass flux times Kd, Kv, Kc and Kb. For
                    // example 3600 over 1000 times 0.975 with the other factors at 1 gives about
                    // 3.69.
                    iterModel.Area = iterModel.VaporMassFlow / (iterModel.MassFlux * dKw * dKv * Kc * dKb);

                    // A strict comparison means a later step with an equal area does not replace
                    // the earlier peak.
                    if ((iterModel.Area > dPeakArea))
                    {
                        dPeakArea = iterModel.Area;
                        iPeakArea_i = x;
                        // need values at peak areas for force
                        myVM.set_xo(false, false, 1);
                        // Vapor properties and coefficients are overwritten each time a larger
                        // area appears, so after the loop they belong to the peak step.
                        // StoreFireFractions keeps that step's vapor-phase fractions.
                        myVM.set_RelCompress(false, false, mPPPFluid.VaporZFactor());
                        myVM.set_RelViscosity(false, false, mPPPFluid.VaporViscosity());
                        myVM.set_RelMolWeight(false, false, mPPPFluid.VaporMolecularWeight());

                        myVM.set_SpecHeatRatio(false, false, SpecHeatRatio);
                        myVM.set_Coeff_C(false, CoeffC);
                        if (myVM.Coeff_kb_opt == ProcessDataSource.Calculated)
                        {
                            myVM.set_Coeff_kb(false, dKb);
                        }

                        mPPPFluid.StoreFireFractions(FluidPhaseSelection.VaporPhase);
                        coeffF_old = coeffF_new;
                    }
                }
                // end of flash

                myVM.set_RelTemp(false, myVM.FIREIterationList[iPeakArea_i - 1].Temperature);
                // The peak record sits at list position iPeakArea_i - 1, and its wetted area
                // becomes the vessel's exposed area.
                vesselModel.FIREExposedArea = myVM.FIREIterationList[iPeakArea_i - 1].WettedSurfaceArea;
                myVM.set_FIREExposedArea(false, vesselModel.FIREExposedArea);

                // flag as peak
                myVM.FIREIterationList[iPeakArea_i - 1].IsMaxIteration = true;
                // Writes back the F factor of the peak step, or the starting value if no step gave
                // a positive area.
                vesselModel.FIRECoeff_F = coeffF_old;

                double dPropMAnFlow = myVM.FIREIterationList[iPeakArea_i - 1].VaporMassFlow;
                // Noise uses the peak step's vapor mass flow together with the relief temperature
                // and vapor properties stored for that step.
                double dFireNoise = VaporRelief.CalculateNoise(NoiseDistance, dPropMAnFlow, myVM.get_RelTemp(true), myVM.get_RelCompress(true, false), myVM.get_RelMolWeight(true, false), SetPress_kPaA, OverPress_pct, dInitTotBackkPa, AmbPress_bar);
                myVM.set_Noise(false, dFireNoise);
                
                // A relief temperature above the wall temperature is kept but flagged with a
                // warning.
                if (myVM.get_RelTemp(true) > myVM.get_FIREWallTemp(true))
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.WarnRelTemp, PSVMessage.MessageLocationEnum.LocationFlowCalc );
                }
                // load the composition (molar) into the model
                myVM.ReliefCompositions = GetFluidComposition(mPPPFluid);
                // Rating runs keep their given relieving flow; sizing runs take the vapor mass
                // flow of the peak step.
                if (myVM.IsRatingCalc == false)
                {
                    vesselModel.FIRECalcRelFlow = dPropMAnFlow;
                    myVM.set_RelievingFlow(true, dPropMAnFlow);
                }
                return;
            }
        }
           


        /// <summary>
        /// Objective for the Brent search. It flashes isentropically to Pb, takes the square root
        /// of 2000 times the enthalpy drop, divides by specific volume (held in rho) and scales by
        /// 0.36. The result is negated so a minimizer finds the largest flux. An enthalpy rise
        /// makes the root NaN. The fluid is left flashed at Pb.
        /// </summary>
        public double CalculateMassFlux(double Pb, double Enth)
        {
            double MassFlux;
            double rho;
            double Horg;

            mPPPFluid.IsentropicFlash(Pb);
            Horg = mPPPFluid.OverallMassEnthalpy();
            rho = 1.0 / mPPPFluid.OverallDensity();

            MassFlux = Math.Sqrt(2000 * (Enth - Horg)) / rho * 0.36;
            return -MassFlux;
        }

        /// <summary>
        /// Saves the fluid's temperature and pressure, then searches pressures between initPb and
        /// TotBackPress_kPa from their midpoint. The objective gets the iteration record's enthalpy
        /// as its reference. Both exit paths restore the saved state.
        /// </summary>
        private CalculationStatusEnum CalculateMaxIsentropicMassFlux(ref double MassFlux, double entropy, double initPb, double TotBackPress_kPa, IterationResultRLCFireModel iterModel, ref string returnMsg)
        {
            CalculationStatusEnum eStatus;

            double T = mPPPFluid.Temperature(); //[degC]
            double P = mPPPFluid.Pressure();

            int k = 25;
            double ETOL = 0.05;

            double upperbound = TotBackPress_kPa; //[kPa]
            double lowerbound = initPb;
            double guess = (upperbound + lowerbound) / 2.0;

            bool straightbrent = PSVSizingEngine.BrentOptimize.BrentMinimize(this.CalculateMassFlux, upperbound, lowerbound, ETOL, k, ref guess, ref MassFlux, iterModel.Enthalpy);
            // The search returns the minimum of the negated flux, so the sign is flipped back here
            // to give the maximum flux.
            MassFlux = -MassFlux; //flip sign to get max mass flux
            // If the search does not converge, the flipped value is still returned, with a
            // MaxItReached warning that names initPb.
            if (straightbrent == false)
            {
                returnMsg = string.Format(FormResource.MaxItReached, initPb.ToString());
                mPPPFluid.TPFlash(T, P); //set back fluid to prior state
                eStatus = CalculationStatusEnum.CalculationWarning;
                return eStatus;
            }
            else
            {
                // The search leaves the fluid flashed at trial pressures, so the prior state is
                // restored here. The same is done on the non-converged path.
                mPPPFluid.TPFlash(T, P); //set back fluid to prior state
                eStatus = CalculationStatusEnum.CalculationSucceeded;
                return eStatus;
            }

        }

        /// <summary>
        /// Sizes the orifice for the given relieving flow with the engine chosen by the orifice
        /// sizing method, after checking that the scenario is ready. Liquid and mixed methods are
        /// rejected. Methods not listed in the switch keep the Succeeded status and leave
        /// CalcOrifice as passed in, apart from the unit conversion at the end.
        /// </summary>
        public PSVSizingEngine.CalculationStatusEnum CalculateValveResults(ref double CalcOrifice, double RelFlow, double SetPress, double OverPress, double AtmPress, double LowSetPLimit,
double SpecHeatRatio, double Compress, double MolWeight,
double SuperImpConstBackPress, double SuperImpVarbackPress, double VarbackPress, double NoiseDistance)
        {
            CalculationStatusEnum status = CalculationStatusEnum.CalculationSucceeded;
            OrificeSizingMethod calcModel = myVM.get_OrificeCalcModel(true);
            bool IsCalculatedKb = false;
            bool IsCalculatedKsh = false;
            bool IsChoked = false;
            double CalcFlow = 0;
            var oriArea = myVM.get_CalcOrifice(true);
            // Readiness messages are posted under the orifice-calculation location.
            AddMessageDelegate msgDelegate = (level, msg) =>
            {
                myVM.AddScenarioMessage(level, msg, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
            };

            bool IsReady = IsOrificeSizingReady(msgDelegate);
            if (!IsReady)
            {
                return PSVSizingEngine.CalculationStatusEnum.CalculationFailed;
            }
            // A null valve type is treated as conventional, and the cast relies on the two enums
            // sharing numeric values.
            ValveTypeEnum valveType = (ValveTypeEnum) (myVM.ValveType ?? PsvType.ConventionalValve);
            // Flow goes from kg/h to lb/h and temperature from °C to °R for the English-unit
            // engines.
            double RelHourly = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, UnitStrings.MassFlow_lbh, RelFlow, "MassFlow");
            double RelTemp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_R, myVM.get_RelTemp(true), "TankTemperature");
            double Kc;
            // Kc is 1 unless the device is not controlled, has a rupture disk and has a positive
            // stored Kc.
            if (myVM.PRDType == ReliefDeviceType.Controlled)
            {
                Kc = 1.0; // no rupture disk
            }
            else if (myVM.RuptDisk == false)
            {
                Kc = 1.0; // no rupture disk
            }
            else if (myVM.get_Coeff_Kc(true) > 0.0)
            {
                Kc = myVM.get_Coeff_Kc(true);
            }
            else
            {
                Kc = 1; //no rupture disk
            }


            double Kd = myVM.get_Coeff_Kd(true);
            // A NaN or non-positive Kd or Kv falls back to 1.
            if ((double.IsNaN(Kd) || Kd <= 0.0))
            {
                Kd = 1.0;
            }
            double Kv = myVM.get_Coeff_Kv(true);
            if ((double.IsNaN(Kv) || Kv <= 0.0))
            {
                Kv = 1.0; //Viscosity correction is 1.0 if reynolds number is high.
            }


            // calculated data sources?
            if (myVM.Coeff_kb_opt == ProcessDataSource.Calculated)
            {
                IsCalculatedKb = true;
            }
            if (myVM.Coeff_Ksh_opt == ProcessDataSource.Calculated)
            {
                IsCalculatedKsh = true;
            }
            ProcessDataSource CoeffKwOption = myVM.Coeff_kw_opt;

            double AtmPress_psia = ((Pressure)Pressure.AmbientPressure).ValueIn(Units.psi); // English unit


            double TotalBackPressure_psia;
            // If the summed back pressure is NaN or not positive, atmospheric pressure in psia is
            // used instead.
            TotalBackPressure_psia = ValveUtilities.CalcTotBackPress(SuperImpConstBackPress, SuperImpVarbackPress, VarbackPress);
            if ((double.IsNaN(TotalBackPressure_psia) || TotalBackPressure_psia <= 0.0))
            {
                TotalBackPressure_psia = AtmPress_psia; //if it cannot be calculated, use atmos pres
            }

            string strMsg = null;

            double Kbvalue = myVM.get_Coeff_kb(true);
            double Ksupercrit = double.NaN;
            double Kshvalue = myVM.get_Coeff_Ksh(true);
            double Vk = double.NaN;
            double DhV = double.NaN;

            // call calc engines
            switch (calcModel)
            {
                case OrificeSizingMethod.API_Vapour:
                    status = VaporRelief.CalculateOrificeSize(ref CalcOrifice, ref IsChoked, ref Vk, ref CalcFlow, RelHourly, RelTemp, valveType, ref Kbvalue, Kc, Kd
                        , IsCalculatedKb, SetPress, OverPress, AtmPress, TotalBackPressure_psia, LowSetPLimit, SpecHeatRatio, Compress
                        , MolWeight, ref strMsg);
                    break;
                // Liquid methods are rejected with the AllVapor error.
                case OrificeSizingMethod.API_Liquid:
                case OrificeSizingMethod.NBII_Liquid_Application_I:
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.AllVapor, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return CalculationStatusEnum.CalculationFailed;
               
                case OrificeSizingMethod.MixedModel_Omega_Method:
                case OrificeSizingMethod.MixedModel_Kemeny_Method:
                case OrificeSizingMethod.MixedModel_DIERS_Method:
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.MixedModelSinglePhase, PSVMessage.MessageLocationEnum.LocationOrificeCalc);
                    return CalculationStatusEnum.CalculationFailed;
                 // Pop pressure treats the set pressure as psia: it removes 14.69, raises the rest
                 // by the overpressure and adds 14.69 back. For example 114.69 with 10 % gives
                 // 124.69. The fluid is then flashed at that pressure converted to kPa.
                 case OrificeSizingMethod.Direct_Integration:
                    // for D.I, rated and peak arae will be identical because pop pressure will be aquired by obth.
                    var diersResults = new List<Mixed_Relief.DirectIntegrationStep>();
                    var pPress = (SetPress - 14.69) * (1.0 + OverPress / 100) + 14.69;
                    status = Mixed_Relief.CalculateOrificeSize_4(ref CalcOrifice, ref IsChoked, ref DhV, diersResults,
                        RelHourly, RelTemp, 1.0, valveType, ref Kbvalue, Kc, Kd, Kv, IsCalculatedKb, SetPress, OverPress, TotalBackPressure_psia, pPress, mPPPFluid, true, true, ref strMsg);
                    pPress = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, pPress, "AbsolutePressure");
                    mPPPFluid.PVFlashFire(pPress, 1.0);
                    break;                

                case OrificeSizingMethod.API_SteamRD:
                    status = SteamRelief.CalculateOrificeSize(ref CalcOrifice, ref IsChoked, ref Vk, ref CalcFlow, RelHourly, RelTemp, valveType, ref Kbvalue, Kc, Kd, ref Ksupercrit, ref Kshvalue, IsCalculatedKb, IsCalculatedKsh, myVM.Api520Part1EditionSetting,
                SetPress, OverPress, AtmPress, TotalBackPressure_psia, SpecHeatRatio, Compress, MolWeight, ref strMsg);
                    break;
            }
            // Engine messages are posted only when a message was set, and only for Warning or
            // Failed status. They go under the flow-calculation location.
            if (strMsg != null)
            {
                switch (status)
                {
                    case PSVSizingEngine.CalculationStatusEnum.CalculationWarning:
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        break;
                    case PSVSizingEngine.CalculationStatusEnum.CalculationFailed:
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, strMsg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        break;
                }
            }

            // The engine area in in2 is converted to the display unit chosen for the calculated
            // orifice.
            CalcOrifice = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2,myVM.UOMCalcOrifice, CalcOrifice,"SmallArea");
            return status;
        }
    }
}
