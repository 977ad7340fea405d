/*
 * Converts numeric values between named engineering units for one quantity type at a time, using
 * per-quantity tables of linear factors that the nested data class builds once in its static
 * constructor. A conversion first maps the source value into the quantity's calculation unit,
 * whose entry has factor 1 and offset 0, through ConvertToBaseUnit, then ConvertUOM maps that base
 * value out to the target unit. Units whose table offset equals the _plusUserOffset marker, such
 * as gauge and vacuum pressures and per-operating-year flows, get their offset or scale at run
 * time from an EDRActivateGlobalUnitSetting instead of the table. The tables are shared static
 * state: AddLanroVexUserDefinedUnits edits them in place, so a unit it adds is seen by every later
 * lookup and conversion. Public helpers also expose unit names, calculation units and fixed row
 * numbers per quantity type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
namespace BelneLia.ActivationDashboard.Infrastructure.Converters
{
    /// <summary>
    /// Every member is static and the class keeps no instance state, so all tables and maps here
    /// are shared by every caller in the process.
    /// </summary>
    public class EDRActivateUnitConverter
    {
        /// <summary>
        /// Maps default SI unit names to the names used for the same unit in the LanroVex tables
        /// below.
        /// </summary>
        public static Dictionary<string, string> EDRSIToLanroVexMap = new Dictionary<string, string>()
        {
            { "kW","kW"}, // EDR_UNITS_SI_HEAT_LOAD_DEFAULT_UNIT
            { "m2","sqm"}, //EDR_UNITS_SI_AREA_DEFAULT_UNIT
        };
        /// <summary>
        /// Same keys as EDRSIToLanroVexMap but different targets: "kW" maps to "kJ/s" and "m2"
        /// stays "m2". Only these two names have entries, and the dictionary is public and
        /// writable.
        /// </summary>
        public static Dictionary<string, string> EDRSIToRensaVexMap = new Dictionary<string, string>()
        {
            { "kW","kJ/s"}, // EDR_UNITS_SI_HEAT_LOAD_DEFAULT_UNIT
            { "m2","m2"}, // EDR_UNITS_SI_AREA_DEFAULT_UNIT
        };
        /// <summary>
        /// Linear conversion into the calculation unit for LanroVex: base = value * Factor +
        /// Offset. An Offset equal to _plusUserOffset marks a unit that needs a runtime setting
        /// instead of a fixed offset.
        /// </summary>
        private class EDRActivateUnitConversionFactor
        {
            /// <summary>
            /// Private setters fix both values once an instance is built, so a user-defined unit is
            /// always stored as a new instance and never by editing an existing one.
            /// </summary>
            internal double Factor { get; private set; }
            internal double Offset { get; private set; }

            internal EDRActivateUnitConversionFactor(double factor, double offset)
            {
                this.Factor = factor;
                this.Offset = offset;
            }
        }
        /// <summary>
        /// Owns the LanroVex unit tables and calculation units. Its static constructor fills them
        /// the first time any member is touched, so no lookup ever finds them unbuilt. Each lookup
        /// method switches on the simulator type and has a case only for LanroVex.
        /// </summary>
        private class EDRActivateUnitData
        {
            /// <summary>
            /// Quantity type, then unit name, then factor. The inner keys use the default string
            /// comparer, which is ordinal and case-sensitive, so "kW" and "KW" are different units.
            /// </summary>
            static private Dictionary<EDRActivateQuantityType, Dictionary<string, EDRActivateUnitConversionFactor>> _LanroVexUnitTable;
            /// <summary>
            /// The calculation unit for each quantity type. Each value here is also a key in that
            /// quantity's unit table with factor 1 and offset 0, which ConvertUOM depends on when
            /// it indexes the table by this name.
            /// </summary>
            static private Dictionary<EDRActivateQuantityType, String> _LanroVexCalculationUnitDic;

            /// <summary>
            /// A static constructor runs exactly once, before the first use of the type, so both
            /// dictionaries are complete before any lookup reads them.
            /// </summary>
            static EDRActivateUnitData()
            {
                InitializeLanroVexUOM();
            }
            /// <summary>
            /// Returns null for any simulator type other than LanroVex. For LanroVex, a quantity
            /// type with no calculation unit, such as None, raises KeyNotFoundException instead of
            /// returning null.
            /// </summary>
            internal static string GetCalculationUnit(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType qtID)
            {
                string ret = null;
                switch (siumlatorType)
                {
                    case EDRActivateSimulatorType.LanroVex:
                        if (_LanroVexCalculationUnitDic.ContainsKey(qtID))
                        {
                            ret = _LanroVexCalculationUnitDic[qtID];
                        }
                        else
                        {
                            throw new KeyNotFoundException(string.Format("\"{0}\" is not included in unit converter system.", qtID));
                        }
                        break;
                }
                return ret;
            }
            internal static List<string> GetUnitNameList(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType qtID)
            {
                // None is checked before the simulator switch, so it returns null for every
                // simulator type and never throws.
                if (qtID == EDRActivateQuantityType.None)
                {
                    return null;
                }
                List<string> ret = null;
                switch (siumlatorType)
                {
                    case EDRActivateSimulatorType.LanroVex:
                        if (_LanroVexUnitTable.ContainsKey(qtID))
                        {
                            // ToList copies the keys into a new list, so units that
                            // AddLanroVexUserDefinedUnits adds later will not show up in a list
                            // that was already returned.
                            ret = _LanroVexUnitTable[qtID].Keys.ToList();
                        }
                        else
                        {
                            throw new KeyNotFoundException(string.Format("\"{0}\" is not included in unit converter system.", qtID));
                        }
                        break;
                }
                return ret;
            }

            /// <summary>
            /// Returns the live dictionary rather than a copy, so AddLanroVexUserDefinedUnits can
            /// change it in place.
            /// </summary>
            internal static Dictionary<string, EDRActivateUnitConversionFactor> GetUnitFactorList(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType qtID)
            {
                Dictionary<string, EDRActivateUnitConversionFactor> ret = null;
                // Any simulator type other than LanroVex leaves ret null, and that null is
                // returned to the caller.
                switch (siumlatorType)
                {
                    case EDRActivateSimulatorType.LanroVex:
                        if (_LanroVexUnitTable.ContainsKey(qtID))
                        {
                            // The stored instance is handed out as it is, so any Add or Remove a
                            // caller makes on it changes the shared table.
                            ret = _LanroVexUnitTable[qtID];
                        }
                        else
                        {
                            throw new KeyNotFoundException(string.Format("\"{0}\" is not included in unit converter system.", qtID));
                        }
                        break;
                }
                return ret;
            }

            /// <summary>
            /// Fills every table in a fixed order. The temperature and pressure tables have to be
            /// complete before the last two loops run, because the delta tables are copied from
            /// them and later additions to those tables are not copied over.
            /// </summary>
            private static void InitializeLanroVexUOM()
            {

                _LanroVexUnitTable = new Dictionary<EDRActivateQuantityType, Dictionary<string, EDRActivateUnitConversionFactor>>();
                _LanroVexCalculationUnitDic = new Dictionary<EDRActivateQuantityType, string>();
                // Each name added here has to match a key with factor 1 and offset 0 in the table
                // for the same quantity. Otherwise ConvertUOM's lookup by calculation unit would
                // throw.
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.Temperature, "K");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.Pressure, "N/sqm");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.MassFlow, "kg/sec");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.MoleFlow, "kmol/sec");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.VolumFlow, "cum/sec");

                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.MoleEnthalpy, "J/kmol");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.Time, "sec");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.MassEnthalpy, "J/kg");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.DeltaTemperature, "K");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.DeltaPressure, "N/sqm");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.Area, "sqm");
                _LanroVexCalculationUnitDic.Add(EDRActivateQuantityType.HeatLoad, "Watt");                

                // Each factor gives the number of square meters in one unit, and base = value ×
                // factor. For example 10 sqft gives 10 × 0.09290304 = 0.9290304 sqm.
                Dictionary<string, EDRActivateUnitConversionFactor> area = new Dictionary<string, EDRActivateUnitConversionFactor>();
                area.Add("sqm", new EDRActivateUnitConversionFactor(1, 0));
                area.Add("sqft", new EDRActivateUnitConversionFactor(0.09290304, 0));
                area.Add("sqcm", new EDRActivateUnitConversionFactor(0.0001, 0));
                area.Add("sqin", new EDRActivateUnitConversionFactor(0.00064516, 0));
                area.Add("sqmile", new EDRActivateUnitConversionFactor(2589988.11033600000000, 0));
                area.Add("sqmm", new EDRActivateUnitConversionFactor(0.000001, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.Area, area);

                // Factors are watts per unit. Some names are aliases with identical factors:
                // "Watt" and "J/sec" are both 1, and "kW" and "kJ/sec" are both 1000, so 2 kW
                // converts to 2000 Watt and then to exactly 2 kJ/sec.
                Dictionary<string, EDRActivateUnitConversionFactor> hl = new Dictionary<string, EDRActivateUnitConversionFactor>();
                hl.Add("Watt", new EDRActivateUnitConversionFactor(1, 0));
                hl.Add("Btu/hr", new EDRActivateUnitConversionFactor(0.29307107017222200000, 0));
                hl.Add("cal/sec", new EDRActivateUnitConversionFactor(4.1868, 0));
                hl.Add("J/sec", new EDRActivateUnitConversionFactor(1, 0));
                hl.Add("GJ/hr", new EDRActivateUnitConversionFactor(277777.77777777800000, 0));
                hl.Add("kcal/hr", new EDRActivateUnitConversionFactor(1.16300000000000000000, 0));
                hl.Add("MMkcal/hr", new EDRActivateUnitConversionFactor(1163000.00000000000000, 0));
                hl.Add("MMBtu/hr", new EDRActivateUnitConversionFactor(293071.07017222200000, 0));
                hl.Add("MMkcal/day", new EDRActivateUnitConversionFactor(48458.33333333330000, 0));
                hl.Add("MMBtu/day", new EDRActivateUnitConversionFactor(12211.29459050930000, 0));
                hl.Add("Pcu/hr", new EDRActivateUnitConversionFactor(0.5275279494444440, 0));
                hl.Add("MMPcu/hr", new EDRActivateUnitConversionFactor(527527.949444445000, 0));
                hl.Add("kJ/sec", new EDRActivateUnitConversionFactor(1000, 0));
                hl.Add("kW", new EDRActivateUnitConversionFactor(1000, 0));
                hl.Add("MW", new EDRActivateUnitConversionFactor(1000000, 0));
                hl.Add("GW", new EDRActivateUnitConversionFactor(1000000000, 0));
                hl.Add("MJ/hr", new EDRActivateUnitConversionFactor(277.777777777778, 0));
                hl.Add("Gcal/hr", new EDRActivateUnitConversionFactor(1163000.00000000, 0));
                hl.Add("MBtu/hr", new EDRActivateUnitConversionFactor(293.0710701722220, 0));
                hl.Add("Gcal/day", new EDRActivateUnitConversionFactor(48458.333333333300, 0));
                hl.Add("Mcal/hr", new EDRActivateUnitConversionFactor(1163.00000000000, 0));
                hl.Add("kJ/hr", new EDRActivateUnitConversionFactor(0.277777777777778, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.HeatLoad, hl);

                // Temperature is the only table built here with nonzero fixed offsets, so its
                // conversions are affine, not simple scaling.
                Dictionary<string, EDRActivateUnitConversionFactor> te = new Dictionary<string, EDRActivateUnitConversionFactor>();
                te.Add("K", new EDRActivateUnitConversionFactor(1, 0));
                // The offset equals 273.15 − 32 × 5/9, so 32 F gives 32 × 5/9 + 255.3722 = 17.7778
                // + 255.3722 = 273.15 K and 212 F gives 373.15 K.
                te.Add("F", new EDRActivateUnitConversionFactor(1.0 * 5.0 / 9.0, 255.3722222222222));
                te.Add("C", new EDRActivateUnitConversionFactor(1.0, 273.15));
                te.Add("R", new EDRActivateUnitConversionFactor(1.0 * 5.0 / 9.0, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.Temperature, te);

                // Factors are N/sqm per unit. Several names are aliases: "Pa" and "kg/m-sqsec"
                // equal "N/sqm", "psi" equals "psia", "bara" equals "bar", and "mmHg" equals
                // "torr".
                Dictionary<string, EDRActivateUnitConversionFactor> pr = new Dictionary<string, EDRActivateUnitConversionFactor>();
                pr.Add("N/sqm", new EDRActivateUnitConversionFactor(1, 0));
                pr.Add("psia", new EDRActivateUnitConversionFactor(6894.75729316836, 0));
                pr.Add("atm", new EDRActivateUnitConversionFactor(101325, 0));
                pr.Add("lbf/sqft", new EDRActivateUnitConversionFactor(47.8802589803359, 0));
                pr.Add("bar", new EDRActivateUnitConversionFactor(100000, 0));
                pr.Add("torr", new EDRActivateUnitConversionFactor(133.322368421053, 0));
                pr.Add("in-water", new EDRActivateUnitConversionFactor(249.0889, 0));
                pr.Add("kg/sqcm", new EDRActivateUnitConversionFactor(98066.5, 0));
                pr.Add("mmHg", new EDRActivateUnitConversionFactor(133.322368421053, 0));
                pr.Add("kPa", new EDRActivateUnitConversionFactor(1000, 0));
                pr.Add("mm-water", new EDRActivateUnitConversionFactor(9.80665, 0));
                pr.Add("mbar", new EDRActivateUnitConversionFactor(100, 0));
                // Gauge units store their normal scale factor, but their offset is replaced by the
                // marker. The conversion methods then add or remove the ambient pressure from the
                // global setting instead of a fixed offset.
                pr.Add("psig", new EDRActivateUnitConversionFactor(6894.75729316836, _plusUserOffset));
                pr.Add("atmg", new EDRActivateUnitConversionFactor(101325, _plusUserOffset));
                pr.Add("barg", new EDRActivateUnitConversionFactor(100000, _plusUserOffset));
                pr.Add("kg/sqcmg", new EDRActivateUnitConversionFactor(98066.5, _plusUserOffset));
                pr.Add("lb/ft-sqsec", new EDRActivateUnitConversionFactor(1.48816394356955, 0));
                pr.Add("kg/m-sqsec", new EDRActivateUnitConversionFactor(1, 0));
                pr.Add("Pa", new EDRActivateUnitConversionFactor(1, 0));
                pr.Add("MPa", new EDRActivateUnitConversionFactor(1000000, 0));
                pr.Add("Pag", new EDRActivateUnitConversionFactor(1, _plusUserOffset));
                pr.Add("kPag", new EDRActivateUnitConversionFactor(1000, _plusUserOffset));
                pr.Add("MPag", new EDRActivateUnitConversionFactor(1000000, _plusUserOffset));
                pr.Add("Mbarg", new EDRActivateUnitConversionFactor(100, _plusUserOffset));
                pr.Add("in-Hg", new EDRActivateUnitConversionFactor(3386.38815789474, 0));
                // Vacuum units pair a negative factor with the marker, so the base value is
                // ambient minus the scaled reading. With ambient 101325, 100 mmHg-vac gives 101325
                // − 13332.24 = 87992.76 N/sqm.
                pr.Add("mmHg-vac", new EDRActivateUnitConversionFactor(-133.322368421053, _plusUserOffset));
                pr.Add("in-Hg-vac", new EDRActivateUnitConversionFactor(-3386.38815789474, _plusUserOffset));
                pr.Add("in-water-60F", new EDRActivateUnitConversionFactor(248.84, 0));
                pr.Add("in-water-vac", new EDRActivateUnitConversionFactor(-249.0889, _plusUserOffset));
                pr.Add("in-water-60F-vac", new EDRActivateUnitConversionFactor(-248.84, _plusUserOffset));
                pr.Add("in-water-g", new EDRActivateUnitConversionFactor(249.0889, _plusUserOffset));
                pr.Add("in-water-60F-g", new EDRActivateUnitConversionFactor(248.84, _plusUserOffset));
                pr.Add("mm-water-g", new EDRActivateUnitConversionFactor(9.80665, _plusUserOffset));
                pr.Add("mm-water-60F-g", new EDRActivateUnitConversionFactor(9.79685039370079, _plusUserOffset));
                pr.Add("psi", new EDRActivateUnitConversionFactor(6894.75729316836, 0));
                
                pr.Add("mm-water-60F", new EDRActivateUnitConversionFactor(9.79685039370079,  0));
                pr.Add("bara", new EDRActivateUnitConversionFactor(100000, 0));

                _LanroVexUnitTable.Add(EDRActivateQuantityType.Pressure, pr);
                // Factors are kg/sec per unit. For example kg/hr is 1/3600 ≈ 0.000277778, so 3600
                // kg/hr converts to 1 kg/sec.
                Dictionary<string, EDRActivateUnitConversionFactor> pm = new Dictionary<string, EDRActivateUnitConversionFactor>();
                pm.Add("kg/sec", new EDRActivateUnitConversionFactor(1, 0));
                pm.Add("lb/hr", new EDRActivateUnitConversionFactor(0.000125997880555556, 0));
                pm.Add("kg/hr", new EDRActivateUnitConversionFactor(0.000277777777777778, 0));
                pm.Add("lb/sec", new EDRActivateUnitConversionFactor(0.453592370000000, 0));
                pm.Add("Mlb/hr", new EDRActivateUnitConversionFactor(0.125997880555556, 0));
                pm.Add("tons/day", new EDRActivateUnitConversionFactor(0.0104998233796296, 0));
                pm.Add("gm/sec", new EDRActivateUnitConversionFactor(0.001, 0));
                pm.Add("tonne/hr", new EDRActivateUnitConversionFactor(0.277777777777778, 0));
                pm.Add("lb/day", new EDRActivateUnitConversionFactor(0.00000524991168981482, 0));
                pm.Add("kg/day", new EDRActivateUnitConversionFactor(0.0000115740740740741, 0));
                // The per-year factors use a 365.25-day year of 31,557,600 seconds. For example
                // kg/year is 1/31,557,600 ≈ 3.1688e-8, and tonne/year is 1000 times that.
                pm.Add("tons/year", new EDRActivateUnitConversionFactor(0.000028746949704667, 0));
                pm.Add("tons/hr", new EDRActivateUnitConversionFactor(0.251995761111111, 0));
                pm.Add("tonne/day", new EDRActivateUnitConversionFactor(0.0115740740740741, 0));
                pm.Add("tonne/year", new EDRActivateUnitConversionFactor(0.0000316880878140289, 0));
                pm.Add("kg/min", new EDRActivateUnitConversionFactor(0.0166666666666667, 0));
                pm.Add("kg/year", new EDRActivateUnitConversionFactor(0.0000000316880878140289, 0));
                pm.Add("gm/min", new EDRActivateUnitConversionFactor(0.0000166666666666667, 0));
                pm.Add("gm/hr", new EDRActivateUnitConversionFactor(0.000000277777777777778, 0));
                pm.Add("gm/day", new EDRActivateUnitConversionFactor(0.0000000115740740740741, 0));
                pm.Add("Mgm/hr", new EDRActivateUnitConversionFactor(0.277777777777778, 0));
                pm.Add("Ggm/hr", new EDRActivateUnitConversionFactor(277.777777777778, 0));
                pm.Add("Mgm/day", new EDRActivateUnitConversionFactor(0.0115740740740741, 0));
                pm.Add("Ggm/day", new EDRActivateUnitConversionFactor(11.5740740740741, 0));
                pm.Add("lb/min", new EDRActivateUnitConversionFactor(0.00755987283333333, 0));
                pm.Add("MMlb/hr", new EDRActivateUnitConversionFactor(125.997880555556, 0));
                pm.Add("Mlb/day", new EDRActivateUnitConversionFactor(0.00524991168981481, 0));
                pm.Add("MMlb/day", new EDRActivateUnitConversionFactor(5.24991168981482, 0));
                pm.Add("lb/year", new EDRActivateUnitConversionFactor(0.0000000143734748523335, 0));
                pm.Add("Mlb/year", new EDRActivateUnitConversionFactor(0.0000143734748523335, 0));
                pm.Add("MMlb/year", new EDRActivateUnitConversionFactor(0.0143734748523335, 0));
                pm.Add("tons/min", new EDRActivateUnitConversionFactor(15.1197456666667000, 0));
                pm.Add("Mtons/year", new EDRActivateUnitConversionFactor(0.028746949704666975, 0));
                pm.Add("MMtons/year", new EDRActivateUnitConversionFactor(28.7469497046670000, 0));
                pm.Add("L-tons/min", new EDRActivateUnitConversionFactor(16.93411514666670000, 0));
                pm.Add("L-tons/hr", new EDRActivateUnitConversionFactor(0.28223525244444400, 0));
                pm.Add("L-tons/day", new EDRActivateUnitConversionFactor(0.0117598021851852, 0));
                pm.Add("ML-tons/year", new EDRActivateUnitConversionFactor(0.0321965836692271, 0));
                pm.Add("MML-tons/year", new EDRActivateUnitConversionFactor(32.1965836692271000, 0));
                pm.Add("ktonne/year", new EDRActivateUnitConversionFactor(0.0316880878140290, 0));
                // Each oper-year unit has the same factor as its per-year unit plus the marker. At
                // run time that factor is then scaled by 31,557,600 divided by the global
                // OperationalYear.
                pm.Add("tons/oper-year", new EDRActivateUnitConversionFactor(0.000028746949704666975     , _plusUserOffset));
                pm.Add("tonne/oper-year", new EDRActivateUnitConversionFactor(0.0000316880878140289     , _plusUserOffset));
                pm.Add("kg/oper-year", new EDRActivateUnitConversionFactor(0.0000000316880878140289 , _plusUserOffset));
                pm.Add("lb/oper-year", new EDRActivateUnitConversionFactor(0.0000000143734748523335   , _plusUserOffset));
                pm.Add("Mlb/oper-year", new EDRActivateUnitConversionFactor(0.0000143734748523335   , _plusUserOffset));
                pm.Add("MMlb/oper-year", new EDRActivateUnitConversionFactor(0.0143734748523335    , _plusUserOffset));
                pm.Add("Mtons/oper-year", new EDRActivateUnitConversionFactor(0.028746949704666975    , _plusUserOffset));
                pm.Add("MMtons/oper-year", new EDRActivateUnitConversionFactor(28.7469497046670000   , _plusUserOffset));
                pm.Add("ML-tons/oper-year", new EDRActivateUnitConversionFactor(0.0321965836692271   , _plusUserOffset));
                pm.Add("MML-tons/oper-year", new EDRActivateUnitConversionFactor(32.1965836692271000   , _plusUserOffset));
                pm.Add("ktonne/oper-year", new EDRActivateUnitConversionFactor(0.0316880878140290   , _plusUserOffset));

                _LanroVexUnitTable.Add(EDRActivateQuantityType.MassFlow, pm);
                // Factors are kmol/sec per unit. The time prefixes follow the mass-flow table:
                // kmol/hr is 1/3600 and kmol/day is 1/86400.
                Dictionary<string, EDRActivateUnitConversionFactor> mr = new Dictionary<string, EDRActivateUnitConversionFactor>();

                mr.Add("kmol/sec", new EDRActivateUnitConversionFactor(1, 0));
                mr.Add("lbmol/hr", new EDRActivateUnitConversionFactor(0.000125997880555556, 0));
                mr.Add("kmol/hr", new EDRActivateUnitConversionFactor(0.000277777777777778, 0));
                mr.Add("MMscfh", new EDRActivateUnitConversionFactor(0.33202532796316, 0));
                mr.Add("MMscmh", new EDRActivateUnitConversionFactor(12.39306560718259900000, 0));
                mr.Add("mol/sec", new EDRActivateUnitConversionFactor(0.001, 0));
                mr.Add("lbmol/sec", new EDRActivateUnitConversionFactor(0.453592370000000, 0));
                mr.Add("scmh", new EDRActivateUnitConversionFactor(0.00001239306560718260, 0));
                mr.Add("lbmol/day", new EDRActivateUnitConversionFactor(0.00000524991168981482, 0));
                mr.Add("kmol/day", new EDRActivateUnitConversionFactor(0.0000115740740740741, 0));
                mr.Add("MMscfd", new EDRActivateUnitConversionFactor(0.01383438866513170000, 0));
                mr.Add("Mscfd", new EDRActivateUnitConversionFactor(0.0000138343886651317, 0));
                mr.Add("scfm", new EDRActivateUnitConversionFactor(0.0000199215196777896, 0));
                mr.Add("mol/min", new EDRActivateUnitConversionFactor(0.0000166666666666667, 0));
                mr.Add("kmol/khr", new EDRActivateUnitConversionFactor(0.000000277777777777778, 0));
                mr.Add("kmol/Mhr", new EDRActivateUnitConversionFactor(0.000000000277777777777778, 0));
                mr.Add("mol/hr", new EDRActivateUnitConversionFactor(0.000000277777777777778, 0));
                mr.Add("Mmol/hr", new EDRActivateUnitConversionFactor(0.277777777777778, 0));
                mr.Add("Mlbmol/hr", new EDRActivateUnitConversionFactor(0.125997880555556, 0));
                mr.Add("lbmol/Mhr", new EDRActivateUnitConversionFactor(0.000000125997880555556, 0));
                mr.Add("lbmol/MMhr", new EDRActivateUnitConversionFactor(0.000000000125997880555556, 0));
                mr.Add("Mscfm", new EDRActivateUnitConversionFactor(0.0199215196777896, 0));
                mr.Add("scfh", new EDRActivateUnitConversionFactor(0.00000033202532796316, 0));
                mr.Add("Mscfh", new EDRActivateUnitConversionFactor(0.00033202532796316, 0));
                mr.Add("scfd", new EDRActivateUnitConversionFactor(0.0000000138343886651317, 0));
                mr.Add("ncmh", new EDRActivateUnitConversionFactor(0.0000123930656071826, 0));
                mr.Add("ncmd", new EDRActivateUnitConversionFactor(0.00000051637773363261, 0));
                mr.Add("kmol/min", new EDRActivateUnitConversionFactor(0.0166666666666667, 0));
                mr.Add("kmol/week", new EDRActivateUnitConversionFactor(0.00000165343915343915, 0));
                mr.Add("kmol/month", new EDRActivateUnitConversionFactor(0.000000380257053768347, 0));
                mr.Add("kmol/year", new EDRActivateUnitConversionFactor(0.0000000316880878140289, 0));
                mr.Add("kmol/oper-year", new EDRActivateUnitConversionFactor(0.0000000316880878140289     , _plusUserOffset));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.MoleFlow, mr);
                // Factors are cum/sec per unit. "ACFM" has the same factor as "cuft/min", and
                // "kbbl/day" the same as "Mbbl/day".
                Dictionary<string, EDRActivateUnitConversionFactor> vf = new Dictionary<string, EDRActivateUnitConversionFactor>();
                vf.Add("cum/sec", new EDRActivateUnitConversionFactor(1, 0));
                vf.Add("cuft/hr", new EDRActivateUnitConversionFactor(0.000007865790720, 0));
                vf.Add("l/min", new EDRActivateUnitConversionFactor(0.0000166666666666667, 0));
                vf.Add("gal/min", new EDRActivateUnitConversionFactor(0.0000630901964000, 0));
                vf.Add("gal/hr", new EDRActivateUnitConversionFactor(0.00000105150327333333, 0));
                vf.Add("bbl/day", new EDRActivateUnitConversionFactor(0.00000184013072833333, 0));
                vf.Add("cum/hr", new EDRActivateUnitConversionFactor(0.000277777777777778, 0));
                vf.Add("cuft/min", new EDRActivateUnitConversionFactor(0.000471947443200, 0));
                vf.Add("bbl/hr", new EDRActivateUnitConversionFactor(0.00004416313748000, 0));
                vf.Add("cuft/sec", new EDRActivateUnitConversionFactor(0.028316846592, 0));
                vf.Add("cum/day", new EDRActivateUnitConversionFactor(0.0000115740740740741, 0));
                vf.Add("cum/year", new EDRActivateUnitConversionFactor(0.0000000316880878140289, 0));
                vf.Add("l/hr", new EDRActivateUnitConversionFactor(0.000000277777777777778, 0));
                vf.Add("kbbl/day", new EDRActivateUnitConversionFactor(0.00184013072833333, 0));
                vf.Add("MMcuft/hr", new EDRActivateUnitConversionFactor(7.865790720, 0));
                vf.Add("MMcuft/day", new EDRActivateUnitConversionFactor(0.32774128, 0));
                vf.Add("Mcuft/day", new EDRActivateUnitConversionFactor(0.00032774128, 0));
                vf.Add("l/sec", new EDRActivateUnitConversionFactor(0.001, 0));
                vf.Add("l/day", new EDRActivateUnitConversionFactor(0.0000000115740740740741, 0));
                vf.Add("cum/min", new EDRActivateUnitConversionFactor(0.0166666666666667, 0));
                vf.Add("kcum/sec", new EDRActivateUnitConversionFactor(1000, 0));
                vf.Add("kcum/hr", new EDRActivateUnitConversionFactor(0.277777777777778, 0));
                vf.Add("kcum/day", new EDRActivateUnitConversionFactor(0.0115740740740741, 0));
                vf.Add("Mcum/sec", new EDRActivateUnitConversionFactor(1000000, 0));
                vf.Add("Mcum/hr", new EDRActivateUnitConversionFactor(277.777777777778, 0));
                vf.Add("Mcum/day", new EDRActivateUnitConversionFactor(11.5740740740741, 0));
                vf.Add("ACFM", new EDRActivateUnitConversionFactor(0.000471947443200, 0));
                vf.Add("cuft/day", new EDRActivateUnitConversionFactor(0.0000003277412800, 0));
                vf.Add("Mcuft/min", new EDRActivateUnitConversionFactor(0.4719474432, 0));
                vf.Add("Mcuft/hr", new EDRActivateUnitConversionFactor(0.00786579072, 0));
                vf.Add("Mgal/min", new EDRActivateUnitConversionFactor(0.06309019640, 0));
                vf.Add("MMgal/min", new EDRActivateUnitConversionFactor(63.0901964000, 0));
                vf.Add("Mgal/hr", new EDRActivateUnitConversionFactor(0.00105150327333333, 0));
                vf.Add("MMgal/hr", new EDRActivateUnitConversionFactor(1.05150327333333, 0));
                vf.Add("Mbbl/hr", new EDRActivateUnitConversionFactor(0.044163137480000, 0));
                vf.Add("MMbbl/hr", new EDRActivateUnitConversionFactor(44.16313748000, 0));
                vf.Add("Mbbl/day", new EDRActivateUnitConversionFactor(0.00184013072833333, 0));
                vf.Add("MMbbl/day", new EDRActivateUnitConversionFactor(1.840130728333330, 0));
                // Volume flow has a single marked unit, and like the others it ends in the
                // oper-year suffix that the runtime branch checks for.
                vf.Add("cum/oper-year", new EDRActivateUnitConversionFactor(0.0000000316880878140289     , _plusUserOffset));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.VolumFlow, vf);

                // Factors are J/kmol per unit. For example cal/mol is 4.1868 J/mol, which is
                // 4186.8 J/kmol, and equals kcal/kmol.
                Dictionary<string, EDRActivateUnitConversionFactor> me = new Dictionary<string, EDRActivateUnitConversionFactor>();
                me.Add("J/kmol", new EDRActivateUnitConversionFactor(1, 0));
                me.Add("Btu/lbmol", new EDRActivateUnitConversionFactor(2326.00000000000000, 0));
                me.Add("cal/mol", new EDRActivateUnitConversionFactor(4186.80000000000000, 0));
                me.Add("kcal/mol", new EDRActivateUnitConversionFactor(4186800.000000000000, 0));
                me.Add("tcal/mol", new EDRActivateUnitConversionFactor(4184.00000000000000, 0));
                me.Add("MMkcal/mol", new EDRActivateUnitConversionFactor(4186800000000.00000000, 0));
                me.Add("MMBtu/lbmol", new EDRActivateUnitConversionFactor(2326000000.00000000000000, 0));
                me.Add("Pcu/lbmol", new EDRActivateUnitConversionFactor(4186.80018360979000, 0));
                me.Add("MMPcu/lbmol", new EDRActivateUnitConversionFactor(4186800183.60979000000000, 0));
                me.Add("kJ/kmol", new EDRActivateUnitConversionFactor(1000, 0));
                me.Add("GJ/kmol", new EDRActivateUnitConversionFactor(1000000000, 0));
                me.Add("MJ/kmol", new EDRActivateUnitConversionFactor(1000000, 0));
                me.Add("kcal/kmol", new EDRActivateUnitConversionFactor(4186.80000000000000, 0));
                me.Add("Gcal/kmol", new EDRActivateUnitConversionFactor(4186800000.00000000000000, 0));
                me.Add("MBtu/lbmol", new EDRActivateUnitConversionFactor(2326000.00000000000000, 0));
                me.Add("Btu/scf", new EDRActivateUnitConversionFactor(882676.848691313, 0));
                me.Add("Gcal/mol", new EDRActivateUnitConversionFactor(4186800000000.00000000, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.MoleEnthalpy, me);

                // Factors are J/kg per unit. Here "cal/gm" and "kcal/kg" share 4186.8 because the
                // two scalings cancel.
                Dictionary<string, EDRActivateUnitConversionFactor> ma = new Dictionary<string, EDRActivateUnitConversionFactor>();
                ma.Add("J/kg", new EDRActivateUnitConversionFactor(1, 0));
                ma.Add("Btu/lb", new EDRActivateUnitConversionFactor(2326.00000000000000, 0));
                ma.Add("cal/gm", new EDRActivateUnitConversionFactor(4186.80000000000000, 0));
                ma.Add("kcal/kg", new EDRActivateUnitConversionFactor(4186.80000000000000, 0));
                ma.Add("MMkcal/kg", new EDRActivateUnitConversionFactor(4186800000.00000000000000, 0));
                ma.Add("MMBtu/lb", new EDRActivateUnitConversionFactor(2326000000.00000000000000, 0));
                ma.Add("Pcu/lb", new EDRActivateUnitConversionFactor(4186.80018360979000, 0));
                ma.Add("MMPcu/lb", new EDRActivateUnitConversionFactor(4186800183.60979000000000, 0));
                ma.Add("kJ/kg", new EDRActivateUnitConversionFactor(1000, 0));
                ma.Add("MJ/kg", new EDRActivateUnitConversionFactor(1000000, 0));
                ma.Add("Gcal/kg", new EDRActivateUnitConversionFactor(4186800000.00000000000000, 0));
                ma.Add("MBtu/lb", new EDRActivateUnitConversionFactor(2326000.00000000000000, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.MassEnthalpy, ma);

                // Factors are seconds per unit, so 2 hr gives 7200 sec.
                Dictionary<string, EDRActivateUnitConversionFactor> tm = new Dictionary<string, EDRActivateUnitConversionFactor>();
                tm.Add("sec", new EDRActivateUnitConversionFactor(1, 0));
                tm.Add("min", new EDRActivateUnitConversionFactor(60, 0));
                tm.Add("hr", new EDRActivateUnitConversionFactor(3600, 0));
                tm.Add("day", new EDRActivateUnitConversionFactor(86400, 0));
                _LanroVexUnitTable.Add(EDRActivateQuantityType.Time, tm);

                // A temperature difference keeps only the scale, since zero offset makes it pure
                // scaling. For example 9 F of difference gives 9 × 5/9 = 5 K, and 10 C gives 10 K.
                Dictionary<string, EDRActivateUnitConversionFactor> tmp1 = new Dictionary<string, EDRActivateUnitConversionFactor>();
                foreach (var item in te)
                {
                    tmp1.Add(item.Key, new EDRActivateUnitConversionFactor(item.Value.Factor, 0));
                }
                _LanroVexUnitTable.Add(EDRActivateQuantityType.DeltaTemperature, tmp1);

                // Copying with offset 0 drops the marker, so the gauge units act as plain scaled
                // units for pressure differences: 1 barg of difference is 100000 N/sqm, with no
                // ambient term.
                Dictionary<string, EDRActivateUnitConversionFactor> tmp2 = new Dictionary<string, EDRActivateUnitConversionFactor>();
                foreach (var item in pr)
                {
                    tmp2.Add(item.Key, new EDRActivateUnitConversionFactor(item.Value.Factor, 0));

                }
                _LanroVexUnitTable.Add(EDRActivateQuantityType.DeltaPressure, tmp2);
            }
        }
        /// <summary>
        /// Table offsets are compared with this value by exact equality. Only entries built with it
        /// take the runtime branches, and the delta tables never hold it because they are copied
        /// with offset 0.
        /// </summary>
        private static double _plusUserOffset = -99999;
        /// <summary>
        /// Suffix tested with EndsWith on the unit name to tell vacuum pressure units apart from
        /// other marked pressure units.
        /// </summary>
        private static string _vacumStr = "vac";
        /// <summary>
        /// Suffix tested with EndsWith on the unit name to choose the operating-year scaling for
        /// marked flow units.
        /// </summary>
        private static string _operYear = "oper-year";


        /// <summary>
        /// A NaN value or a None quantity type returns the value unchanged, without looking up any
        /// unit. Otherwise this delegates with null for the global setting, and the HYSYS branches
        /// never read that setting.
        /// </summary>
        public static double ConvertHYSYSUOM(EDRActivateVariable sourceVarialbe, string trgtUnitID)
        {
            double ret = double.NaN;
            if (double.IsNaN(sourceVarialbe.Value) || sourceVarialbe.QuantityType == EDRActivateQuantityType.None)
            {
                ret = sourceVarialbe.Value;
            }
            else
            {
                ret = ConvertUOM(EDRActivateSimulatorType.HYSYS, sourceVarialbe.QuantityType, sourceVarialbe.Value, sourceVarialbe.Unit, trgtUnitID, null);
            }
            return ret;
        }

        /// <summary>
        /// Defines or redefines a unit in terms of an existing unit of the same quantity, where
        /// multiply is how many new units make one base unit and offset is added in the calculation
        /// unit. The change goes into the shared table and is never copied into the delta tables.
        /// </summary>
        public static void AddLanroVexUserDefinedUnits(EDRActivateQuantityType qt, string newUomName, string baseUOM, double multiply, double offset)
        {
            // A quantity type that has no table, such as None, throws KeyNotFoundException here,
            // before either unit name is checked.
            Dictionary<string, EDRActivateUnitConversionFactor> unitTable = EDRActivateUnitData.GetUnitFactorList(EDRActivateSimulatorType.LanroVex, qt);
            if (!unitTable.ContainsKey(baseUOM))
            {
                throw new KeyNotFoundException(string.Format("\"{0}\" is not a valid unit of {1} for {2}.", baseUOM, qt.ToString(), EDRActivateSimulatorType.LanroVex.ToString()));
            }
            // Redefining an existing name replaces its entry rather than failing on a duplicate
            // key.
            if (unitTable.ContainsKey(newUomName))
            {
                unitTable.Remove(newUomName);
            }
            EDRActivateUnitConversionFactor baseUnit = unitTable[baseUOM];
            // Example: base "kW" (1000, 0) with multiply 1000 and offset 0 gives factor 1, so 500
            // of the new unit converts to 500 Watt. If the base is marked and offset is 0, the sum
            // equals the marker again and the new unit takes the runtime path. Under double
            // arithmetic a multiply of 0 gives an infinite factor and no exception.
            EDRActivateUnitConversionFactor newUnit = new EDRActivateUnitConversionFactor(baseUnit.Factor / multiply, offset + baseUnit.Offset);
            unitTable.Add(newUomName, newUnit);
        }

        /// <summary>
        /// Unit names are validated only when a conversion actually happens, so a NaN value or a
        /// None quantity type returns unchanged even if the unit names are unknown.
        /// globalUnitSetting is read only when the source or target unit is marked, and in that
        /// case it must be non-null.
        /// </summary>
        public static double ConvertLanroVexUOM(EDRActivateVariable sourceVarialbe, string trgtUnitID, EDRActivateGlobalUnitSetting globalUnitSetting)
        {
            double ret = double.NaN;
            if (double.IsNaN(sourceVarialbe.Value) || sourceVarialbe.QuantityType == EDRActivateQuantityType.None)
            {
                ret = sourceVarialbe.Value;
            }
            else
            {
                ret = ConvertUOM(EDRActivateSimulatorType.LanroVex, sourceVarialbe.QuantityType, sourceVarialbe.Value, sourceVarialbe.Unit, trgtUnitID, globalUnitSetting);
            }
            return ret;
        }

        /// <summary>
        /// Both unit names are validated before any arithmetic. The value then passes through the
        /// calculation unit in two steps: ConvertToBaseUnit brings it in, and the switch below
        /// takes it out to the target.
        /// </summary>
        private static double ConvertUOM(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType rType, double srcValue, string srcUnitID, string trgtUnitID, EDRActivateGlobalUnitSetting globalUnitSetting)
        {
            if (double.IsNaN(srcValue))
            {
                return double.NaN;
            }
            double result = double.NaN;
            Dictionary<string, EDRActivateUnitConversionFactor> unitTable = EDRActivateUnitData.GetUnitFactorList(siumlatorType, rType);
            // The source is checked first, so if both names are invalid the exception names the
            // source unit.
            if (!unitTable.ContainsKey(srcUnitID))
            {
                throw new KeyNotFoundException(string.Format("\"{0}\" is not a valid unit of {1} for {2}.", srcUnitID, rType.ToString(), siumlatorType.ToString()));
            }
            if (!unitTable.ContainsKey(trgtUnitID))
            {
                throw new KeyNotFoundException(string.Format("\"{0}\" is not a valid unit of {1} for {2}.", trgtUnitID, rType.ToString(), siumlatorType.ToString()));
            }
            EDRActivateUnitConversionFactor srcUnit = unitTable[srcUnitID];
            EDRActivateUnitConversionFactor trgtUnit = unitTable[trgtUnitID];
            // Used by the HYSYS branch to recognise a target that is already the calculation unit.
            string calUnit = EDRActivateUnitData.GetCalculationUnit(siumlatorType, rType);
            EDRActivateUnitConversionFactor calUnitF = unitTable[calUnit];
            // From here on, result is in the calculation unit, for example K for temperature or
            // N/sqm for pressure.
            result = ConvertToBaseUnit(siumlatorType, rType, srcValue, srcUnitID, globalUnitSetting);
            switch (siumlatorType)
            {
                case EDRActivateSimulatorType.HYSYS:
                    // In HYSYS the calculation unit is skipped explicitly. In LanroVex its factor
                    // 1 and offset 0 leave the value unchanged.
                    if (trgtUnitID != calUnit)
                    {
                        result = result * trgtUnit.Factor + trgtUnit.Offset;
                    }
                    break;
                case EDRActivateSimulatorType.LanroVex:
                    // Inverts the table mapping: unit = (base − offset) / factor. For example
                    // 298.15 K to F gives (298.15 − 255.3722) / (5/9) = 77.0 F.
                    if (trgtUnit.Offset != _plusUserOffset)
                    {
                        result = (result - trgtUnit.Offset) / trgtUnit.Factor;
                    }
                    else if (rType == EDRActivateQuantityType.Pressure)
                    {
                        if (trgtUnitID.EndsWith(_vacumStr))
                        {
                            result -= globalUnitSetting.AmbientPressure;
                        }
                        else
                        {
                            result -= globalUnitSetting.AmbientPressure;
                        }
                        // Example with ambient 101325: a base of 201325 N/sqm to psig gives 100000
                        // / 6894.757 ≈ 14.504. For a vacuum target the factor is negative, so
                        // 87992.76 N/sqm to mmHg-vac gives −13332.24 / −133.3224 = 100.
                        result /= trgtUnit.Factor;
                    }
                    else
                    {
                        // Marked flow target: only names ending in the oper-year suffix are
                        // rescaled here.
                        if (rType == EDRActivateQuantityType.MoleFlow || rType == EDRActivateQuantityType.MassFlow || rType == EDRActivateQuantityType.VolumFlow)
                        {
                            if (trgtUnitID.EndsWith(_operYear))
                            {
                                // Inverse of the source step: divide by the factor and by
                                // 31,557,600 / OperationalYear. With OperationalYear at 15,778,800
                                // that ratio is 2, so 0.063376 kg/sec gives 1000 tonne/oper-year.
                                result = result / trgtUnit.Factor / (365.25 * 24 * 3600 / globalUnitSetting.OperationalYear);
                            }
                        }
                    }
                    break;
            }
            return result;

        }

        /// <summary>
        /// The inbound half of ConvertUOM, taking a value into the calculation unit. It does not
        /// validate srcUnitID itself, so it relies on ConvertUOM having checked the name already;
        /// the Dictionary indexer throws KeyNotFoundException for an unknown name.
        /// </summary>
        private static double ConvertToBaseUnit(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType rType, double srcValue, string srcUnitID, EDRActivateGlobalUnitSetting globalUnitSetting)
        {
            double result = double.NaN;
            Dictionary<string, EDRActivateUnitConversionFactor> unitTable = EDRActivateUnitData.GetUnitFactorList(siumlatorType, rType);
            EDRActivateUnitConversionFactor srcUnit = unitTable[srcUnitID];
            switch (siumlatorType)
            {
                case EDRActivateSimulatorType.HYSYS:
                    // The HYSYS direction is the inverse of the LanroVex one: here the table
                    // factor and offset map out of the calculation unit.
                    result = (srcValue - srcUnit.Offset) / srcUnit.Factor;
                    break;
                case EDRActivateSimulatorType.LanroVex:
                    // Unmarked units use the table directly: base = value × factor + offset. For
                    // example 77 F gives 77 × 5/9 + 255.3722 = 298.15 K, and 25 C gives 298.15 K
                    // too.
                    if (srcUnit.Offset != _plusUserOffset)
                    {
                        result = srcValue * srcUnit.Factor + srcUnit.Offset;
                    }
                    else if (rType == EDRActivateQuantityType.Pressure)
                    {
                        // Marked pressure source: scale first, then add the ambient pressure from
                        // the global setting. The sum only makes sense if AmbientPressure is in
                        // the calculation unit, N/sqm.
                        result = srcValue * srcUnit.Factor;
                        if (srcUnitID.EndsWith(_vacumStr))
                        {
                            result += globalUnitSetting.AmbientPressure;
                        }
                        else
                        {
                            // Example with ambient 101325: 1 barg gives 1 × 100000 + 101325 =
                            // 201325 N/sqm.
                            result += globalUnitSetting.AmbientPressure;
                        }
                    }
                    else
                    {
                        // Marked flow source: the value is converted only when the name ends in
                        // the oper-year suffix.
                        if (rType == EDRActivateQuantityType.MoleFlow || rType == EDRActivateQuantityType.MassFlow || rType == EDRActivateQuantityType.VolumFlow)
                        {
                            if (srcUnitID.EndsWith(_operYear))
                            {
                                // The multiplier is 31,557,600 divided by OperationalYear. When
                                // OperationalYear equals 31,557,600 the multiplier is 1 and
                                // tonne/oper-year behaves like tonne/year. When it is half that,
                                // 1000 tonne/oper-year gives 1000 × 3.1688e-5 × 2 = 0.063376
                                // kg/sec.
                                result = srcValue * srcUnit.Factor * (365.25 * 24 * 3600 / globalUnitSetting.OperationalYear);
                            }
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns a fresh list of the table's unit names. It returns null for the None quantity
        /// type or for any simulator type other than LanroVex.
        /// </summary>
        public static List<string> GetUnitNameList(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType qtID)
        {
            return EDRActivateUnitData.GetUnitNameList(siumlatorType, qtID);
        }

        /// <summary>
        /// Returns null for any simulator type other than LanroVex. For LanroVex it throws
        /// KeyNotFoundException when the quantity type has no calculation unit.
        /// </summary>
        public static string GetCalculationUnit(EDRActivateSimulatorType siumlatorType, EDRActivateQuantityType qtID)
        {
            return EDRActivateUnitData.GetCalculationUnit(siumlatorType, qtID);
        }
        public static short GetLanroVexUnitRow(EDRActivateQuantityType qt)
        {
            // No mapped row is 0, so the 0 default tells callers the quantity type has no row, for
            // example None or any other type not listed in the map.
            short ret = 0;
            if (_lanroVexDimentionRowMap.ContainsKey(qt))
            {
                ret = _lanroVexDimentionRowMap[qt];
            }
            return ret;
        }
        /// <summary>
        /// Fixed row numbers per quantity type. DeltaTemperature has no entry and gets 0 from
        /// GetLanroVexUnitRow.
        /// </summary>
        static Dictionary<EDRActivateQuantityType, Int16> _lanroVexDimentionRowMap = new Dictionary<EDRActivateQuantityType, short>
        {
            {EDRActivateQuantityType.MassEnthalpy, 40},
            {EDRActivateQuantityType.MassFlow,10},
            {EDRActivateQuantityType.MoleEnthalpy,39},
            {EDRActivateQuantityType.MoleFlow,11},
            {EDRActivateQuantityType.Pressure,20},
            {EDRActivateQuantityType.Temperature,22},
            {EDRActivateQuantityType.Time,24},
            {EDRActivateQuantityType.VolumFlow,12},
            {EDRActivateQuantityType.DeltaPressure,75},
            {EDRActivateQuantityType.Area,1},
            {EDRActivateQuantityType.HeatLoad,13}

        };




    }
}
