/*
 * Converts and compares engineering values between the application's base units and the unit
 * conventions of the SimulatorType.LanroVex and RensaVex maps and the HYSYS_SISetUnits conversion,
 * all keyed by QuantityTypeEnum. The static constructor fills every lookup dictionary once, and
 * after that the methods only read them. The maps cover unit text per simulator, LanroVex integer
 * dimension codes in both directions, and unit text with multiplying factors used by the two
 * conversion methods. Missing values are marked by sentinels, which IsEmpty and IsDoubleEqual test
 * with the relative tolerance Tol. The remaining helpers map flow-basis enums to quantity types
 * and round to significant figures.
 */
using System.Collections.Generic;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class VariableHelper
    {
        /// <summary>
        /// LanroVex base unit text for each quantity type. None maps to an empty string, so an
        /// unknown code still yields an empty unit.
        /// </summary>
        static Dictionary<QuantityTypeEnum, string> SIUnitForLanroVex = new Dictionary<QuantityTypeEnum, string>();

        /// <summary>
        /// RensaVex base unit text, read by GetSimulatorSIUnit. Unlike the LanroVex map, it has no
        /// None entry.
        /// </summary>
        static Dictionary<QuantityTypeEnum, string> SIUnitForForRensaVex = new Dictionary<QuantityTypeEnum, string>();

        /// <summary>
        /// LanroVex integer dimension code to quantity type. The reverse map below is built from
        /// this one, so each quantity type may appear here only once, or the reverse Add throws.
        /// </summary>
        static Dictionary<int, QuantityTypeEnum> QuantityTypeForLanroVex = new Dictionary<int, QuantityTypeEnum>();

        static Dictionary<int, QuantityTypeEnum> QuantityTypeForRensaVex = new Dictionary<int, QuantityTypeEnum>();

        /// <summary>
        /// Reverse of QuantityTypeForLanroVex plus two extra entries; only GetPlusDimensionRow
        /// reads it.
        /// </summary>
        static Dictionary<QuantityTypeEnum, int> QuantityTypeIntForLanroVex = new Dictionary<QuantityTypeEnum, int>();

        // for HYSYS API
        static Dictionary<QuantityTypeEnum, string> HYSYS_SISetUnits = new Dictionary<QuantityTypeEnum, string>();

        /// <summary>
        /// Factor from each HYSYS_SISetUnits unit to the base unit: ConvertHYSYSSISetToCASI
        /// multiplies by it and ConvertCASIToHYSYSSISet divides by it. For example Pressure is
        /// 1000, so 101.325 kPa becomes 101325. A quantity type missing from either this map or
        /// HYSYS_SISetUnits passes through both conversions unchanged.
        /// </summary>
        static Dictionary<QuantityTypeEnum, double> HYSYS_SISetUnitsCoeficient = new Dictionary<QuantityTypeEnum, double>();

        /// <summary>
        /// LanroVex Missing value, @/ntrndr.fos/ of that code.
        /// </summary>
        private const int tpsr_imiss = 99999999;

        /// <summary>
        ///  double.MaxValue = 1.7976931348623157E+308;
        ///  for hysys
        /// </summary>
        private const double tpsr_rmiss = 1.0e35;

        /// <summary>
        /// LanroVex Missing value, @/ntrndr.fos/ of that code.
        /// </summary>
        public const double Tpsr_rmiss_engine = 1.0e35;

        /// <summary>
        /// RensaVex Missing value
        /// </summary>
        public const double Empty = 1.0e35;

        /// <summary>
        /// Sentinel for a missing integer; IsIntegerEmpty compares for exact equality, with no
        /// tolerance.
        /// </summary>
        public const int IntegerEmpty = 99999999;

        /// <summary>
        /// When you get the value fromm HYSYS the value will be -32767
        /// </summary>
        public const double HYSYSDoulbeEmpty = -32767.0;

        /// <summary>
        /// A relative, not absolute, tolerance: IsEmpty and IsDoubleEqual divide the difference by
        /// a magnitude before comparing. For example, 1.0 and 1.000005 differ by 5e-6 relative to
        /// 1.000005, which is within 1e-5, so they count as equal.
        /// </summary>
        public const double Tol = 0.00001;

        /// <summary>
        /// Order matters in only one place: the LanroVex code map must be built before its
        /// reverse map, which happens inside InitLanroVexQTMap. Any duplicate key in the Add calls
        /// makes type initialization throw, and every later use of VariableHelper then fails.
        /// </summary>
        static VariableHelper()
        {
            InitLanroVexSIMap();

            InitLanroVexQTMap();

            InitRensaVexMap();

            InitRensaVexQTMap();

            // Fills HYSYS_SISetUnits; the RensaVex unit text map is filled by InitRensaVexMap
            // above.
            InitRensaVex_SISetUnits();

            // Must add the same keys as HYSYS_SISetUnits, because the two conversion methods act
            // only on a quantity type found in both maps.
            InitHYSYS_SISetUnitsCoeficient();
        }

        /// <summary>
        /// Get unit by simulator type.
        /// Usually for diagram reponds sharing across the importing and viewer.
        /// </summary>
        /// <param name="simulatorType"></param>
        /// <param name="quantityType"></param>
        /// <returns></returns>
        public static string GetSimulatorSIUnit(SimulatorType simulatorType, QuantityTypeEnum quantityType)
        {
            // On a miss, TryGetValue writes null into ret, so a quantity type absent from the
            // chosen map returns null rather than this empty string. The empty string comes back
            // only for a simulator type other than LanroVex and RensaVex. For LanroVex, None
            // returns the empty string through its explicit entry.
            string ret = string.Empty;
            if (simulatorType == SimulatorType.LanroVex)
            {
                SIUnitForLanroVex.TryGetValue(quantityType, out ret);
            }
            else if (simulatorType == SimulatorType.RensaVex)
            {
                SIUnitForForRensaVex.TryGetValue(quantityType, out ret);
            }
            return ret;
        }

        /// <summary>
        /// When client refresh the data from LanroVex, we need get the real unit.
        /// </summary>
        /// <param name="aPlusQtID"></param>
        /// <param name="qt"></param>
        /// <returns></returns>
        public static string GetPlusUnitFromAPlusQtIndex(int aPlusQtID, out QuantityTypeEnum qt)
        {
            // An unknown code leaves qt as None, and the unit lookup then hits the None entry. For
            // example, code 17 gives Length and "meter". Code 75 gives PressureDrop, never
            // SmallPressureDrop, because the forward map holds only the former.
            qt = QuantityTypeEnum.None;
            if (QuantityTypeForLanroVex.ContainsKey(aPlusQtID))
            {
                qt = QuantityTypeForLanroVex[aPlusQtID];
            }

            string unit = string.Empty;

            SIUnitForLanroVex.TryGetValue(qt, out unit);
            return unit;
        }

        /// <summary>
        /// Some values from LanroVex have no QuantityTypeEnum type.
        /// </summary>
        /// <param name="qt"></param>
        /// <returns></returns>
        public static int GetPlusDimensionRow(QuantityTypeEnum qt)
        {
            // Returns 0 when the quantity type has no LanroVex code. No entry uses code 0, so 0
            // means not found.
            int aPDimIndex = 0;
            // Example: SmallPressureDrop returns 75, the same code as PressureDrop, through the
            // extra reverse entries; None returns 0.
            if (QuantityTypeIntForLanroVex.ContainsKey(qt))
            {
                aPDimIndex = QuantityTypeIntForLanroVex[qt];
            }
            return aPDimIndex;
        }

        private static void InitLanroVexQTMap()
        {
            // Each named local is the LanroVex code for the quantity in its name; the codes after
            // KW_VELOCITY are written inline. Every code key must be distinct, since Add throws on
            // a duplicate key during type initialization.
            int KW_TIME = 24;
            int KW_TEMPERATURE = 22;
            int KW_LENGTH = 17;
            int KW_DENSITY = 3;
            int KW_MASSFLOW = 9;
            int KW_VOLFLOW = 12;
            int KW_SURFTENSIO = 21;
            int KW_PRESSURE = 20;
            int KW_VISCOSITY = 26;
            int KW_AREA = 1;
            int KW_VELOCITY = 25;

            QuantityTypeForLanroVex.Add(KW_TIME, QuantityTypeEnum.Time);
            QuantityTypeForLanroVex.Add(KW_TEMPERATURE, QuantityTypeEnum.Temperature);
            QuantityTypeForLanroVex.Add(KW_LENGTH, QuantityTypeEnum.Length);
            QuantityTypeForLanroVex.Add(KW_DENSITY, QuantityTypeEnum.Density);
            QuantityTypeForLanroVex.Add(KW_MASSFLOW, QuantityTypeEnum.FlowRateMass);
            QuantityTypeForLanroVex.Add(KW_VOLFLOW, QuantityTypeEnum.FlowRateVol);
            QuantityTypeForLanroVex.Add(KW_SURFTENSIO, QuantityTypeEnum.SurfaceTension);
            QuantityTypeForLanroVex.Add(KW_PRESSURE, QuantityTypeEnum.Pressure);
            QuantityTypeForLanroVex.Add(KW_VISCOSITY, QuantityTypeEnum.ViscosityDynamic);
            QuantityTypeForLanroVex.Add(KW_AREA, QuantityTypeEnum.Area);

            QuantityTypeForLanroVex.Add(KW_VELOCITY, QuantityTypeEnum.Velocity);
            QuantityTypeForLanroVex.Add(136, QuantityTypeEnum.WeirLoad);//Ambiguous del

            QuantityTypeForLanroVex.Add(137, QuantityTypeEnum.DownComerLoad);//Ambiguous del

            // LengthShort gets its own code but the same length unit text as Length in every unit
            // map.
            QuantityTypeForLanroVex.Add(138, QuantityTypeEnum.LengthShort);

            QuantityTypeForLanroVex.Add(78, QuantityTypeEnum.InverseArea);

            QuantityTypeForLanroVex.Add(139, QuantityTypeEnum.MW);

            QuantityTypeForLanroVex.Add(140, QuantityTypeEnum.Fs);

            QuantityTypeForLanroVex.Add(27, QuantityTypeEnum.Volume);

            QuantityTypeForLanroVex.Add(75, QuantityTypeEnum.PressureDrop);

            QuantityTypeForLanroVex.Add(141, QuantityTypeEnum.FlowRateMassPerArea);

            QuantityTypeForLanroVex.Add(142, QuantityTypeEnum.FlowRateGasVol);

            QuantityTypeForLanroVex.Add(74, QuantityTypeEnum.PressureDropDivideHeight);

            QuantityTypeForLanroVex.Add(67, QuantityTypeEnum.AreaDivideVolume);

            QuantityTypeForLanroVex.Add(76, QuantityTypeEnum.InverseLength);


            // Builds the reverse map: quantity type to LanroVex code. Every quantity type added
            // above must be distinct.
            foreach (var k in QuantityTypeForLanroVex)
            {
                QuantityTypeIntForLanroVex.Add(k.Value, k.Key);
            }

            // add special maps.
            QuantityTypeIntForLanroVex.Add(QuantityTypeEnum.SmallPressureDrop, 75);
            // These two go only into the reverse map because codes 75 and 74 already map to
            // PressureDrop and PressureDropDivideHeight in the forward map, and a second forward
            // Add with either code would throw. Here the quantity types are the keys, and they are
            // new, so these Adds succeed.
            QuantityTypeIntForLanroVex.Add(QuantityTypeEnum.SmallPressureDropDivideHeight, 74);
        }

        private static void InitRensaVexQTMap()
        {
        }


        private static void InitLanroVexSIMap()
        {
            SIUnitForLanroVex.Add(QuantityTypeEnum.None, string.Empty);
            // LanroVex unit text uses its own spelling (sec, cum, sqm), which differs from the m3
            // and m2 text in the other maps; callers get the string exactly as written.
            SIUnitForLanroVex.Add(QuantityTypeEnum.FlowRateMass, "kg/sec");
            SIUnitForLanroVex.Add(QuantityTypeEnum.FlowRateVol, "cum/sec");
            SIUnitForLanroVex.Add(QuantityTypeEnum.SurfaceTension, "N/m");
            SIUnitForLanroVex.Add(QuantityTypeEnum.Pressure, "Pa");
            SIUnitForLanroVex.Add(QuantityTypeEnum.Temperature, "K");
            SIUnitForLanroVex.Add(QuantityTypeEnum.ViscosityDynamic, "Pa-sec");
            SIUnitForLanroVex.Add(QuantityTypeEnum.Area, "sqm");
            SIUnitForLanroVex.Add(QuantityTypeEnum.Velocity, "m/sec");
            SIUnitForLanroVex.Add(QuantityTypeEnum.WeirLoad, "cum/sec-meter");

            SIUnitForLanroVex.Add(QuantityTypeEnum.DownComerLoad, "cum/sec/sqm");

            SIUnitForLanroVex.Add(QuantityTypeEnum.Length, "meter");
            SIUnitForLanroVex.Add(QuantityTypeEnum.LengthShort, "meter");
            SIUnitForLanroVex.Add(QuantityTypeEnum.InverseArea, "1/sqm");
            SIUnitForLanroVex.Add(QuantityTypeEnum.MW, "g/mol");
            SIUnitForLanroVex.Add(QuantityTypeEnum.Fs, "sqrt(pa)");

            SIUnitForLanroVex.Add(QuantityTypeEnum.Volume, "cum");

            SIUnitForLanroVex.Add(QuantityTypeEnum.PressureDrop, "Pa");

            SIUnitForLanroVex.Add(QuantityTypeEnum.FlowRateMassPerArea, "kg/sec-sqm");

            SIUnitForLanroVex.Add(QuantityTypeEnum.FlowRateGasVol, "cum/sec");

            SIUnitForLanroVex.Add(QuantityTypeEnum.Time, "sec");

            SIUnitForLanroVex.Add(QuantityTypeEnum.Density, "kg/cum");

            SIUnitForLanroVex.Add(QuantityTypeEnum.PressureDropDivideHeight, "N/cum");

            SIUnitForLanroVex.Add(QuantityTypeEnum.AreaDivideVolume, "sqm/cum");

            SIUnitForLanroVex.Add(QuantityTypeEnum.InverseLength, "1/m");

            /// Special map from QuantityTypeEnum.PressureDrop
            SIUnitForLanroVex.Add(QuantityTypeEnum.SmallPressureDrop, "Pa");
            SIUnitForLanroVex.Add(QuantityTypeEnum.SmallPressureDropDivideHeight, "N/cum");

        }

        private static void InitRensaVex_SISetUnits()
        {
            // Unit text for the values ConvertHYSYSSISetToCASI takes in. Each entry pairs with the
            // factor under the same key in HYSYS_SISetUnitsCoeficient, which converts that unit to
            // the base unit.
            HYSYS_SISetUnits.Add(QuantityTypeEnum.FlowRateMass, "kg/s");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.FlowRateVol, "m3/s");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.SurfaceTension, "mN/m");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Pressure, "kPa");
            // Temperature is in C here and is converted by a 273.15 offset, not by its factor. Its
            // factor entry still has to exist, because both conversions test both maps first.
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Temperature, "C");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.ViscosityDynamic, "cP");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Area, "m2");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Velocity, "m/s");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.WeirLoad, "m3/s-m");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.DownComerLoad, "m3/s-m2");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.Length, "m");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.LengthShort, "m");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.InverseArea, "1/m2");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.MW, "g/mol");
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Fs, "sqrt(Pa)");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.Volume, "m3");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.PressureDrop, "kPa");


            HYSYS_SISetUnits.Add(QuantityTypeEnum.FlowRateMassPerArea, "kg/s-m2");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.FlowRateGasVol, "ACT_m3/h");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.Density, "kg/m3");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.PressureDropDivideHeight, "kPa/m");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.AreaDivideVolume, "m2/m3");

            // Time is written "seconds" here and in the RensaVex map but "sec" in the LanroVex
            // map; its factor is 1.
            HYSYS_SISetUnits.Add(QuantityTypeEnum.Time, "seconds");

            HYSYS_SISetUnits.Add(QuantityTypeEnum.InverseLength, "1/m");

            /// Special map from QuantityTypeEnum.PressureDrop
            HYSYS_SISetUnits.Add(QuantityTypeEnum.SmallPressureDrop, "Pa");

            // The two small pressure-drop entries give the unit text Pa and N/cum, so their
            // coefficients below are 1.
            HYSYS_SISetUnits.Add(QuantityTypeEnum.SmallPressureDropDivideHeight, "N/cum");

        }


        private static void InitHYSYS_SISetUnitsCoeficient()
        {

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.FlowRateMass, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.FlowRateVol, 1);
            // mN/m to N/m: 20 mN/m becomes 0.02.
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.SurfaceTension, 1.0 / 1000);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Pressure, 1000);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Temperature, 1);
            // cP to Pa-s: 1 cP becomes 0.001.
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.ViscosityDynamic, 1.0 / 1000);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Area, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Velocity, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.WeirLoad, 1);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.DownComerLoad, 1);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Length, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.LengthShort, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.InverseArea, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.MW, 1);
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Fs, 1);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Volume, 1);

            // PressureDrop is kPa in HYSYS_SISetUnits, so 1.5 becomes 1500 Pa; SmallPressureDrop
            // below uses Pa and factor 1.
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.PressureDrop, 1000);


            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.FlowRateMassPerArea, 1);

            // FlowRateGasVol is listed as ACT_m3/h and divided by 3600 here.
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.FlowRateGasVol, 1.0 / 3600);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Density, 1.0);

            // kPa/m to Pa/m: 0.2 becomes 200.
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.PressureDropDivideHeight, 1000);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.AreaDivideVolume, 1);

            // time is "Time - Seconds"
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.Time, 1);

            /// Special map from QuantityTypeEnum.PressureDrop
            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.SmallPressureDrop, 1);

            HYSYS_SISetUnitsCoeficient.Add(QuantityTypeEnum.SmallPressureDropDivideHeight, 1);

        }

        /// <summary>
        /// HYSYS base units, which use HYSYS-style unit text such as m3 rather than the LanroVex
        /// text cum.
        /// </summary>
        private static void InitRensaVexMap()
        {
            SIUnitForForRensaVex.Add(QuantityTypeEnum.FlowRateMass, "kg/s");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.FlowRateVol, "m3/s");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.SurfaceTension, "N/m");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Pressure, "Pa");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Temperature, "K");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.ViscosityDynamic, "Pa-s");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Area, "m2");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Velocity, "m/s");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.WeirLoad, "m3/s-m");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.DownComerLoad, "m3/s-m2");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.Length, "m");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.LengthShort, "m");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.InverseArea, "1/m2");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.MW, "g/mol");
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Fs, "sqrt(Pa)");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.Volume, "m3");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.PressureDrop, "Pa");


            SIUnitForForRensaVex.Add(QuantityTypeEnum.FlowRateMassPerArea, "kg/s-m2");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.FlowRateGasVol, "m3/s");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.Density, "kg/m3");

            // Pa/m here against N/cum in the LanroVex map; the two have the same dimension, so
            // only the text differs.
            SIUnitForForRensaVex.Add(QuantityTypeEnum.PressureDropDivideHeight, "Pa/m");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.AreaDivideVolume, "m2/m3");

            //actually is seconds.
            SIUnitForForRensaVex.Add(QuantityTypeEnum.Time, "seconds");

            SIUnitForForRensaVex.Add(QuantityTypeEnum.InverseLength, "1/m");

            /// Special map from QuantityTypeEnum.PressureDrop
            SIUnitForForRensaVex.Add(QuantityTypeEnum.SmallPressureDrop, "Pa");

            // Same Pa/m text as PressureDropDivideHeight in this map.
            SIUnitForForRensaVex.Add(QuantityTypeEnum.SmallPressureDropDivideHeight, "Pa/m");

        }

        /// <summary>
        /// For HYSYS, the value's unit is CASI
        /// </summary>
        /// <param name="qt"></param>
        /// <param name="hysysSIVal"></param>
        /// <returns></returns>
        internal static double ConvertHYSYSSISetToCASI(QuantityTypeEnum qt, double hysysSIVal)
        {
            // The temperature test sits inside the both-maps check, so it applies only because
            // Temperature is in both maps. Example: 25 becomes 298.15, 101.325 with Pressure
            // becomes 101325, and None, which is in neither map, comes back unchanged.
            if (HYSYS_SISetUnits.ContainsKey(qt) && HYSYS_SISetUnitsCoeficient.ContainsKey(qt))
            {
                //The flow basis is assumed to be SI Set (m3/s). So no conversion is neccessary.
                if (qt == QuantityTypeEnum.Temperature)
                {
                    return hysysSIVal + 273.15;
                }

                return hysysSIVal * HYSYS_SISetUnitsCoeficient[qt];
            }
            return hysysSIVal;
        }

        /// <summary>
        /// For HYSYS, set the value which unit is SISet to value which unit is CASI.
        /// </summary>
        /// <param name="qt"></param>
        /// <param name="caVal"></param>
        /// <returns></returns>
        internal static double ConvertCASIToHYSYSSISet(QuantityTypeEnum qt, double caVal)
        {
            // Inverse of ConvertHYSYSSISetToCASI for each quantity type it converts: 298.15 gives
            // 25, and 101325 with Pressure gives 101.325. Every factor in the map is non-zero, so
            // the division is defined.
            if (HYSYS_SISetUnits.ContainsKey(qt) && HYSYS_SISetUnitsCoeficient.ContainsKey(qt))
            {
                //The flow basis is assumed to be SI Set (m3/s). So no conversion is neccessary.
                if (qt == QuantityTypeEnum.Temperature)
                {
                    return caVal - 273.15;
                }

                return caVal / HYSYS_SISetUnitsCoeficient[qt];
            }
            return caVal;
        }

        /// <summary>
        /// For HYSYS.
        /// </summary>
        /// <param name="qt"></param>
        /// <returns></returns>
        internal static string GetHYSYSSISetUnit(QuantityTypeEnum qt)
        {
            // None, and any other type missing from HYSYS_SISetUnits, gives the empty string.
            if (HYSYS_SISetUnits.ContainsKey(qt))
            {
                return HYSYS_SISetUnits[qt];
            }
            return string.Empty;
        }

        public static bool IsIntegerEmpty(int val)
        {
            return val.Equals(IntegerEmpty);
        }

        public static bool IsEmpty(double val)
        {
            // Zero returns false before any division by |val|, so 0.0 is never treated as empty.
            if (val.Equals(0))
            {
                return false;
            }

            bool empty = false;

            // Relative distance to the 1.0e35 sentinel, divided by |val| rather than by the
            // sentinel. Example: 0.999995e35 differs by 5e29, a ratio of about 5.0e-6, so it is
            // empty; 0.99999e35 gives about 1.00001e-5 and is not.
            empty = (((Math.Abs(val - Tpsr_rmiss_engine) / Math.Abs(val)) <= Tol));

            if (!empty)
            {
                empty = ((Math.Abs(val - Tpsr_rmiss_engine) / Math.Abs(val)) <= Tol);
            }

            if (!empty)
            {
                // Same test against HYSYSDoulbeEmpty. The sign matters: -32766.9 is empty (ratio
                // about 3e-6), while +32767 gives a ratio of 2 and is not.
                empty = ((Math.Abs(val - HYSYSDoulbeEmpty) / Math.Abs(val)) <= Tol);
            }

            return empty;
        }

        public static bool IsDoubleEqual(double val1, double val2)
        {
            // Uses the class tolerance Tol of 1e-5.
            return IsDoubleEqual(val1, val2, Tol);
        }

        /// <summary>
        /// Return is equal.
        ///  1 == 1  ,empty = 1tpsr===result true.
        ///  NaN == NaN  result false.
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public static bool IsDoubleEqual(double val1, double val2, double tolerance)
        {
            bool ret = false;
            // Checks run in this order: NaN first, then the empty sentinels, then a relative
            // comparison. Any two empty values are equal even when they hold different sentinels,
            // so 1.0e35 and -32767.0 compare equal, while one empty and one real value never do.
            if (Double.IsNaN(val1) || Double.IsNaN(val2))
            {
                ret = false;
            }
            else if (IsEmpty(val1) && IsEmpty(val2))
            {
                ret = true;
            }
            else if (IsEmpty(val1) || IsEmpty(val2))
            {
                ret = false;
            }
            else if (Math.Abs(val1) > Math.Abs(val2) && val1 != 0.0)
            {
                ret = (Math.Abs(val1 - val2) / Math.Abs(val1)) <= tolerance;
            }
            else if (Math.Abs(val2) > Math.Abs(val1) && val2 != 0.0)
            {
                ret = (Math.Abs(val1 - val2) / Math.Abs(val2)) <= tolerance;
            }
            else if (val1.Equals(val2))
            {
                ret = true;
            }
            return ret;
        }

        public static bool IsEqualTwoStr(string str1, string str2)
        {
            // Null and the empty string count as the same; otherwise string.Equals makes an
            // ordinal, case-sensitive comparison.
            if (string.IsNullOrEmpty(str1)
                && string.IsNullOrEmpty(str2))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(str1)
                || string.IsNullOrEmpty(str2))
            {
                return false;
            }


            return str1.Equals(str2);
        }


        /// <summary>
        /// Maps a tray liquid flow basis to the quantity type its values are in; any other basis
        /// gives None.
        /// </summary>
        internal static QuantityTypeEnum GetLiquidBasis(LiquidBasisEnum liquidBasis)
        {
            if (liquidBasis == LiquidBasisEnum.FlowBasisLiquidMass)
            {
                return QuantityTypeEnum.FlowRateMass;
            }
            if (liquidBasis == LiquidBasisEnum.FlowBasisLiquidVolume)
            {
                return QuantityTypeEnum.FlowRateVol;
            }
            if (liquidBasis == LiquidBasisEnum.FlowBasisLiquidVolumeTArea)
            {
                return QuantityTypeEnum.DownComerLoad;
            }
            if (liquidBasis == LiquidBasisEnum.FlowBasisLiquidMassFluxTArea)
            {
                return QuantityTypeEnum.FlowRateMassPerArea;
            }
            return QuantityTypeEnum.None;
        }

        /// <summary>
        /// Several bases share a quantity type: the BArea and NetArea bases both give Fs, and the
        /// two CS bases both give DownComerLoad. This mapping therefore cannot be inverted.
        /// </summary>
        internal static QuantityTypeEnum GetVaporBasis(VapordBasisEnum vapordBasis)
        {
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporMass)
            {
                return QuantityTypeEnum.FlowRateMass;
            }
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporVolume)
            {
                return QuantityTypeEnum.FlowRateGasVol;
            }
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporBArea)
            {
                return QuantityTypeEnum.Fs;
            }
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporNetArea)
            {
                return QuantityTypeEnum.Fs;
            }
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporCSBArea)
            {
                return QuantityTypeEnum.DownComerLoad;
            }
            if (vapordBasis == VapordBasisEnum.FlowBasisVaporCSNetArea)
            {
                return QuantityTypeEnum.DownComerLoad;
            }
            return QuantityTypeEnum.None;
        }

        /// <summary>
        /// Packing counterpart of GetLiquidBasis; GetPackingLiquidBasisEnum below inverts it.
        /// </summary>
        internal static QuantityTypeEnum GetPackingLiquidBasis(PackingLiquidBasisEnum liquidBasis)
        {
            if (liquidBasis == PackingLiquidBasisEnum.HydraulicPlotsRibbon_Mass)
            {
                return QuantityTypeEnum.FlowRateMass;
            }
            if (liquidBasis == PackingLiquidBasisEnum.FlowBasisLiquidVolume)
            {
                return QuantityTypeEnum.FlowRateVol;
            }
            if (liquidBasis == PackingLiquidBasisEnum.CLLiquidSuperficialVelocity)
            {
                return QuantityTypeEnum.DownComerLoad;
            }
            return QuantityTypeEnum.None;
        }

        internal static QuantityTypeEnum GetPackingVaporBasis(PackingVapordBasisEnum vapordBasis)
        {
            if (vapordBasis == PackingVapordBasisEnum.HydraulicPlotsRibbon_Mass)
            {
                return QuantityTypeEnum.FlowRateMass;
            }
            if (vapordBasis == PackingVapordBasisEnum.FlowBasisVaporVolume)
            {
                return QuantityTypeEnum.FlowRateGasVol;
            }
            if (vapordBasis == PackingVapordBasisEnum.CsDensityCorrectedVaporSuperficialVelocity)
            {
                return QuantityTypeEnum.Velocity;
            }
            return QuantityTypeEnum.None;
        }

        /// <summary>
        /// Inverse of GetPackingLiquidBasis for its three quantity types. Any other type, None
        /// included, falls back to HydraulicPlotsRibbon_Mass, so a round trip of an unknown type
        /// yields FlowRateMass.
        /// </summary>
        internal static PackingLiquidBasisEnum GetPackingLiquidBasisEnum(QuantityTypeEnum liquidBasisQT)
        {

            if (liquidBasisQT == QuantityTypeEnum.FlowRateMass)
            {
                return PackingLiquidBasisEnum.HydraulicPlotsRibbon_Mass;
            }
            if (liquidBasisQT == QuantityTypeEnum.FlowRateVol)
            {
                return PackingLiquidBasisEnum.FlowBasisLiquidVolume;
            }
            if (liquidBasisQT == QuantityTypeEnum.DownComerLoad)
            {
                return PackingLiquidBasisEnum.CLLiquidSuperficialVelocity;
            }
            return PackingLiquidBasisEnum.HydraulicPlotsRibbon_Mass;
        }

        /// <summary>
        /// Same pattern for vapor: FlowRateMass, FlowRateGasVol and Velocity map back, and anything
        /// else falls back to HydraulicPlotsRibbon_Mass.
        /// </summary>
        internal static PackingVapordBasisEnum GetPackingVaporBasisEnum(QuantityTypeEnum vapordBasisQT)
        {

            if (vapordBasisQT == QuantityTypeEnum.FlowRateMass)
            {
                return PackingVapordBasisEnum.HydraulicPlotsRibbon_Mass;
            }
            if (vapordBasisQT == QuantityTypeEnum.FlowRateGasVol)
            {
                return PackingVapordBasisEnum.FlowBasisVaporVolume;
            }
            if (vapordBasisQT == QuantityTypeEnum.Velocity)
            {
                return PackingVapordBasisEnum.CsDensityCorrectedVaporSuperficialVelocity;
            }
            return PackingVapordBasisEnum.HydraulicPlotsRibbon_Mass;
        }

        /// <summary>
        /// Rounds to significantFigure significant digits by scaling d so its magnitude lies in
        /// [0.1, 1). Example: d = 12345 and significantFigure = 3 give Log10 about 4.09, floor 4,
        /// scale 1e5; 0.12345 rounds to 0.123, and the result is about 12300. A zero d gives a
        /// scale of 0 and a NaN result. A negative d keeps its sign, because only the logarithm
        /// uses Abs.
        /// </summary>
        internal static double ConvertSignificantFigure(double d, int significantFigure)
        {
            double digits = Math.Floor(Math.Log10(Math.Abs(d)));
            double scale = Math.Pow(10, digits + 1);

            return scale * Math.Round(d / scale, significantFigure);
        }

    }
}
