using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// API 526 standard valve dimensions: for an orifice letter the inlet and outlet sizes of the valve, and the
    /// flange classes that its set pressure, design temperature and back pressure call for. A lookup keeps its
    /// result in the Legacy* properties.
    /// </summary>
    public class ApiTables
    {
        private const string Letters = "DEFGHJKLMNPQRT";
        private static readonly double[] InletSizesIn = { 1, 1, 1.5, 1.5, 1.5, 2, 3, 3, 4, 4, 4, 6, 6, 8 };
        private static readonly double[] OutletSizesIn = { 2, 2, 2, 2.5, 3, 3, 4, 4, 6, 6, 6, 8, 8, 10 };

        // ASME B16.5 flange classes and their carbon steel pressure limits (psig) at 100, 200 ... 800 F.
        private static readonly double[] Classes = { 150, 300, 600, 900, 1500, 2500 };
        private static readonly double[,] LimitsPsig =
        {
            { 285, 260, 230, 200, 170, 140, 110, 80 },
            { 740, 680, 655, 635, 605, 570, 530, 410 },
            { 1480, 1360, 1310, 1265, 1205, 1135, 1060, 825 },
            { 2220, 2035, 1965, 1900, 1810, 1705, 1590, 1235 },
            { 3705, 3395, 3270, 3170, 3015, 2840, 2655, 2060 },
            { 6170, 5655, 5450, 5280, 5025, 4730, 4425, 3430 },
        };

        public double LegacyValveInSize { get; private set; } = double.NaN;
        public double LegacyValveInRating { get; private set; } = double.NaN;
        public double LegacyValveOutSize { get; private set; } = double.NaN;
        public double LegacyValveOutRating { get; private set; } = double.NaN;

        /// <summary>
        /// Looks up the standard valve for the orifice letter: the lowest inlet class whose limit at the design
        /// temperature (F) holds the set pressure (psig), and the lowest outlet class (at 100 F) that holds the
        /// total back pressure (psig). False, with NaN results, when the letter is not an API orifice or no class
        /// holds the pressures.
        /// </summary>
        public bool LegacyOrificeDesignate(double setPressure, double designTemperature, string designation, double backPressure,
            PsvType valveType, ApiValveMaterial material, bool includeLightweightFlanges)
        {
            LegacyValveInSize = LegacyValveInRating = LegacyValveOutSize = LegacyValveOutRating = double.NaN;
            int orifice = designation == null || designation.Length != 1 ? -1 : Letters.IndexOf(designation[0]);
            double temperature = double.IsNaN(designTemperature) ? 100 : Math.Max(100, designTemperature);
            if (orifice < 0 || temperature > 800)
                return false;
            double inRating = LowestClass(setPressure, temperature), outRating = LowestClass(double.IsNaN(backPressure) ? 0 : backPressure, 100);
            if (double.IsNaN(inRating) || double.IsNaN(outRating))
                return false;
            LegacyValveInSize = InletSizesIn[orifice];
            LegacyValveOutSize = OutletSizesIn[orifice];
            LegacyValveInRating = inRating;
            LegacyValveOutRating = outRating;
            return true;
        }

        private static double LowestClass(double pressure, double temperature)
        {
            int step = Math.Min(6, (int)((temperature - 100) / 100));
            double fraction = (temperature - 100) / 100 - step;
            for (int i = 0; i < Classes.Length; i++)
            {
                double limit = LimitsPsig[i, step] + (LimitsPsig[i, step + 1] - LimitsPsig[i, step]) * fraction;
                if (pressure <= limit)
                    return Classes[i];
            }
            return double.NaN;
        }
    }
}
