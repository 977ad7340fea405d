/*
 * Checks a relief valve's inlet and outlet line sizing against its limits and records the results
 * as line-sizing-constraint messages on the view model myVM. CalculateVaporLineSizingConstraints
 * reads pressures, pressure drops and velocities from myVM and converts them to the fixed units
 * named by UnitStrings. It then derives the inlet and outlet maximum pressure drops, writes them
 * back in the view model's units, and runs each check in turn. Checks add warning or OK messages,
 * and any warning turns an available result's DataStatus into the line-sizing error status. A
 * single notification is raised once all messages are in.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// Messages are only appended here and none are removed, so earlier line-sizing-constraint
        /// messages stay unless they are cleared before the call.
        /// </summary>
        public void CalculateVaporLineSizingConstraints()
        {
            // Convert the VM's values to the default display units
            double pATmVal = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMAtmPress(true), UnitStrings.AbsPressure_barA, myVM.AtmPress, "AbsolutePressure");
            // Set pressure is read as a gauge value because it is the base for the inlet pressure
            // drop limit below.
            double pPressVal = UnitConversion.ConvertToDefaultDisplayValue(myVM.get_UOMSetPress(true), UnitStrings.GaugePressure_barG, myVM.get_SetPress(true), "GaugePressure");
            double pSICBPVal = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpConstBackPress, UnitStrings.AbsPressure_barA, myVM.SuperImpConstBackPress, "AbsolutePressure");
            double pSIVBPVal = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMSuperImpVarBackPress, UnitStrings.DeltaPressure_bar, myVM.SuperImpVarBackPress, "DeltaPressure");
            double pBBP = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, UnitStrings.DeltaPressure_bar, myVM.get_BuiltupBackPress(true), "DeltaPressure");
            double pInPDrop = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMPDrop, UnitStrings.DeltaPressure_bar, myVM.InPDrop, "DeltaPressure");
            double pOutPDrop = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMPDrop, UnitStrings.DeltaPressure_bar, myVM.OutPDrop, "DeltaPressure");
            double pOutExitVel = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMOutExitVel, UnitStrings.Velocity_ms, myVM.OutExitVel, "Velocity");
            double pOutCalcVel = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMCalcVel, UnitStrings.Velocity_ms, myVM.OutCalcVel, "Velocity");
            double pOutCritVel = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMOutCritVel, UnitStrings.Velocity_ms, myVM.OutCritVel, "Velocity");

            // Max Pressure Drops
            double pInMaxPDropLimit = pPressVal * myVM.InMaxPDropLimit / 100.0;
            // InMaxPDropLimit is a percentage of set pressure: a set pressure of 10 barG and a
            // limit of 3 give 10 * 3 / 100 = 0.3 bar. That value is converted from bar into
            // UOMMaxPDrop for display, while the bar value stays in use for the inlet check.
            myVM.InMaxPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMMaxPDrop, pInMaxPDropLimit, "DeltaPressure");

            // Outlet Velocity
            double pOutExitVelLimit = myVM.OutExitVelLimit;
            // OutExitVelLimit and OutAvgVel are percentages of the critical velocity used by the
            // two velocity checks, so they are read without unit conversion.
            double pOutAvgVel = myVM.OutAvgVel;

            myVM.AssignMaxAllowedBackpressurePct(true);
            // The outlet limit is the maximum allowed back pressure (gauge) less the superimposed
            // back pressure expressed as gauge; the constant part is absolute, so atmospheric
            // pressure is subtracted. With 3 barG allowed, 1.5 barA constant, 0.5 bar variable and
            // 1.0 barA atmosphere the limit is 3 - (1.5 + 0.5 - 1.0) = 2.0 bar.
            double pOutMaxPDropLimit = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMMaxAllowBP, UnitStrings.GaugePressure_barG, myVM.get_MaxAllowBP(true), "GaugePressure") - (pSICBPVal + pSIVBPVal - pATmVal);
            myVM.OutMaxPDrop = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, myVM.UOMMaxPDrop, pOutMaxPDropLimit, "DeltaPressure");

            // Only a result whose status is currently ResAvail can be downgraded at the end; every
            // other status is left as it is.
            bool bIsResultSuccess = string.Equals(myVM.DataStatus, FormResource.ResAvail);
            bool bIsLineError = false;
            // The inlet drop is judged only for Gauge devices, so for every other device type the
            // OK message is added whatever the drop is.
            if (pInPDrop > pInMaxPDropLimit & myVM.PRDType == ReliefDeviceType.Gauge)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.MaxPDropError, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                bIsLineError = true;
            }
            else
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.PDropOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }

            // Any failing outlet check clears this flag. The outlet checks add no OK message of
            // their own; a single OutletOK message is added at the end only if none of them
            // failed.
            bool bOutletBackPressureOk = true;
            if (myVM.PRDType == ReliefDeviceType.Gauge)
            {
                if (pOutPDrop > pOutMaxPDropLimit & myVM.PRDType == ReliefDeviceType.Gauge)
                {
                    bOutletBackPressureOk = false;
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OutletBack, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }

                // A calculated outlet drop above the built-up back pressure is reported with both
                // values in the default pressure-drop display unit. Both pOutPDrop and pBBP are in
                // bar, so the comparison uses matching units.
                if (pOutPDrop > pBBP)
                {
                    bOutletBackPressureOk = false;
                    string displayUnit = DefaultUnits.Instance.DPDisplayUnit;
                    var pressureDropDeltaDisplay = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, displayUnit, pOutPDrop, "DeltaPressure");
                    var backBuildBackPressureDisplay = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, displayUnit, myVM.get_BuiltupBackPress(true), "DeltaPressure");
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.CalcPDrop, pressureDropDeltaDisplay, displayUnit,
                        backBuildBackPressureDisplay, displayUnit), PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                    
                }

                // Both velocity checks run only when MyMath.ValuesDiffer reports that the critical
                // velocity differs from zero.
                if (MyMath.ValuesDiffer(pOutCritVel, 0.0))
                {
                    // With a critical velocity of 300 m/s and an OutExitVelLimit of 50, any exit
                    // velocity above 150 m/s gives a warning.
                    if (pOutExitVel > (pOutCritVel * pOutExitVelLimit / 100))
                    {
                        myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.OutVelHigh,myVM.OutExitVelLimit), PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                        bIsLineError = true;
                    }
                    else
                    {
                        myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.OutVelOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                    }

                    // The average-velocity check uses OutAvgVel in the same way. A NaN calculated
                    // velocity fails both the > comparison and the NaN test, so it adds no message
                    // and leaves bIsLineError unchanged.
                    if (pOutCalcVel > (pOutCritVel * pOutAvgVel / 100))
                    {
                        myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.OutVelAvHigh,myVM.OutAvgVel), PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                        bIsLineError = true;
                    }
                    else if (!double.IsNaN(pOutCalcVel))
                    {
                        myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.OutVelAvOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                    }

                }
            }
            else
            {
                // Non-Gauge devices get only the built-up back pressure check; the maximum-drop
                // and velocity checks are skipped for them.
                if (pOutPDrop > pBBP)
                {
                    bOutletBackPressureOk = false;
                    string displayUnit = DefaultUnits.Instance.DPDisplayUnit;
                    var pressureDropDeltaDisplay = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, displayUnit, pOutPDrop, "DeltaPressure");
                    var backBuildBackPressureDisplay = UnitConversion.ConvertToDefaultDisplayValue(myVM.UOMBuiltupBackPress, displayUnit, myVM.get_BuiltupBackPress(true), "DeltaPressure");
                    myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelWarning, string.Format(FormResource.CalcPDrop, pressureDropDeltaDisplay, displayUnit,
                        backBuildBackPressureDisplay, displayUnit), PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                }
            }

            if (bOutletBackPressureOk)
            {
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelOK, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.OutletOK, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }

            // bIsLineError collects the inlet and velocity warnings, and bOutletBackPressureOk
            // collects the outlet ones. Any of them turns an available result into ResLSErr.
            if (bIsResultSuccess & (!bOutletBackPressureOk | bIsLineError))
            {
                myVM.DataStatus = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.ResLSErr;
            }

            // Raised once after all messages are added, not once per message.
            myVM.NotifyLineSizingMessagesPropertyChanged();
        }

        #region AddMessageDelegate
        public delegate void AddMessageDelegate(PSVMessage.MessageLevelEnum level, string message);
        #endregion

        protected enum ExpectedPhase
        {
            Vapor,
            Liquid,
            Mixed,
            DontCare
        }

    }
}
