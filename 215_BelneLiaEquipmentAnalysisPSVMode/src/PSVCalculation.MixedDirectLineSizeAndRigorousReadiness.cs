/*
 * Sizes the inlet and outlet lines of a pressure relief device for a two-phase, mixed direct
 * relief case. It then checks the pressure drops it found against inlet and outlet limits, and it
 * reports whether rigorous or hydraulic line sizing has enough input to run.
 * CalculateMixedDirectLineSize validates the view-model inputs and reads inlet properties from the
 * fluid package. It then flashes the fluid to back pressure for the outlet properties and calls
 * the homogeneous two-phase line routine once per pipe. That routine writes into the shared
 * PressDrop, AvgVel and AvgRhoV2 fields, so each pipe's results are copied out before the next
 * call. CalculateMixedDirectLineSizingConstraints later reads the stored drops back and posts OK
 * or warning messages.
 */
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System;
using System.Linq;
using System.IO.Compression;
using MolecularWeight = System.Double;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        #region CalculateMixedDirectLineSize

        /// <summary>
        /// Fills the PL2_In_* and PL2_Out_* fluid and result values on the view model, or stops at
        /// the first invalid input after posting one error at the line-sizing location. Values
        /// already written before an early return stay as they are.
        /// </summary>
        public void CalculateMixedDirectLineSize()
        {
            // Without a fluid package the method does nothing and posts no message.
            if (PhysicalPropPkgFluid != null)
            {
                // Atmospheric pressure in bar(a), used to turn the gauge set pressure into an
                // absolute value.
                double AtmPressInBarA = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");

                double SetPressInBarG, InFlowInKgh, OverPressurePercent, RelTempInC, BackPressureInBarA;
                // The density and viscosity locals start at zero because the phase tests below
                // only read the values that the current phase needs. The unread ones reach the
                // line routine as 0.0.
                double InVapFrac, InVapDensInKgPerM3 = 0.0, InLiqDensInKgPerM3 = 0.0, InVapViscIncP = 0.0, InLiqViscIncP = 0.0;
                double OutVapFrac, OutVapDenInKgPerM3 = 0.0, OutLiqDenInKgPerM3 = 0.0, OutVapViscIncP = 0.0, OutLiqViscIncP = 0.0;
                double InID_M, InRough_M, InEquivLength_M;
                double OutID_M, OutRough_M, OutEquivLength_M;

                // A set pressure of zero or less is rejected. The gauge value is converted and
                // then atmospheric pressure is added, so the variable holds an absolute value: 10
                // barg with 1.01325 bar(a) atmosphere gives 11.01325.
                if (myVM.PL2SetPress > 0.0)
                    SetPressInBarG = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOMSetPress, UnitStrings.GaugePressure_barG, myVM.PL2SetPress, "GaugePressure") + AtmPressInBarA;
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.EnterSetPres, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // This one mass flow in kg/h is passed to both the inlet and the outlet line
                // calls.
                InFlowInKgh = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMUpratedFlow, UnitStrings.MassFlow_kgh, myVM.get_LineSizingFlow(false), "MassFlow");

                // Zero overpressure is accepted and only a negative value is rejected.
                if (myVM.PL2OverPress >= 0.0)
                    OverPressurePercent = myVM.PL2OverPress;
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.EnterOverPr, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                RelTempInC = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOMRelievingTemp, UnitStrings.Temp_C, myVM.PL2RelievingTemp, "Temperature");
                // Temperatures below absolute zero are rejected once they have been converted to
                // °C.
                if (RelTempInC < -273.15)
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.RelTempLow, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // The constant and variable superimposed parts are each converted from their own
                // units and then summed. A total of zero or less counts as missing.
                double SuperImpTotalBackPressure = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure")
                    + UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
                // Example: a constant part of 1.5 bar(a) and a variable part of 0.5 bar give 2.0
                // bar(a) as the outlet pressure for the flash below.
                if (SuperImpTotalBackPressure > 0.0)
                    BackPressureInBarA = SuperImpTotalBackPressure;
                else
                {
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoBackPres, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    return;
                }

                // The relief-property calculation must succeed before anything is read from the
                // fluid package, since the inlet reads that follow take whatever state it leaves.
                // When it returns false, this method ends without a message of its own.
                if (CalculateMixedDirectReliefProperties(PSVMessage.MessageLocationEnum.LocationLineSizing, false))
                {
                    // Vapor quality is stored as a mass fraction, and only NaN is rejected, so 0
                    // and 1 are valid.
                    myVM.PL2_In_VapQual = PhysicalPropPkgFluid.VaporMassFraction();
                    if (!double.IsNaN(myVM.PL2_In_VapQual))
                        InVapFrac = myVM.PL2_In_VapQual;
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVF, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    // The phase is chosen from VaporFraction(), a separate call from the mass
                    // fraction stored above.
                    FluidPhaseRegime InCondition = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());

                    // Liquid properties are read unless the phase is Vapor or SuperCritical. Vapor
                    // properties are read unless it is Liquid. A two-phase inlet therefore reads
                    // both pairs.
                    if (InCondition != FluidPhaseRegime.Vapor && InCondition != FluidPhaseRegime.SuperCritical)
                    {
                        myVM.PL2_In_LiqDens = PhysicalPropPkgFluid.LiquidMassDensity();
                        // A liquid density of zero or less counts as a failed property call.
                        if (myVM.PL2_In_LiqDens > 0.0)
                            InLiqDensInKgPerM3 = myVM.PL2_In_LiqDens;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoLiqDen, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }

                        myVM.PL2_In_LiqFluidVisc = PhysicalPropPkgFluid.LiquidViscosity();
                        if (myVM.PL2_In_LiqFluidVisc > 0.0)
                            InLiqViscIncP = myVM.PL2_In_LiqFluidVisc;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoLiqVisc, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }
                    }
                    // For a pure liquid the vapor density and viscosity stay 0.0.
                    if (InCondition != FluidPhaseRegime.Liquid)
                    {
                        myVM.PL2_In_GasDens = PhysicalPropPkgFluid.VaporMassDensity();
                        if (myVM.PL2_In_GasDens > 0.0)
                            InVapDensInKgPerM3 = myVM.PL2_In_GasDens;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoGasDen, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }

                        myVM.PL2_In_GasFluidVisc = PhysicalPropPkgFluid.VaporViscosity();
                        if (myVM.PL2_In_GasFluidVisc > 0.0)
                            InVapViscIncP = myVM.PL2_In_GasFluidVisc;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoGasVisc, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }
                    }

                    // The back pressure is scaled by 100 before the flash: 2.0 bar(a) becomes 200.
                    double OutPressInPa = BackPressureInBarA * 100;
                    // When the relief temperature source is user-specified or auto-calculated, the
                    // fire variant of the isentropic flash is used. Every other source uses the
                    // plain isentropic flash. From here on the package reports outlet state.
                    if (myVM.get_RelTempSource(true) != ReliefTemperatureSource.UserSpecified && myVM.get_RelTempSource(true) != ReliefTemperatureSource.AutoCalculate)
                        PhysicalPropPkgFluid.IsentropicFlash(OutPressInPa);
                    else
                        PhysicalPropPkgFluid.IsentropicFlashFire(OutPressInPa);

                    // The flash has replaced the inlet state, so this quality and the properties
                    // below describe the outlet.
                    myVM.PL2_Out_VapQual = PhysicalPropPkgFluid.VaporMassFraction();
                    if (!double.IsNaN(myVM.PL2_Out_VapQual))
                        OutVapFrac = myVM.PL2_Out_VapQual;
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoVFOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    // InCondition is reused to hold the outlet phase, which can differ from the
                    // inlet one, for example when liquid flashes to two-phase.
                    InCondition = PSVDictionaries.GetPhaseFromVaporFraction(PhysicalPropPkgFluid.VaporFraction());

                    if (InCondition != FluidPhaseRegime.Vapor && InCondition != FluidPhaseRegime.SuperCritical)
                    {
                        myVM.PL2_Out_LiqDens = PhysicalPropPkgFluid.LiquidMassDensity();
                        if (myVM.PL2_Out_LiqDens > 0.0)
                            OutLiqDenInKgPerM3 = myVM.PL2_Out_LiqDens;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoLiqDenOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }

                        myVM.PL2_Out_LiqFluidVisc = PhysicalPropPkgFluid.LiquidViscosity();
                        // Like its inlet and vapor counterparts, this value is used exactly as
                        // the package returns it.
                        if (myVM.PL2_Out_LiqFluidVisc > 0.0)
                            OutLiqViscIncP = myVM.PL2_Out_LiqFluidVisc;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoLiqVisOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }
                    }
                    // Vapor properties at the outlet follow the same rule as at the inlet: skipped
                    // only for a pure liquid.
                    if (InCondition != FluidPhaseRegime.Liquid)
                    {
                        myVM.PL2_Out_GasDens = PhysicalPropPkgFluid.VaporMassDensity();
                        if (myVM.PL2_Out_GasDens > 0.0)
                            OutVapDenInKgPerM3 = myVM.PL2_Out_GasDens;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.GasDenOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }

                        myVM.PL2_Out_GasFluidVisc = PhysicalPropPkgFluid.VaporViscosity();
                        if (myVM.PL2_Out_GasFluidVisc > 0.0)
                            OutVapViscIncP = myVM.PL2_Out_GasFluidVisc;
                        else
                        {
                            myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoGasVisOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                            return;
                        }
                    }

                    // The inlet diameter is taken as stored and must be positive. From here on
                    // each geometry check stops at the first missing value.
                    if (myVM.PL2_In_ID > 0)
                        InID_M = myVM.PL2_In_ID;
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoInID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    // Inlet and outlet roughness share the single PL2UOM_Rough unit and are
                    // converted with the SmallLength_in target.
                    if (myVM.PL2_In_Rough > 0)
                        InRough_M = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.SmallLength_in, myVM.PL2_In_Rough, "SmallLength");
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRoughIn, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    // Both equivalent lengths share PL2UOM_EquivLength and are converted to
                    // metres.
                    if (myVM.PL2_In_EquivLength > 0)
                        InEquivLength_M = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.PL2_In_EquivLength, "Length");
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.EquLenIn, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    if (myVM.PL2_Out_ID > 0)
                        OutID_M = myVM.PL2_Out_ID;
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoOutID, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    if (myVM.PL2_Out_Rough > 0)
                        OutRough_M = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_Rough, UnitStrings.SmallLength_in, myVM.PL2_Out_Rough, "SmallLength");
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.NoRoughOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    if (myVM.PL2_Out_EquivLength > 0)
                        OutEquivLength_M = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_EquivLength, UnitStrings.Length_m, myVM.PL2_Out_EquivLength, "Length");
                    else
                    {
                        myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.EquLenOut, PSVMessage.MessageLocationEnum.LocationLineSizing);
                        return;
                    }

                    double BP = myVM.BackpressureLimitFractionOfSetPressure.Number;
                    // The first call covers the inlet pipe with inlet-state properties. Its
                    // results land in the shared PressDrop, AvgVel and AvgRhoV2 fields and must be
                    // copied out before the outlet call overwrites them.
                    LinesPressDrop_2Ph(InVapFrac, InVapDensInKgPerM3, InLiqDensInKgPerM3, InID_M, InFlowInKgh, InVapViscIncP, InLiqViscIncP, InEquivLength_M, InRough_M);

                    // An empty or blank flow unit keeps the kg/h value. Otherwise the value is
                    // converted from kg/h to the chosen unit.
                    if (string.IsNullOrWhiteSpace(myVM.PL2UOM_Flow))
                    {
                        myVM.PL2_In_FLow = InFlowInKgh;
                    }
                    else
                    {
                        // convert from kg/h to user selected unit
                        myVM.PL2_In_FLow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, myVM.PL2UOM_Flow, InFlowInKgh, "MassFlow");
                    }

                    // Same rule for the inlet pressure drop: bar is kept when no unit is chosen.
                    if (string.IsNullOrWhiteSpace(myVM.PL2UOM_PDrop))
                    {
                        myVM.PL2_In_PDrop = PressDrop;
                    }
                    else
                    {
                        // convert from bar to user selected unit
                        myVM.PL2_In_PDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.PL2UOM_PDrop, PressDrop, "DeltaPressure");
                    }

                    // Same rule for inlet average velocity, kept in m/s when no unit is chosen.
                    if (string.IsNullOrWhiteSpace(myVM.PL2UOM_AvgVel))
                    {
                        myVM.PL2_In_AvgVel = AvgVel;
                    }
                    else
                    {
                        // convert from m/s to user selected unit
                        myVM.PL2_In_AvgVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.PL2UOM_AvgVel, AvgVel, "Velocity");
                    }

                    // Same rule for the inlet ρv² value, kept in kg/(m·s²) when no unit is chosen.
                    if (string.IsNullOrWhiteSpace(myVM.PL2UOM_RhoV2))
                    {
                        myVM.PL2_In_RhoV2 = AvgRhoV2;
                    }
                    else
                    {
                        // convert from kg/ms2 to user selected unit
                        myVM.PL2_In_RhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.PL2UOM_RhoV2, AvgRhoV2, "RhoV2");
                    }
                    // The second call uses outlet-state properties and outlet geometry but the
                    // same mass flow. It overwrites the shared result fields.
                    LinesPressDrop_2Ph(OutVapFrac, OutVapDenInKgPerM3, OutLiqDenInKgPerM3, OutID_M, InFlowInKgh, OutVapViscIncP, OutLiqViscIncP, OutEquivLength_M, OutRough_M);

                    // Unlike the inlet branch, the outlet results are always passed through a unit
                    // conversion, even when the target unit string is blank.
                    myVM.PL2_Out_FLow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, myVM.PL2UOM_Flow, InFlowInKgh, "MassFlow");
                    myVM.PL2_Out_AvgVel = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Velocity_ms, myVM.PL2UOM_AvgVel, AvgVel, "Velocity");
                    myVM.PL2_Out_RhoV2 = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.RhoV2_kgms2, myVM.PL2UOM_RhoV2, AvgRhoV2, "RhoV2");
                    myVM.PL2_Out_PDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.PL2UOM_PDrop, PressDrop, "DeltaPressure");
                }
            }
        }

        /// <summary>
        /// Thin wrapper that passes one pipe's data to the sizing engine's homogeneous two-phase
        /// line calculation. The engine returns pressure drop, average velocity and ρv² through the
        /// instance fields passed by ref, so the latest call always holds the results.
        /// </summary>
        private void LinesPressDrop_2Ph(double VapFract, double GasDens, double LiqDens, double ID,
                                   double Flowrate, double ViscGas, double ViscLiq, double EquivLength, double Rough)
        {
            // The argument order matters: vapor fraction, densities, diameter, flow, viscosities,
            // length, roughness. A swap of neighbouring doubles would still compile.
            PSVSizingEngine.LineSizing.CalculateTwoPhaseLine_Homogeneous(
                    ref PressDrop,
                    ref AvgVel,
                    ref AvgRhoV2,
                    VapFract,
                    GasDens,
                    LiqDens,
                    ID,
                    Flowrate,
                    ViscGas,
                    ViscLiq,
                    EquivLength,
                    Rough);
        }

        #endregion

        #region CalculateMixedDirectLineSizingConstraints
        /// <summary>
        /// Tells whether a change to the named property would affect the constraint results. It
        /// does this by checking membership in _WAMDLSCProps.
        /// </summary>
        public bool WouldAffectMixedDirectLineSizingConstraints(string propname)
        {
            return _WAMDLSCProps.Contains(propname);
        }
        /// <summary>
        /// Always reports ready, so the constraint check can run at any time.
        /// </summary>
        public bool IsMixedDirectLineSizingConstraintsReady() { return true; }

        /// <summary>
        /// Compares the stored inlet and outlet pressure drops with their limits, adds OK or
        /// warning messages, may lower the data status, and then notifies listeners. It reads the
        /// PL2_In_PDrop and PL2_Out_PDrop values that the line sizing wrote, in the user's
        /// pressure-drop unit.
        /// </summary>
        public void CalculateMixedDirectLineSizingConstraints()
        {
            double AtmPressInBarA = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");
            // Gauge set pressure plus atmosphere, the same absolute form the line sizing uses.
            double SetPressInBarG = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOMSetPress, UnitStrings.GaugePressure_barG, myVM.PL2SetPress, "GaugePressure") + AtmPressInBarA;
            double In_PDrop_Bar = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_PDrop, UnitStrings.DeltaPressure_bar, myVM.PL2_In_PDrop, "DeltaPressure");
            double Out_PDrop_Bar = UnitConversion.ConvertToDefaultDisplayValue(myVM.PL2UOM_PDrop, UnitStrings.DeltaPressure_bar, myVM.PL2_Out_PDrop, "DeltaPressure");
            double BHConstantBackPressInBarA = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            double BHVariableBackPressInBarA = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
            // The built-up back pressure is converted as a pressure difference in bar.
            double BPBuiltUpInBarA = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_bar, myVM.get_BuiltupBackPress(true), "DeltaPressure");

            // Subtracting atmosphere returns to gauge set pressure before the percentage limit is
            // applied. With 11.01325 bar(a), 1.01325 atmosphere and a 3 % limit, the result is 10
            // × 3 / 100 = 0.3 bar.
            double MaxPDrop_Bar = (SetPressInBarG - AtmPressInBarA) * myVM.InMaxPDropLimit / 100;
            myVM.InMaxPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMMaxPDrop, MaxPDrop_Bar, "DeltaPressure");
            // The allowable outlet drop is the maximum allowed back pressure in barg minus the
            // superimposed back pressure in gauge terms. With 3.0 barg allowed, 1.5 bar(a)
            // constant, 0.5 bar variable and 1.0 atmosphere, this gives 3.0 − 1.0 = 2.0 bar.
            double MaxAllowBPInBarG = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMMaxAllowBP, UnitStrings.GaugePressure_barG, myVM.get_MaxAllowBP(true), "GaugePressure") - (BHConstantBackPressInBarA + BHVariableBackPressInBarA - AtmPressInBarA);
            myVM.OutMaxPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMMaxPDrop, MaxAllowBPInBarG, "DeltaPressure");

            // The status is read before any message is added, so only a run that started with
            // results available can be downgraded below.
            bool bDataResAvailable = (myVM.DataStatus == FormResource.ResAvail);
            bool bWarning = false, bTempBool = true;
            // The inlet warning applies only to relief valves. Every other device type gets the
            // inlet-OK message whatever its drop.
            if (In_PDrop_Bar > MaxPDrop_Bar && myVM.PRDType == ReliefDeviceType.ReliefValve)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.MaxPDropError, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                bWarning = true;
            }
            else
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.InletOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }

            // The outlet checks also apply only to relief valves. For other devices bTempBool
            // stays true and the outlet-OK message is always added.
            if (myVM.PRDType == ReliefDeviceType.ReliefValve)
            {
                // An outlet drop above the allowable back-pressure margin clears the outlet-OK
                // flag.
                if (Out_PDrop_Bar > MaxAllowBPInBarG)
                {
                    bTempBool = false;
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutletBack, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }

                // Exceeding the built-up back pressure also clears the flag. Both outlet warnings
                // can appear in the same run.
                if (Out_PDrop_Bar > BPBuiltUpInBarA)
                {
                    bTempBool = false;
                    // The message shows both figures in the default pressure-drop display unit.
                    // The drop shown comes from myVM.OutPDrop converted from bar.
                    string sp = DefaultUnits.Instance.DPDisplayUnit;
                    double Out_PDrop_Bar_DefaultUnit = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, sp, myVM.OutPDrop, "DeltaPressure");
                    double BPBuiltUpInBarA_DefaultUnit = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, sp, myVM.get_BuiltupBackPress(true), "DeltaPressure");
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                                        string.Format(FormResource.CalcPDrop, Out_PDrop_Bar_DefaultUnit, sp, BPBuiltUpInBarA_DefaultUnit, sp),
                                                        PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }
            }

            if (bTempBool)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, FormResource.OutletOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }

            // Any inlet or outlet warning moves the status from results-available to the
            // line-sizing error status. Any other status is left unchanged.
            if (bDataResAvailable && (bTempBool == false || bWarning == true))
            {
                myVM.DataStatus = FormResource.ResLSErr;
            }

            // Raised once after all messages are added, so the view refreshes a single time.
            myVM.NotifyLineSizingMessagesPropertyChanged();
        }

        #endregion

        #region CalculateRigorousReliefProperties

        // Default implementation of CalculateRigorousReliefProperties
        // does not do anything.
        public void CalculateRigorousReliefProperties(bool notify = false)
        {
        }

        #endregion

        #region IsRigorousLineSizingReady

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so the handler receives a
        /// warning for each missing input. It starts from the relief-property readiness result and
        /// clears ready on any failed check.
        /// </summary>
        public bool IsRigorousLineSizingReady(PSVCalculation.AddMessageDelegate MessageHandler)
        {
            bool ready = IsReliefPropertiesReady(MessageHandler);

            if (String.IsNullOrEmpty(myVM.ChosenStream))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RigPipe_NoStream);
                ready = false;
            }

            // These checks look only for NaN, so zero or negative values pass as ready.
            if (Double.IsNaN(myVM.get_RelievingFlow(true)))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RelievingFlow);
                ready = false;
            }

            if (Double.IsNaN(myVM.SuperImpConstBackPress))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SuperImpConstBackPress);
                ready = false;
            }

            if (Double.IsNaN(myVM.SuperImpVarBackPress))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SuperImpVarBackPress);
                ready = false;
            }

            if (Double.IsNaN(myVM.InID))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.InID);
                ready = false;
            }

            if (Double.IsNaN(myVM.InRough))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.InRough);
                ready = false;
            }

            if (Double.IsNaN(myVM.InEquivLength))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.InEquivLength);
                ready = false;
            }

            if (Double.IsNaN(myVM.OutID))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutID);
                ready = false;
            }

            if (Double.IsNaN(myVM.OutRough))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutRough);
                ready = false;
            }

            if (Double.IsNaN(myVM.OutEquivLength))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutEquivLength);
                ready = false;
            }

            if (Double.IsNaN(myVM.SelRDDiam))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SelRDDiam);
                ready = false;
            }

            // The two true flags are passed as given to the L/D getter, and only a NaN result
            // counts as missing.
            if (Double.IsNaN(myVM.get_RDLOverD(true, true)))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RDLOverD);
                ready = false;
            }

            return ready;
        }
        #endregion

        #region IsHydraulicsLineSizingReady
        /// <summary>
        /// Readiness for hydraulic line sizing validates both pipes, the chosen stream, the relief
        /// properties and the common flow inputs. Every check runs, so all their messages reach the
        /// handler.
        /// </summary>
        public bool IsHydraulicsLineSizingReady(PSVCalculation.AddMessageDelegate MessageHandler)
        {
            bool ready = true;

            // Each pipe validates itself against the view model's line rating, cast to the models'
            // RigorousLineRating. The column label tells the handler which pipe a message refers
            // to. Any status other than Complete marks the sizing as not ready.
            if (myVM.OwnerPRD.InletPipe.ValidatePiping((BelneLia.EquipmentAnalysis.Models.RigorousLineRating)(myVM.LineRating),
                MessageHandler, FormResource.col_InletPipe) != CalculationStatusEnum.Complete)
            {
                ready = false;
            }

            if (myVM.OwnerPRD.OutletPipe.ValidatePiping((BelneLia.EquipmentAnalysis.Models.RigorousLineRating)(myVM.LineRating),
                MessageHandler, FormResource.col_OutPipe) != CalculationStatusEnum.Complete)
            {
                ready = false;
            }

            // A null or empty stream name gives the same no-stream warning as the rigorous check.
            if (String.IsNullOrEmpty(myVM.ChosenStream))
            {
                MessageHandler.Invoke(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.RigPipe_NoStream);
                ready = false;
            }

            // The relief-property and common-flow checks post their own messages through the
            // handler, so no extra warning is added here.
            if (!IsReliefPropertiesReady(MessageHandler))
            {
                ready = false;
            }

            if (!IsCommonLineSizingFlowReady(MessageHandler))
            {
                ready = false;
            }

            return ready;
        }
        #endregion
    }
}
