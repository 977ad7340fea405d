// Stands in for PSVSizingEngine.FireScenario, the sizing engine's fire case calculations (SI units).
using System;

namespace PSVSizingEngine
{
    /// <summary>Vessel head types of the fire calculations; numbered as the suite's HeadType.</summary>
    public enum FIREHeadTypeEnum { Ellipsoidal, Hemispherical, Flat }

    /// <summary>The standard a wetted fire area follows.</summary>
    public enum FireAreaStandard { API_Fire_Area, FireAreaAPI_IndirectFired }

    /// <summary>
    /// Fire case: vessel volumes and wetted areas from the geometry, heat input and relief load by API 521; the area from a
    /// vapour volume and the disengagement calculations are not available in the stand-in (Error with a message). Head
    /// types are passed as the caller's enum (numbered as FIREHeadTypeEnum).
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

        /// <summary>
        /// API 521 heat input to a wetted area A (m2): Q (W) = C F A^n, C = 43200 with adequate drainage and fire fighting,
        /// 70900 without; n is the wetted area exponent (0.82 when none is given). The heat input is returned in kJ/h.
        /// </summary>
        public static CalculationStatusEnum FireHeatInput(ref double heatInput, bool adequateDrainage, bool isEnglish, ref double coeffF, double insulationConductivity,
            double insulationThickness, double temperature, double wettedArea, int vesselCount, double wettedAreaExponent, ref string message)
        {
            if (!(wettedArea >= 0))
            {
                message = "The wetted area must be given.";
                return CalculationStatusEnum.Error;
            }
            if (!(coeffF > 0)) coeffF = 1.0;
            double n = wettedAreaExponent > 0 ? wettedAreaExponent : 0.82;
            heatInput = (adequateDrainage ? 43200 : 70900) * coeffF * Math.Pow(wettedArea, n) * 3.6;
            return CalculationStatusEnum.OK;
        }

        /// <summary>
        /// Wetted area exposed to fire (API 521): the wetted shell up to the liquid level or the flame height above the
        /// vessel's elevation, whichever is lower, with the wetted share of the heads; lengths in one unit, area in its square.
        /// For a horizontal vessel the height is its length. A modified area adds the piping surface ratio (%).
        /// </summary>
        public static CalculationStatusEnum Calculate_Fire_Area(ref double area, VesselTypeEnum vesselType, bool isEnglish, bool modified, short vesselCount,
            double flameHeight, double height, double elevation, double liquidLevel, double diameter, double ratio, Enum headType,
            FireAreaStandard standard, ref string message)
        {
            if (!(diameter > 0) || double.IsNaN(liquidLevel) || double.IsNaN(flameHeight))
            {
                message = "The vessel diameter, liquid level and flame height must be given.";
                return CalculationStatusEnum.Error;
            }
            double wetted = Math.Max(0, Math.Min(liquidLevel, flameHeight - (double.IsNaN(elevation) ? 0 : elevation)));
            double head = HeadArea(diameter, headType);
            switch (vesselType)
            {
                case VesselTypeEnum.HorizontalVesselType:
                case VesselTypeEnum.HorizontalDevice:
                case VesselTypeEnum.HorizontalUndergroundDevice:
                case VesselTypeEnum.Horizontal_Cylinder:
                case VesselTypeEnum.Horizontal:
                    double angle = Math.Acos(1 - 2 * Math.Min(wetted, diameter) / diameter);
                    area = diameter * angle * height + 2 * head * angle / Math.PI;
                    break;
                case VesselTypeEnum.SphereVesselType:
                case VesselTypeEnum.Sphere:
                case VesselTypeEnum.Spherical:
                    area = Math.PI * diameter * Math.Min(wetted, diameter);
                    break;
                case VesselTypeEnum.VerticalWithoutHeadType:
                    area = Math.PI * diameter * Math.Min(wetted, height);
                    break;
                default:
                    area = Math.PI * diameter * Math.Min(wetted, height) + (wetted > 0 ? head : 0);
                    break;
            }
            if (modified && ratio > 0) area *= 1 + ratio / 100;
            return CalculationStatusEnum.OK;
        }

        /// <summary>Surface of one head: a 2:1 ellipsoidal head 1.084 D2, a hemisphere pi D2 / 2, a flat head pi D2 / 4.</summary>
        private static double HeadArea(double diameter, Enum headType)
        {
            switch ((FIREHeadTypeEnum)Convert.ToInt32(headType))
            {
                case FIREHeadTypeEnum.Hemispherical: return Math.PI * diameter * diameter / 2;
                case FIREHeadTypeEnum.Flat: return Math.PI * diameter * diameter / 4;
                default: return 1.084 * diameter * diameter;
            }
        }

        /// <summary>
        /// One vessel of a wetted fire case in SI units (m, m2, kJ/h, kJ/kg, kg/h): its wetted area (calculated, else the one
        /// given, plus the additional area percent), its heat input and the vapour it generates, heat input / latent heat.
        /// </summary>
        public static CalculationStatusEnum VesselCalculations(ref double heatInput, ref double reliefFlow, ref double area, VesselTypeEnum vesselType, bool isEnglish,
            bool adequateDrainage, bool areaIsCalculated, bool additionalAreaUsed, short vesselCount, double flameHeight, double height, double elevation,
            double liquidLevel, double diameter, double additionalAreaPct, double latentHeat, double coeffF, Enum headType, double wettedAreaExponent,
            ref string message)
        {
            if (areaIsCalculated)
            {
                var status = Calculate_Fire_Area(ref area, vesselType, isEnglish, false, vesselCount, flameHeight, height, elevation, liquidLevel, diameter, 0,
                    headType, FireAreaStandard.API_Fire_Area, ref message);
                if (status != CalculationStatusEnum.OK) return status;
            }
            if (additionalAreaUsed) area *= 1 + additionalAreaPct / 100;
            if (!(latentHeat > 0))
            {
                message = "The latent heat must be greater than zero.";
                return CalculationStatusEnum.Error;
            }
            var heat = FireHeatInput(ref heatInput, adequateDrainage, isEnglish, ref coeffF, double.NaN, double.NaN, double.NaN, area, vesselCount, wettedAreaExponent, ref message);
            if (heat != CalculationStatusEnum.OK) return heat;
            reliefFlow = heatInput / latentHeat;
            return CalculationStatusEnum.OK;
        }

        /// <summary>
        /// Environment factor F of an insulated vessel (API 521): F = k (1660 - T) / (21000 t), with k in Btu in/(h ft2 F),
        /// the fluid temperature T in F and the insulation thickness t in in; at most 1.
        /// </summary>
        public static CalculationStatusEnum Calculate_F(ref double coeffF, double insulationConductivity, double temperature, double insulationThickness,
            int vesselCount, ref string message)
        {
            if (!(insulationConductivity > 0) || !(insulationThickness > 0) || double.IsNaN(temperature))
            {
                message = "The insulation conductivity, thickness and temperature must be given.";
                return CalculationStatusEnum.Error;
            }
            coeffF = Math.Min(1.0, insulationConductivity * (1660 - temperature) / (21000 * insulationThickness));
            return CalculationStatusEnum.OK;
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
