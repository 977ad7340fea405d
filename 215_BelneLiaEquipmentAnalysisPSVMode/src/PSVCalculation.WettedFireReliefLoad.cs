/*
 * Computes the wetted-fire relief load for a PSV scenario and writes properties, messages and the
 * relieving flow into myVM. The feed is flashed at operating conditions, then at set pressure plus
 * overpressure to get the bubble-point relief temperature. Latent heat follows, and each enabled
 * vessel adds its load to PrelFire. With disengagement on, the first vessel is checked for swell,
 * and a possible two-phase rate and area are weighed against the vapor case. A final flash sets
 * relief compositions and molecular weight for the chosen phase, and mPPPFluid is reset and
 * reflashed before each stage.
 */
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows;
using System.Security.Cryptography;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        // Calculate wetted fire according to appendix F API520 - 9th edition.
        public void CalculateWettedFireReliefLoad()
        {
            // PRL_WaterHead, PsetbarA, PreldiffAll, PoverpressAll, AllFluidCp, PRLVap1phBPGauge,
            // TotalFlowRateAll, PrelAll and PrelFireFail only fill ref slots for PrepareCalc; this
            // method does not read them afterwards.
            double PRL_WaterHead = 0;
            double PsetbarA = 0;

            // Pamb is passed by ref to PrepareCalc, so the later relief-pressure sum uses whatever
            // value that call leaves in it.
            double Pamb = Pressure.AmbientPressure.ValueIn(Units.bar);
            // Set pressure and the overpressure percent are combined into Poverpress2 before
            // PrepareCalc runs, so a change that call makes to these ref arguments does not reach
            // that product.
            double Pset = myVM.get_SetPress(true);
            double Poverpress = myVM.get_OverPress(true, true);

            // Whether sensible heat is included is passed to both latent-heat calls, the one at
            // relief pressure and the one at set pressure.
            bool IncludeSensibleHeat = myVM.FIREIncludeSensibleHeat;

            // Initial and final latent-heat percentages. With the latent-heat option on, the
            // initial value must be strictly below the final one, or the method stops with a
            // warning.
            double latPct1 = myVM.FIREInitialLatentHeatPercent;
            double latPct2 = myVM.FIREFinalLatentHeatPercent;

            // calcMessage is filled by ref by the latent-heat, per-vessel and disengagement calls,
            // and the text posted after each call is whatever that call last wrote.
            string calcMessage = "";
            double AllFluidCp = 0;
            double PreldiffAll = 0;
            double PoverpressAll = 0;
            double Poverpress2;
            bool CalculateExposedArea = true; // Always caclculate exposed area.

            // Operating temperature and the pressure p below define the state that each later
            // reset of mPPPFluid returns to before a new flash.
            double FluidTemp = myVM.OperTemp;

            double PRLVap1phBPGauge = 0;

            // Operating and ambient pressures are each converted from barA to kPa and summed into
            // the flash pressure p. For example, 5 barA plus 1.01325 bar gives 500 + 101.325 =
            // 601.325 kPa.
            double p = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, myVM.OperPress, "AbsolutePressure");
            p += UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, Pamb, "AbsolutePressure");
            mPPPFluid.ResetFluid();
            // The relief temperature source is forced to Specified because this method writes the
            // relief temperature itself from the bubble-point result.
            if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.Specified)
            {
                myVM.set_RelTempSource(false, ReliefTemperatureSource.Specified);
            }
            // This flash at operating T and p sets the phase split used for the liquid mass ratio
            // below.
            mPPPFluid.TPFlash(FluidTemp, p);

            // The percentage check runs before PrepareCalc and before any results are cleared, so
            // a bad pair returns with earlier fire results left in place.
            if (latPct1 >= latPct2 && myVM.get_FIRELatHeat_Opt(true))
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIREPctError, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                return;
            }
            // A NaN or non-positive reference flow falls back to 1.0, so the liquid rate becomes a
            // per-unit ratio instead of NaN or zero.
            double TotalFlowRate = myVM.GetRefStreamRelFlow();
            if (double.IsNaN(TotalFlowRate) || TotalFlowRate <= 0)
            {
                TotalFlowRate = 1.0f;
            }
            // Converts the molar vapor fraction into a liquid mass fraction, (1 − vapor fraction)
            // × liquid MW / overall MW. Example: vapor fraction 0.5, liquid MW 100 and overall MW
            // 60 give 0.5 × 100 / 60 ≈ 0.833, so a flow of 1200 yields a liquid rate of about
            // 1000.
            double liqMolWtRatio = (1 - mPPPFluid.VaporFraction()) * (mPPPFluid.LiquidMolecularWeight() / mPPPFluid.OverallMolecularWeight());
            double liqMassRate = TotalFlowRate * liqMolWtRatio;

            // The specified overpressure is not the valve
            // overpressure. The valve overpressure is typically
            // higher and it is the highest portion of the total
            // Vessel Pressure. Thus overpressure is added to
            // specified overpressure. This also forces the model
            // to flash at the vessel pressure.
            Poverpress2 = Pset * (1 + (Poverpress) / 100);

            // Calculate PRE-FIRE Tbubble at Set plus Overpressure to determine if Bubble Point Flash of Post-Fire Vessel
            // Exceeds recommended design.
            // Update API520-9th API520 Appendix F.3.0 Paragraph 5 and API520-5th-Addendum 2003 Paragraph 5.
            // Note: Paragraph 6 is not required because it describes cases where equipment in larger plant
            // can be included in the calculation.
            bool bPOK = false;

            double TotalFlowRateAll = 0;
            double PrelAll = 0;
            double PrelFireFail = 0;
            // PrepareCalc fills the ref values above and returns a status. Only the failure status
            // stops the run and clears fire results; any other status lets it continue.
            CalculationStatusEnum calcStatus = PrepareCalc(ref TotalFlowRateAll, ref Pamb, ref Pset, ref PreldiffAll, ref Poverpress, ref PoverpressAll,
                                                           ref PRL_WaterHead, ref PRLVap1phBPGauge, ref AllFluidCp, ref bPOK, ref PrelFireFail, ref PsetbarA, ref PrelAll);
            if (calcStatus == CalculationStatusEnum.FailHydraulic)
            {
                EraseFireResults(true);
                return;
            }

            // PrelBP in kPa is set pressure plus overpressure (Poverpress2, converted as barA)
            // plus ambient. Example: set 10 with 21% overpressure gives Poverpress2 = 12.1, which
            // is 1210 kPa before ambient is added.
            double PrelBP = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_kPa, Poverpress2, "AbsolutePressure")
                          + UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_psiA, UnitStrings.AbsPressure_kPa, Pamb, "AbsolutePressure"); //Prel in kPaA
            // The liquid flash at PrelBP with a tiny second argument leaves the fluid at the state
            // whose temperature is read as Tbubble. A NaN temperature or a false return posts an
            // error, erases fire results and returns.
            bPOK = mPPPFluid.PVFlashLiquid(PrelBP, .0001);

            var Tbubble = mPPPFluid.Temperature();

            if (double.IsNaN(Tbubble) || !bPOK)
            {
                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREBPFail, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                EraseFireResults(true);
                return;
            }
            // Tbubble, in °C, is converted to the user's relief-temperature unit and stored as the
            // relief temperature.
            myVM.set_RelTemp(false, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, myVM.get_UOMRelTemp(true), Tbubble, "TankTemperature"));

            // From here on TotalFlowRate holds the liquid mass rate, which is what the latent-heat
            // calculation receives.
            TotalFlowRate = liqMassRate;
            // These relief properties are read as vapor-phase values while the fluid still holds
            // the flash at PrelBP. xo is fixed at 1.0.
            myVM.set_xo(false, false, 1.0);
            myVM.set_RelCompress(false, false, mPPPFluid.VaporZFactor());
            myVM.set_RelViscosity(false, false, mPPPFluid.VaporViscosity());
            myVM.set_RelMolWeight(false, false, mPPPFluid.VaporMolecularWeight());
            myVM.set_SpecHeatRatio(false, false, GetSelectedCpCv(mPPPFluid, myVM.CpCvSelectionSetting));

            // Set Heat of vaporization calculation
            CalculationStatusEnum status;
            double FluidLatHeat = 0;

            // With the latent-heat option on, latent heat is computed over the percentage range
            // and stored. Otherwise the liquid is flashed at Tbubble and PrelBP, and the stored
            // latent heat is left as it was.
            if (myVM.get_FIRELatHeat_Opt(true))
            {
                status = WettedFire_CalculateLatentHeat(ref FluidLatHeat, IncludeSensibleHeat, Tbubble, PrelBP, latPct1, latPct2, TotalFlowRate, CalculateExposedArea, ref calcMessage);
                myVM.set_FIREFluidLatHeat(false, FluidLatHeat);
            }
            else
            {
                mPPPFluid.TPFlashLiquid(Tbubble, PrelBP);
            }
            // h_vlo takes the stored fire latent heat in both branches, whether it was just
            // computed or left from before.
            myVM.set_h_vlo(true, false, myVM.get_FIREFluidLatHeat(true));

            double Q = 0; // Heat Flux
            double A = 0; // Exposed SHell Area
            double sumreliefload = 0;
            // Heat input, exposed area and relieving flow are zeroed, and PrelFire starts at zero,
            // so the totals begin fresh on each run.
            myVM.set_FIRECalcHeatInput(false, 0);
            myVM.set_FIREExposedArea(false, 0);
            myVM.set_RelievingFlow(false, 0);
            double PrelFire = 0;

            // Vessels are processed in list order. The loop stops at the first entry whose flag
            // indexer is false, so entries after it are skipped even if they are enabled. The
            // vessel index is passed 1-based.
            foreach (var vFireCalcModel in myVM.FIREVesselList)
            {
                if (!vFireCalcModel[false])
                {
                    break;
                }

                // Calculate Heat Input
                calcStatus = WettedFire_CalculateOneLoad(ref A, ref Q, ref sumreliefload, vFireCalcModel, (short)(vFireCalcModel.Index + 1), Tbubble, ref calcMessage);
                if (calcStatus == CalculationStatusEnum.Warning)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                }
                else if (calcStatus == CalculationStatusEnum.FailHydraulic)
                {
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    EraseFireResults(true);
                    return;
                }
                PrelFire = PrelFire + Q;
            }

            // disengagementAborted records a failed disengagement stage. It later decides whether
            // the relief phase is updated, while the vessel-sum flow is still reported.
            bool disengagementAborted = false;

            // Disengagement properties come from a fresh operating flash followed by a liquid
            // flash at the set gauge pressure, not at PrelBP, so density, surface tension and
            // latent heat refer to set conditions.
            if (myVM.FireCalculateDisengagement)
            {
                mPPPFluid.ResetFluid();
                mPPPFluid.TPFlashOverall(FluidTemp, p);

                double setGauge = ConvertToHysysUnits("GaugePressure", myVM.get_SetPress(true), myVM.get_UOMSetPress(true),
                                                      myVM.AtmPress, myVM.get_UOMAtmPress(true));
                mPPPFluid.PVFlashLiquid(setGauge, .0001);

                // A liquid viscosity of 100 or more triggers a warning only when a regime is
                // chosen and it is not Bubbly. No regime, or Bubbly, gives no message.
                if (mPPPFluid.LiquidViscosity() >= 100.0)
                {
                    if (myVM.FireDisengagementRegime.HasValue && myVM.FireDisengagementRegime != DisengagementRegime.Bubbly)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FIREDisengagementNotBubbly, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                    }
                }

                // These set-condition properties are stored in myVM and read back from there as
                // inputs to the disengagement calculation.
                myVM.set_FireDisengagementVaporDensity(false, mPPPFluid.VaporMassDensity());
                myVM.set_FireDisengagementLiquidDensity(false, mPPPFluid.LiquidMassDensity());
                myVM.set_FireDisengagementLiquidSurfaceTension(false, mPPPFluid.LiquidSurfaceTension());

                if (myVM.get_FIRELatHeat_Opt(true))
                {
                    double heatOfVaporization = double.NaN;
                    // Latent heat at set pressure uses a 0 to 0.02 percentage window, unit flow,
                    // no exposed-area calculation and a NaN temperature. A failure status aborts
                    // disengagement. A result of zero or below also aborts it, and in that case
                    // the stored value is reset to NaN and disengagement results are erased.
                    status = WettedFire_CalculateLatentHeat(ref heatOfVaporization, IncludeSensibleHeat, double.NaN, setGauge, 0.0, 0.02, 1.0, false, ref calcMessage);

                    if (status == CalculationStatusEnum.FailHydraulic)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREDisengagementHeatOfVaporization, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        disengagementAborted = true;
                    }
                    else
                    {
                        myVM.set_FireDisengagementHeatOfVaporizationAtSet(false, heatOfVaporization);

                        if (myVM.get_FireDisengagementHeatOfVaporizationAtSet(true) <= 0)
                        {
                            myVM.set_FireDisengagementHeatOfVaporizationAtSet(false, double.NaN);
                            EraseFireDisengagementResults();
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.FIREDisengagementHeatOfVaporization, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                            disengagementAborted = true;
                        }
                    }
                }

                if (!disengagementAborted)
                {
                    double fullVesselHeatInput = double.NaN;
                    double vaporGenerationRate = double.NaN;
                    double exposedArea = double.NaN;
                    string message = null;
                    // Only the first vessel in the list is used for disengagement, whatever the
                    // loop above covered.
                    Vessel_FireCalcModel vessel = myVM.FIREVesselList[0];

                    // Vertical vessels and spheres use diameter as the characteristic height;
                    // every other type uses height.
                    double characteristicHeight = (vessel.FIREVesselType == VesselTypeEnum.VerticalVessel || vessel.FIREVesselType == VesselTypeEnum.Sphere)
                                                ? vessel.FIREDiameter
                                                : vessel.FIREHeight;

                    // When the area is not calculated, the stored full-vessel area is passed in as
                    // input. When it is calculated, the NaN placeholder is filled by the call and
                    // saved afterwards.
                    if (!vessel.FIREArea_IsCalculated)
                    {
                        exposedArea = myVM.get_FireDisengagementFullVesselArea(true);
                    }

                    // Full-vessel heat input and vapor generation rate are computed from the first
                    // vessel and the latent heat at set pressure. The additional-area flag is true
                    // only when the additional percentage is positive. A failure posts the
                    // returned message and aborts disengagement.
                    calcStatus = FireScenario.VesselCalculations(ref fullVesselHeatInput, ref vaporGenerationRate, ref exposedArea,
                                                                 vessel.FIREVesselType, true, myVM.FIREDrainage,
                                                                 vessel.FIREArea_IsCalculated, vessel.FIREAdditionalAreaPct > 0.0,
                                                                 (short)1,
                                                                 vessel.FIREFlameHeight, vessel.FIREHeight,
                                                                 vessel.FIREVesselElevation, characteristicHeight,
                                                                 vessel.FIREDiameter, vessel.FIREAdditionalAreaPct,
                                                                 myVM.get_FireDisengagementHeatOfVaporizationAtSet(true),
                                                                 vessel.FIRECoeff_F,
                                                                 vessel.FIREHeadType,
                                                                 myVM.get_FIREWettedAreaExponent(true),
                                                                 ref message);

                    if (calcStatus == CalculationStatusEnum.FailHydraulic)
                    {
                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, message, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                        disengagementAborted = true;
                    }
                    else
                    {
                        if (vessel.FIREArea_IsCalculated)
                        {
                            myVM.set_FireDisengagementFullVesselArea(false, exposedArea);
                        }

                        myVM.set_FireDisengagementFullVesselHeatInput(false, fullVesselHeatInput);
                        myVM.set_FireDisengagementVaporGenerationRate(false, vaporGenerationRate);

                        // The stored disengagement values are copied to locals because the call
                        // needs ref arguments, which properties cannot supply.
                        double twoPhaseInitialVaporMassFraction = double.NaN;
                        double superficialVelocity = myVM.FireSuperficialVaporVelocity;
                        double bubbleRise = myVM.FireCharacteristicBubbleRiseVelocity;
                        double swellLevel = myVM.FireDisengagementLiquidLevelForSwell;
                        double entrainmentLevel = myVM.FireDisengagementLiquidLevelForEntrainment;
                        double liquidLevel = myVM.FireDisengagementLiquidLevel;
                        bool isTwoPhaseRelief = myVM.FireIsTwoPhaseRelief;
                        double twoPhaseFraction = myVM.FireInitialTwoPhaseVaporMassFraction;

                        CalculationStatusEnum disengagementStatus
                            = FireScenario.CalculateDisengagement(ref superficialVelocity, ref bubbleRise, ref swellLevel, ref entrainmentLevel,
                                                                  ref liquidLevel, ref isTwoPhaseRelief, ref twoPhaseFraction,
                                                                  ref twoPhaseInitialVaporMassFraction,
                                                                  vessel.FIREVesselType, vessel.FIREHeadType, vessel.FIREDiameter,
                                                                  vessel.FIREHeight, vessel.FIRELiqLevel,
                                                                  myVM.get_FireDisengagementVaporGenerationRate(true),
                                                                  myVM.get_FireDisengagementVaporDensity(true),
                                                                  myVM.get_FireDisengagementLiquidDensity(true),
                                                                  myVM.get_FireDisengagementLiquidSurfaceTension(true),
                                                                  myVM.FireDisengagementRegime.GetValueOrDefault(),
                                                                  myVM.FireDisengagementVesselFlowModel.GetValueOrDefault(),
                                                                  myVM.FireSelectedC0, ref calcMessage);

                        // Results are written back before the status is checked, so myVM holds
                        // what the call left even when it then reports failure.
                        myVM.FireInitialTwoPhaseVaporMassFraction = twoPhaseFraction;
                        myVM.FireIsTwoPhaseRelief = isTwoPhaseRelief;
                        myVM.FireDisengagementLiquidLevel = liquidLevel;
                        myVM.FireDisengagementLiquidLevelForEntrainment = entrainmentLevel;
                        myVM.FireDisengagementLiquidLevelForSwell = swellLevel;
                        myVM.FireCharacteristicBubbleRiseVelocity = bubbleRise;
                        myVM.FireSuperficialVaporVelocity = superficialVelocity;

                        calcStatus = disengagementStatus;

                        // A failure posts calcMessage as an error, erases disengagement results
                        // and aborts. A warning is posted and the run continues.
                        if (calcStatus == CalculationStatusEnum.FailHydraulic)
                        {
                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                            EraseFireDisengagementResults();
                            disengagementAborted = true;
                        }
                        else
                        {
                            if (calcStatus == CalculationStatusEnum.Warning)
                            {
                                myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                            }

                            // A two-phase outcome needs both a vapor-only area and a two-phase
                            // area so they can be compared to pick the relief phase. A vapor
                            // outcome simply selects Vapor.
                            if (myVM.FireIsTwoPhaseRelief)
                            {
                                mPPPFluid.ResetFluid();
                                mPPPFluid.TPFlashOverall(FluidTemp, p);
                                mPPPFluid.PVFlashLiquid(PrelBP, .0001);
                                // Flashing liquid and then vapor at PrelBP sets the fluid state
                                // used by the vapor valve sizing below.
                                mPPPFluid.PVFlashVapor(PrelBP, 1);

                                double phaseArea = double.NaN;
                                // Both coefficients start as the stored Kd. With reference data,
                                // both come from reference values. Otherwise the stored Kd is kept
                                // for the phase the user selected, the other phase takes its
                                // reference value, and a warning names both.
                                double kVapor = myVM.get_Coeff_Kd(false);
                                double kMixedPhase = myVM.get_Coeff_Kd(false);

                                if (myVM.KdSource.GetValueOrDefault() == ProcessDataSource.ReferenceData)
                                {
                                    kVapor = myVM.GetReferenceKd(OrificeSizingMethod.OrificeArea);
                                    kMixedPhase = myVM.GetReferenceKd(OrificeSizingMethod.LiquidVaporDirect);
                                }
                                else
                                {
                                    //If the user explicitly chose vapor or two-phase, we will use the user input value, with a message indicating which kD is being used for vapor vs mixed phase PRD sizing.
                                    if (myVM.get_FireSelectedRelief(true, true).GetValueOrDefault() == FluidPhaseRegime.Vapor)
                                    {
                                        kMixedPhase = myVM.GetReferenceKd(OrificeSizingMethod.LiquidVaporDirect);

                                        string warning = string.Format(FormResource.FireDisengagementSpecifiedKdAssumedToBeVapor, kVapor, kMixedPhase);
                                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, warning, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                    }
                                    else
                                    {
                                        kVapor = myVM.GetReferenceKd(OrificeSizingMethod.OrificeArea);

                                        string warning = string.Format(FormResource.FireDisengagementSpecifiedKdAssumedToBeMixed, kMixedPhase, kVapor);
                                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, warning, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                    }
                                }

                                // The vapor area is sized for the summed vessel load PrelFire with
                                // the vapor coefficient and stored with that rate for the
                                // comparison below.
                                calcStatus = CalculateValveResultsEx(ref phaseArea,
                                                                     PrelFire, 1.0, kVapor);

                                myVM.FireVaporReliefRate = PrelFire;
                                myVM.FireVaporRequiredArea = phaseArea;

                                mPPPFluid.ResetFluid();
                                mPPPFluid.TPFlashOverall(FluidTemp, p);

                                double deltaArea = double.NaN;
                                double twoPhaseRelief = double.NaN;
                                double vaporFraction = double.NaN;
                                double deltaT = double.NaN;

                                // If the full-flow overpressure equals the specified one within
                                // the 1E-6 tolerances, no two-phase requirement is computed. A
                                // warning is posted, relief falls back to Vapor and disengagement
                                // counts as aborted.
                                double overpressurePct = myVM.GetFullFlowOverpressurePctForFire();
                                if (!MyMath.ValuesDiffer(overpressurePct, myVM.SpecifiedOverpressurePct, 1E-6, 1E-6))
                                {
                                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format("Unable to calculate two-phase relief requirement for disengagement relief when specified overpressure is {0}%.", myVM.SpecifiedOverpressurePct), PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                    myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                    disengagementAborted = true;
                                }
                                else
                                {
                                    // Relief pressure in barG is the set pressure raised by the
                                    // full-flow overpressure, so set 10 barG at 21% gives 12.1
                                    // barG.
                                    double reliefPressureGauge = myVM.get_SetPress(true) * (1 + overpressurePct / 100);
                                    double setPres = ConvertToHysysUnits("GaugePressure", reliefPressureGauge, UnitStrings.GaugePressure_barG, myVM.AtmPress, myVM.get_UOMAtmPress(true));
                                    double backpressure = ConvertToHysysUnits("GaugePressure", myVM.get_RelPress(true), UnitStrings.GaugePressure_barG, myVM.AtmPress, myVM.get_UOMAtmPress(true));

                                    // Insulation conductivity and thickness are converted from the
                                    // vessel's units, and the backpressure and atmospheric values
                                    // are converted to psiA and kPa, as the two-phase call takes
                                    // them.
                                    double insThermCond = UnitConversion.ConvertToDefaultDisplayValue(vessel.FIREUOMInsThermCond, UnitStrings.TCond_EN, vessel.FIREInsThermCond, "ThermalCond");
                                    double insThk = UnitConversion.ConvertToDefaultDisplayValue(vessel.FIREUOMInsThk, UnitStrings.SmallLength_in, vessel.FIREInsThk, "SmallLength");
                                    double relBackpressureAbs = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_barA, UnitStrings.AbsPressure_psiA, myVM.get_TotBackPress(true) + myVM.AtmPress, "AbsolutePressure");
                                    double relBackpressurekPaA = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_kPa, myVM.AtmPress, "AbsolutePressure");

                                    calcStatus = FireScenario.CalculateDisengagementTwoPhaseRequirement(ref deltaArea, ref twoPhaseRelief, ref vaporFraction, ref deltaT,
                                                                                     PhysicalPropPkgFluid, setGauge, setPres, backpressure,
                                                                                     vessel.FIREVesselType, vessel.FIREHeadType, vessel.FIREDiameter,
                                                                                     vessel.FIREHeight, vessel.FIREVesselElevation,
                                                                                     vessel.FIRELiqLevel,
                                                                                     vessel.FIREFlameHeight, vessel.FIREAdditionalAreaPct,
                                                                                     myVM.FIREDrainage, myVM.get_FIREWettedAreaExponent(true),
                                                                                     myVM.get_FIRELatHeat_Opt(true), myVM.get_FireDisengagementHeatOfVaporizationAtSet(true),
                                                                                     vessel.FIRECoeff_F_IsCalculated, vessel.FIRECoeff_F,
                                                                                     insThermCond, insThk,
                                                                                     myVM.FireDisengagementRegime.GetValueOrDefault(),
                                                                                     myVM.FireDisengagementVesselFlowModel.GetValueOrDefault(),
                                                                                     myVM.FireSelectedC0, myVM.ValveType ?? PsvType.Conventional,
                                                                                     myVM.Coeff_kb_opt == ProcessDataSource.UserInput,
                                                                                     myVM.get_Coeff_kb(true), myVM.get_Coeff_Kc(true),
                                                                                     kMixedPhase, myVM.get_Coeff_Kv(true),
                                                                                     relBackpressureAbs, relBackpressurekPaA, ref calcMessage);
                                    // A failed two-phase requirement is posted as a warning rather
                                    // than an error, and the relief falls back to Vapor.
                                    if (calcStatus == CalculationStatusEnum.FailHydraulic)
                                    {
                                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                        myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                        disengagementAborted = true;
                                    }
                                    else
                                    {
                                        if (calcStatus == CalculationStatusEnum.Warning)
                                        {
                                            myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, calcMessage, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                        }

                                        // The two-phase area is converted from in² to cm², so 2
                                        // in² becomes 12.9032 cm², before it is compared with the
                                        // stored vapor area.
                                        myVM.FireTwoPhaseReliefRate = twoPhaseRelief;
                                        myVM.FireTwoPhaseRequiredArea = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_in2, UnitStrings.SmallArea_cm2, deltaArea, "SmallArea");
                                        // A zero two-phase rate means there is no mixed-phase
                                        // relief to size, so Vapor is selected.
                                        if (myVM.FireTwoPhaseReliefRate == 0)
                                        {
                                            myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                        }
                                        else
                                        {
                                            // For a user-chosen selection source, Liquid is set
                                            // only when the two-phase area exceeds the vapor area
                                            // and Direct sizing is active. If Direct is missing,
                                            // Vapor is set with a warning. For any other source,
                                            // the selection is forced to Vapor only when sizing is
                                            // not Direct; otherwise it is left as it was.
                                            if (myVM.get_FireSelectedReliefSource(true) == ProcessDataSource.UserInput)
                                            {
                                                if (myVM.FireTwoPhaseRequiredArea > myVM.FireVaporRequiredArea)
                                                {
                                                    if (myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.Direct)
                                                    {
                                                        myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Liquid);
                                                    }
                                                    else
                                                    {
                                                        string betterDisengaged = string.Format(FormResource.FireDisengagementTwoPhaseReliefRequiresMixedDirect, TranslateUiStrings.OrificeSizingMethod.StringValue(OrificeSizingMethod.Direct));
                                                        myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, betterDisengaged, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                                        myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                                    }
                                                }
                                                else
                                                {
                                                    myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                                }
                                            }
                                            else
                                            {
                                                if (myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Direct)
                                                {
                                                    string changeToVapor = string.Format(FormResource.FireDisengagementChangedToVapor, TranslateUiStrings.OrificeSizingMethod.StringValue(OrificeSizingMethod.Direct));
                                                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning, changeToVapor, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                                                    myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                                                }
                                            }

                                            // Any non-vapor selection takes the relief
                                            // temperature, vapor fraction and override relief
                                            // pressure from the two-phase result.
                                            FluidPhaseRegime? selectedRelief = myVM.get_FireSelectedRelief(true, true);
                                            if (selectedRelief.HasValue && selectedRelief != FluidPhaseRegime.Vapor)
                                            {
                                                myVM.set_RelTemp(false, deltaT);
                                                myVM.set_VaporFraction(false, vaporFraction);
                                                myVM.OverrideReliefPressure = reliefPressureGauge;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
                            }
                        }
                    }
                }
            }
            else
            {
                // Without disengagement, relief is always treated as vapor.
                myVM.set_FireSelectedRelief(false, false, FluidPhaseRegime.Vapor);
            }

            // The relief phase is updated only when no disengagement stage aborted.
            if (!disengagementAborted)
            {
                myVM.UpdateReliefPhase(false);
            }

            // Determine single phase Vapor/Liquid properties
            if ((!myVM.FireCalculateDisengagement) || (myVM.get_FireSelectedRelief(true, true).GetValueOrDefault() == FluidPhaseRegime.Vapor))
            {
                // For vapor relief, the fluid is reflashed at PrelBP. Its liquid fractions are
                // stored and taken as relief compositions, then a fire flash at PrelBP gives the
                // vapor MW, and the vapor fraction is set to 1.
                mPPPFluid.ResetFluid();
                mPPPFluid.TPFlashOverall(FluidTemp, p);
                mPPPFluid.PVFlashLiquid(PrelBP, .0001);
                mPPPFluid.StoreFireFractions(FluidPhaseSelection.Liquid);
                myVM.ReliefCompositions = GetStoredComposition(mPPPFluid);
                mPPPFluid.PVFlashFire(PrelBP, 1);
                myVM.set_RelMolWeight(false, false, mPPPFluid.VaporMolecularWeight());
                myVM.set_VaporFraction(false, 1.0);
            }
            else
            {
                // For non-vapor relief, compositions come from the current fluid state and the
                // fluid is flashed to relief conditions. The overall MW is stored, and the
                // two-phase rate replaces the vessel sum.
                myVM.ReliefCompositions = GetStoredComposition(mPPPFluid);
                FlashToReliefConditions(ExpectedPhase.DontCare, PSVMessage.MessageLocationEnum.LocationFlowCalc, null);
                myVM.set_RelMolWeight(false, false, mPPPFluid.OverallMolecularWeight());
                PrelFire = myVM.FireTwoPhaseReliefRate;
            }

            // PrelFire, either the vessel sum or the two-phase rate, is stored as the relieving
            // flow.
            myVM.set_RelievingFlow(true, PrelFire);

        }
    }
}
