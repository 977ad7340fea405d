// Stands in for PSVSizingEngine.FireScenario, the sizing engine's fire case calculations (SI units).
using System;

namespace PSVSizingEngine
{
    /// <summary>Vessel head types of the fire calculations; numbered as the suite's HeadType.</summary>
    public enum FIREHeadTypeEnum { Ellipsoidal, Hemispherical, Flat }

    /// <summary>The standard a wetted fire area follows.</summary>
    public enum FireAreaStandard { API_Fire_Area, FireAreaAPI_IndirectFired }

    /// <summary>
    /// Fire case: vessel volumes from the geometry; the heat input, area and disengagement calculations are not
    /// available in the stand-in (Error with a message). Head types are passed as the caller's enum (numbered as FIREHeadTypeEnum).
    /// </summary>
    public static class FireScenario
    {
        /// <summary>Volume (m3) of a cylindrical vessel of the given diameter and length/height (m); heads are not counted; a sphere uses the diameter.</summary>
        public static double TotalVolume(VesselTypeEnum vesselType, double diameter, double height, Enum headType)
        {
            if (vesselType == VesselTypeEnum.SphereVesselType) return Math.PI * Math.Pow(diameter, 3) / 6;
            return Math.PI * diameter * diameter / 4 * height;
        }

        /// <summary>Liquid volume (m3) up to the level: a vertical cylinder by height, a horizontal one by its circular segment.</summary>
        public static double PartialVolume(VesselTypeEnum vesselType, Enum headType, double length, double diameter, double liquidLevel)
        {
            double r = diameter / 2, h = Math.Max(0, Math.Min(liquidLevel, diameter));
            if (vesselType == VesselTypeEnum.HorizontalVesselType)
                return length * (r * r * Math.Acos((r - h) / r) - (r - h) * Math.Sqrt(2 * r * h - h * h));
            if (vesselType == VesselTypeEnum.SphereVesselType)
                return Math.PI * h * h * (3 * r - h) / 3;
            return Math.PI * r * r * Math.Max(0, liquidLevel);
        }

        public static CalculationStatusEnum FireHeatInput(ref double heatInput, bool adequateDrainage, bool isEnglish, ref double coeffF, double insulationConductivity,
            double insulationThickness, double temperature, double wettedArea, int vesselCount, double wettedAreaExponent, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum Calculate_Fire_Area(ref double area, VesselTypeEnum vesselType, bool isEnglish, bool modified, short vesselCount,
            double flameHeight, double height, double elevation, double liquidLevel, double diameter, double ratio, Enum headType,
            FireAreaStandard standard, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum VesselCalculations(ref double heatInput, ref double reliefFlow, ref double area, VesselTypeEnum vesselType, bool isEnglish,
            bool adequateDrainage, bool areaIsCalculated, bool additionalAreaUsed, short vesselCount, double flameHeight, double height, double elevation,
            double liquidLevel, double diameter, double additionalAreaPct, double latentHeat, double coeffF, Enum headType, double wettedAreaExponent,
            ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum Calculate_F(ref double coeffF, double insulationConductivity, double temperature, double insulationThickness,
            int vesselCount, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static (CalculationStatusEnum, string) CalculateAreaFromVolume(ref double area, ref double level, double vaporMass, VesselTypeEnum vesselType,
            Enum headType, int vesselCount, double height, double length, double diameter, double elevation, double levelBound, bool insulated, double additionalArea)
        {
            return (CalculationStatusEnum.Error, VaporRelief.NotAvailable);
        }

        public static CalculationStatusEnum CalculateDisengagement(ref double superficialVelocity, ref double bubbleRise, ref double swellLevel,
            ref double entrainmentLevel, ref double liquidLevel, ref bool isTwoPhaseRelief, ref double twoPhaseFraction, ref double initialVaporMassFraction,
            VesselTypeEnum vesselType, Enum headType, double diameter, double height, double level, double vaporGenerationRate, double vaporDensity,
            double liquidDensity, double surfaceTension, DisengagementRegime regime, DisengagementVesselFlowModel flowModel, double c0, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }

        public static CalculationStatusEnum CalculateDisengagementTwoPhaseRequirement(ref double deltaArea, ref double twoPhaseRelief, ref double vaporFraction,
            ref double deltaT, IPPPFluid fluid, double setGauge, double setPressure, double backPressure, VesselTypeEnum vesselType, Enum headType,
            double diameter, double height, double elevation, double liquidLevel, double flameHeight, double additionalAreaPct, bool adequateDrainage,
            double wettedAreaExponent, bool latentHeatOption, double heatOfVaporization, bool coeffFIsCalculated, double coeffF, double insulationConductivity,
            double insulationThickness, DisengagementRegime regime, DisengagementVesselFlowModel flowModel, double c0, Enum valveType, bool kbIsUserInput,
            double kb, double kc, double kMixedPhase, double kv, double backPressureAbs, double backPressure_kPaA, ref string message)
        {
            message = VaporRelief.NotAvailable;
            return CalculationStatusEnum.Error;
        }
    }
}
