// Stands in for PSVSizingEngine.TankVent, the sizing engine's storage tank venting (API 2000) calculations.
namespace PSVSizingEngine
{
    /// <summary>Tank venting; not calculated by the stand-in (Error, or NaN, with a message where one is asked for).</summary>
    public static class TankVent
    {
        public static CalculationStatusEnum Calculate_Coeff_F(ref double coeffF, bool emergencyVenting, bool calculate, double insulationConductivity, double insulationThickness,
            ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static double InsulationFactor(double insulationRatio, double insulationThickness, double insulationConductivity, double areaFractionNotContained)
        {
            return double.NaN;
        }

        public static void TankGeometryCalculation(ref double surfaceArea, ref double liquidVolume, ref double windage, ref double emergencyArea,
            ref double heatAbsorption, ref double emergencyOutletSize, ref double dSafety, ref double eSafety, double diameter, double height, double elevation,
            double fireHeight, VesselTypeEnum tankType, bool normalVenting, bool emergencyVenting)
        {
            surfaceArea = liquidVolume = windage = emergencyArea = heatAbsorption = emergencyOutletSize = dSafety = eSafety = double.NaN;
        }

        public static CalculationStatusEnum CalcNormalScenario(ref double outletArea, ref double outletSize, ref double inletArea, ref double inletSize, ref double inBreathing,
            ref double outBreathing, ref double normalIn, ref double normalOut, ref double totalIn, ref double totalOut, double surfaceArea, double insulationFactor,
            double pumpIn, double evaporationRate, double pumpOut, LatitudeEnum latitude, RelVapPressEnum vapourPressure, double initialTemperature,
            double setPressure, double atmPressure, double molWeight, double vacuumSetPressure, TankNormalAPIEditionEnum edition, bool isVolatile,
            ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static void CalcEmergencyScenario(ref double outletArea, ref double outletSize, ref double heatInput, ref double relievingFlow, double area,
            double designPressure, double coeffF, double latentHeat, double vapourTemperature, double molWeight, double setPressure, double atmPressure)
        {
            outletArea = outletSize = heatInput = relievingFlow = double.NaN;
        }
    }
}
