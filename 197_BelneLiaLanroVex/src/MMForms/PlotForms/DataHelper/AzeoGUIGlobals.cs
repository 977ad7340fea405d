/*
 * Holds process-wide shared settings and defaults, the unit label lists offered for selection, and
 * numeric conversions between internal units and those labels. Internal values are watts, joules,
 * kelvin, pascals, kg/s and kmol/s. Each C-prefixed method converts from the internal unit to a
 * named unit, and each K-prefixed method converts back, so pairs such as CPressure and KPressure
 * are inverses. Gauge and vacuum pressure units are measured against gAmbientPressure. Composition
 * helpers turn mole fractions into mass fractions and back using molecular weights, and an unknown
 * or null unit string always leaves a value unchanged.
 */
using System;

using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /// <summary>
    /// Every member is static, so the fields here are shared by all callers in the process and a
    /// change made by one caller is seen by all the others.
    /// </summary>
    public class AzeoGUIGlobals
    {
        public static bool gbl_Initialised = false;
        /// <summary>
        /// Starts null and is filled from the TMP environment variable by TraceToFile, through
        /// GetTempDir, the first time it is found empty.
        /// </summary>
        public static string TempFilePath;
        public static string g_LogFile;
        public static bool g_BugLog = false;
        public static asBasis gbl_Basis;

        /// <summary>
        /// Index 2 of TempUnits is "C" and index 0 of PressureUnits is "N/SQM", the pressure unit
        /// whose conversion is a pass-through; gTempValue and gPressureValue sit beside these as
        /// default values.
        /// </summary>
        public readonly static int gTempDef = 2;
        public readonly static int gPressureDef = 0;
        public readonly static string gPressureValue = "101325";
        public readonly static double gTempValue = 35.5;
        /// <summary>
        /// One ConsepInput instance, created when the class is first used; the field is not
        /// readonly, so any caller can replace it for everyone.
        /// </summary>
        public static ConsepInput ReqInputs = new ConsepInput();

        /// <summary>
        /// ChangeFlowBasis loops over exactly this many components, so the arrays it receives need
        /// at least three entries.
        /// </summary>
        public readonly static int gNumOfComponents = 3;
        /// <summary>
        /// Reference point for every gauge and vacuum pressure unit: CPressure subtracts it before
        /// scaling and KPressure adds it after scaling, so 0 BARG corresponds to 101325 Pa.
        /// </summary>
        public readonly static double gAmbientPressure = 101325;
        public static bool gRectifyMarkerState = true;
        public static bool gStripMarkerState = true; //marker in split harmony display
        //unit changable
        public readonly static string[] PressureUnits = { "N/SQM", "PSI", "ATM", "LBF/SQFT", "BAR", "MMHG, TORR",
              "IN-WATER", "KG/SQCM", "KPA", "MM-WATER", "MBAR", "LB/FT-SQSEC", "LB/M-SQSEC" };
        /// <summary>
        /// Every entry has a case in both CTemp and KTemp, which upper-case the unit before
        /// matching.
        /// </summary>
        public readonly static string[] TempUnits = { "R", "F", "C", "K" };
        /// <summary>
        /// Matched after ToUpper in CEnergyFlowRate, so "Cal/sec" hits the "CAL/SEC" case; "J/s"
        /// has no case and falls through unchanged, which matches watts being the pass-through unit
        /// there.
        /// </summary>
        public readonly static string[] EnergyFlowUnits = { "J/s", "Watt", "Btu/hr", "Cal/sec", "GJ/hr", "KCal/hr",
              "MMKCal/hr", "MMBtu/hr", "MMKCal/day", "MMKBtu/day",
              "PCU/hr", "MMPCU/hr", "KJ/s", "KW" };
        /// <summary>
        /// These strings are the exact, case-sensitive keys used by KMoleFlowRate and
        /// CMoleFlowRate; any change in spelling or case means the value passes through
        /// unconverted.
        /// </summary>
        public readonly static string[] MoleFlowRate = { "kmol/s", "kmol/min", "kmol/hr", "tmol/day", "lbmol/s", "lbmol/min", "lbmol/hr" };
        /// <summary>
        /// These strings are the exact, case-sensitive keys for CMassFlowRate and KMassFlowRate,
        /// neither of which upper-cases its input.
        /// </summary>
        public readonly static string[] MassFlowRate = { "KG/S", "KG/HR", "MTO/DAY", "MTO/YEAR", "LB/S", "LB/HR", "KG/MIN", "LB/MIN" };
        public readonly static string[] Phase = { "VAP-LIQ", "VAP-LIQ-LIQ" };
        public readonly static string[] Comparray = {"Acetone", "Methanol","Choroform",
                                                        "Water","Toluene","Acetic Acid","Methyl Acetate",
                                                        "Benzene","Ethanol",
                                                        "Ethyl Acetate"};

        public readonly static long MBERRORVALUE = -999999;
        public readonly static long INPUT_BLANK = 1000000;
        // to distinguish two-liquid, miscible and error cases
        public readonly static int MISCIBLE = -999;

        /// <summary>
        /// Shows TxT in an error message box with a single OK button, captioned with the product
        /// name from MMVersionHelper; the remaining arguments are passed as fixed values.
        /// </summary>
        public static void ErrorBomb(string TxT)
        {
            MMMessageBox.Show(TxT, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
        }

        /// <summary>
        /// Converts watts to the named unit by dividing by the number of watts in one target unit.
        /// Example: 293.07107 W as "Btu/hr" gives 293.07107 / 0.29307107 = 1000, and 5000 W as "KW"
        /// gives 5. A null unit, "WATT" or any unmatched string returns the input unchanged.
        /// </summary>
        public static double CEnergyFlowRate(double dbEnergy, string unit)
        {
            if (unit == null)
                return dbEnergy;
            // ToUpper makes the match case-insensitive, so mixed-case list entries such as
            // "Btu/hr" and "MMKCal/hr" reach these upper-case labels.
            switch (unit.ToUpper())
            {
                case "BTU/HR":
                    dbEnergy = dbEnergy / 0.29307107;
                    break;
                case "CAL/SEC":
                case "CAL/S":
                    dbEnergy = dbEnergy / 4.1868;
                    break;
                case "GJ/HR":
                    dbEnergy = dbEnergy / 277777.78;
                    break;
                case "KCAL/HR":
                    dbEnergy = dbEnergy / 1.1629833;
                    break;
                case "MMKCAL/HR":
                    dbEnergy = dbEnergy / 1162983.3;
                    break;
                case "MMBTU/HR":
                    dbEnergy = dbEnergy / 293071.07;
                    break;
                case "MMKCAL/DAY":
                    dbEnergy = dbEnergy / 48457.6375;
                    break;
                case "MMKBTU/DAY":
                    dbEnergy = dbEnergy / 12211.29458;
                    break;
                case "PCU/HR":
                    dbEnergy = dbEnergy / 0.527527925;
                    break;
                case "MMPCU/HR":
                    dbEnergy = dbEnergy / 527527.925;
                    break;
                case "KJ/S":
                    dbEnergy = dbEnergy / 1000;
                    break;
                case "KW":
                    dbEnergy = dbEnergy / 1000;
                    break;
                case "WATT":
                    break;
            }
            return dbEnergy;
        }
        /// <summary>
        /// Converts joules to the named unit. "J" multiplies by 1, "KJ", "GJ" and "MJ" multiply by
        /// a reciprocal, and the rest divide by the joules in one unit; for example, 4184 J as
        /// "KCAL" gives 1. Null or unmatched units return the input unchanged.
        /// </summary>
        public static double CEnergy(double dbEnergy, string unit)
        {
            if (unit == null)
                return dbEnergy;
            switch (unit.ToUpper())
            {

                case "BTU":
                    dbEnergy = dbEnergy / 1055.056;
                    break;
                case "J":
                    dbEnergy = dbEnergy * 1;
                    break;
                case "KJ":
                    dbEnergy = dbEnergy * 0.001;
                    break;
                case "CAL":
                    dbEnergy = dbEnergy / 4.184;
                    break;
                case "MMBTU":
                    dbEnergy = dbEnergy / 1.05506E+09;
                    break;
                case "GJ":
                    dbEnergy = dbEnergy * 1E-09;
                    break;
                case "KCAL":
                    dbEnergy = dbEnergy / 4184;
                    break;
                case "MJ":
                    dbEnergy = dbEnergy * 0.000001;
                    break;
            }
            return dbEnergy;
        }

        /// <summary>
        /// Converts kelvin to the named unit: C = K − 273.15, F = 1.8·K − 459.67 and R = 1.8·K.
        /// Example: 308.65 K gives 35.5 C or 95.9 F. "K", null or unknown units return the value as
        /// given.
        /// </summary>
        public static double CTemp(double dbTemp, string unit)
        {
            if (unit == null)
                return dbTemp;
            switch (unit.ToUpper())
            {
                case "C":
                    dbTemp = -273.15 + dbTemp;
                    break;
                case "F":
                    dbTemp = -459.67 + 1.8 * (dbTemp);
                    break;
                case "R":
                    dbTemp = 1.8 * dbTemp;
                    break;
                case "K":
                    break;
            }
            return dbTemp;
        }

        /// <summary>
        /// Maps a value in the named unit back to kelvin, exactly reversing CTemp: C adds 273.15, F
        /// computes (F + 459.67) / 1.8 and R divides by 1.8. Example: 95.9 F gives 555.57 / 1.8 =
        /// 308.65 K, so CTemp followed by KTemp with the same unit returns the start value up to
        /// rounding.
        /// </summary>
        public static double KTemp(double dbTemp, string unit)
        {
            if (unit == null)
                return dbTemp;
            switch (unit.ToUpper())
            {
                case "C":
                    dbTemp = 273.15 + dbTemp;
                    break;
                case "F":
                    dbTemp = ((459.67 + dbTemp) / 1.8);
                    break;
                case "R":
                    dbTemp = dbTemp / 1.8;
                    break;
                case "K":
                    break;
            }
            return dbTemp;
        }

        // convert into N/m2 i.e. Pa
        public static double CPressure(double dbPress, string unit)
        {
            // For absolute units, pascals are divided by the pascals in one target unit; for
            // example, 202650 Pa as "ATM" gives 2. Null, "N/SQM" or an unmatched unit returns the
            // input as is.
            if (unit == null)
                return dbPress;
            switch (unit.ToUpper())
            {
                //absolute
                case "PSI":
                    // "PSI" and "PSIA" share one factor, so both are treated as absolute.
                    dbPress = dbPress / 6894.75729316836;
                    break;
                case "PSIA":
                    dbPress = dbPress / 6894.75729316836;
                    break;
                case "ATM":
                    dbPress = dbPress / 101325;
                    break;
                case "LBF/SQFT":
                    dbPress = dbPress / 47.880259;
                    break;
                case "BAR":
                    dbPress = dbPress / 100000;
                    break;
                case "BARA":
                    dbPress = dbPress / 100000;
                    break;
                // The combined label "MMHG, TORR" from PressureUnits has its own case, so that
                // list entry converts exactly like "MMHG" and "TORR".
                case "MMHG, TORR":
                case "MMHG":
                    dbPress = dbPress / 133.3223684;
                    break;
                case "TORR":
                    dbPress = dbPress / 133.3223684;
                    break;
                case "IN-WATER":
                    dbPress = dbPress / 249.0889;
                    break;
                case "IN-WATER-60F":
                    dbPress = dbPress / 248.84;
                    break;
                case "KG/SQCM":
                    dbPress = dbPress / 98066.5;
                    break;
                case "KPA":
                    dbPress = dbPress / 1000;
                    break;
                case "MPA":
                    dbPress = dbPress / 1000000;
                    break;
                case "MM-WATER":
                    dbPress = dbPress / 9.80665;
                    break;
                case "MM-WATER-60F":
                    dbPress = dbPress / 9.79685039370079;
                    break;
                case "MBAR":
                    dbPress = dbPress / 100;
                    break;
                case "LB/FT-SQSEC":
                    dbPress = dbPress / 1.4881662;
                    break;
                case "IN-HG":
                    dbPress = dbPress / 3386.38815789474;
                    break;
                //Gage - atm pressure
                case "ATMG":
                    // Gauge units first subtract gAmbientPressure, making readings relative to
                    // 101325 Pa: 202650 Pa as "ATMG" gives 1, and ambient pressure itself gives 0.
                    dbPress = (dbPress - gAmbientPressure) / 101325;
                    break;
                case "BARG":
                    dbPress = (dbPress - gAmbientPressure) / 100000;
                    break;
                case "IN-HG-VAC":
                    // Vacuum units divide by a negative factor, so pressures below ambient come
                    // out positive: 101325 − 3386.38815789474 Pa as "IN-HG-VAC" gives 1.
                    dbPress = (dbPress - gAmbientPressure) / (-3386.38815789474);
                    break;
                case "IN-WATER-60F-G":
                    dbPress = (dbPress - gAmbientPressure) / 248.84;
                    break;
                case "IN-WATER-60F-VAC":
                    dbPress = (dbPress - gAmbientPressure) / (-248.84);
                    break;
                case "IN-WATER-G":
                    dbPress = (dbPress - gAmbientPressure) / 249.0889;
                    break;
                case "IN-WATER-VAC":
                    dbPress = (dbPress - gAmbientPressure) / (-249.0889);
                    break;
                case "MM-WATER-G":
                    dbPress = (dbPress - gAmbientPressure) / 9.80665;
                    break;
                case "MM-WATER-60F-G":
                    dbPress = (dbPress - gAmbientPressure) / 9.79685039370079;
                    break;
                case "MMHG-VAC":
                    dbPress = (dbPress - gAmbientPressure) / (-133.3223684);
                    break;
                case "MPAG":
                    dbPress = (dbPress - gAmbientPressure) / 1E+06;
                    break;
                case "KPAG":
                    dbPress = (dbPress - gAmbientPressure) / 1000;
                    break;
                case "PAG":
                    // "PAG" has no scale factor, so the result is just the difference from ambient
                    // in pascals.
                    dbPress = dbPress - gAmbientPressure;
                    break;
                case "PSIG":
                    dbPress = (dbPress - gAmbientPressure) / 6894.7573;
                    break;
                case "KG/SQCMG":
                    dbPress = (dbPress - gAmbientPressure) / 98066.5;
                    break;
                case "MBARG":
                    dbPress = (dbPress - gAmbientPressure) / 100;
                    break;
                case "N/SQM":
                    break;
            }
            return dbPress;
        }

        /// <summary>
        /// Reverses CPressure. Absolute units multiply by the same pascal factor, while gauge and
        /// vacuum units multiply and then add gAmbientPressure. Example: 1 "BARG" gives 100000 +
        /// 101325 = 201325 Pa, and 1 "MMHG-VAC" gives 101325 − 133.3223684 Pa. Null or unknown
        /// units return the value unchanged.
        /// </summary>
        public static double KPressure(double dbPress, string unit)
        {
            if (unit == null)
                return dbPress;
            switch (unit.ToUpper())
            {
                //absolute
                case "PSIA":
                case "PSI":
                    dbPress = dbPress * 6894.75729316836;
                    break;
                case "ATM":
                    dbPress = dbPress * 101325;
                    break;
                case "LBF/SQFT":
                    dbPress = dbPress * 47.880259;
                    break;
                case "BAR":
                case "BARA":
                    dbPress = dbPress * 100000;
                    break;
                case "MMHG, TORR":
                case "MMHG":
                case "TORR": // To recognize MMHG/TORR
                    dbPress = dbPress * 133.3223684;
                    break;
                case "IN-HG":
                    dbPress = dbPress * 3386.38815789474;
                    break;
                case "IN-WATER":
                    dbPress = dbPress * 249.0889;
                    break;
                case "IN-WATER-60F":
                    dbPress = dbPress * 248.84;
                    break;
                case "KG/SQCM":
                    dbPress = dbPress * 98066.5;
                    break;
                case "KPA":
                    dbPress = dbPress * 1000;
                    break;
                case "MPA":
                    dbPress = dbPress * 1000000;
                    break;
                case "MM-WATER":
                    dbPress = dbPress * 9.80665;
                    break;
                case "MM-WATER-60F":
                    dbPress = dbPress * 9.79685039370079;
                    break;
                case "MBAR":
                    dbPress = dbPress * 100;
                    break;
                case "LB/FT-SQSEC":
                    dbPress = dbPress * 1.4881662;
                    break;
                case "ATMG":
                    dbPress = (dbPress * 101325) + gAmbientPressure;
                    break;
                case "BARG":
                    dbPress = (dbPress * 100000) + gAmbientPressure;
                    break;
                case "IN-HG-VAC":
                    dbPress = (dbPress * (-3386.38815789474)) + gAmbientPressure;
                    break;
                case "IN-WATER-60F-G":
                    dbPress = (dbPress * 248.84) + gAmbientPressure;
                    break;
                case "IN-WATER-60F-VAC":
                    dbPress = (dbPress * (-248.84)) + gAmbientPressure;
                    break;
                case "IN-WATER-G":
                    dbPress = (dbPress * 249.0889) + gAmbientPressure;
                    break;
                case "IN-WATER-VAC":
                    dbPress = (dbPress * (-249.0889)) + gAmbientPressure;
                    break;
                case "MM-WATER-G":
                    dbPress = (dbPress * 9.80665) + gAmbientPressure;
                    break;
                case "MM-WATER-60F-G":
                    dbPress = (dbPress * 9.79685039370079) + gAmbientPressure;
                    break;
                case "MMHG-VAC":
                    dbPress = (dbPress * (-133.3223684)) + gAmbientPressure;
                    break;
                case "MPAG":
                    dbPress = (dbPress * 1E+06) + gAmbientPressure;
                    break;
                case "KPAG":
                    dbPress = (dbPress * 1000) + gAmbientPressure;
                    break;
                case "PAG":
                    dbPress = dbPress + gAmbientPressure;
                    break;
                case "PSIG":
                    dbPress = (dbPress * 6894.7573) + gAmbientPressure;
                    break;
                case "KG/SQCMG":
                    dbPress = (dbPress * 98066.5) + gAmbientPressure;
                    break;
                case "MBARG":
                    dbPress = (dbPress * 100) + gAmbientPressure;
                    break;
                case "N/SQM":
                    break;
            }
            return dbPress;
        }

        // Change basis of a composition array
        public static void ConvertBasis(Way dir, ref double[] Composition_Array, ref double[] MolecWtArray, BasisType Baz, int nComp)
        {
            // Rewrites the first nComp fractions in place, and only BasisType.BT_Mass triggers any
            // work. With W_In, mole fractions become mass fractions (x·M / Σx·M); otherwise, mass
            // fractions become mole fractions (w / M / Σw/M). Any other basis leaves the array as
            // it is. This length check runs before the try, so an nComp larger than either array
            // throws to the caller.
            if ((nComp > MolecWtArray.Length) || (nComp > Composition_Array.Length))
                throw new IndexOutOfRangeException();
            try
            {
                double Sum;
                long i;
                if (dir == Way.W_In)
                {
                    // we need only to convert moles to mass since mole is already used in program.
                    if (Baz == BasisType.BT_Mass)
                    {
                        // Example: x = {0.5, 0.5} with M = {18, 46} gives Sum = 9 + 23 = 32, and
                        // the loop below yields {0.28125, 0.71875}.
                        Sum = 0.0;
                        for (i = 0; i < nComp; i++)
                        {
                            Sum += Composition_Array[i] * MolecWtArray[i];
                        }
                        // An all-zero composition gives Sum = 0 and returns with the array
                        // untouched instead of dividing by zero.
                        if (Sum == 0.0)
                            return;
                        for (i = 0; i < nComp; i++)
                        {
                            Composition_Array[i] = Composition_Array[i] * MolecWtArray[i] / Sum;
                        }
                    }
                }
                else
                {
                    if (Baz == BasisType.BT_Mass)
                    {
                        // Reverses the W_In branch: w = {0.28125, 0.71875} with M = {18, 46} gives
                        // Sum = 0.015625 + 0.015625 = 0.03125 and x = {0.5, 0.5} again.
                        Sum = 0.0;
                        for (i = 0; i < nComp; i++)
                        {
                            Sum += Composition_Array[i] / MolecWtArray[i];
                        }
                        if (Sum == 0.0)
                            return;
                        for (i = 0; i < nComp; i++)
                        {
                            // An entry whose molecular weight is zero keeps its old value rather
                            // than being divided.
                            if (MolecWtArray[i] != 0)
                                Composition_Array[i] = Composition_Array[i] / MolecWtArray[i] / Sum;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        // Change  mass fraction basis to mole fraction basis
        private static double[] ChangeToMole(double[] CompostionArray, double[] MolarWghtArray)
        {
            // Converts mass fractions to mole fractions over the whole composition array, writing
            // into the caller's array and returning that same reference. MolarWghtArray needs at
            // least as many entries as the composition array. If every fraction is zero, Dsum is
            // zero and each entry becomes NaN.
            long i;
            double Dsum = 0.0;
            for (i = 0; i < CompostionArray.Length; i++)
            {
                Dsum = Dsum + (CompostionArray[i] / MolarWghtArray[i]);
            }
            for (i = 0; i < CompostionArray.Length; i++)
            {
                CompostionArray[i] = CompostionArray[i] / MolarWghtArray[i] / Dsum;
            }
            return CompostionArray;
        }
        // Change mole fraction basis to mass fraction basis
        public static double[] ChangeToMass(double[] CompostionArray, double[] MolarWghtArray)
        {
            // Computes x·M / Σx·M over the whole array, writing in place and returning the
            // caller's array. Example: x = {0.5, 0.5} with M = {18, 46} gives {0.28125, 0.71875}.
            // Unlike ConvertBasis, it has no zero-sum check, so an all-zero input yields NaN
            // entries.
            long i;
            double Dsum = 0.0;
            for (i = 0; i < CompostionArray.Length; i++)
            {
                Dsum = Dsum + (CompostionArray[i] * MolarWghtArray[i]);
            }

            for (i = 0; i < CompostionArray.Length; i++)
            {
                CompostionArray[i] = CompostionArray[i] * MolarWghtArray[i] / Dsum;
            }
            return CompostionArray;
        }

        /// <summary>
        /// Multiplies dbflow by Σ xᵢ·Mᵢ taken over exactly gNumOfComponents entries, whatever the
        /// array lengths, so arrays shorter than three throw IndexOutOfRangeException. Example:
        /// dbflow 2 with x = {0.5, 0.3, 0.2} and M = {18, 46, 32} gives 2 · (9 + 13.8 + 6.4) =
        /// 58.4.
        /// </summary>
        public static double ChangeFlowBasis(double dbflow, double[] MolarWght, double[] MoleFraction)
        {
            long i;
            double dbMoleFlowRate = 0.0;

            for (i = 0; i <= (gNumOfComponents - 1); i++)
            {
                dbMoleFlowRate = dbMoleFlowRate + (dbflow * MoleFraction[i] * MolarWght[i]);
            }
            return dbMoleFlowRate;
        }

        /// <summary>
        /// Converts kg/s into the named unit by multiplying: 1 kg/s gives 3600 as "KG/HR", 86.4 as
        /// "MTO/DAY" and 2.2046 × 3600 = 7936.56 as "LB/HR". The match is exact and case-sensitive,
        /// so a lower-case, unknown or null unit returns the flow unchanged.
        /// </summary>
        public static double CMassFlowRate(double dbflow, string flowunit)
        {
            double dbres = dbflow;
            switch (flowunit)
            {
                case "KG/S":
                    break;
                case "KG/HR":
                    dbres = dbflow * 3600;
                    break;
                case "MTO/DAY":
                    dbres = dbflow * 86.4;
                    break;
                case "MTO/YEAR":
                    dbres = dbflow * 31536;
                    break;
                case "LB/S":
                    dbres = dbflow * 2.2046;
                    break;
                case "LB/HR":
                    dbres = dbflow * 2.2046 * 3600;
                    break;
                case "KG/MIN":
                    dbres = dbflow * 60;
                    break;
                case "LB/MIN":
                    dbres = dbflow * 2.2046 * 60;
                    break;
            }
            return dbres;
        }

        /// <summary>
        /// Reverses CMassFlowRate by dividing by the same factors. The pound-based per-hour and
        /// per-minute divisors are written out as 7936.56 = 2.2046 × 3600 and 132.276 = 2.2046 ×
        /// 60, so converting out and back returns the original kg/s.
        /// </summary>
        public static double KMassFlowRate(double dbflow, string flowunit)
        {
            double dbres = dbflow;
            switch (flowunit)
            {
                case "KG/S":
                    break;
                case "KG/HR":
                    dbres = dbflow / 3600;
                    break;
                case "MTO/DAY":
                    dbres = dbflow / 86.4;
                    break;
                case "MTO/YEAR":
                    dbres = dbflow / 31536;
                    break;
                case "LB/S":
                    dbres = dbflow / 2.2046;
                    break;
                case "LB/HR":
                    dbres = dbflow / 7936.56;
                    break;
                case "KG/MIN":
                    dbres = dbflow / 60;
                    break;
                case "LB/MIN":
                    dbres = dbflow / 132.276;
                    break;
            }
            return dbres;
        }


        /// <summary>
        /// Converts the named unit to kmol/s by dividing; for example, 7200 as "kmol/hr" becomes 2.
        /// The keys are the lower-case strings from MoleFlowRate, and anything else, including
        /// null, is returned unchanged.
        /// </summary>
        public static double KMoleFlowRate(double dbflow, string flowunit)
        {
            double result = dbflow;
            switch (flowunit)
            {
                case "kmol/s":
                    break;
                case "kmol/min":
                    result = dbflow / 60;
                    break;
                case "kmol/hr":
                    result = dbflow / 3600;
                    break;
                case "tmol/day":
                    result = dbflow / 86.4;
                    break;
                case "lbmol/s":
                    result = dbflow / 2.204;
                    break;
                case "lbmol/min":
                    result = dbflow / 132.28;
                    break;
                case "lbmol/hr":
                    result = dbflow / 7936.6;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Multiplies by the same constants that KMoleFlowRate divides by, so the two are inverses
        /// for every unit in MoleFlowRate; for example, 2 kmol/s becomes 120 as "kmol/min".
        /// </summary>
        public static double CMoleFlowRate(double dbflow, string flowunit)
        {
            double dbret = dbflow;
            switch (flowunit)
            {
                case "kmol/min":
                    dbret = (dbflow * 60);
                    break;
                case "kmol/hr":
                    dbret = (dbflow * 3600);
                    break;
                case "tmol/day":
                    dbret = (dbflow * 86.4);
                    break;
                case "lbmol/s":
                    dbret = (dbflow * 2.204);
                    break;
                case "lbmol/min":
                    dbret = (dbflow * 132.28);
                    break;
                case "lbmol/hr":
                    dbret = (dbflow * 7936.6);
                    break;
                case "kmol/s":
                    break;
            }
            return dbret;
        }

        [Obsolete]
        public static void TerminateLog(string ModuleName)
        {
            return;
        }

        private static void GetTempDir()
        {
            // TempFilePath changes only when TMP is set and non-empty; otherwise any earlier value
            // is kept.
            string sdir = Environment.GetEnvironmentVariable("TMP");
            if (!String.IsNullOrEmpty(sdir))
            {
                TempFilePath = sdir;
            }
        }
        public static void TraceToFile(string Msg, string fName, bool NewFile)
        {
            // GetTempDir runs only while TempFilePath is still null or empty, so once a value is
            // found the environment is not read again.
            if (string.IsNullOrEmpty(TempFilePath))
            {
                GetTempDir();
            }
        }
        public static string GetSplitSystemBin()
        {
            // Returns the folder reported by ReadWriteEasyReg.GetSplitDir as it is.
            return ReadWriteEasyReg.GetSplitDir();
        }
    }

}
