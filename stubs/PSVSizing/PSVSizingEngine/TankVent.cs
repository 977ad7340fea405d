// Stands in for PSVSizingEngine.TankVent, the sizing engine's storage tank venting (API 2000) calculations.
using System;

namespace PSVSizingEngine
{
    /// <summary>
    /// Tank venting by API 2000 in the units the tank model passes: lengths in m, pressures in bar (gauge set pressures),
    /// flows in Nm3/h of air, heat in W, latent heat in J/kg, vent areas in cm2 and sizes (diameters) in cm. Vents are
    /// sized as orifices (Cd 0.6) passing air at its normal density at the set pressure.
    /// </summary>
    public static class TankVent
    {
        /// <summary>Environment factor of an insulated tank: F = U (904 - 38) / 43200, U = k / t (W/(m2 K)); 1 when not insulated.</summary>
        public static CalculationStatusEnum Calculate_Coeff_F(ref double coeffF, bool emergencyVenting, bool calculate, double insulationConductivity, double insulationThickness,
            ref string message)
        {
            if (!calculate) return CalculationStatusEnum.OK;
            coeffF = insulationConductivity > 0 && insulationThickness > 0 ? Math.Min(1.0, insulationConductivity / insulationThickness * (904 - 38) / 43200) : 1.0;
            return CalculationStatusEnum.OK;
        }

        /// <summary>Reduction of thermal venting by insulation: R_in = 1 / (1 + h t / k), h = 4 W/(m2 K), over the insulated share (fraction or %).</summary>
        public static double InsulationFactor(double insulationRatio, double insulationThickness, double insulationConductivity, double areaFractionNotContained)
        {
            if (!(insulationThickness > 0) || !(insulationConductivity > 0)) return 1.0;
            double share = insulationRatio > 1 ? insulationRatio / 100 : double.IsNaN(insulationRatio) ? 1 : insulationRatio;
            return share / (1 + 4 * insulationThickness / insulationConductivity) + (1 - share);
        }

        /// <summary>
        /// Surface (shell and roof, or shell and heads), volume, projected (wind) area, the wetted area up to the fire height
        /// above the tank's elevation and its API 2000 heat input; the emergency outlet size and the safety distances are
        /// not known before a scenario is sized (NaN).
        /// </summary>
        public static void TankGeometryCalculation(ref double surfaceArea, ref double liquidVolume, ref double windage, ref double emergencyArea,
            ref double heatAbsorption, ref double emergencyOutletSize, ref double dSafety, ref double eSafety, double diameter, double height, double elevation,
            double fireHeight, VesselTypeEnum tankType, bool normalVenting, bool emergencyVenting)
        {
            double end = Math.PI * diameter * diameter / 4;
            double exposed = Math.Max(0, fireHeight - (double.IsNaN(elevation) ? 0 : elevation));
            bool horizontal = tankType == VesselTypeEnum.HorizontalVesselType || tankType == VesselTypeEnum.Horizontal || tankType == VesselTypeEnum.Horizontal_Cylinder;
            liquidVolume = end * height;
            windage = diameter * height;
            if (horizontal)
            {
                surfaceArea = Math.PI * diameter * height + 2 * end;
                emergencyArea = surfaceArea * Math.Acos(1 - 2 * Math.Min(exposed, diameter) / diameter) / Math.PI;
            }
            else
            {
                surfaceArea = Math.PI * diameter * height + end;
                emergencyArea = Math.PI * diameter * Math.Min(exposed, height);
            }
            heatAbsorption = HeatInput(emergencyArea, 1);
            emergencyOutletSize = dSafety = eSafety = double.NaN;
        }

        /// <summary>API 2000 heat input (W) to a wetted area (m2); design pressures up to 0.07 barg take 4 129 700 W above 260 m2.</summary>
        private static double HeatInput(double area, double designPressure)
        {
            if (area < 18.6) return 63150 * area;
            if (area < 93) return 224200 * Math.Pow(area, 0.566);
            if (area < 260) return 630400 * Math.Pow(area, 0.338);
            return designPressure > 0.07 ? 43200 * Math.Pow(area, 0.82) : 4129700;
        }

        private static void Vent(double flow, double pressure, ref double area, ref double size)
        {
            double dp = Math.Abs(pressure) * 1e5;
            area = dp > 0 ? flow / 3600 / (0.6 * Math.Sqrt(2 * dp / 1.293)) * 1e4 : double.NaN;
            size = Math.Sqrt(4 * area / Math.PI);
        }

        /// <summary>
        /// Normal venting: pumping in and out (m3/h) plus, for a volatile liquid, its evaporation. The thermal in- and out-breathing
        /// of API 2000 needs the tank's volume, which this call is not handed: it is left out (NaN) with a warning.
        /// </summary>
        public static CalculationStatusEnum CalcNormalScenario(ref double outletArea, ref double outletSize, ref double inletArea, ref double inletSize, ref double inBreathing,
            ref double outBreathing, ref double normalIn, ref double normalOut, ref double totalIn, ref double totalOut, double surfaceArea, double insulationFactor,
            double pumpIn, double evaporationRate, double pumpOut, LatitudeEnum latitude, RelVapPressEnum vapourPressure, double initialTemperature,
            double setPressure, double atmPressure, double molWeight, double vacuumSetPressure, TankNormalAPIEditionEnum edition, bool isVolatile,
            ref string message)
        {
            inBreathing = outBreathing = double.NaN;
            normalOut = Math.Max(0, pumpIn) + (isVolatile && evaporationRate > 0 ? evaporationRate : 0);
            normalIn = Math.Max(0, pumpOut);
            totalOut = normalOut;
            totalIn = normalIn;
            Vent(totalOut, setPressure, ref outletArea, ref outletSize);
            Vent(totalIn, vacuumSetPressure, ref inletArea, ref inletSize);
            message = "Thermal breathing is not included: it needs the tank volume.";
            return CalculationStatusEnum.Warning;
        }

        /// <summary>
        /// Emergency venting (API 2000): heat input from the wetted area, q (Nm3/h air) = 906.6 Q F / L sqrt(T / M), T in K, or
        /// q = 208.2 F A^0.82 (hexane) when no latent heat is given.
        /// </summary>
        public static void CalcEmergencyScenario(ref double outletArea, ref double outletSize, ref double heatInput, ref double relievingFlow, double area,
            double designPressure, double coeffF, double latentHeat, double vapourTemperature, double molWeight, double setPressure, double atmPressure)
        {
            double f = coeffF > 0 ? coeffF : 1.0;
            heatInput = HeatInput(area, designPressure);
            relievingFlow = latentHeat > 0 && molWeight > 0
                ? 906.6 * heatInput * f / latentHeat * Math.Sqrt((vapourTemperature + 273.15) / molWeight)
                : 208.2 * f * Math.Pow(area, 0.82);
            Vent(relievingFlow, setPressure, ref outletArea, ref outletSize);
        }
    }
}
