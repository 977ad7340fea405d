/*
 * Checks whether the inputs for several relief-load scenarios are present, computes the relief
 * temperature by flashing at the relief pressure and vapor fraction, and decides whether a changed
 * property (given by name) means the relief temperature or relief load must be recalculated. All
 * values are read from and written to myVM, and a missing numeric input is represented as NaN. The
 * readiness checks report each missing input through the caller's AddMessageDelegate and return
 * false if any check failed, so the caller should not run that scenario's calculation on false.
 * The WouldAffect routines first filter on the relief-flow source and then dispatch on the
 * emergency scenario type to per-scenario predicates, mostly by testing the name against
 * property-name collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Models;


namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {

        #region Calculation input check

        /// <summary>
        /// Every check runs even after one fails, so all missing inputs are reported in one pass;
        /// result starts true and is only ever set to false.
        /// </summary>
        public bool IsThermalExpansionReliefLoadReady(AddMessageDelegate MessageHandler)
        {
            bool result = true;

            // A vapor fraction is required only when the relief temperature is taken from the
            // vapor fraction, because CalculateReliefTemperatureFromVF flashes with it.
            if (myVM.get_RelTempSource(true) == ReliefTemperatureSource.VaporFraction && double.IsNaN(myVM.get_VaporFraction(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoVaporFraction);
                result = false;
            }

            ///If Heat input = NaN then error
            if (double.IsNaN(myVM.TEHeatInput))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.TEHeatInput);
                result = false;
            }

            ///If coefficient B = NaN then error
            if (myVM.TECoeff_B_Source == ProcessDataSource.Manual)
            {
                // A manually entered B is used as is, so it must be present; when B comes from
                // another source, the switch below checks what its calculation method needs
                // instead.
                if (double.IsNaN(myVM.get_TECoeff_B(true)))
                {
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.TECoeff_B);
                    result = false;
                }
            }
            else
            {
                // cubical expansion coefficient calculation
                switch (myVM.get_TECoeff_B_Method(true))
                {
                    // The generic simulator method derives B from two temperatures, so both must
                    // be given and must differ.
                    case CubicalExpansionCoefficientMethod.Simulator_Generic:
                        ///If T1 or T2 = NaN then error, if T1 = T2 error

                        if (double.IsNaN(myVM.TETemperature1))
                        {
                            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.TEMissingTemperature1);
                            result = false;
                        }

                        if (double.IsNaN(myVM.TETemperature2))
                        {
                            MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.TEMissingTemperature2);
                            result = false;
                        }

                        // The equality test is skipped when T1 is missing, so a missing T1 is not
                        // reported a second time as equal temperatures; unlike the other checks,
                        // equal temperatures are reported at error level.
                        if (!double.IsNaN(myVM.TETemperature1) && !MyMath.ValuesDiffer(myVM.TETemperature1, myVM.TETemperature2))
                        {
                            MessageHandler(PSVMessage.MessageLevelEnum.LevelError, FormResource.TETemperaturesSame);
                            result = false;
                        }
                        break;
                    // These methods need no extra input here, and any method not listed also falls
                    // through the switch without a check.
                    case CubicalExpansionCoefficientMethod.Peng_Robinson_generic:
                    case CubicalExpansionCoefficientMethod.Dynamic:
                        //No check required
                        break;
                }
            }

            ///If set pressure = NaN then error
            if (double.IsNaN(myVM.get_SetPress(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SetPress);
                result = false;
            }

            ///if overpressure = NaN then error
            if (double.IsNaN(myVM.get_OverPress(true, true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OverPress);
                result = false;
            }

            ///if Release temp = NaN then error
            if (double.IsNaN(myVM.get_RelTemp(true)))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelTempIsBad);
                result = false;
            }

            ///if atm pressure = NaN then error
            if (double.IsNaN(Pressure.AmbientPressure.ValueIn(Units.bar)))
            {
                // The ambient pressure is a shared value rather than a per-scenario input, but the
                // check still fails this scenario when it is NaN.
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.AtmPress);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reflux failure needs only the design rate and the safety multiplier; both are checked so
        /// that both messages appear when both are missing.
        /// </summary>
        public bool IsRefluxFailureReliefLoadReady(AddMessageDelegate MessageHandler)
        {
            bool result = true;

            ///IF Reflux failure desig fraction = NaN then error
            if (double.IsNaN(myVM.RFDesRate))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RFDesRate);
                result = false;
            }
            ///If Reflux failure safety margin  = NaN then error
            if (double.IsNaN(myVM.RFSafMult))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RFSafMult);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Fan failure needs the design rate and the heat loss as a percent of design; neither
        /// check stops the other.
        /// </summary>
        public bool IsFanFailureReliefLoadReady(AddMessageDelegate MessageHandler)
        {

            bool result = true;

            ///If fan failure design rate = NaN then error
            if (double.IsNaN(myVM.FFDesRate))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FFDesRate);
                result = false;
            }

            ///If Heat loss (% of design)  = NaN then error
            if (double.IsNaN(myVM.FFPercent))
            {
                MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.FFPercent);
                result = false;
            }
            return result;

        }

        /// <summary>
        /// Uses AddErrorMsgIfNaN, which gives the same accumulate-and-report behaviour as the
        /// explicit checks in the methods above.
        /// </summary>
        public bool IsCVFailureReliefLoadReady(AddMessageDelegate MessageHandler)
        {
            bool result = true;

            ///if set pressure NaN then error
            AddErrorMsgIfNaN(myVM.get_SetPress(true), FormResource.SetPress, ref result, MessageHandler);

            /// if overpressure NaN then error
            AddErrorMsgIfNaN(myVM.get_OverPress(true, true), FormResource.OverPress, ref result, MessageHandler);

            /// if relconditions.vfinletpress NaN then error
            AddErrorMsgIfNaN(myVM.VFInletPress_Rel, FormResource.VFInletPress_Rel, ref result, MessageHandler);

            /// If relconditions.vfinlettemp NaN then error 
            AddErrorMsgIfNaN(myVM.VFInletTemp_Rel, FormResource.VFInletTemp_Rel, ref result, MessageHandler);

            /// If flowtoproc NaN then error
            AddErrorMsgIfNaN(myVM.VFFlowToProc, FormResource.VFLFlowToProc, ref result, MessageHandler);

            // The required valve data depend on how the mass flow through the valve is computed:
            // the CV-coefficient method needs only the two values checked in its case, while every
            // other method also needs the outlet pressure.
            switch (myVM.VFMassFlowCalcMethod)
            {
                case ControlValveSizingSource.CVCoefficients:
                    AddErrorMsgIfNaN(myVM.CVFKm, FormResource.CVFFl, ref result, MessageHandler);
                    AddErrorMsgIfNaN(myVM.VFCV_100, FormResource.VFLCV_100, ref result, MessageHandler);
                    break;
                // The outlet pressure is checked for any method other than CVCoefficients; a
                // method not listed in the inner switch needs only that value.
                default:
                    AddErrorMsgIfNaN(myVM.VFOutletPress, FormResource.VFOutletPress, ref result, MessageHandler);
                    switch (myVM.VFMassFlowCalcMethod)
                    {
                        case ControlValveSizingSource.Fisher:
                            AddErrorMsgIfNaN(myVM.VFCV_100, FormResource.VFLCV_100, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.CVFKm, FormResource.CVFFl, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.CVFFp, FormResource.CVFFp, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.CVFXt, FormResource.CVFXt, ref result, MessageHandler);
                            break;
                        case ControlValveSizingSource.Masoneilian:
                        // The two Masoneilian variants require the same set of inputs.
                        case ControlValveSizingSource.Masoneilian_XT:
                            AddErrorMsgIfNaN(myVM.CVFC1, FormResource.CVFC1, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.CVFKm, FormResource.CVFKm, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.CVFCg, FormResource.CVFCvCg, ref result, MessageHandler);
                            AddErrorMsgIfNaN(myVM.VFCV_100, FormResource.CVFCvCg, ref result, MessageHandler);
                            break;
                    }
                    break;
            }
            return result;
        }


        /// <summary>
        /// Only ever clears isOK and never sets it back to true, so a sequence of calls sharing one
        /// flag ends false if any value was NaN; messages are sent at warning level.
        /// </summary>
        protected void AddErrorMsgIfNaN(double d, string msg, ref bool isOK, AddMessageDelegate msgHandler)
        {
            if (double.IsNaN(d))
            {
                isOK = false;
                msgHandler(PSVMessage.MessageLevelEnum.LevelWarning, msg);
            }
        }
        #endregion

        #region Relief temperature calculation from VF
        /// <summary>
        /// Only a change to the relief-temperature source or to the vapor fraction calls for a new
        /// flash; the match is an exact, case-sensitive string comparison.
        /// </summary>
        bool WouldAffectTemperatureCalculation(string propname)
        {
            switch (propname)
            {
                case "RelTempSource":
                case "VaporFraction":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Flashes the fluid at the relief pressure and vapor fraction and stores the resulting
        /// temperature as the relief temperature; nothing happens for a rating calculation.
        /// </summary>
        public void CalculateReliefTemperatureFromVF()
        {
            if (!myVM.IsRatingCalc)                              //if it is rating calculation, do not do flash calc
            {
                /// ''''Compute Current Relief Pressure      
                double AtmStandard = Pressure.AmbientPressure.ValueIn(Units.kPa);
                // The relief pressure is read in the set pressure's unit and converted to kPag,
                // then made absolute; for example 500 kPag with an ambient of 101.325 kPa gives
                // 601.325 kPaa for the flash.
                double d_Pressure_kPag = PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
                               myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_kPaG, myVM.get_RelPress(true), "GaugePressure");
                double d_RelPress_kPaa = d_Pressure_kPag + AtmStandard;
                // Temperature() is read only when PVFlash returns true, because of short-circuit
                // evaluation; a successful flash that still yields NaN is treated the same as a
                // failed one.
                if (!mPPPFluid.PVFlash(d_RelPress_kPaa, myVM.get_VaporFraction(true)) || double.IsNaN(mPPPFluid.Temperature()))
                {
                    // On failure the relief temperature is set to NaN, so
                    // IsThermalExpansionReliefLoadReady will then report it as missing.
                    myVM.set_RelTemp(true, double.NaN);
                    myVM.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTempVFFlashFail, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                }
                else
                {
                    // The flash temperature is taken as °C and converted into the unit chosen for
                    // the relief temperature.
                    myVM.set_RelTemp(true, PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(
                       UnitStrings.Temp_C, myVM.get_UOMRelTemp(true), mPPPFluid.Temperature(), "TankTemperature"));
                }
            }
        }
        #endregion

        #region Relief load calculation effects

        /// <summary>
        /// Returns true when a change to the named property requires the relief load to be
        /// recalculated, combining the relief-flow source, the emergency type and the per-scenario
        /// predicates below.
        /// </summary>
        bool WouldAffectReliefLoadCalculations(string propname)
        {
            /// Not all relief load calculations are affected by all properties.  
            /// This routine checks for those properties that cause the relief load
            /// To need recalculating to those that do not.

            bool result = false;

            switch (propname)
            {
                // A change to NoFire always counts, even when the relief flow cannot be
                // calculated.
                case "NoFire":
                    return true;
                default:
                    if (myVM.RelFlowCanBeCalculated)
                    {
                        switch (propname)
                        {
                            case "PRDType":
                            case "OrificeCalcModel":
                                return true;
                            // Switching the relief-flow source to external calculation triggers a
                            // recalculation; switching it to any other source falls through and is
                            // rejected by the check below.
                            case "RelFlowSource":
                                if (myVM.get_RelFlowSource(true) == ProcessDataSource.CalculateExternally)
                                    return true;
                                break;
                        }
                        // When the relief flow is not calculated externally, no scenario input can
                        // change it, so every other property is ignored.
                        if (myVM.get_RelFlowSource(true) != ProcessDataSource.CalculateExternally)
                            return false;
                        // A null emergency type is treated as the enum's zero value, and any type
                        // not listed leaves result false.
                        switch (myVM.EmergencyType.GetValueOrDefault())
                        {
                            // These scenarios never trigger a recalculation from a property
                            // change.
                            case EmergScenarioType.TubeRuptureShellSide:
                            case EmergScenarioType.PlateCheckerBlockedOutlet:
                            case EmergScenarioType.PlateCheckerHeatInput:
                                break;
                            case EmergScenarioType.ControlValveHydraulic:
                                result = WouldAffectCVFailureReliefLoad(propname);
                                break;
                            case EmergScenarioType.FanFailureAirCooled_Condenser:
                                result = WouldAffectFanFailureReliefLoad(propname);
                                break;
                            case EmergScenarioType.FireVesselImmersed:
                                result = WouldAffectFireReliefLoad(propname);
                                break;
                            case EmergScenarioType.RefluxFailure:
                                result = WouldAffectRefluxFailureReliefLoad(propname);
                                break;
                            case EmergScenarioType.ThermalExpansion:
                                result = WouldAffectThermalExpansionReliefLoad(propname);
                                break;
                            case EmergScenarioType.TubeRupture:
                                result = WouldAffectTubeRuptureReliefLoad(propname);
                                break;
                        }
                    }

                    return result;
            }

        }

        /// <summary>
        /// Tube rupture depends only on the names in CommonProperties.
        /// </summary>
        public bool WouldAffectTubeRuptureReliefLoad(string propname)
        {
            if (CommonProperties.Contains(propname))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Names in WATERLProperties always count; the others count only when the way B is obtained
        /// makes them relevant.
        /// </summary>
        public bool WouldAffectThermalExpansionReliefLoad(string propname)
        {
            if (WATERLProperties.Contains(propname))
                return true;
            else
            {
                // When B is calculated, the inputs of the generic simulator equation matter only
                // for that method; the Peng-Robinson and dynamic methods add no names here.
                if (myVM.TECoeff_B_Source == ProcessDataSource.CalculateExternally)
                {

                    CubicalExpansionCoefficientMethod i_Calc = myVM.get_TECoeff_B_Method(true);
                    if (i_Calc == CubicalExpansionCoefficientMethod.Simulator_Generic)
                    {
                        // if we are using the simulator's cubical expansion equation
                        // check for those vars that matter

                        if (WATERLEquationProperties.Contains(propname))
                            return true;
                    }
                }
                else if (propname == PSVScenarioModel.s_TECoeff_B)
                {
                    // a B that is not calculated is used as entered
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Names in WACVRLCommonProperties always count; otherwise the relevant collection depends
        /// on the flow method and, for CV coefficients, on the orifice model.
        /// </summary>
        public bool WouldAffectCVFailureReliefLoad(string propname)
        {
            if (WACVRLCommonProperties.Contains(propname))
                return true;
            else
            {
                if (myVM.VFMassFlowCalcMethod == ControlValveSizingSource.CVCoefficients)
                {
                    // CLiquid, CLiqInLiqOut and Machiels are the liquid orifice models and use
                    // WACVRLLiquidProperties; every other orifice model uses
                    // WACVRLOtherProperties.
                    if (myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.CLiquid ||
                        myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.CLiqInLiqOut ||
                        myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.Machiels)
                    {
                        if (WACVRLLiquidProperties.Contains(propname))
                            return true;
                    }
                    else if (WACVRLOtherProperties.Contains(propname))
                        return true;
                }
                else if (WACVRLHysysCalcProperties.Contains(propname))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reflux failure depends only on the names in WARRLProperties.
        /// </summary>
        public bool WouldAffectRefluxFailureReliefLoad(string propname)
        {
            if (WARRLProperties.Contains(propname))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fan failure depends only on the names in WAFFRLProperties.
        /// </summary>
        public bool WouldAffectFanFailureReliefLoad(string propname)
        {
            if (WAFFRLProperties.Contains(propname))
                return true;
            else
                return false;
        }

        /// <summary>
        /// This repeats the relief-flow source test made by WouldAffectReliefLoadCalculations, so
        /// the method also gives the right answer when called on its own.
        /// </summary>
        public bool WouldAffectFireReliefLoad(string propname)
        {
            /// only some properties for fire
            if (propname == "RelFlowSource" && myVM.get_RelFlowSource(true) == ProcessDataSource.CalculateExternally)
                return true;
            else if (myVM.get_RelFlowSource(true) != ProcessDataSource.CalculateExternally)
                return false;



            // Names in V1, V2 and V3 always count; the remaining checks depend on the vessel list
            // and the fire calculation type.
            if (V1Properties.Contains(propname))
                return true;
            else if (V2Properties.Contains(propname))
                return true;
            else if (V3Properties.Contains(propname))
                return true;
            else
            {
                // The vessel-specific checks use the first vessel and need at least one entry; the
                // calculation-type checks at the end apply even when the list is empty.
                if (myVM.FIREVesselList.Count > 0)
                {
                    // The dynamic CP methods, horizontal and vertical, add the names in
                    // V1DynamicProperties.
                    if ((myVM.FIRECalculationType == FireCalcMethod.DynamicCP_Horiz || myVM.FIRECalculationType == FireCalcMethod.DynamicCP_Vert)
                        && V1DynamicProperties.Contains(propname))
                        return true;

                    // For a method other than SimpleAPI, when ElementAt(0)[false] is true,
                    // FIRECoeff_F_IsCalculated always matters; when F is calculated, its inputs in
                    // VOpt2 count, and otherwise the entered FIRECoeff_F counts.
                    if (myVM.FIRECalculationType != FireCalcMethod.SimpleAPI && myVM.FIREVesselList.ElementAt(0)[false])
                    {
                        if (propname == "FIRECoeff_F_IsCalculated")
                            return true;
                        else if (myVM.FIREVesselList.ElementAt(0).FIRECoeff_F_IsCalculated)
                        {
                            if (VOpt2.Contains(propname))
                                return true;
                        }
                        else if (propname == "FIRECoeff_F")
                            return true;
                    }

                    // Methods other than SimpleAPI use the fluid latent heat and its unit, while
                    // SimpleAPI uses the names in V1OptUnWet.
                    if ((myVM.FIRECalculationType != FireCalcMethod.SimpleAPI))
                    { /*Only present in Dynamic methods*/
                        if ((propname == "FIREFluidLatHeat") || (propname == "FIREUOMFluidLatHeat"))
                            return true;
                    }
                    else if (V1OptUnWet.Contains(propname))
                        return true;

                    // The exposed area and its unit count only when ElementAt(0)[false] is true.
                    if (myVM.FIREVesselList.ElementAt(0)[false] && ((propname == "FIREUOMExposedArea") || (propname == "FIREExposedArea")))
                        return true;

                    // When disengagement is calculated, Kd always counts, Kv counts only for the
                    // dipping-leg liquid model, and the heat of vaporization and full vessel area
                    // count only when they are not otherwise supplied.
                    if (myVM.FireCalculateDisengagement)
                    {
                        if (propname == "Coeff_Kd")
                            return true;
                        if ((myVM.get_OrificeCalcModel(true) == OrificeSizingMethod.CLiquidDippingLeg) && propname == "Coeff_Kv")
                            return true;

                        if (!myVM.get_FIRELatHeat_Opt(true) && propname == "FireDisengagementHeatOfVaporizationAtSet")
                            return true;

                        if (!myVM.FIREVesselList.First().FIREArea_IsCalculated && propname == "FireDisengagementFullVesselArea")
                            return true;
                    }



                    if (myVM.FIRECalculationType != FireCalcMethod.SimpleAPI)
                    {
                        if ((propname == "FIREFluidLatHeat") || (propname == "FIREUOMFluidLatHeat"))
                            return true;
                    }
                    else if (V1OptUnWet.Contains(propname))
                        return true;


                    ///Rest of the vessels
                    if (myVM.FIREVesselList.Count > 1)
                    {
                        // Vessels after the first are scanned in order, and the loop stops at the
                        // first one whose [false] is false, so vessels after that one are never
                        // examined.
                        foreach (Vessel_FireCalcModel i_Vessel in myVM.FIREVesselList.Skip(1))
                        {
                            if (!i_Vessel[false])
                                break;

                            // Per-vessel F-coefficient inputs are considered only for the
                            // DynamicAPI method.
                            if (myVM.FIRECalculationType == FireCalcMethod.DynamicAPI)
                            {
                                if (propname == "FIRECoeff_F_IsCalculated")
                                    return true;
                                else if (i_Vessel.FIRECoeff_F_IsCalculated)
                                {
                                    if (VOpt2.Contains(propname))
                                        return true;
                                }
                                else if (propname == "FIRECoeff_F")
                                    return true;
                            }
                        }
                    }
                }
                // These names matter for a single calculation type each: sensible heat for
                // DynamicAPI and the gas correction factor for vertical dynamic CP.
                if (myVM.FIRECalculationType == FireCalcMethod.DynamicAPI)
                {
                    if (propname == "FIREIncludeSensibleHeat")
                        return true;
                }
                else if (myVM.FIRECalculationType == FireCalcMethod.DynamicCP_Vert)
                {
                    if (propname == "FIREGasCorrectionFactor")
                        return true;
                }
            }
            return false;
        }


        /// <summary>
        /// A change counts for the Kr orifice-sizing method when it affects the common orifice
        /// sizing or appears in WAKrProperties.
        /// </summary>
        bool WouldAffectKrMethodOrificeSizing(string propname)
        {
            if (WouldAffectCommonOrificeSizing(propname))
            {
                return true;
            }
            else if (WAKrProperties.Contains(propname))
            {
                return true;
            }
            else return false;
        }

        #endregion


    }
}
