/*
 * Works out one vessel's fire-exposed area and checks the relief fluid properties used in sizing.
 * CalculateIndividualExposedArea either converts the vessel dimensions to metres and passes them
 * to the sizing engine's API fire-area routine, or converts a user-entered area to square metres.
 * It returns the area through a ref parameter and the status as the return value.
 * ValidateReliefProperties reads compressibility, molecular weight and specific heat ratio from
 * myVM. It copies each one to its ref output only while every check so far has passed.
 */
using PSV = PSVSizingEngine;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation : System.IDisposable
    {
        public PSV.CalculationStatusEnum CalculateIndividualExposedArea(ref double dExposedArea, bool FIREArea_IsCalculated, PSV.VesselTypeEnum FIREVesselType, double FIREPipingSurfaceRatio, double FIREFlameHeight, string  FIREUOMFlameHeight, double FIREHeight, string  FIREUOMHeight, double FIREVesselElevation, string  FIREUOMVesselElevation, double FIRELiqLevel, string  FIREUOMLiqLevel, double FIREDiameter, string  FIREUOMDiameter, double FIREExposedArea, string  FIREUOMCalcArea, short VesselNo, HeadType FIREHeadType, ref string returnMsg)
        {
            bool bln_PipingSurfaceRatioModified;
            double l_Area = 0;
            PSV.CalculationStatusEnum statusResult = PSV.CalculationStatusEnum.GENERIC_CALCULATION_SUCCESS;

            if (FIREArea_IsCalculated == true)
            {
                // The ratio counts as modified only when it is a real positive number. NaN, zero
                // or a negative value leaves the flag false, but the value is still passed to the
                // engine.
                if (double.IsNaN(FIREPipingSurfaceRatio) == false && FIREPipingSurfaceRatio > 0 )
                {
                    bln_PipingSurfaceRatioModified = true;
                }
                else
                {
                    bln_PipingSurfaceRatioModified = false;
                }
                // Each dimension is converted from its own unit string to metres, so the engine
                // receives consistent lengths.
                FIREFlameHeight = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMFlameHeight, UnitStrings.Length_m, FIREFlameHeight, "Length");
                FIREHeight = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMHeight, UnitStrings.Length_m, FIREHeight, "Length");
                FIREVesselElevation = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMVesselElevation, UnitStrings.Length_m, FIREVesselElevation, "Length");
                FIRELiqLevel = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMLiqLevel, UnitStrings.Length_m, FIRELiqLevel, "Length");
                FIREDiameter = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMDiameter, UnitStrings.Length_m, FIREDiameter, "Length");
                FIREPipingSurfaceRatio = FIREPipingSurfaceRatio;
                // The engine's status is returned unchanged. l_Area starts at zero, so zero
                // reaches dExposedArea if the engine does not set it.
                statusResult = PSVSizingEngine.FireScenario.Calculate_Fire_Area(ref l_Area, FIREVesselType, false, bln_PipingSurfaceRatioModified, VesselNo, FIREFlameHeight,
FIREHeight, FIREVesselElevation, FIRELiqLevel, FIREDiameter, FIREPipingSurfaceRatio, FIREHeadType, PSVSizingEngine.FireAreaStandard.API_Fire_Area, ref returnMsg);
                dExposedArea = l_Area;
            }
            else
            {
                // For an entered area the status stays at its initial success value.
                dExposedArea = UnitConversion.ConvertToDefaultDisplayValue(FIREUOMCalcArea, UnitStrings.Area_m2, FIREExposedArea, "Area");
            }
            return statusResult;
        }

        public PSVSizingEngine.CalculationStatusEnum ValidateReliefProperties(ref double dCompress, ref double dMolWeight, ref double dSpecHeatRatio, ref string returnMsg)
        {
            double l_dCompress;
            double l_dMolecularWeight;
            double l_dSpecificHeatRatio;

            PSVSizingEngine.CalculationStatusEnum MethodResult;
            l_dCompress = myVM.get_RelCompress(true, false);
            l_dMolecularWeight = myVM.get_RelMolWeight(true, false);
            l_dSpecificHeatRatio = myVM.get_SpecHeatRatio(true, false);
            // Checks run in order and stop at the first failure. For example, compressibility 0.9
            // with molecular weight 0 sets dCompress to 0.9, then returns an error with the NoMW
            // message and leaves dSpecHeatRatio unchanged.
            if (l_dCompress > 0)
            {
                dCompress = l_dCompress;
            }
            else
            {
                returnMsg = PSVControlResources.FormResource.NoComp;
                return PSVSizingEngine.CalculationStatusEnum.GENERIC_CALCULATION_ERROR;
            }
            if (l_dMolecularWeight > 0)
            {
                dMolWeight = l_dMolecularWeight;
            }
            else
            {
                returnMsg = PSVControlResources.FormResource.NoMW;
                return PSVSizingEngine.CalculationStatusEnum.GENERIC_CALCULATION_ERROR;
            }
            // The ratio must be strictly greater than 1, so exactly 1.0 is rejected with the
            // SpHRLow message.
            if (l_dSpecificHeatRatio > 1)
            {
                dSpecHeatRatio = l_dSpecificHeatRatio;
            }
            else
            {
                returnMsg = PSVControlResources.FormResource.SpHRLow; 
                return PSVSizingEngine.CalculationStatusEnum.GENERIC_CALCULATION_ERROR;
            }
            return PSVSizingEngine.CalculationStatusEnum.GENERIC_CALCULATION_SUCCESS;
        }
    }
}
