/*
 * Converts a number from one unit to another within a single quantity, such as length, pressure or
 * cost rate, by passing it through that quantity's base unit. The static constructor fills one
 * dictionary per quantity. Each dictionary maps a unit name to a (scale, offset) pair so that base
 * = value × scale + offset. The constructor then lists the dictionaries in UnitsTable, so a
 * 1-based category number picks one. convertValueFromTo goes into the base unit with the source
 * pair and out of it with the target pair. An unknown category or a null or unknown unit returns
 * the value unchanged instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.Reactor.UnitConversor
{
    public static class Conversor
    {
        /// <summary>
        /// Category names in the same order as UnitsTable, so the name at index i belongs to
        /// category number i + 1. For example, "AREA" at index 0 is category 1 and "TEMPERATURE" at
        /// index 21 is category 22. Only their shared order links the two lists.
        /// </summary>
        private static List<string> CategoryTable;


        /// <summary>
        /// Each dictionary field is one quantity's unit table. The key is the unit name exactly as
        /// callers must pass it, Item1 is the factor to the base unit and Item2 is an additive
        /// offset, so base = value × Item1 + Item2. For area the base is sqm, and sqft carries
        /// 0.09290304, so 2 sqft becomes 0.18580608 sqm.
        /// </summary>
        private static Dictionary<string, Tuple<double, double>> AREA;
        private static Dictionary<string, Tuple<double, double>> COMPOSITION;
        private static Dictionary<string, Tuple<double, double>> DENSITY;
        private static Dictionary<string, Tuple<double, double>> DIFFUSIVITY;
        private static Dictionary<string, Tuple<double, double>> ENERGY;
        private static Dictionary<string, Tuple<double, double>> ENTHALPY;
        private static Dictionary<string, Tuple<double, double>> ENTROPY;
        private static Dictionary<string, Tuple<double, double>> FISCAL;
        private static Dictionary<string, Tuple<double, double>> FLOW;
        private static Dictionary<string, Tuple<double, double>> MASS_FLOW;
        private static Dictionary<string, Tuple<double, double>> MOLE_FLOW;
        private static Dictionary<string, Tuple<double, double>> VOLUME_FLOW;
        private static Dictionary<string, Tuple<double, double>> ENTHALPY_FLO; //Enthalpy flow
        private static Dictionary<string, Tuple<double, double>> FORCE;
        private static Dictionary<string, Tuple<double, double>> MOLE_HEAT_CA; // Moles heat capacity
        private static Dictionary<string, Tuple<double, double>> HEAT_TRANS_C; // Heat transfer coefficient
        private static Dictionary<string, Tuple<double, double>> LENGTH;
        private static Dictionary<string, Tuple<double, double>> MASS;
        private static Dictionary<string, Tuple<double, double>> POWER;
        private static Dictionary<string, Tuple<double, double>> PRESSURE;
        private static Dictionary<string, Tuple<double, double>> SURFACE_TENS; // Surface tension
        private static Dictionary<string, Tuple<double, double>> TEMPERATURE;
        private static Dictionary<string, Tuple<double, double>> THERMAL_COND; // Thermal conductivity
        private static Dictionary<string, Tuple<double, double>> TIME;
        private static Dictionary<string, Tuple<double, double>> VELOCITY;
        private static Dictionary<string, Tuple<double, double>> VISCOSITY;
        private static Dictionary<string, Tuple<double, double>> VOLUME;
        private static Dictionary<string, Tuple<double, double>> FREQUENCY;
        private static Dictionary<string, Tuple<double, double>> UNIT_PRICE; // Unit price
        private static Dictionary<string, Tuple<double, double>> ENERGY_PRICE; // Energy price
        private static Dictionary<string, Tuple<double, double>> DELTA_T; // Delta temperature
        private static Dictionary<string, Tuple<double, double>> ANGLE;
        private static Dictionary<string, Tuple<double, double>> HEAD;
        private static Dictionary<string, Tuple<double, double>> BOND_WORK_IN; // Bond work index
        private static Dictionary<string, Tuple<double, double>> FILTER_RESIS; // Filter resistance
        private static Dictionary<string, Tuple<double, double>> SPEC_FLT_RES; // Specific filter resistance
        private static Dictionary<string, Tuple<double, double>> MOLE_DENSITY; // Molar density
        private static Dictionary<string, Tuple<double, double>> MASS_DENSITY; // Mass density
        private static Dictionary<string, Tuple<double, double>> MOLE_ENTHALP; // Mole enthalpy
        private static Dictionary<string, Tuple<double, double>> MASS_ENTHALP; // Mass enthalpy
        private static Dictionary<string, Tuple<double, double>> MOLE_ENTROPY; // Molar entropy
        private static Dictionary<string, Tuple<double, double>> MASS_ENTROPY; // Mass entropy
        private static Dictionary<string, Tuple<double, double>> MOLE_VOLUME; // Molar volume
        private static Dictionary<string, Tuple<double, double>> DIMENSIONLES; // Dimensionless
        private static Dictionary<string, Tuple<double, double>> DIPOLEMOMENT; // Dipole moment
        private static Dictionary<string, Tuple<double, double>> SOLUPARAM; // Solubility parameter
        private static Dictionary<string, Tuple<double, double>> ELEC_POWER; // Electrical power
        private static Dictionary<string, Tuple<double, double>> ELEC_PRICE; // Electricity price
        private static Dictionary<string, Tuple<double, double>> MASS_HEAT_CA; // Mass heat capacity
        private static Dictionary<string, Tuple<double, double>> UA; // Heat transfer conductance
        private static Dictionary<string, Tuple<double, double>> MOLES;
        private static Dictionary<string, Tuple<double, double>> WORK;
        private static Dictionary<string, Tuple<double, double>> HEAT;
        private static Dictionary<string, Tuple<double, double>> AREA_PRICE; // Area price
        private static Dictionary<string, Tuple<double, double>> VOLUME_PRICE; // Volume price
        private static Dictionary<string, Tuple<double, double>> ITEM_PRICE; // Item price
        private static Dictionary<string, Tuple<double, double>> NUM_CONC; // Number concentration
        private static Dictionary<string, Tuple<double, double>> MASS_CONC; // Mass concetration
        private static Dictionary<string, Tuple<double, double>> INVERSE_TIME; // Time**(-1)
        private static Dictionary<string, Tuple<double, double>> LN_INV_TIME; // ln (1/time)
        private static Dictionary<string, Tuple<double, double>> FLUX; // Flux
        private static Dictionary<string, Tuple<double, double>> AREA_USAGE; // Areal usage
        private static Dictionary<string, Tuple<double, double>> VOLUME_USAGE; // Volumetric usage
        private static Dictionary<string, Tuple<double, double>> MOLE_CONC; // Molar concentration
        private static Dictionary<string, Tuple<double, double>> POWER_VOLUME; // Power/volume
        private static Dictionary<string, Tuple<double, double>> MASS_TRANS_C; // Mass transfer coefficient
        private static Dictionary<string, Tuple<double, double>> SPECIFICAREA; // Specific area
        private static Dictionary<string, Tuple<double, double>> INVERSE_LENG; // Length**(-1)
        private static Dictionary<string, Tuple<double, double>> CHROM_VEL; // Chromatographic velocity
        private static Dictionary<string, Tuple<double, double>> MASS_FLUX; // Mass flux
        private static Dictionary<string, Tuple<double, double>> SOLVENT_PERM; // Solvent permeance

        private static Dictionary<string, Tuple<double, double>> SOLUTE_PERM; // Solute permeance

        private static Dictionary<string, Tuple<double, double>> WATER_RATE; // Water rate

        private static Dictionary<string, Tuple<double, double>> PDROP_PER_HT; // Pressure drop gradient

        private static Dictionary<string, Tuple<double, double>> PDROP; // Pressure drop

        private static Dictionary<string, Tuple<double, double>> PACK_FACTOR; // Packing factor

        private static Dictionary<string, Tuple<double, double>> NUM_CON_RATE; // Number concentration rate

        private static Dictionary<string, Tuple<double, double>> INVERSE_AREA; // Area**(-1) units

        private static Dictionary<string, Tuple<double, double>> VOL_HEAT_CAP; // Volumetric heat capacity

        private static Dictionary<string, Tuple<double, double>> HEAT_FLUX; // Heat flux units

        private static Dictionary<string, Tuple<double, double>> INVERSE_TEMP; // Temperature**(-1) units

        private static Dictionary<string, Tuple<double, double>> INVERSE_PRES; // Pressure**(-1) units

        private static Dictionary<string, Tuple<double, double>> TEMP_VOLUME; // Temperature*Volume units

        private static Dictionary<string, Tuple<double, double>> VFLOW_LENGTH; // Volume flow/length units

        private static Dictionary<string, Tuple<double, double>> CONTENTS; // Mass fraction units

        private static Dictionary<string, Tuple<double, double>> POP_DENSITY; // Population density

        private static Dictionary<string, Tuple<double, double>> INVERSE_HT_C; // Inverse Heat transfer coefficient

        private static Dictionary<string, Tuple<double, double>> VOL_ENTHALPY; // Volume enthalpy

        private static Dictionary<string, Tuple<double, double>> MOL_FLOW_LEN; // Mole flow/TLength units

        private static Dictionary<string, Tuple<double, double>> MOLAR_PERM;

        private static Dictionary<string, Tuple<double, double>> CAPACITY;

        private static Dictionary<string, Tuple<double, double>> G_RATE;

        private static Dictionary<string, Tuple<double, double>> DESIGN_PRES;

        private static Dictionary<string, Tuple<double, double>> PDROP_PER_LE;

        private static Dictionary<string, Tuple<double, double>> HEAT_FLUX_AR;

        private static Dictionary<string, Tuple<double, double>> MOLE_FLUX;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY0;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY1;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY2;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY4;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY5;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY6;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY7;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY8;

        private static Dictionary<string, Tuple<double, double>> USR_DUMMY9;

        private static Dictionary<string, Tuple<double, double>> VFLOW_RPM; // Volume flow/RPM unit

        private static Dictionary<string, Tuple<double, double>> F_FACTOR;

        private static Dictionary<string, Tuple<double, double>> MASS_CYCL; // Mass/cycle units

        private static Dictionary<string, Tuple<double, double>> MOLE_CYCL; // Mole/cycle units

        private static Dictionary<string, Tuple<double, double>> VOLUME_CYCL; // Volume/cycle units

        private static Dictionary<string, Tuple<double, double>> ENTHALPY_CYC; // Enthalpy/cycle

        private static Dictionary<string, Tuple<double, double>> MASS_OPER; // Mass/operation units

        private static Dictionary<string, Tuple<double, double>> MOLE_OPER; // Mole/operation units

        private static Dictionary<string, Tuple<double, double>> VOLUME_OPER; // Volume/operation units

        private static Dictionary<string, Tuple<double, double>> ENTHALPY_OPR; // Enthalpy/operation

        private static Dictionary<string, Tuple<double, double>> RHO_VSQRD;

        private static Dictionary<string, Tuple<double, double>> SOUND_LEVEL;

        private static Dictionary<string, Tuple<double, double>> MOM_INERTIA; // Momentum of inertia

        private static Dictionary<string, Tuple<double, double>> VOLTAGE; // Voltage

        private static Dictionary<string, Tuple<double, double>> CURRENT; // Current

        private static Dictionary<string, Tuple<double, double>> MASS_VOLUME; // Mass/Volume classification

        private static Dictionary<string, Tuple<double, double>> MASS_PER_LEN; // Mass/Length classification

        private static Dictionary<string, Tuple<double, double>> ENERGY_VOL; // Energy/Volume classification

        private static Dictionary<string, Tuple<double, double>> SIEMENS_M; // Electrical conductivity (Siemens/m) classification

        private static Dictionary<string, Tuple<double, double>> COST_RATE; // Cost Rate

        private static Dictionary<string, Tuple<double, double>> FLUX_HEAT_AR; // Heat flux/Area

        private static Dictionary<string, Tuple<double, double>> FLUX_MOLE; // Mole Flux

        private static Dictionary<string, Tuple<double, double>> HEAT_RATE_V; // Heat rate / volume

        private static Dictionary<string, Tuple<double, double>> MOLE_RXN_RAT; // Mole rate (reaction)/volume

        private static Dictionary<string, Tuple<double, double>> MOL_RXN_RATW; // Mole rate (reaction)/Weight

        private static Dictionary<string, Tuple<double, double>> MOLE_PRICE; // Mole price

        private static Dictionary<string, Tuple<double, double>> VOL_HTR_COEF; // Volume heat transfer coefficient

        private static Dictionary<string, Tuple<double, double>> POWER_AREA; // Power/Area

        private static Dictionary<string, Tuple<double, double>> POWER_MASS; // Power/Mass

        private static Dictionary<string, Tuple<double, double>> MASS_EMISSIO; // Mass/Energy emission index

        private static Dictionary<string, Tuple<double, double>> INVERSE_VEL; // Velocity**(-1)

        private static Dictionary<string, Tuple<double, double>> SPEC_MAT_RES; // Specific materials resistivity

        private static Dictionary<string, Tuple<double, double>> ACCELERATION; // Acceleration

        private static Dictionary<string, Tuple<double, double>> MASS_CONTENT; // Content per unit mass of dry solid

        private static Dictionary<string, Tuple<double, double>> AREA_SQTIME; // Area/Square time

        private static Dictionary<string, Tuple<double, double>> MOLE_AREA; // Mole/Area

        private static Dictionary<string, Tuple<double, double>> WEIR_LOAD; // Weir load

        private static Dictionary<string, Tuple<double, double>> DOWNCOMER_LD; // Downcomer load

        private static Dictionary<string, Tuple<double, double>> SHORT_LENGTH; // Short TLength units

        private static Dictionary<string, Tuple<double, double>> MOLE_WEIGHT; // Molecular weight

        private static Dictionary<string, Tuple<double, double>> FS;

        private static Dictionary<string, Tuple<double, double>> MASSFL_AREA; // Mass flow/Area

        private static Dictionary<string, Tuple<double, double>> VOLUME_GFLOW; // TVolume/TGeneral or Volume Flow

        private static Dictionary<string, Tuple<double, double>> RESISTANCE; // Ohms

        private static Dictionary<string, Tuple<double, double>> VELOCIT_FLUX; // Velocity flux

        private static Dictionary<string, Tuple<double, double>> MASS_CONT_RT; // Mass flow/Mass flow

        private static Dictionary<string, Tuple<double, double>> GROWTH_RATE; // Growth rate units



        /// <summary>
        /// The per-category dictionaries, indexed by category number minus one. convertValueFromTo
        /// picks its table here, and the list's Count of 153 is the highest category number it
        /// accepts.
        /// </summary>
        private static List<Dictionary<string, Tuple<double, double>>> UnitsTable;

        /// <summary>
        /// Converts value from fromUnit to toUnit inside one 1-based category by going through the
        /// category's base unit. The steps are base = value × from.Item1 + from.Item2, then result
        /// = (base − to.Item2) / to.Item1. In category 22 (TEMPERATURE), 100 C to F gives base =
        /// 100 × 1 + 273.15 = 373.15, then (373.15 − 255.3722) / 0.5556 = 212. No input makes it
        /// throw; anything it cannot resolve comes back as the original value.
        /// </summary>
        public static double convertValueFromTo(double value, int category, string fromUnit, string toUnit)
        {
            // Categories are numbered from 1. Zero, negative numbers and anything above 153 skip
            // the conversion, and the input is returned unchanged. That result is the same as
            // converting a unit to itself, so a caller cannot tell the two apart from the return
            // value.
            if (category < 1 || category > UnitsTable.Count)
            {
                return value;
            }
            // Moves from the 1-based category to the list's 0-based index: category 1 reads index
            // 0 (AREA) and category 153 reads the last entry (GROWTH_RATE).
            Dictionary<string, Tuple<double, double>> units = UnitsTable[category - 1];
            // Both start as null and change only when a lookup succeeds, which is what lets the
            // single null test below catch every failed lookup.
            Tuple<double, double> fromData = null, toData = null;
            // Dictionary.TryGetValue throws on a null key, so a null name skips the lookup and
            // leaves fromData null, which ends in the unchanged-value return.
            if (fromUnit != null)
            {
                // The default string comparer matches exactly and is case-sensitive, so in
                // category 13 "kW" is found but "kw" or "kW " is not. A miss sets fromData to
                // null.
                units.TryGetValue(fromUnit, out fromData);
            }
            // Same null guard for the target name, for the same reason as above.
            if (toUnit != null)
            {
                // Looks the target name up in the same category's table. A name that exists only
                // in another category's table is a miss here.
                units.TryGetValue(toUnit, out toData);
            }
            // If either name is missing from this category's table, the value comes back
            // unchanged. For example, asking category 17 (LENGTH) to convert "sqft" returns the
            // input as given, with no sign of the failure.
            if (fromData == null || toData == null)
            {
                return value;
            }
            // When both offsets are 0 this reduces to value × from.Item1 / to.Item1. For example,
            // 3 ft to in in LENGTH gives 3 × 0.3048 = 0.9144, then 0.9144 / 0.0254 = 36. Equal
            // offsets cancel: 10 barg to psig in PRESSURE gives (10 × 100000 − 99999 + 99999) /
            // 6894.757 = 145.04. A zero to.Item1 would yield infinity or NaN from double division
            // rather than an exception.
            return (value * fromData.Item1 + fromData.Item2 - toData.Item2) / toData.Item1;
        }


        /// <summary>
        /// Runs once, before the first call to convertValueFromTo, and fills every table.
        /// UnitsTable is built last because its initializer stores the field references as they are
        /// at that moment; moving it above a table assignment would store null for that table. Each
        /// dictionary initializer calls Add, so a repeated key within one table throws here. The
        /// constructor then fails, and every later use of Conversor throws
        /// TypeInitializationException.
        /// </summary>
        static Conversor()
        {
            // Category names listed in UnitsTable's order. Inserting a name means inserting its
            // dictionary into UnitsTable at the same position, or every later category number
            // would point at the wrong table.
            CategoryTable = new List<String>
            {"AREA","COMPOSITION","DENSITY","DIFFUSIVITY","ENERGY","ENTHALPY","ENTROPY","FISCAL","FLOW","MASS_FLOW","MOLE_FLOW","VOLUME_FLOW","ENTHALPY_FLO","FORCE",
            "MOLE_HEAT_CA","HEAT_TRANS_C","LENGTH","MASS","POWER","PRESSURE","SURFACE_TENS","TEMPERATURE","THERMAL_COND","TIME","VELOCITY","VISCOSITY","VOLUME","FREQUENCY",
            "UNIT_PRICE","ENERGY_PRICE","DELTA_T","ANGLE","HEAD","BOND_WORK_IN","FILTER_RESIS","SPEC_FLT_RES","MOLE_DENSITY","MASS_DENSITY","MOLE_ENTHALP","MASS_ENTHALP",
            "MOLE_ENTROPY","MASS_ENTROPY","MOLE_VOLUME","DIMENSIONLES","DIPOLEMOMENT","SOLUPARAM","ELEC_POWER","ELEC_PRICE","MASS_HEAT_CA",
            "UA","MOLES","WORK","HEAT","AREA_PRICE","VOLUME_PRICE","ITEM_PRICE","NUM_CONC","MASS_CONC","INVERSE_TIME","LN_INV_TIME","FLUX","AREA_USAGE","VOLUME_USAGE",
            "MOLE_CONC","POWER_VOLUME","MASS_TRANS_C","SPECIFICAREA","INVERSE_LENG","CHROM_VEL","MASS_FLUX","SOLVENT_PERM","SOLUTE_PERM","WATER_RATE",
            "PDROP_PER_HT","PDROP","PACK_FACTOR","NUM_CON_RATE","INVERSE_AREA","VOL_HEAT_CAP",
            "HEAT_FLUX","INVERSE_TEMP","INVERSE_PRES","TEMP_VOLUME","VFLOW_LENGTH","CONTENTS","POP_DENSITY","INVERSE_HT_C","VOL_ENTHALPY","MOL_FLOW_LEN","MOLAR_PERM","CAPACITY","G_RATE",
            "DESIGN_PRES","PDROP_PER_LE","HEAT_FLUX_AR","MOLE_FLUX","USR_DUMMY0","USR_DUMMY1","USR_DUMMY2","DESIGN_PRES","USR_DUMMY4",
            "USR_DUMMY5","USR_DUMMY6","USR_DUMMY7","USR_DUMMY8","USR_DUMMY9","VFLOW_RPM","F_FACTOR","MASS_CYCL","MOLE_CYCL","VOLUME_CYCL","ENTHALPY_CYC","MASS_OPER","MOLE_OPER","VOLUME_OPER","ENTHALPY_OPR",
            "RHO_VSQRD","SOUND_LEVEL","MOM_INERTIA","VOLTAGE","CURRENT","MASS_VOLUME","MASS_PER_LEN","ENERGY_VOL","SIEMENS_M","COST_RATE","FLUX_HEAT_AR",
            "FLUX_MOLE","HEAT_RATE_V","MOLE_RXN_RAT","MOL_RXN_RATW","MOLE_PRICE","VOL_HTR_COEF","POWER_AREA","POWER_MASS","MASS_EMISSIO",
            "INVERSE_VEL","SPEC_MAT_RES","ACCELERATION", "MASS_CONTENT", "AREA_SQTIME","MOLE_AREA","WEIR_LOAD","DOWNCOMER_LD","SHORT_LENGTH","MOLE_WEIGHT","FS","MASSFL_AREA","VOLUME_GFLOW",
            "RESISTANCE","VELOCIT_FLUX","MASS_CONT_RT","GROWTH_RATE"};

            // AREA, category 1, has sqm as its base. Converting 1 sqmile to sqft gives 2589988.11
            // / 0.09290304 = 27,878,400, which is 5280 squared. Every entry has a zero offset, so
            // conversions here are pure ratios.
            AREA = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm"    , new Tuple<double, double>(1.0, 0.0)},
                { "sqft"   , new Tuple<double, double>(9.29030400e-002, 0.0)},
                { "sqcm"   , new Tuple<double, double>(1.00000000e-004, 0.0)},
                { "sqin"   , new Tuple<double, double>(6.45160000e-004, 0.0)},
                { "sqmile" , new Tuple<double, double>(2.58998811033600e+006, 0.0)},
                { "sqmm"   , new Tuple<double, double>(1.00000000e-006, 0.0)}
            };
            // COMPOSITION: both keys have factor 1, so mol-fr to mass-fr returns the number
            // unchanged. 0.3 mol-fr comes out as 0.3 mass-fr, because this table holds no
            // molecular weights.
            COMPOSITION = new Dictionary<string, Tuple<double, double>>
            {

                { "mol-fr" , new Tuple<double, double>(1.0, 0.0)},
                { "mass-fr" , new Tuple<double, double>(1.0, 0.0)},
            };
            // DENSITY has kg/cum as its base. 1 gm/cc to lb/cuft gives 1000 / 16.018463 = 62.428.
            // gm/cc and gm/ml share the factor 1000, so converting between them is the identity.
            DENSITY = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/cum"  , new Tuple<double, double>(1.0, 0.0)},
                { "lb/cuft"  , new Tuple<double, double>(1.6018463373960142e+001, 0.0)},
                { "gm/cc" , new Tuple<double, double>(1.00000000e+003 , 0.0)},
                { "lb/gal"  , new Tuple<double, double>(1.1982642731689710e+002, 0.0)},
                { "gm/cum" , new Tuple<double, double>(1.00000000e-003, 0.0)},
                { "gm/ml" , new Tuple<double, double>(1.00000000e+003, 0.0)},
                { "lb/bbl" , new Tuple<double, double>(2.85301017421182E0, 0.0)}
            };
            // DIFFUSIVITY has sqm/sec as its base. The sqft/hr factor 2.58064e-5 equals 0.09290304
            // / 3600. 1 sqcm/sec to cs gives 1e-4 / 1e-6 = 100.
            DIFFUSIVITY = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm/sec"  , new Tuple<double, double>(1.0, 0.0)},
                { "sqft/hr" , new Tuple<double, double>(2.5806400E-5, 0.0)},
                { "sqcm/sec" , new Tuple<double, double>(1.00000000e-004, 0.0)},
                { "cs" , new Tuple<double, double>(1.00000000e-006 , 0.0)},
            };
            // ENERGY has J as its base, and N-m shares its factor of 1. 1 kWhr to Btu gives 3.6e6
            // / 1055.0559 = 3412.14. MMBtu carries 1e6 times the Btu factor, so 1 MMBtu is
            // 1,000,000 Btu.
            ENERGY = new Dictionary<string, Tuple<double, double>>
            {
                {"J"  , new Tuple<double, double>(1.0, 0.0)},
                {"Btu"  , new Tuple<double, double>(1.0550558526200000E3, 0.0)},
                {"cal"  , new Tuple<double, double>(4.18680000, 0.0)},
                {"kcal"  , new Tuple<double, double>(4.18680000e+003 , 0.0)},
                {"kWhr" , new Tuple<double, double>(3.60000e+06, 0.0)},
                {"ft-lbf"  , new Tuple<double, double>(1.3558179483314E0, 0.0)},
                {"GJ"  , new Tuple<double, double>(1.00000000e+009, 0.0)},
                {"kJ"  , new Tuple<double, double>(1.00000000e+003, 0.0)},
                {"N-m"  , new Tuple<double, double>(1.0, 0.0)},
                {"MJ"  , new Tuple<double, double>(1.00000000e+006, 0.0)},
                {"Mcal"  , new Tuple<double, double>(4.18680000e+006, 0.0)},
                {"Gcal"  , new Tuple<double, double>(4.18680000e+009, 0.0)},
                {"MBtu"  , new Tuple<double, double>(1.05505585262000E6, 0.0)},
                {"MMBtu"  , new Tuple<double, double>(1.05505585262000E9, 0.0)},
                {"hp-hr" , new Tuple<double, double>(2.68451953769617e+006, 0.0)},
                {"MMkcal" , new Tuple<double, double>(4.18410000e+009, 0.0)}
            };
            // ENTHALPY puts molar and mass keys in one table with equal factors: J/kmol and J/kg
            // are both 1, and Btu/lbmol and Btu/lb are both 2326. So 1 Btu/lbmol becomes 2326
            // J/kg, with no molecular weight applied. 1 Btu/lb to cal/gm gives 2326 / 4186.8 =
            // 0.5556.
            ENTHALPY = new Dictionary<string, Tuple<double, double>>
            {
                {"J/kmol"  , new Tuple<double, double>(1.0, 0.0)},
                {"Btu/lbmol"  , new Tuple<double, double>(2.3260000e+003, 0.0)},
                {"cal/mol"  , new Tuple<double, double>(4.18680000e+003, 0.0)},
                { "J/kg"  , new Tuple<double, double>(1.0, 0.0)},
                {"Btu/lb"  , new Tuple<double, double>(2.3260000e+003, 0.0)},
                {"cal/gm"  , new Tuple<double, double>(4.18680000e+003 , 0.0)},
                {"MBtu/lbmol"  , new Tuple<double, double>(2.32600000e+006, 0.0)}
            };
            // ENTROPY has J/kmol-K as its base. Btu/lbmol-R, cal/mol-K, Btu/lb-R, cal/gm-K and
            // kcal/kmol-K all carry 4186.8, so any pair among them converts 1 to 1. 1 kJ/kmol-K to
            // cal/mol-K gives 1000 / 4186.8 = 0.2388.
            ENTROPY = new Dictionary<string, Tuple<double, double>>
            {
                {"J/kmol-K"  , new Tuple<double, double>(1.0, 0.0)},
                {"Btu/lbmol-R"  , new Tuple<double, double>(4.18680000e+003, 0.0)},
                {"cal/mol-K"  , new Tuple<double, double>(4.18680000e+003, 0.0)},
                {"J/kg-K"  , new Tuple<double, double>(1.0, 0.0)},
                {"Btu/lb-R"  , new Tuple<double, double>(4.18680000e+003, 0.0)},
                {"cal/gm-K"  , new Tuple<double, double>(4.18680000e+003, 0.0)},
                {"MJ/kmol-K" , new Tuple<double, double>(1.00000000e+006 , 0.0)},
                {"kcal/kmol-K"  , new Tuple<double, double>(4.18680000e+003 , 0.0)},
                {"Gcal/kmol-K" , new Tuple<double, double>(4.18680000e+009, 0.0)},
                {"MBtu/lbmol-R" , new Tuple<double, double>(4.18680000e+006 , 0.0)},
                {"kJ/mol-K"  , new Tuple<double, double>(1.00000000e+006 , 0.0)},
                {"kJ/kmol-K"  , new Tuple<double, double>(1.00000000e+003 , 0.0)}
            };
            // FISCAL holds only "$", so the only conversion that resolves is $ to $, which returns
            // the input. Any other name also returns the input unchanged.
            FISCAL = new Dictionary<string, Tuple<double, double>>
            {
                {"$"  , new Tuple<double, double>(1.00000000e+000 , 0.0)}
            };
            // FLOW, category 9, has kg/sec as its base. 1 lb/hr to kg/hr gives 1.25998e-4 /
            // 2.77778e-4 = 0.4536. Mtons/year and MMtons/year are written as the Mlb/year and
            // MMlb/year factors times 2000. The oper-year keys carry the −99999 offset, which
            // cancels only when both units have it: 1 Mlb/oper-year to kg/oper-year gives
            // 1.43735e-5 / 3.16881e-8 = 453.59.
            FLOW = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/hr"  , new Tuple<double, double>(1.2599788055555556E-4, 0.0) },
                { "kg/hr"  , new Tuple<double, double>(2.77777777777778E-04, 0.0) },
                { "lb/sec"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                { "Mlb/hr"  , new Tuple<double, double>(1.25997880555556E-1, 0.0) },
                { "tons/day"  , new Tuple<double, double>(1.04998233796296E-02, 0.0) },
                { "Mcfh"  , new Tuple<double, double>(3.21511810E-01, 0.0) },
                { "tonne/hr"  , new Tuple<double, double>(2.77777777777778E-01, 0.0) },
                { "lb/day"  , new Tuple<double, double>(5.24991168981482E-6, 0.0) },
                { "kg/day"  , new Tuple<double, double>(1.15740740740741E-05, 0.0) },
                { "tons/hr"  , new Tuple<double, double>(2.51995761111111E-1, 0.0) },
                { "kg/min"  , new Tuple<double, double>(1.666666666666670E-2, 0.0) },
                { "kg/year"  , new Tuple<double, double>(3.168808781402890E-8, 0.0) },
                { "gm/min"  , new Tuple<double, double>(1.666666666666670E-5, 0.0) },
                { "gm/hr"  , new Tuple<double, double>(2.77777777777778E-7, 0.0) },
                { "gm/day"  , new Tuple<double, double>(1.15740740740741E-8, 0.0) },
                { "Mgm/hr"  , new Tuple<double, double>(2.777777777777780E-1, 0.0) },
                { "Ggm/hr"  , new Tuple<double, double>(2.777777777777780E2, 0.0) },
                { "Mgm/day"  , new Tuple<double, double>(1.15740740740741E-2, 0.0) },
                { "Ggm/day"  , new Tuple<double, double>(1.15740740740741E1, 0.0) },
                { "lb/min"  , new Tuple<double, double>(7.559872833333330E-3, 0.0) },
                { "MMlb/hr"  , new Tuple<double, double>(1.25997880555556E2, 0.0) },
                { "Mlb/day"  , new Tuple<double, double>(5.24991168981481E-3, 0.0) },
                { "MMlb/day"  , new Tuple<double, double>(5.24991168981482E0, 0.0) },
                { "lb/year"  , new Tuple<double, double>(1.43734748523335E-8, 0.0) },
                { "Mlb/year"  , new Tuple<double, double>(1.437347485233350E-5, 0.0) },
                { "MMlb/year"  , new Tuple<double, double>(1.437347485233350E-2, 0.0) },
                { "tons/min"  , new Tuple<double, double>(1.511974566666670E1, 0.0) },
                { "Mtons/year"  , new Tuple<double, double>(1.437347485233350E-5 * 2000.0, 0.0) },
                { "MMtons/year"  , new Tuple<double, double>(1.437347485233350E-2 * 2000.0, 0.0) },
                { "L-tons/min"  , new Tuple<double, double>(1.693411514666670E1, 0.0) },
                { "L-tons/hr"  , new Tuple<double, double>(2.822352524444440E-1, 0.0) },
                { "L-tons/day"  , new Tuple<double, double>(1.175980218518520E-2, 0.0) },
                { "ML-tons/year"  , new Tuple<double, double>(3.21965836692271E-2, 0.0) },
                { "MML-tons/year"  , new Tuple<double, double>(3.21965836692271E1, 0.0) },
                { "ktonne/year"  , new Tuple<double, double>(3.1688087814029E-2, 0.0) },
                { "kg/oper-year"  , new Tuple<double, double>(3.16880878140289E-08, -99999.0) },
                { "lb/oper-year"  , new Tuple<double, double>(0.4535923700 * 3.16880878140289E-08, -99999.0) },
                { "Mlb/oper-year"  , new Tuple<double, double>(1.43734748523335E-05, -99999.0) },
                { "MMlb/oper-year"  , new Tuple<double, double>(1.43734748523335E-02, -99999.0) },
                { "Mtons/oper-year"  , new Tuple<double, double>(2.8746949704667E-02, -99999.0) },
                { "MMtons/oper-year"  , new Tuple<double, double>(2.8746949704667E1, -99999.0) },
                { "ML-tons/oper-year"  , new Tuple<double, double>(1.0160469088E6 * 3.16880878140289E-08, -99999.0) },
                { "MML-tons/oper-year"  , new Tuple<double, double>(1.0160469088E9 * 3.16880878140289E-08, -99999.0) },
                { "ktonne/oper-year"  , new Tuple<double, double>(1E6 * 3.16880878140289E-08, -99999.0) },
            };
            // MASS_FLOW, category 10, repeats most of FLOW's keys and factors and adds gm/sec,
            // tons/year, tonne/day, tonne/year and their oper-year forms, but has no Mcfh. 1
            // tonne/day to kg/hr gives 1.15741e-2 / 2.77778e-4 = 41.667, which is 1000 / 24.
            MASS_FLOW = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/hr"  , new Tuple<double, double>(1.2599788055555556E-4, 0.0) },
                { "kg/hr"  , new Tuple<double, double>(2.77777777777778E-04, 0.0) },
                { "lb/sec"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                { "Mlb/hr"  , new Tuple<double, double>(1.25997880555556E-1, 0.0) },
                { "tons/day"  , new Tuple<double, double>(1.04998233796296E-02, 0.0) },
                { "gm/sec"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "tonne/hr"  , new Tuple<double, double>(2.77777777777778E-01, 0.0) },
                { "lb/day"  , new Tuple<double, double>(5.24991168981482E-6, 0.0) },
                { "kg/day"  , new Tuple<double, double>(1.15740740740741E-05, 0.0) },
                { "tons/year"  , new Tuple<double, double>(2.8746949704667E-5, 0.0) },
                { "tons/hr"  , new Tuple<double, double>(2.51995761111111E-1, 0.0) },
                { "tonne/day"  , new Tuple<double, double>(1.15740740740741E-2, 0.0) },
                { "tonne/year"  , new Tuple<double, double>(3.16880878140289E-5, 0.0) },
                { "kg/min"  , new Tuple<double, double>(1.666666666666670E-2, 0.0) },
                { "kg/year"  , new Tuple<double, double>(3.168808781402890E-8, 0.0) },
                { "gm/min"  , new Tuple<double, double>(1.666666666666670E-5, 0.0) },
                { "gm/hr"  , new Tuple<double, double>(2.77777777777778E-7, 0.0) },
                { "gm/day"  , new Tuple<double, double>(1.15740740740741E-8, 0.0) },
                { "Mgm/hr"  , new Tuple<double, double>(2.777777777777780E-1, 0.0) },
                { "Ggm/hr"  , new Tuple<double, double>(2.777777777777780E2, 0.0) },
                { "Mgm/day"  , new Tuple<double, double>(1.15740740740741E-2, 0.0) },
                { "Ggm/day"  , new Tuple<double, double>(1.15740740740741E1, 0.0) },
                { "lb/min"  , new Tuple<double, double>(7.559872833333330E-3, 0.0) },
                { "MMlb/hr"  , new Tuple<double, double>(1.25997880555556E2, 0.0) },
                { "Mlb/day"  , new Tuple<double, double>(5.24991168981481E-3, 0.0) },
                { "MMlb/day"  , new Tuple<double, double>(5.24991168981482E0, 0.0) },
                { "lb/year"  , new Tuple<double, double>(1.43734748523335E-8, 0.0) },
                { "Mlb/year"  , new Tuple<double, double>(1.437347485233350E-5, 0.0) },
                { "MMlb/year"  , new Tuple<double, double>(1.437347485233350E-2, 0.0) },
                { "tons/min"  , new Tuple<double, double>(1.511974566666670E1, 0.0) },
                { "Mtons/year"  , new Tuple<double, double>(1.437347485233350E-5 * 2000.0, 0.0) },
                { "MMtons/year"  , new Tuple<double, double>(1.437347485233350E-2 * 2000.0, 0.0) },
                { "L-tons/min"  , new Tuple<double, double>(1.693411514666670E1, 0.0) },
                { "L-tons/hr"  , new Tuple<double, double>(2.822352524444440E-1, 0.0) },
                { "L-tons/day"  , new Tuple<double, double>(1.175980218518520E-2, 0.0) },
                { "ML-tons/year"  , new Tuple<double, double>(3.21965836692271E-2, 0.0) },
                { "MML-tons/year"  , new Tuple<double, double>(3.21965836692271E1, 0.0) },
                { "ktonne/year"  , new Tuple<double, double>(3.1688087814029E-2, 0.0) },
                { "tons/oper-year"  , new Tuple<double, double>(2.8746949704667E-5, -99999.0) },
                { "tonne/oper-year"  , new Tuple<double, double>(3.16880878140289E-5, -99999.0) },
                { "kg/oper-year"  , new Tuple<double, double>(3.16880878140289E-08, -99999.0) },
                { "lb/oper-year"  , new Tuple<double, double>(0.4535923700 * 3.16880878140289E-08, -99999.0) },
                { "Mlb/oper-year"  , new Tuple<double, double>(1.43734748523335E-05, -99999.0) },
                { "MMlb/oper-year"  , new Tuple<double, double>(1.43734748523335E-02, -99999.0) },
                { "Mtons/oper-year"  , new Tuple<double, double>(2.8746949704667E-02, -99999.0) },
                { "MMtons/oper-year"  , new Tuple<double, double>(2.8746949704667E1, -99999.0) },
                { "ML-tons/oper-year"  , new Tuple<double, double>(1.0160469088E6 * 3.16880878140289E-08, -99999.0) },
                { "MML-tons/oper-year"  , new Tuple<double, double>(1.0160469088E9 * 3.16880878140289E-08, -99999.0) },
                { "ktonne/oper-year"  , new Tuple<double, double>(1E6 * 3.16880878140289E-08, -99999.0) },
            };
            // MOLE_FLOW has kmol/sec as its base. Keys such as scmh, scfm and MMscfd map to fixed
            // molar factors, so they convert like any other molar rate. 1 MMscfd to kmol/hr gives
            // 1.38344e-2 × 3600 = 49.80. mol/hr and kmol/khr share the factor 2.7778e-7 and
            // convert 1 to 1.
            MOLE_FLOW = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol/hr"  , new Tuple<double, double>(1.2599788055555556E-4, 0.0) },
                { "kmol/hr"  , new Tuple<double, double>(2.77777777777778E-04, 0.0) },
                { "MMscfh"  , new Tuple<double, double>(3.3202532796316E-01, 0.0) },
                { "MMscmh" , new Tuple<double, double>(1.23930656071826E01, 0.0) },
                { "mol/sec"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "lbmol/sec"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                { "scmh" , new Tuple<double, double>(1.23930656071826E-05, 0.0) },
                { "lbmol/day"  , new Tuple<double, double>(5.24991168981482E-6, 0.0) },
                { "kmol/day"  , new Tuple<double, double>(1.15740740740741E-05, 0.0) },
                { "MMscfd"  , new Tuple<double, double>(1.38343886651317E-2, 0.0) },
                { "Mscfd"  , new Tuple<double, double>(1.38343886651317E-5, 0.0) },
                { "scfm" , new Tuple<double, double>(1.99215196777896E-5, 0.0) },
                { "mol/min"  , new Tuple<double, double>(1.666666666666670E-5, 0.0) },
                { "kmol/khr"  , new Tuple<double, double>(2.77777777777778E-7, 0.0) },
                { "kmol/Mhr"  , new Tuple<double, double>(2.777777777777780E-10, 0.0) },
                { "mol/hr"  , new Tuple<double, double>(2.77777777777778E-7, 0.0) },
                { "Mmol/hr"  , new Tuple<double, double>(2.777777777777780E-1, 0.0) },
                { "Mlbmol/hr"  , new Tuple<double, double>(1.25997880555556E-1, 0.0) },
                { "lbmol/Mhr"  , new Tuple<double, double>(1.25997880555556E-7, 0.0) },
                { "lbmol/MMhr"  , new Tuple<double, double>(1.259978805555560E-10, 0.0) },
                { "Mscfm" , new Tuple<double, double>(1.99215196777896E-2, 0.0) },
                { "scfh" , new Tuple<double, double>(3.32025327963160E-7, 0.0) },
                { "Mscfh" , new Tuple<double, double>(3.32025327963160E-4, 0.0) },
                { "scfd" , new Tuple<double, double>(1.38343886651317E-8, 0.0) },
                { "ncmh" , new Tuple<double, double>(1.23930656071826E-5, 0.0) },
                { "ncmd" , new Tuple<double, double>(5.16377733632610E-7, 0.0) },
                { "kmol/min"  , new Tuple<double, double>(1.666666666666670E-2, 0.0) },
                { "kmol/week" , new Tuple<double, double>(1.6534391534391536E-6, 0.0) },
                { "kmol/month" , new Tuple<double, double>(3.8025705376834695E-7, 0.0) },
                { "kmol/year" , new Tuple<double, double>(3.1688087814028948E-8, 0.0) },
                { "kmol/oper-year" , new Tuple<double, double>(3.168808781402890E-8, -99999.0) },
                { "lbmol/min"  , new Tuple<double, double>(7.559872833333330E-3, 0.0) }
            };
            // VOLUME_FLOW has cum/sec as its base. 1 gal/min to l/min gives 6.30902e-5 /
            // 1.66667e-5 = 3.785. ACFM and cuft/min share 4.719474e-4, so converting between them
            // is the identity. cum/oper-year is the only key here with the −99999 offset.
            VOLUME_FLOW = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/hr"  , new Tuple<double, double>(7.86579072E-06, 0.0) },
                { "l/min"  , new Tuple<double, double>(1.66666666666667E-05, 0.0) },
                { "gal/min"  , new Tuple<double, double>(6.309019640000E-05, 0.0) },
                { "gal/hr"  , new Tuple<double, double>(1.05150327333333E-06, 0.0) },
                { "bbl/day"  , new Tuple<double, double>(1.84013072833333E-06, 0.0) },
                { "cum/hr"  , new Tuple<double, double>(0.000277777777777778, 0.0) },
                { "cuft/min"  , new Tuple<double, double>(4.719474432E-04, 0.0) },
                { "bbl/hr"  , new Tuple<double, double>(44.163137480000E-6, 0.0) },
                { "cuft/sec"  , new Tuple<double, double>(0.0283168465920000E0, 0.0) },
                { "cum/day"  , new Tuple<double, double>(1.15740740740741E-05, 0.0) },
                { "cum/year" , new Tuple<double, double>(3.16880878140289E-08, 0.0) },
                { "l/hr"  , new Tuple<double, double>(2.77777777777778E-07, 0.0) },
                { "kbbl/day"  , new Tuple<double, double>(0.00184013072833333, 0.0) },
                { "MMcuft/hr"  , new Tuple<double, double>(7.86579072E0, 0.0) },
                { "MMcuft/day"  , new Tuple<double, double>(0.327741280E0, 0.0) },
                { "Mcuft/day"  , new Tuple<double, double>(0.000327741280E0, 0.0) },
                { "l/sec"  , new Tuple<double, double>(1.000000000E-3, 0.0) },
                { "l/day"  , new Tuple<double, double>(1.15740740740741E-08, 0.0) },
                { "cum/min"  , new Tuple<double, double>(1.666666666666670E-2, 0.0) },
                { "kcum/sec"  , new Tuple<double, double>(1.000000000E3, 0.0) },
                { "kcum/hr"  , new Tuple<double, double>(2.77777777777778E-1, 0.0) },
                { "kcum/day" , new Tuple<double, double>(1.15740740740741E-2, 0.0) },
                { "Mcum/sec"  , new Tuple<double, double>(1.000000000E6, 0.0) },
                { "Mcum/hr"  , new Tuple<double, double>(2.77777777777778E2, 0.0) },
                { "Mcum/day"  , new Tuple<double, double>(1.15740740740741E1, 0.0) },
                { "ACFM"  , new Tuple<double, double>(4.719474432E-04, 0.0) },
                { "cuft/day"  , new Tuple<double, double>(3.277412800000000E-7, 0.0) },
                { "Mcuft/min"  , new Tuple<double, double>(4.719474432E-1, 0.0) },
                { "Mcuft/hr"  , new Tuple<double, double>(7.86579072E-3, 0.0) },
                { "Mgal/min"  , new Tuple<double, double>(6.30901964E-2, 0.0) },
                { "MMgal/min"  , new Tuple<double, double>(63.0901964E0, 0.0) },
                { "Mgal/hr"  , new Tuple<double, double>(1.05150327333333E-3, 0.0) },
                { "MMgal/hr"  , new Tuple<double, double>(1.05150327333333E0, 0.0) },
                { "Mbbl/hr"  , new Tuple<double, double>(4.416313748E-2, 0.0) },
                { "MMbbl/hr"  , new Tuple<double, double>(4.416313748E1, 0.0) },
                { "Mbbl/day"  , new Tuple<double, double>(1.840130728333330E-3, 0.0) },
                { "MMbbl/day"  , new Tuple<double, double>(1.840130728333330E0, 0.0) },
                { "cum/oper-year"  , new Tuple<double, double>(3.16880878140289E-08, -99999.0) }
            };
            // ENTHALPY_FLO has Watt as its base, and J/sec shares its factor. Several factors are
            // written as quotients: Btu/hr is 1055.0559 / 3600 = 0.29307. 1 MMBtu/hr to kW gives
            // (1.05505585e9 / 3600) / 1000 = 293.07. kcal/hr and Gcal/hr carry 1.163 and 1.163e6,
            // which are 4186.8 / 3600 and a million times that.
            ENTHALPY_FLO = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "Btu/hr"  , new Tuple<double, double>(1.05505585262E3/3600, 0.0) },
                { "cal/sec"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                { "J/sec"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "GJ/hr"  , new Tuple<double, double>(1.00000000000E+009/3600.0, 0.0) },
                { "kcal/hr"  , new Tuple<double, double>(1.163E+000, 0.0) },
                { "MMkcal/hr"  , new Tuple<double, double>(1.163E+006, 0.0) },
                { "MMBtu/hr"  , new Tuple<double, double>(1.05505585262E9/3600, 0.0) },
                { "MMkcal/day"  , new Tuple<double, double>(4.84583333333333E+004, 0.0) },
                { "MMBtu/day"  , new Tuple<double, double>(1.22112945905093E+004, 0.0) },
                { "Pcu/hr"  , new Tuple<double, double>(1899100.618/3600, 0.0) },
                { "MMPcu/hr"  , new Tuple<double, double>(1899.100618*1.0e+6/3600.0, 0.0) },
                { "kJ/sec"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "kW"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "MW"  , new Tuple<double, double>(1.00000000000E+006 , 0.0) },
                { "GW"  , new Tuple<double, double>(1.00000000000E+009 , 0.0) },
                { "MJ/hr"  , new Tuple<double, double>(1000000.0/3600, 0.0) },
                { "Gcal/hr"  , new Tuple<double, double>(1.163e+6, 0.0) },
                { "MBtu/hr"  , new Tuple<double, double>(1.05505585262E9/3600.0*1.0e-3, 0.0) },
                { "Gcal/day"  , new Tuple<double, double>(4.84583333333333E+004, 0.0) },
                { "Mcal/hr"  , new Tuple<double, double>(1.163E+003, 0.0) },
                { "kJ/hr"  , new Tuple<double, double>(1000/3600.00, 0.0) }
            };
            // FORCE has Newton as its base, and kg-m/s2 has the same factor. 1 lbf to dyne gives
            // 4.4482216 / 1e-5 = 444,822.
            FORCE = new Dictionary<string, Tuple<double, double>>
            {
                { "Newton"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbf"  , new Tuple<double, double>(4.4482216152605, 0.0) },
                { "dyne"  , new Tuple<double, double>(1.0E-5, 0.0) },
                { "kg-m/s2"  , new Tuple<double, double>(1.00000000E0, 0.0) }
            };
            // MOLE_HEAT_CA has J/kmol-K as its base. Btu/lbmol-R, Btu/lbmol-F and cal/mol-K share
            // 4186.8, so F and R keys give identical results. tcal/mol-K carries 4184 instead, so
            // 1 cal/mol-K becomes 4186.8 / 4184 = 1.00067 tcal/mol-K.
            MOLE_HEAT_CA = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kmol-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lbmol-R"  , new Tuple<double, double>(4.18680E3, 0.0) },
                { "cal/mol-K"  , new Tuple<double, double>(4.18680E3, 0.0) },
                { "kcal/mol-K"  , new Tuple<double, double>(4.18680E6, 0.0) },
                { "tcal/mol-K"  , new Tuple<double, double>(4.18400E3, 0.0) },
                { "Pcu/lbmol-K"  , new Tuple<double, double>(1899.100618/0.4535923700, 0.0) },
                { "kJ/kmol-K"  , new Tuple<double, double>(1.000000e+003, 0.0) },
                { "Btu/lbmol-F"  , new Tuple<double, double>(4.18680E3, 0.0) }
            };
            // HEAT_TRANS_C has Watt/sqm-K as its base. Each K key has a C twin and each R key an F
            // twin with the same factor, since only differences of temperature enter. 1
            // Btu/hr-sqft-F to kcal/hr-sqm-C gives 5.678263 / 1.163 = 4.8824. MW/sqm-K is written
            // as 1e9 / 1000 = 1e6.
            HEAT_TRANS_C = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/sqm-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/hr-sqft-R"  , new Tuple<double, double>(5.67826334111349, 0.0) },
                { "cal/sec-sqcm-K"  , new Tuple<double, double>(4.18680E4, 0.0) },
                { "kcal/sec-sqm-K"  , new Tuple<double, double>(4.18680E3, 0.0) },
                { "kcal/hr-sqm-K"  , new Tuple<double, double>(1.16300000E0, 0.0) },
                { "Pcu/hr-sqft-K"  , new Tuple<double, double>(1899.100618/(0.3048*0.3048)/3600, 0.0) },
                { "kW/sqm-K"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "J/sec-sqm-K"  , new Tuple<double, double>(1.00000000E+000, 0.0) },
                { "kJ/sec-sqm-K"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "MMBtu/hr-sqft-R"  , new Tuple<double, double>(5.67826334111349E+006, 0.0) },
                { "kJ/sec-sqm-C"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "MJ/sec-sqm-K"  , new Tuple<double, double>(1.00000000E+006, 0.0) },
                { "MJ/sec-sqm-C"  , new Tuple<double, double>(1.00000000E+006, 0.0) },
                { "GJ/hr-sqm-K"  , new Tuple<double, double>(1.00000000E+009/3600.000, 0.0) },
                { "GJ/hr-sqm-C"  , new Tuple<double, double>(1.00000000E+009/3600.0000, 0.0) },
                { "kcal/hr-sqm-C"  , new Tuple<double, double>(1.16300000E0, 0.0) },
                { "Btu/hr-sqft-F"  , new Tuple<double, double>(5.67826334111349, 0.0)},
                { "MMBtu/hr-sqft-F"  , new Tuple<double, double>(5.67826334111349E+006, 0.0) },
                { "MW/sqm-K"  , new Tuple<double, double>(1.00000000E+009/1000.000, 0.0) }
            };
            // LENGTH, category 17, has meter as its base. mu and micron both carry 1e-6, and Mft
            // carries 304.8, which is 1000 ft. 1 mile to ft gives 1609.344 / 0.3048 = 5280.
            // SHORT_LENGTH holds the same keys with the same values.
            LENGTH = new Dictionary<string, Tuple<double, double>>
            {
                {"meter"  , new Tuple<double, double>(1.0, 0.0) },
                {"ft"  , new Tuple<double, double>(0.30480, 0.0) },
                {"cm"  , new Tuple<double, double>(0.010, 0.0) },
                {"in"  , new Tuple<double, double>(0.0254, 0.0) },
                {"mu"  , new Tuple<double, double>(1.0e-6, 0.0) },
                {"mm"  , new Tuple<double, double>(1000.0e-6, 0.0) },
                {"mile"  , new Tuple<double, double>(1.609344E3, 0.0) },
                {"km"  , new Tuple<double, double>(1.00000000E3, 0.0) },
                {"angstrom"  , new Tuple<double, double>(1.00000000E-010, 0.0) },
                {"Mft"  , new Tuple<double, double>(304.8, 0.0) },
                {"micron"  , new Tuple<double, double>(1.0e-6, 0.0) }
            };
            // MASS has kg as its base. 1 tonne to lb gives 1000 / 0.45359237 = 2204.62. ton is
            // 907.18474 kg, which is 2000 lb, and L-ton is 1016.0469 kg, which is 2240 lb.
            MASS = new Dictionary<string, Tuple<double, double>>
            {
                {"kg"  , new Tuple<double, double>(1.0, 0.0) },
                {"lb"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                {"gm"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                {"ton"  , new Tuple<double, double>(0.90718474E3, 0.0) },
                {"Mlb"  , new Tuple<double, double>(4.53592370E02, 0.0) },
                {"tonne"  , new Tuple<double, double>(1.00000000E3, 0.0) },
                {"L-ton"  , new Tuple<double, double>(1.0160469088E3, 0.0) },
                {"MMlb"  , new Tuple<double, double>(4.53592370E05, 0.0) }
            };
            // POWER has Watt as its base. Btu/hr is given as a rounded literal, 0.29307107, while
            // MMBtu/hr and MBtu/hr are computed from the Btu constant divided by 3600. 1 MMBtu/hr
            // to hp gives 293071.07 / 745.69987 = 393.0. Mhp works out to 1000 times hp.
            POWER = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                {"hp"  , new Tuple<double, double>(7.45699871582270E+002 , 0.0) },
                {"kW"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                {"Btu/hr"  , new Tuple<double, double>(2.9307107E-1, 0.0) },
                {"cal/sec"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                {"ft-lbf/sec"  , new Tuple<double, double>(1.3558179E+000 , 0.0) },
                {"MW"  , new Tuple<double, double>(1.00000000000E+006 , 0.0) },
                {"GW"  , new Tuple<double, double>(1.00000000000E+009 , 0.0) },
                {"MJ/hr"  , new Tuple<double, double>(1000000.0/3600, 0.0) },
                {"kcal/hr"  , new Tuple<double, double>(1.163E+000, 0.0) },
                {"Gcal/hr"  , new Tuple<double, double>(1.163e+6, 0.0) },
                {"MMBtu/hr"  , new Tuple<double, double>(1.05505585262E9/3600.0, 0.0) },
                {"MBtu/hr"  , new Tuple<double, double>(1.05505585262E6/3600.0, 0.0) },
                {"Mhp"  , new Tuple<double, double>((7.45699871582270E+002*1.0e+6/1.00000000000E+003), 0.0) },
            };
            // PRESSURE, category 20, has N/sqm as its base, and Pa and kg/m-sqsec share it. psi,
            // psia and bar, bara are identical pairs, so 1 atm becomes 101325 / 6894.757 = 14.696
            // psia. Keys ending in g or -g carry the −99999 offset. The -vac keys add a negative
            // factor as well, which reverses direction: 1 in-Hg-vac to mmHg-vac gives (−3386.388 −
            // 99999 + 99999) / (−133.322) = 25.4.
            PRESSURE = new Dictionary<string, Tuple<double, double>>
            {
                { "N/sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "psia"  , new Tuple<double, double>(6894.75729316836, 0.0) },
                { "atm"  , new Tuple<double, double>(1.01325000E+005, 0.0) },
                { "lbf/sqft"  , new Tuple<double, double>(4.78802589803359E1, 0.0) },
                { "bar"  , new Tuple<double, double>(1.00000000E+005, 0.0) },
                { "torr"  , new Tuple<double, double>(1.33322368421053E2, 0.0) },
                { "in-water"  , new Tuple<double, double>(2.49088900000E+002, 0.0) },
                { "kg/sqcm"  , new Tuple<double, double>(98066.50000, 0.0) },
                { "mmHg"  , new Tuple<double, double>(1.33322368421053E2, 0.0) },
                { "kPa"  , new Tuple<double, double>(1.00000000000E+003, 0.0) },
                { "mm-water"  , new Tuple<double, double>(9.80665000000E+000, 0.0) },
                { "mbar"  , new Tuple<double, double>(1.00000000000E+002, 0.0) },
                { "psig"  , new Tuple<double, double>(6894.75729316836, -99999.0) },
                { "atmg"  , new Tuple<double, double>(1.01325000E+005, -99999.0) },
                { "barg"  , new Tuple<double, double>(1.00000000E+005, -99999.0) },
                { "kg/sqcmg"  , new Tuple<double, double>(98066.50000, -99999.0) },
                { "lb/ft-sqsec"  , new Tuple<double, double>(1.48816394356955E0 , 0.0) },
                { "kg/m-sqsec"  , new Tuple<double, double>(1.00000000E0, 0.0) },
                { "Pa"  , new Tuple<double, double>(1.00000000E0, 0.0) },
                { "MPa"  , new Tuple<double, double>(1.00000000E6, 0.0) },
                { "Pag"  , new Tuple<double, double>(1.00000000E0, -99999.0) },
                { "kPag"  , new Tuple<double, double>(1.00000000E3, -99999.0) },
                { "MPag"  , new Tuple<double, double>(1.00000000E6, -99999.0) },
                { "mbarg"  , new Tuple<double, double>(1.00000000E2, -99999.0) },
                { "in-Hg"  , new Tuple<double, double>(3386.38815789474E0 , 0.00000000E0) },
                { "mmHg-vac"  , new Tuple<double, double>(-1.33322368421053E002 , -99999.0) },
                { "in-Hg-vac"  , new Tuple<double, double>(-3386.38815789474E0 , -99999.0) },
                { "in-water-60F"  , new Tuple<double, double>(2.48840000000E+002 , 0.0) },
                { "in-water-vac"  , new Tuple<double, double>(-2.49088900000E+002 , -99999.0) },
                { "in-water-60F-vac"  , new Tuple<double, double>(-2.48840000000E+002 , -99999.0) },
                { "in-water-g"  , new Tuple<double, double>(2.49088900000E+002 , -99999.0) },
                { "in-water-60F-g"  , new Tuple<double, double>(2.48840000000E+002 , -99999.0) },
                { "mm-water-g"  , new Tuple<double, double>(9.80665000000E+000 , -99999.0) },
                { "mm-water-60F-g"  , new Tuple<double, double>(9.79685039370079E+000 , -99999.0) },
                { "psi"  , new Tuple<double, double>(6894.75729316836, 0.0) },
                { "mm-water-60F"  , new Tuple<double, double>(9.79685039370079E+000 , 0.0) },
                { "bara"  , new Tuple<double, double>(1.00000000E+005, 0.0) }
            };
            // SURFACE_TENS has N/m as its base. dyne/cm and mN/m share 1e-3 and convert 1 to 1. 1
            // lbf/ft to dyne/cm gives 14.5939 / 1e-3 = 14,593.9.
            SURFACE_TENS = new Dictionary<string, Tuple<double, double>>
            {
                { "N/m"  , new Tuple<double, double>(1.0, 0.0) },
                { "dyne/cm"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "lbf/ft"  , new Tuple<double, double>(1.459390293720639E1, 0.0) },
                { "mN/m"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "dyne/m"  , new Tuple<double, double>(1.00000000E-05, 0.0) }
            };
            // TEMPERATURE, category 22, has K as its base, and its C and F entries carry real
            // offsets. C is K + 273.15, and F uses a factor of 5/9 plus 255.3722, the kelvin value
            // at 0 F. 98.6 F to C gives 98.6 × 0.5556 + 255.3722 = 310.15, then 310.15 − 273.15 =
            // 37. R has no offset, so 491.67 R becomes 273.15 K, which is 32 F.
            TEMPERATURE = new Dictionary<string, Tuple<double, double>>
            {
                { "K"  , new Tuple<double, double>(1.0, 0.0) },
                { "F"  , new Tuple<double, double>(5.555555555555560E-01, 2.55372222222220E+002) },
                { "C"  , new Tuple<double, double>(1.0, +2.731500000000000E2) },
                { "R"  , new Tuple<double, double>(5.555555555555560E-01, 0.0) }
            };
            // THERMAL_COND has Watt/m-K as its base. The Btu-ft/hr-sqft and Btu/hr-ft keys share
            // 1.730735, and the R and F forms match. Btu-in is that value divided by 12. 1
            // Btu/hr-ft-F to kcal/hr-m-K gives 1.730735 / 1.163 = 1.4882.
            THERMAL_COND = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/m-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu-ft/hr-sqft-R"  , new Tuple<double, double>(1.73073466637139, 0.0) },
                { "kcal-m/hr-sqm-K"  , new Tuple<double, double>(1.16300000E+000, 0.0) },
                { "Btu-in/hr-sqft-R"  , new Tuple<double, double>(1.44227888864283E-1, 0.0) },
                { "c-cm/sec-sqcm-K"  , new Tuple<double, double>(4.18680E2, 0.0) },
                { "cal-cm/sec-sqcm-K"  , new Tuple<double, double>(4.18680E2, 0.0) },
                { "Btu/hr-ft-R"  , new Tuple<double, double>(1.73073466637139, 0.0) },
                { "kcal/hr-m-K"  , new Tuple<double, double>(1.16300000E0, 0.0) },
                { "J/sec-m-K"  , new Tuple<double, double>(1.00000000, 0.0) },
                { "kW/m-K"  , new Tuple<double, double>(1.00000000E+000*1.0e3, 0.0) },
                { "Btu-ft/hr-sqft-F"  , new Tuple<double, double>(1.73073466637139, 0.0) },
                { "Btu-in/hr-sqft-F"  , new Tuple<double, double>(1.44227888864283E-1, 0.0) },
                { "Btu/hr-ft-F"  , new Tuple<double, double>(1.73073466637139, 0.0) },
                { "MW/m-K"  , new Tuple<double, double>(1.0E6, 0.0) }
            };
            // TIME, category 24, has sec as its base. year is 365.25 days (3.15576e7 s), month is
            // a twelfth of that (2.6298e6 s), and week is 7 × 86400. 1 year to hr gives 3.15576e7
            // / 3600 = 8766. oper-year carries the −99999 offset.
            TIME = new Dictionary<string, Tuple<double, double>>
            {
                { "sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "hr"  , new Tuple<double, double>(3.60000000E+003 , 0.0) },
                { "day"  , new Tuple<double, double>(8.64000000E+004 , 0.0) },
                { "min"  , new Tuple<double, double>(6.00000000E+001 , 0.0) },
                { "year"  , new Tuple<double, double>(3.155760000000E7, 0.0) },
                { "month"  , new Tuple<double, double>(2.62980000E6, 0.0) },
                { "week"  , new Tuple<double, double>(604800, 0.0) },
                { "nsec"  , new Tuple<double, double>(1.00000000E-09, 0.0) },
                { "oper-year"  , new Tuple<double, double>(3.155760000000E7, -99999.0) }
            };
            // VELOCITY has m/sec as its base. 60 mile/hr to km/hr gives 60 × 0.44704 / 0.277778 =
            // 96.56. mm/day30 carries a thirtieth of the mm/day factor, so a number in mm/day30 is
            // 1/30 of the same number in mm/day. in/day is computed as 0.0254 / 86400.
            VELOCITY = new Dictionary<string, Tuple<double, double>>
            {
                { "m/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "ft/sec"  , new Tuple<double, double>(0.304800000000E0, 0.0) },
                { "mile/hr"  , new Tuple<double, double>(0.44704E0, 0.0) },
                { "km/hr"  , new Tuple<double, double>(2.77777777777778E-001, 0.0) },
                { "ft/min"  , new Tuple<double, double>(5.08000E-3, 0.0) },
                { "mm/day"  , new Tuple<double, double>(1.1574074074074076E-008, 0.0) },
                { "mm/hr"  , new Tuple<double, double>(2.7777777777777778E-007, 0.0) },
                { "mm/day30"  , new Tuple<double, double>(3.85802469135802E-10, 0.0) },
                { "in/day"  , new Tuple<double, double>(2.54E-2/8.64E4, 0.0) }
            };
            // VISCOSITY has N-sec/sqm as its base, and Pa-sec shares it. cP and mN-sec/sqm share
            // 1e-3. p, gm/sec-cm and dyn-sec/sqcm share 0.1, so 1 p becomes 100 cP. 1 cP to
            // lb/ft-hr gives 1e-3 / 4.13379e-4 = 2.419.
            VISCOSITY = new Dictionary<string, Tuple<double, double>>
            {
                { "N-sec/sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "cP"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "lb/ft-hr"  , new Tuple<double, double>(4.13378873213765E-4, 0.0) },
                { "mN-sec/sqm"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "p"  , new Tuple<double, double>(1.00000000E-001, 0.0) },
                { "gm/sec-cm"  , new Tuple<double, double>(1.00000000E-001, 0.0) },
                { "dyn-sec/sqcm"  , new Tuple<double, double>(1.00000000E-001, 0.0) },
                { "Pa-sec"  , new Tuple<double, double>(1.00000000E+000, 0.0) }
            };
            // VOLUME has cum as its base. kl shares factor 1 with cum, and MMl shares 1000 with
            // kcum. kbbl and Mbbl both carry 158.987 and convert 1 to 1. 1 bbl to gal gives
            // 0.158987 / 0.0037854 = 42. 1 UKgal to gal gives 1.20095.
            VOLUME = new Dictionary<string, Tuple<double, double>>
            {
                { "cum"  , new Tuple<double, double>(1.00000000E+000, 0.0) },
                { "cuft"  , new Tuple<double, double>(2.83168465920000E-002, 0.0) },
                { "l"  , new Tuple<double, double>(1.00000000E-003, 0.0) },
                { "cuin"  , new Tuple<double, double>(1.63870640000000E-005, 0.0) },
                { "gal"  , new Tuple<double, double>(3.78541178400000E-003, 0.0) },
                { "bbl"  , new Tuple<double, double>(1.58987294928000E-001, 0.0) },
                { "cc"  , new Tuple<double, double>(1.00000000E-6, 0.0) },
                { "kcum"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "Mcum"  , new Tuple<double, double>(1.00000000E+006, 0.0) },
                { "Mcuft" , new Tuple<double, double>(2.83168465920000E+1, 0.0) },
                { "MMcuft"  , new Tuple<double, double>(2.83168465920000E+4, 0.0) },
                { "ml"  , new Tuple<double, double>(1.00000000E-6, 0.0) },
                { "kl"  , new Tuple<double, double>(1.00000000E+0, 0.0) },
                { "MMl"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "Mgal"  , new Tuple<double, double>(3.78541178400000, 0.0) },
                { "MMgal"  , new Tuple<double, double>(3785.41178400000, 0.0) },
                { "UKgal"  , new Tuple<double, double>(4.546093E-003, 0.0) },
                { "MUKgal"  , new Tuple<double, double>(4.546093, 0.0) },
                { "MMUKgal"  , new Tuple<double, double>(4.546093e+003, 0.0) },
                { "Mbbl"  , new Tuple<double, double>(158.987294928E0, 0.0) },
                { "MMbbl"  , new Tuple<double, double>(158987.294928E0, 0.0) },
                { "kbbl"  , new Tuple<double, double>(158.987294928E0, 0.0) },
                { "cuyd"  , new Tuple<double, double>(7.64554857984000E-001, 0.0) }
            };
            // FREQUENCY has Hz as its base, and rps shares it. rpm is 1/60, and rad/sec is 1/(2π),
            // so angular and cyclic rates meet at the base. 3000 rpm gives 50 Hz, then 50 × 2π =
            // 314.16 rad/sec.
            FREQUENCY = new Dictionary<string, Tuple<double, double>>
            {
                { "Hz"  , new Tuple<double, double>(1.0, 0.0) },
                { "rpm"  , new Tuple<double, double>(1.666666666666670E-2,0.0) },
                { "rad/sec"  , new Tuple<double, double>(1.0/(2.0*Math.PI), 0.0) },
                { "rps"  , new Tuple<double, double>(1.0, 0.0) },
                { "krpm"  , new Tuple<double, double>(1.666666666666670E1, 0.0) },
                { "MMrpm"  , new Tuple<double, double>(1.666666666666670E4, 0.0) },
                { "rph"  , new Tuple<double, double>(2.77777777777780E-4, 0.0) }
            };
            // UNIT_PRICE has $/kg as its base. Each factor is the reciprocal of the mass unit in
            // kg, so $/lb carries 2.20462 = 1 / 0.45359237. 0.50 $/lb to $/tonne gives 0.5 ×
            // 2.20462 = 1.10231 $/kg, then 1.10231 / 1e-3 = 1102.31.
            UNIT_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/kg"  , new Tuple<double, double>(1.0, 0.0) },
                { "$/lb"  , new Tuple<double, double>(2.20462262184878E0, 0.0) },
                { "$/ton"  , new Tuple<double, double>(1.10231131092439E-3, 0.0) },
                { "$/Mlb"  , new Tuple<double, double>(2.20462262184878E-3, 0.0) },
                { "$/gm"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "$/L-ton"  , new Tuple<double, double>(9.84206527611061E-4, 0.0) },
                { "$/tonne"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "$/MMlb"  , new Tuple<double, double>(2.20462262184878E-6, 0.0) }
            };
            // ENERGY_PRICE has $/J as its base, and its factors are the reciprocals of the ENERGY
            // ones. 10 $/MMBtu to $/GJ gives 10 × 9.47817e-10 / 1e-9 = 9.478. $/J and $/N-m share
            // factor 1.
            ENERGY_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/J"  , new Tuple<double, double>(1.0E0, 0.0) },
                { "$/Btu"  , new Tuple<double, double>(9.47817120313317E-04, 0.0) },
                { "$/cal"  , new Tuple<double, double>(2.38845896627496E-01, 0.0) },
                { "$/kcal"  , new Tuple<double, double>(2.38845896627496E-04, 0.0) },
                { "$/kWhr"  , new Tuple<double, double>(2.77777777777778E-07, 0.0) },
                { "$/ft-lbf"  , new Tuple<double, double>(7.37562149277265E-01, 0.0) },
                { "$/Gcal"  , new Tuple<double, double>(2.38845896627496E-10, 0.0) },
                { "$/MMBtu"  , new Tuple<double, double>(9.47817120313317E-10, 0.0) },
                { "$/hp-hr"  , new Tuple<double, double>(3.72506135998619E-07, 0.0) },
                { "$/MBtu"  , new Tuple<double, double>(9.47817120313317E-07, 0.0) },
                { "$/kJ"  , new Tuple<double, double>(1.00000000E-003, 0.0) },
                { "$/MJ"  , new Tuple<double, double>(1.00000000E-006, 0.0) },
                { "$/GJ"  , new Tuple<double, double>(1.00000000E-009, 0.0) },
                { "$/N-m"  , new Tuple<double, double>(1.0E0, 0.0) },
                { "$/Mcal"  , new Tuple<double, double>(2.38845896627496E-7, 0.0) }
            };
            // DELTA_T, category 31, repeats the TEMPERATURE keys and adds DELTA- forms, all with
            // zero offsets, so only the scale applies. 18 F here becomes 18 × 0.5556 = 10 C. In
            // category 22 the same 18 F gives (10 + 255.3722) − 273.15 = −7.78 C, so the category
            // number decides whether offsets apply.
            DELTA_T = new Dictionary<string, Tuple<double, double>>
            {
                { "K"  , new Tuple<double, double>(1.0, 0.0) },
                { "F"  , new Tuple<double, double>(5.555555555555560E-01, 0.0) },
                { "C"  , new Tuple<double, double>(1.0, 0.0) },
                { "R"  , new Tuple<double, double>(5.555555555555560E-01, 0.0) },
                { "DELTA-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "DELTA-F"  , new Tuple<double, double>(5.555555555555560E-01, 0.0) },
                { "DELTA-C"  , new Tuple<double, double>(1.0, 0.0) },
                { "DELTA-R"  , new Tuple<double, double>(5.555555555555560E-01, 0.0) }
            };
            // ANGLE has rad as its base. deg carries π/180 = 0.0174533, so 90 deg becomes 1.5708
            // rad.
            ANGLE = new Dictionary<string, Tuple<double, double>>
            {
                { "rad"  , new Tuple<double, double>(1.0, 0.0) },
                { "deg"  , new Tuple<double, double>(1.74532925199433E-2, 0.0) }
            };
            // HEAD has J/kg as its base. Its length-named keys carry energy-per-mass factors, so
            // "ft" here (2.989) differs from "ft" in LENGTH (0.3048). ft, ft-lbf/lb and ft-head
            // share a factor, as do meter, meter-head and m-kgf/kg (9.80665). 100 ft becomes 298.9
            // J/kg, then 298.9 / 9.80665 = 30.48 meter.
            HEAD = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kg"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                { "ft-lbf/lb"  , new Tuple<double, double>(2.98906692E+000 , 0.0) },
                { "m-kgf/kg"  , new Tuple<double, double>(9.80665000E+000 , 0.0) },
                { "sqm/sqsec"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                { "inch"  , new Tuple<double, double>(2.4908891000E-001 , 0.0) },
                { "ft"  , new Tuple<double, double>(2.98906692E+000 , 0.0) },
                { "meter"  , new Tuple<double, double>(9.80665000E+000, 0.0) },
                { "kJ/kg"  , new Tuple<double, double>(1.000000e+000 *1.0000e3, 0.0) },
                { "km-kgf/kg"  , new Tuple<double, double>(9.80665E3, 0.0) },
                { "Mft"  , new Tuple<double, double>(2.9890669200E003, 0.0) },
                { "MJ/kg"  , new Tuple<double, double>(1.000000e+000 *1.0000e6, 0.0) },
                { "Mft-lbf/lb"  , new Tuple<double, double>(2.98906692E-003*1.0e+6, 0.0) },
                { "ft-head"  , new Tuple<double, double>(2.98906692E+000, 0.0) },
                { "meter-head"  , new Tuple<double, double>(9.80665000E+000, 0.0) },
                { "inch-head"  , new Tuple<double, double>(2.4908891000E-001 , 0.0) }
            };
            // BOND_WORK_IN has J/kg as its base. kWhr/ton carries 3.6e6 / 907.18474 = 3968.32, so
            // 10 kWhr/ton becomes 39683.2 J/kg, which is 39.68 kJ/kg.
            BOND_WORK_IN = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kg"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "kWhr/ton"  , new Tuple<double, double>(3.96832071932780E+003 , 0.0) },
                { "kJ/kg"  , new Tuple<double, double>(1.00000000E+003 , 0.0) }
            };
            // FILTER_RESIS has 1/meter as its base. The key is "1/meter", not "1/m" as in
            // INVERSE_LENG, so passing "1/m" here returns the input. 1 1/in to 1/cm gives 39.37 /
            // 100 = 0.3937.
            FILTER_RESIS = new Dictionary<string, Tuple<double, double>>
            {
                { "1/meter"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/ft"  , new Tuple<double, double>(3.2808398950131234, 0.0) },
                { "1/cm"  , new Tuple<double, double>(1.00000000E+002, 0.0) },
                { "1/in"  , new Tuple<double, double>(39.3700787401575E0, 0.0) }
            };
            // SPEC_FLT_RES has meter/kg as its base. ft/lb is 0.3048 / 0.45359237 = 0.67197, and
            // cm/gm is 0.01 / 0.001 = 10. 1 cm/gm to ft/lb gives 10 / 0.67197 = 14.88.
            SPEC_FLT_RES = new Dictionary<string, Tuple<double, double>>
            {
                { "meter/kg"  , new Tuple<double, double>(1.0, 0.0) },
                { "ft/lb"  , new Tuple<double, double>(6.71968975139507E-1, 0.0) },
                { "cm/gm"  , new Tuple<double, double>(1.00000000E+001, 0.0) }
            };
            // MOLE_DENSITY has kmol/cum as its base, and mol/l shares its factor. lbmol/cuft
            // carries the same number as lb/cuft in DENSITY, 16.018, so 1 lbmol/cuft becomes
            // 16.018 mol/l. mol/cc is 1000.
            MOLE_DENSITY = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol/cuft"  , new Tuple<double, double>(1.6018463373960142E1, 0.0) },
                { "mol/cc"  , new Tuple<double, double>(1.00000000E+3, 0.0) },
                { "lbmol/gal"  , new Tuple<double, double>(1.1982642731689710E+002, 0.0) },
                { "mol/l"  , new Tuple<double, double>(1.00000000E0, 0.0) }
            };
            // MASS_DENSITY matches DENSITY's factors for the keys it shares but has no lb/bbl. 1
            // lb/gal gives 119.826 kg/cum, then 119.826 / 16.0185 = 7.4805 lb/cuft.
            MASS_DENSITY = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/cuft"  , new Tuple<double, double>(1.6018463373960142E+001, 0.0) },
                { "gm/cc"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "lb/gal"  , new Tuple<double, double>(1.1982642731689710E+002, 0.0) },
                { "gm/cum"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "gm/ml"  , new Tuple<double, double>(1.00000000E+003, 0.0) }
            };
            // MOLE_ENTHALP has J/kmol as its base. kJ/mol and MJ/kmol share 1e6, and cal/mol and
            // kcal/kmol share 4186.8, so each pair converts 1 to 1. tcal/mol carries 4184. 1
            // kJ/mol to Btu/lbmol gives 1e6 / 2326 = 429.9.
            MOLE_ENTHALP = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kmol"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lbmol"  , new Tuple<double, double>(2.3260000e+003, 0.0) },
                { "cal/mol"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "kcal/mol"  , new Tuple<double, double>(4.18680000e+006 , 0.0) },
                { "tcal/mol"  , new Tuple<double, double>(4.184e+003 , 0.0) },
                { "MMkcal/mol"  , new Tuple<double, double>(4.18680000e+012 , 0.0) },
                { "MMBtu/lbmol"  , new Tuple<double, double>(2.32600000e+009, 0.0) },
                { "Pcu/lbmol"  , new Tuple<double, double>(1899.100618/0.4535923700E0 , 0.0) },
                { "MMPcu/lbmol"  , new Tuple<double, double>(1899.100618/0.4535923700E0*1.0e+6, 0.0) },
                { "kJ/kmol"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                { "GJ/kmol"  , new Tuple<double, double>(1.00000000E+009 , 0.0) },
                { "MJ/kmol"  , new Tuple<double, double>(1.00000000E+006 , 0.0) },
                { "kcal/kmol"  , new Tuple<double, double>(4.18680000E+003 , 0.0) },
                { "Gcal/kmol"  , new Tuple<double, double>(4.18680000E+009 , 0.0) },
                { "MBtu/lbmol"  , new Tuple<double, double>(2.32600000E+006 , 0.0) },
                { "Btu/scf"  , new Tuple<double, double>(8.82676848691313E+005 , 0.0) },
                { "Gcal/mol"  , new Tuple<double, double>(4.18680000E+012 , 0.0) },
                { "kJ/mol"  , new Tuple<double, double>(1.00000000E+006 , 0.0) }
            };
            // MASS_ENTHALP has J/kg as its base. cal/gm and kcal/kg share 4186.8. 100 kJ/kg to
            // Btu/lb gives 1e5 / 2326 = 42.99. MMBtu/lb is a million times Btu/lb.
            MASS_ENTHALP = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kg"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lb"  , new Tuple<double, double>(2.3260000e+003, 0.0) },
                { "cal/gm"  , new Tuple<double, double>(4.18680000e+003 , 0.0) },
                { "kcal/kg"  , new Tuple<double, double>(4.18680000e+003 , 0.0) },
                { "MMkcal/kg"  , new Tuple<double, double>(4.18680000e+009 , 0.0) },
                { "MMBtu/lb"  , new Tuple<double, double>(2.32600000e+009 , 0.0) },
                { "Pcu/lb"  , new Tuple<double, double>(1899.100618/0.4535923700E0 , 0.0) },
                { "MMPcu/lb"  , new Tuple<double, double>(1899.100618/0.4535923700E0*1.0e+6 , 0.0) },
                { "kJ/kg"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                { "MJ/kg"  , new Tuple<double, double>(1.00000000E+006 , 0.0) },
                { "Gcal/kg"  , new Tuple<double, double>(4.18680000E+009 , 0.0) },
                { "MBtu/lb"  , new Tuple<double, double>(2.32600000E+006 , 0.0) }
            };
            // MOLE_ENTROPY has J/kmol-K as its base, with the molar keys of ENTROPY plus
            // kcal/mol-K and tcal/mol-K. Gcal/kmol-K is written as 4186.8 × 1e6. 10000 J/kmol-K to
            // cal/mol-K gives 10000 / 4186.8 = 2.3885.
            MOLE_ENTROPY = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kmol-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lbmol-R"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "cal/mol-K"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "kcal/mol-K"  , new Tuple<double, double>(4.18680000e+006, 0.0) },
                { "kJ/kmol-K"  , new Tuple<double, double>(1.00000000e+003 , 0.0) },
                { "tcal/mol-K"  , new Tuple<double, double>(4.18400E3, 0.0) },
                { "MJ/kmol-K"  , new Tuple<double, double>(1.00000000e+006, 0.0) },
                { "kcal/kmol-K"  , new Tuple<double, double>(4.18680000e+003 , 0.0) },
                { "Gcal/kmol-K"  , new Tuple<double, double>(4.18680000e+003*1.0e+6 , 0.0) },
                { "MBtu/lbmol-R"  , new Tuple<double, double>(4.18680000e+6, 0.0) },
                { "kJ/mol-K"  , new Tuple<double, double>(1.00000000e+006 , 0.0) }
            };
            // MASS_ENTROPY has J/kg-K as its base. Btu/lb-R, cal/gm-K and kcal/kg-K share 4186.8.
            // 1 kJ/kg-K to Btu/lb-R gives 1000 / 4186.8 = 0.23885.
            MASS_ENTROPY = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kg-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lb-R"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "cal/gm-K"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "kcal/kg-K"  , new Tuple<double, double>(4.18680000e+003 , 0.0) },
                { "kJ/kg-K"  , new Tuple<double, double>(1.00000000e+003 , 0.0) },
                { "MJ/kg-K"  , new Tuple<double, double>(1.00000000e+006 , 0.0) },
                { "Gcal/kg-K"  , new Tuple<double, double>(4.18680000e+003*1.0e+6 , 0.0) },
                { "MBtu/lb-R"  , new Tuple<double, double>(4.18680000e+6, 0.0) }
            };
            // MOLE_VOLUME has cum/kmol as its base. cuft/lbmol is 0.0283168 / 0.45359237 =
            // 0.062428, and cc/mol and ml/mol share 1e-3. 10 cum/kmol to cuft/lbmol gives 10 /
            // 0.062428 = 160.18.
            MOLE_VOLUME = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/kmol"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/lbmol"  , new Tuple<double, double>(6.2427960576144580E-002, 0.0) },
                { "cc/mol"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "ml/mol"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "bbl/mscf"  , new Tuple<double, double>(1.33011351124695E-1, 0.0) }
            };
            // DIMENSIONLES holds only "Unitless", so the only conversion that resolves is the
            // identity.
            DIMENSIONLES = new Dictionary<string, Tuple<double, double>>
            {
                { "Unitless"  , new Tuple<double, double>(1.0, 0.0) }
            };
            // DIPOLEMOMENT has (J*cum)**.5 as its base. Keys include the literal "**.5" text and
            // must match it exactly. (kJ*cum)**.5 carries sqrt(1000) = 31.623, so 1 (kJ*cum)**.5
            // becomes 31.62 (J*cum)**.5.
            DIPOLEMOMENT = new Dictionary<string, Tuple<double, double>>
            {
                { "(J*cum)**.5"  , new Tuple<double, double>(1.0, 0.0) },
                { "(Btu*cuft)**.5"  , new Tuple<double, double>(5.46588096509906, 0.0) },
                { "debye"  , new Tuple<double, double>(3.16227766E-25, 0.0) },
                { "(kJ*cum)**.5"  , new Tuple<double, double>(3.16227766016838E+001 , 0.0) },
                { "C*m"  , new Tuple<double, double>(9.48026992569889E+004, 0.0) }
            };
            // SOLUPARAM has (J/cum)**.5 as its base. Factors are square roots of the energy
            // ratios: (kJ/cum)**.5 is sqrt(1000) = 31.623 and (cal/cc)**.5 is sqrt(4.1868e6) =
            // 2046.17. 1 (cal/cc)**.5 to (kJ/cum)**.5 gives 2046.17 / 31.623 = 64.71.
            // "(cal/ml)**0.5" is spelled with "0.5", and callers must pass that exact text.
            SOLUPARAM = new Dictionary<string, Tuple<double, double>>
            {
                { "(J/cum)**.5"  , new Tuple<double, double>(1.0, 0.0) },
                { "(Btu/cuft)**.5"  , new Tuple<double, double>(193.025764621802, 0.0) },
                { "(cal/cc)**.5"  , new Tuple<double, double>(2046.16714859759, 0.0) },
                { "(kcal/cum)**.5"  , new Tuple<double, double>(64.7054866298060, 0.0) },
                { "(kJ/cum)**.5"  , new Tuple<double, double>(31.6227766016838, 0.0) },
                { "(cal/ml)**0.5"  , new Tuple<double, double>(2046.16714859759, 0.0) }
            };
            // ELEC_POWER has Watt as its base. MW is written as 1e3 × 1e3, so 2.5 MW becomes 2500
            // kW.
            ELEC_POWER = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "kW"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "MW"  , new Tuple<double, double>(1.00000000000E+003*1.0e+3 , 0.0) }
            };
            // ELEC_PRICE has $/J as its base. 0.10 $/kWhr becomes 0.10 × 2.7778e-7 = 2.7778e-8
            // $/J.
            ELEC_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/J"  , new Tuple<double, double>(1.0E0, 0.0) },
                { "$/kWhr"  , new Tuple<double, double>(2.77777777777778E-007, 0.0) }
            };
            // MASS_HEAT_CA has J/kg-K as its base. Btu/lb-R, Btu/lb-F and cal/gm-K share 4186.8,
            // so 1 Btu/lb-F becomes 4.1868 kJ/kg-K. kcal/gm-K carries 4.1868e6.
            MASS_HEAT_CA = new Dictionary<string, Tuple<double, double>>
            {
                { "J/kg-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/lb-R"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "cal/gm-K"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "kcal/gm-K"  , new Tuple<double, double>(4.18680000e+006, 0.0) },
                { "Pcu/lb-K"  , new Tuple<double, double>(1899.100618/0.4535923700E0 , 0.0) },
                { "kJ/kg-K"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "Btu/lb-F"  , new Tuple<double, double>(4.18680000e+003, 0.0) }
            };
            // UA has J/sec-K as its base. Btu/hr-R and Btu/hr-F share 0.527528, which is the
            // Btu/hr power factor 0.293071 × 1.8. 1000 Btu/hr-F to kW/K gives 527.53 / 1000 =
            // 0.5275. kcal/hr-K is 4186.8 / 3600 = 1.163.
            UA = new Dictionary<string, Tuple<double, double>>
            {
                { "J/sec-K"  , new Tuple<double, double>(1.000000e+000, 0.0) },
                { "Btu/hr-R"  , new Tuple<double, double>(5.2752792631E-1, 0.0) },
                { "cal/sec-K"  , new Tuple<double, double>(4.18680000e+000, 0.0) },
                { "kJ/sec-K"  , new Tuple<double, double>(1.000E+000 *1.0e+003, 0.0) },
                { "kcal/sec-K"  , new Tuple<double, double>(4.18680000e+003, 0.0) },
                { "kcal/hr-K"  , new Tuple<double, double>(4.18680000e+3/3600.00E+0 , 0.0) },
                { "Btu/hr-F"  , new Tuple<double, double>(5.2752792631E-1,0.0) },
                { "kW/K"  , new Tuple<double, double>(1.0000e+003, 0.0) }
            };
            // MOLES has kmol as its base. Volume-named keys carry fixed kmol factors: MMscf is
            // 1195.29 and scf is a millionth of that, and MMscm is likewise a million times scm. 1
            // MMscf becomes 1195.29 kmol. 1 kmol to lbmol gives 1 / 0.45359237 = 2.2046.
            MOLES = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                { "scm"  , new Tuple<double, double>(4.46150361858575E-002, 0.0) },
                { "MMscf"  , new Tuple<double, double>(1.19529118066738E+003, 0.0) },
                { "Mscf"  , new Tuple<double, double>(1.19529118066738E+000, 0.0) },
                { "MMscm"  , new Tuple<double, double>(4.46150361858575E+004, 0.0) },
                { "mol"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "scf"  , new Tuple<double, double>(1.19529118066738E-003, 0.0) }
            };
            // WORK has J as its base. The kilowatt-hour key here is "kW-hr" with a hyphen, while
            // ENERGY uses "kWhr", so each name resolves only in its own table. 1 hp-hr to kW-hr
            // gives 2.68452e6 / 3.6e6 = 0.7457.
            WORK = new Dictionary<string, Tuple<double, double>>
            {
                { "J"  , new Tuple<double, double>(1.0, 0.0) },
                { "hp-hr"  , new Tuple<double, double>(2.68451953769617e+006, 0.0) },
                { "kW-hr"  , new Tuple<double, double>(3.60000000E+006 , 0.0) },
                { "ft-lbf"  , new Tuple<double, double>(1.355817948331400E+0, 0.0) },
                { "kJ"  , new Tuple<double, double>(1.000000e+0*1.0e+3, 0.0) },
                { "N-m"  , new Tuple<double, double>(1.0, 0.0) },
                { "MJ"  , new Tuple<double, double>(1.000000e+0*1.0e+6, 0.0) },
                { "MBtu"  , new Tuple<double, double>(1.05505585262e6, 0.0) },
                { "MMBtu"  , new Tuple<double, double>(1.05505585262e9, 0.0) },
                { "Mcal"  , new Tuple<double, double>(4.18680000e+006, 0.0) },
                { "Gcal"  , new Tuple<double, double>(4.18680000e+009, 0.0) }
            };
            // HEAT has J as its base. MMBtu is 1e6 times Btu, and Mcal and Gcal are written as 1e6
            // and 1e9 times 4.1868. 1 MMBtu to GJ gives 1.05506. N-m shares factor 1 with J.
            HEAT = new Dictionary<string, Tuple<double, double>>
            {
                { "J"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu"  , new Tuple<double, double>(1.05505585262E+003 , 0.0) },
                { "cal"  , new Tuple<double, double>(4.18680000E+000 , 0.0) },
                { "kcal"  , new Tuple<double, double>(4.18680000E+003 , 0.0) },
                { "MMkcal"  , new Tuple<double, double>(4.18680000E+009 , 0.0) },
                { "MMBtu"  , new Tuple<double, double>(1.05505585262E9 , 0.0) },
                { "Pcu"  , new Tuple<double, double>(1899.100618  , 0.0) },
                { "MMPcu"  , new Tuple<double, double>(1899.100618*1.0e+6  , 0.0) },
                { "kJ"  , new Tuple<double, double>(1.000000e+0*1.0e+3, 0.0) },
                { "GJ"  , new Tuple<double, double>(1.000000e+0*1.0e+9, 0.0) },
                { "N-m"  , new Tuple<double, double>(1.0, 0.0) },
                { "MJ"  , new Tuple<double, double>(1.000000e+0*1.0e+6, 0.0) },
                { "Mcal"  , new Tuple<double, double>(1.0e+6*4.18680000e+000 , 0.0) },
                { "Gcal"  , new Tuple<double, double>(1.0e+9*4.18680000e+000 , 0.0) },
                { "MBtu"  , new Tuple<double, double>(1.05505585262e6, 0.0) },
                { "kW-hr"  , new Tuple<double, double>(3.60000000E+006 , 0.0) }
            };
            // AREA_PRICE has $/sqm as its base, and each factor is the reciprocal of the AREA one:
            // $/sqft is 1 / 0.09290304 = 10.7639. 20 $/sqm to $/sqft gives 20 / 10.7639 = 1.858.
            AREA_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/sqm"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "$/sqft"  , new Tuple<double, double>(1.07639104167097E+001, 0.0) },
                { "$/sqcm"  , new Tuple<double, double>(1.00000000E+004, 0.0) },
                { "$/sqin"  , new Tuple<double, double>(1.5500031000062E3, 0.0) },
                { "$/sqmile"  , new Tuple<double, double>(3.861021585424458E-7, 0.0) },
                { "$/sqmm"  , new Tuple<double, double>(1.00000000E+006, 0.0) }
            };
            // VOLUME_PRICE has $/cum as its base, and $/kl shares its factor. Factors are
            // reciprocals of the volumes, so $/bbl is 1 / 0.158987 = 6.28981. 80 $/bbl gives
            // 503.18 $/cum, then 503.18 / 264.172 = 1.905 $/gal, which is 80 / 42.
            VOLUME_PRICE = new Dictionary<string, Tuple<double, double>>
            {

                { "$/cum"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "$/cuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E-002, 0.0) },
                { "$/l"  , new Tuple<double, double>(1.00000000e+3 , 0.0) },
                { "$/cc"  , new Tuple<double, double>(1.00000000e+6 , 0.0) },
                { "$/bbl"  , new Tuple<double, double>(6.28981077043211E0, 0.0) },
                { "$/cuyd"  , new Tuple<double, double>(1.30795061931439000 , 0.0) },
                { "$/kl"  , new Tuple<double, double>(1.00000000e+0 , 0.0) },
                { "$/cuin"  , new Tuple<double, double>(1.0e0/1.63870640000000E-005, 0.0) },
                { "$/ml"  , new Tuple<double, double>(1.000000e+6, 0.0) },
                { "$/MMl"  , new Tuple<double, double>(1.000000e-3, 0.0) },
                { "$/gal"  , new Tuple<double, double>(2.641720523581484E2, 0.0) },
                { "$/Mgal"  , new Tuple<double, double>(2.641720523581484E-001, 0.0) },
                { "$/MMgal"  , new Tuple<double, double>(2.641720523581484E-004, 0.0) },
                { "$/UKgal"  , new Tuple<double, double>(2.19969103139773E+002, 0.0) },
                { "$/MUKgal"  , new Tuple<double, double>(2.19969103139773E-001, 0.0) },
                { "$/MMUKgal"  , new Tuple<double, double>(2.19969103139773E-004, 0.0) },
                { "$/kbbl"  , new Tuple<double, double>(6.28981077043211E-003, 0.0) },
                { "$/Mcuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E+001, 0.0) },
                { "$/MMcuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E+004, 0.0) },
                { "$/kcum"  , new Tuple<double, double>(1.000000e-003, 0.0) },
                { "$/Mcum"  , new Tuple<double, double>(1.000000e-006, 0.0) },
                { "$/Mbbl"  , new Tuple<double, double>(1.000000e0/1.58987294928E2, 0.0) },
                { "$/MMbbl"  , new Tuple<double, double>(1.000000e0/1.58987294928E2*1.0e-3, 0.0) }

            };
            // ITEM_PRICE holds only "$/item", so its conversions are the identity.
            ITEM_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/item"  , new Tuple<double, double>(1.00000000E+000 , 0.0) }
            };
            // NUM_CONC has no/cum as its base, and the 1e6/ and 1e9/ keys add those multipliers to
            // the volume reciprocal. 1e6/cc is 1e12 per cum. 5 1e6/cc to no/l gives 5e12 / 1e3 =
            // 5e9.
            NUM_CONC = new Dictionary<string, Tuple<double, double>>
            {
                { "no/cum"  , new Tuple<double, double>(1.00000000E+0, 0.0) },
                { "no/cuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E-002, 0.0) },
                { "no/l"  , new Tuple<double, double>(1.00000000E+3, 0.0) },
                { "no/cc"  , new Tuple<double, double>(1.00000000E+6, 0.0) },
                { "1e6/cc"  , new Tuple<double, double>(1.00000000E+12, 0.0) },
                {"1e9/cc"  , new Tuple<double, double>(1.00000000E+15, 0.0) },
                {"1e6/l"  , new Tuple<double, double>(1.00000000E+9, 0.0) },
                {"1e9/l"  , new Tuple<double, double>(1.00000000E+12, 0.0) },
                {"1e6/cum"  , new Tuple<double, double>(1.00000000E+6, 0.0) },
                { "1e9/cum"  , new Tuple<double, double>(1.00000000E+9, 0.0) },
                {"1e6/cuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E-002*1.00000000E+6, 0.0) },
                {"1e9/cuft"  , new Tuple<double, double>(1.0e0/2.83168465920000E-002*1.00000000E+9, 0.0) }
            };
            // MASS_CONC has kg/cum as its base. gm/l and mg/cc share factor 1 with it. 250 mg/l to
            // gm/l gives 250 × 1e-3 = 0.25.
            MASS_CONC = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/cuft"  , new Tuple<double, double>(1.6018463373960142E1, 0.0) },
                { "gm/l"  , new Tuple<double, double>(1.0, 0.0) },
                { "gm/cc"  , new Tuple<double, double>(1.00000000E+3 , 0.0) },
                { "mg/l"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "mg/cc"  , new Tuple<double, double>(1.00000000E+0, 0.0) },
                { "mg/cum"  , new Tuple<double, double>(1.0000000E-6, 0.0) }
            };
            // INVERSE_TIME has 1/sec as its base, and each factor is the reciprocal of the TIME
            // value. 0.5 1/min to 1/hr gives 0.5 × (1/60) / (1/3600) = 30. 1/oper-year carries the
            // −99999 offset.
            INVERSE_TIME = new Dictionary<string, Tuple<double, double>>
            {

                { "1/sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "1/hr"  , new Tuple<double, double>(1.0/3.60000000E+003, 0.0)},
                { "1/min"  , new Tuple<double, double>(1.0/6.00000000E+001, 0.0)},
                { "1/day"  , new Tuple<double, double>(1.0/8.64000000E+004, 0.0)},
                { "1/year"  , new Tuple<double, double>(1.0/3.155760000000E7, 0.0)},
                { "1/oper-year"  , new Tuple<double, double>(1.0/3.155760000000E7, -99999.0)}
            };
            // LN_INV_TIME holds logarithms of rates, so the unit change lives in the offsets:
            // ln(r/k) = ln r − ln k, and the factor stays 1. 0 in ln(1/hr) gives a base of −ln
            // 3600 = −8.1887. Converting to ln(1/min) gives −8.1887 + 4.0943 = −4.0943, which is
            // ln(1/60).
            LN_INV_TIME = new Dictionary<string, Tuple<double, double>>
            {
                { "ln(1/sec)"  , new Tuple<double, double>(1.0, 0.0) },
                { "ln(1/hr)"  , new Tuple<double, double>(1.0, -Math.Log(3.60000000E+003)) },
                { "ln(1/min)"  , new Tuple<double, double>(1.0, -Math.Log(6.00000000E+001)) }
            };
            // FLUX has cum/sqm-sec, a velocity, as its base. cuft/sqft-sec therefore reduces to
            // 0.3048. gal/sqft-min is 0.0037854 / 0.092903 / 60 = 6.791e-4. 1 gal/sqft-min to
            // l/sqm-hr gives 6.791e-4 × 3.6e6 = 2444.7.
            FLUX = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/sqm-sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/sqft-sec"  , new Tuple<double, double>(0.30480, 0.0) },
                { "l/sqm-sec"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "l/sqm-hr"  , new Tuple<double, double>(1.00000000E-3/3600.0, 0.0) },
                { "gal/sqft-min"  , new Tuple<double, double>(6.79097222222222E-4, 0.0) },
                { "cuft/sqft-hr"  , new Tuple<double, double>(3.04800000E-1/3600.0 , 0.0) },
                { "l/sqm-min"  , new Tuple<double, double>(1.00000000E-003/6.00000000E+001, 0.0) },
                { "cum/sqm-hr"  , new Tuple<double, double>(1.0/3600.0, 0.0) }
            };
            // AREA_USAGE has sqm/sec as its base, and sqft/hr carries the same 2.58064e-5 as in
            // DIFFUSIVITY. 1 sqm/day to sqm/hr gives 3600 / 86400 = 0.04167. sqm/oper-year has the
            // −99999 offset.
            AREA_USAGE = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "sqft/hr"  , new Tuple<double, double>(2.58064e-5, 0.0) },
                { "sqm/hr"  , new Tuple<double, double>(1.0/3.60000000E+003, 0.0)},
                { "sqm/day"  , new Tuple<double, double>(1.0/8.64000000E+004, 0.0)},
                { "sqm/year"  , new Tuple<double, double>(1.0/3.155760000000E7, 0.0)},
                { "sqm/oper-year"  , new Tuple<double, double>(1.0/3.155760000000E7, -99999.0)}
            };
            // VOLUME_USAGE has cum/sec as its base, with factors built from volume divided by
            // time. 1 cum/day to l/hr gives (1 / 86400) / (1e-3 / 3600) = 41.667. The two
            // oper-year keys share the −99999 offset, so it cancels between them.
            VOLUME_USAGE = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/sec"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "cuft/hr"  , new Tuple<double, double>(2.83168465920000E-002/3600.0, 0.0) },
                { "l/hr"  , new Tuple<double, double>(1.00000000E-003/3600.0, 0.0) },
                { "l/day"  , new Tuple<double, double>(1.00000000E-003/8.64000000E+004, 0.0) },
                { "l/year"  , new Tuple<double, double>(1.00000000E-003/3.155760000000E+7, 0.0) },
                { "cum/hr"  , new Tuple<double, double>(1.0/3.60000000E+003, 0.0) },
                { "cum/day"  , new Tuple<double, double>(1.0/8.64000000E+004, 0.0) },
                { "cum/year"  , new Tuple<double, double>(1.0/3.155760000000E7, 0.0) },
                { "l/oper-year"  , new Tuple<double, double>(1.00000000E-003/3.155760000000E+7, -99999.0) },
                { "cum/oper-year"  , new Tuple<double, double>(1.0/3.155760000000E7, -99999.0)}
            };
            // MOLE_CONC has kmol/cum as its base. mol/l and mmol/cc share factor 1, and mmol/l is
            // 1e-3. 1 mol/cc to mmol/l gives 1000 / 1e-3 = 1e6.
            MOLE_CONC = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol/cuft"  , new Tuple<double, double>(1.6018463373960142E1, 0.0) },
                { "mol/cc"  , new Tuple<double, double>(1.00000000E+03, 0.0) },
                { "mol/l"  , new Tuple<double, double>(1.00000000E+0, 0.0) },
                { "mmol/cc"  , new Tuple<double, double>(1.00000000E+0, 0.0) },
                { "mmol/l"  , new Tuple<double, double>(1.0/1.00000000E+003, 0.0) }
            };
            // POWER_VOLUME has Watt/cum as its base. hp/cuft is 745.7 / 0.0283168 = 26,334. kW/l
            // and MW/cum both come to 1e6, so 1 kW/l becomes 1 MW/cum.
            POWER_VOLUME = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/cum"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "hp/cuft"  , new Tuple<double, double>(7.456998715823E+0002 / 2.831684659200E-0002, 0.0)},
                { "kW/l"  , new Tuple<double, double>(1.00000000000E+003/1.00000000E-03 , 0.0) },
                { "kW/cum"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "MW/cum"  , new Tuple<double, double>(1.00000000000E+003*1.0e3 , 0.0) }
            };
            // MASS_TRANS_C keys reduce to velocities, since the mass terms cancel.
            // lb/hr-sqf-lb/cuf is 0.3048 / 3600 = 8.4667e-5 and gm/s-sqcm-gm/cc is 0.01, so 1
            // gm/s-sqcm-gm/cc becomes 0.01 kg/s-sqm-kg/cum.
            MASS_TRANS_C = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/s-sqm-kg/cum"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "lb/hr-sqf-lb/cuf"  , new Tuple<double, double>(3.048e-1/3600, 0.0) },
                {"gm/s-sqcm-gm/cc"  , new Tuple<double, double>(1.000000e-2, 0.0) }
            };
            // SPECIFICAREA has sqm/cum as its base. sqft/cuft reduces to 0.092903 / 0.0283168 =
            // 3.2808 and sqcm/cc to 100. 100 sqft/cuft becomes 328.08 sqm/cum.
            SPECIFICAREA = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "sqft/cuft"  , new Tuple<double, double>(1.0/2.831684659200E-2*9.2903040000E-2, 0.0) },
                { "sqcm/cc"  , new Tuple<double, double>(1.0/1.000000e-6*1.000000e-4, 0.0) }
            };
            // INVERSE_LENG has 1/m as its base and holds the same keys and values as PACK_FACTOR.
            // 1 1/mm to 1/in gives 1000 / 39.37 = 25.4.
            INVERSE_LENG = new Dictionary<string, Tuple<double, double>>
            {
                { "1/m"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/ft"  , new Tuple<double, double>(3.28083989501312, 0.0) },
                { "1/cm"  , new Tuple<double, double>(1.00000000E+002, 0.0) },
                { "1/in"  , new Tuple<double, double>(3.93700787401575E+001, 0.0) },
                { "1/mm"  , new Tuple<double, double>(1.00000000E+003, 0.0) }
            };
            // CHROM_VEL has m/sec as its base. cm/hr is 1 / 3.6e5, which is 0.01 / 3600, so 300
            // cm/hr becomes 8.333e-4 m/sec.
            CHROM_VEL = new Dictionary<string, Tuple<double, double>>
            {
                { "m/sec"  , new Tuple<double, double>(1.00000000E0, 0.0) },
                { "ft/sec"  , new Tuple<double, double>(3.048e-01, 0.0) },
                { "cm/hr"  , new Tuple<double, double>(1.0/3.6e5, 0.0) }
            };
            // MASS_FLUX has kg/sqm-s as its base. lb/sqft-hr is 0.45359237 / (0.092903 × 3600) =
            // 1.35623e-3, and Mlb/sqft-hr is a thousand times that. 1000 lb/sqft-hr to kg/sqm-hr
            // gives 1.35623 / 2.7778e-4 = 4882.4.
            MASS_FLUX = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/sqm-s"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/sqft-hr"  , new Tuple<double, double>(1.35622989899529E-3, 0.0) },
                { "kg/sqm-hr"  , new Tuple<double, double>(2.7777777777777778E-4, 0.0) },
                { "lb/sqft-s"  , new Tuple<double, double>(4.8824276363830712E+0, 0.0) },
                { "gm/sqcm-s"  , new Tuple<double, double>(1.0E+1, 0.0) },
                { "kg/sqcm-s"  , new Tuple<double, double>(1.0E+4, 0.0) },
                { "Mlb/sqft-hr"  , new Tuple<double, double>(1.35622989899529E-03*1.0e+3, 0.0) },
                { "tons/sqft-hr"  , new Tuple<double, double>(2.71245979799058E0, 0.0)},
                { "L-tons/sqft-hr"  , new Tuple<double, double>(3.03795497374945E0, 0.0)},
                { "tonne/sqft-hr"  , new Tuple<double, double>(2.9899751157527E0 , 0.0) }
            };
            // SOLVENT_PERM has kg/sqm-s-Pa as its base. The -atm keys divide by 101325, so
            // kg/sqm-hr-atm is 1 / 3600 / 101325 = 2.7414e-9. gm/sqcm-s-Pa is 10, and
            // gm/sqcm-s-atm is 10 / 101325.
            SOLVENT_PERM = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/sqm-s-Pa"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/sqft-hr-atm"  , new Tuple<double, double>(1.33849484233436e-8, 0.0) },
                { "kg/sqm-hr-atm"  , new Tuple<double, double>(1.0/3.6e+003/1.01325e+005, 0.0) },
                { "gm/sqcm-s-atm"  , new Tuple<double, double>(1.0e+1/1.01325E+5, 0.0) },
                { "gm/sqcm-s-Pa"  , new Tuple<double, double>(1.0e+1, 0.0) }
            };
            // SOLUTE_PERM keys reduce to velocities with sqm/m-s as the base. sqft/ft-hr is 0.3048
            // / 3600 = 8.4667e-5, so 1 sqft/ft-s becomes 0.3048 sqm/m-s.
            SOLUTE_PERM = new Dictionary<string, Tuple<double, double>>
            {

                { "sqm/m-s"  , new Tuple<double, double>(1.0, 0.0) },
                { "sqft/ft-hr"  , new Tuple<double, double>(8.46666666666667E-5, 0.0) },
                { "sqm/m-hr"  , new Tuple<double, double>(2.77777777777778E-4, 0.0) },
                { "sqcm/cm-s"  , new Tuple<double, double>(1.000000000E-2, 0.0) },
                { "sqft/ft-s"  , new Tuple<double, double>(3.048E-1, 0.0) }
            };
            // WATER_RATE has kg/J as its base. kg/kW-hr is 1 / 3.6e6, and lb/hp-hr is 0.45359237 /
            // 2.68452e6. 1 lb/hp-hr to kg/kW-hr gives 0.45359237 × 3.6e6 / 2.68452e6 = 0.6083.
            WATER_RATE = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/J"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/hp-hr"  , new Tuple<double, double>(0.4535923700/2.68451953769617e+006, 0.0) },
                { "kg/kW-hr"  , new Tuple<double, double>(1.0/3.60E+006, 0.0) }
            };
            // PDROP_PER_HT has N/cum (Pa per meter) as its base. in-water/ft is 249.0889 / 0.3048
            // = 817.22, and torr/m and mmHg/m share 133.32. 1 in-water/ft to mm-water/m gives
            // 817.22 / 9.80665 = 83.33.
            PDROP_PER_HT = new Dictionary<string, Tuple<double, double>>
            {
                { "N/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "in-water/ft"  , new Tuple<double, double>(8.17220800524934E+002, 0.0) },
                { "mm-water/m"  , new Tuple<double, double>(9.8066500E+000, 0.0) },
                { "mbar/m"  , new Tuple<double, double>(1.0000000E+002, 0.0) },
                { "mmHg/ft"  , new Tuple<double, double>(4.37409345213427E+002, 0.0) },
                { "torr/m"  , new Tuple<double, double>(1.33322368421053E+002, 0.0) },
                { "mmHg/m"  , new Tuple<double, double>(1.33322368421053E+002, 0.0) }
            };
            // PDROP holds only the PRESSURE keys without offsets, so psig, barg and the -vac keys
            // are not found here and return the input. 1 bar to psi gives 1e5 / 6894.757 = 14.504.
            PDROP = new Dictionary<string, Tuple<double, double>>
            {
                { "N/sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "psi"  , new Tuple<double, double>(6894.75729316836, 0.0) },
                { "atm"  , new Tuple<double, double>(1.01325000E+005, 0.0) },
                { "lbf/sqft"  , new Tuple<double, double>(4.78802589803359E1, 0.0) },
                { "bar"  , new Tuple<double, double>(1.00000000E+005, 0.0) },
                { "torr"  , new Tuple<double, double>(1.33322368421053E2, 0.0) },
                { "in-water"  , new Tuple<double, double>(2.49088900000E+002, 0.0) },
                { "kg/sqcm"  , new Tuple<double, double>(98066.50000, 0.0) },
                { "mmHg"  , new Tuple<double, double>(1.33322368421053E2, 0.0) },
                { "kPa"  , new Tuple<double, double>(1.00000000000E+003, 0.0) },
                { "mm-water"  , new Tuple<double, double>(9.80665000000E+000, 0.0) },
                { "mbar"  , new Tuple<double, double>(1.00000000000E+002, 0.0) },
                { "in-water-60F"  , new Tuple<double, double>(2.48840000000E+002 , 0.0) },
                { "in-Hg"  , new Tuple<double, double>(3386.38815789474E0 , 0.00000000E0) },
                { "lb/ft-sqsec"  , new Tuple<double, double>(1.48816394356955E0 , 0.0) },
                { "kg/m-sqsec"  , new Tuple<double, double>(1.00000000E0 , 0.0) },
                { "Pa"  , new Tuple<double, double>(1.00000000E0 , 0.0) },
                { "MPa"  , new Tuple<double, double>(1.00000000E6 , 0.0) },
                { "psia"  , new Tuple<double, double>(6894.75729316836, 0.0) },
                { "mm-water-60F"  , new Tuple<double, double>(9.79685039370079E+000 , 0.0)}
            };
            // PACK_FACTOR has the same keys and factors as INVERSE_LENG, so 1 1/ft becomes 3.2808
            // 1/m in either table.
            PACK_FACTOR = new Dictionary<string, Tuple<double, double>>
            {
                { "1/m"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/ft"  , new Tuple<double, double>(3.28083989501312, 0.0) },
                { "1/cm"  , new Tuple<double, double>(1.00000000E+002, 0.0) },
                { "1/in"  , new Tuple<double, double>(3.93700787401575E+001, 0.0) },
                { "1/mm"  , new Tuple<double, double>(1.00000000E+003, 0.0) }
            };
            // NUM_CON_RATE has no/cum-sec as its base, and every factor is built as count
            // multiplier / volume / time. 1e6/l-sec is 1e6 × 1e-3 × 1e6 = 1e9, read as 1e6 divided
            // by 1e-3 cum. 1 no/cc-hr to no/cum-sec gives 1e6 / 3600 = 277.78.
            NUM_CON_RATE = new Dictionary<string, Tuple<double, double>>
            {
                { "no/cum-sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "no/cuft-sec"  , new Tuple<double, double>(1.0/(2.83168465920000E-002), 0.0) },
                { "no/l-sec"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "no/cc-sec"  , new Tuple<double, double>(1.00000000E+006, 0.0) },
                { "no/cum-min"  , new Tuple<double, double>(1.00000000E+000/6.00000000E+001, 0.0) },
                { "no/cuft-min"  , new Tuple<double, double>(1.0/(2.83168465920000E-002)/6.00000000E+001, 0.0) },
                { "no/l-min"  , new Tuple<double, double>(1.00000000E+003/6.00000000E+001, 0.0) },
                { "no/cc-min"  , new Tuple<double, double>(1.00000000E+006/6.00000000E+001, 0.0) },
                { "no/cum-hr"  , new Tuple<double, double>(1.00000000E+000/3.60000000E+003, 0.0) },
                { "no/cuft-hr"  , new Tuple<double, double>(1.0/(2.83168465920000E-002)/3.60000000E+003, 0.0) },
                { "no/l-hr"  , new Tuple<double, double>(1.00000000E+003/3.60000000E+003, 0.0) },
                { "no/cc-hr"  , new Tuple<double, double>(1.00000000E+006/3.60000000E+003, 0.0) },
                { "1e6/cum-sec"  , new Tuple<double, double>(1.00000000E+006, 0.0) },
                { "1e6/cuft-sec"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+006), 0.0) },
                { "1e6/l-sec"  , new Tuple<double, double>(1.00000000E+006*1.00000000E-3*1.00000000E+6, 0.0) },
                { "1e6/cc-sec"  , new Tuple<double, double>(1.00000000E+006*1.00000000E+006, 0.0) },
                { "1e6/cum-min"  , new Tuple<double, double>(1.00000000E+006/6.00000000E+001, 0.0) },
                { "1e6/cuft-min"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+006)/6.00000000E+001, 0.0) },
                { "1e6/l-min"  , new Tuple<double, double>(1.00000000E+006*1.00000000E-3*1.00000000E+6/6.00000000E+001, 0.0) },
                { "1e6/cc-min"  , new Tuple<double, double>(1.00000000E+006*1.00000000E+006/6.00000000E+001, 0.0) },
                { "1e6/cum-hr"  , new Tuple<double, double>(1.00000000E+006/3.60000000E+003, 0.0) },
                { "1e6/cuft-hr"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+006)/3.60000000E+003, 0.0) },
                { "1e6/l-hr"  , new Tuple<double, double>(1.00000000E+006*1.00000000E-3*1.00000000E+6/3.60000000E+003, 0.0) },
                { "1e6/cc-hr"  , new Tuple<double, double>(1.00000000E+006*1.00000000E+006/3.60000000E+003, 0.0) },
                { "1e9/cum-sec"  , new Tuple<double, double>(1.00000000E+009, 0.0) },
                { "1e9/cuft-sec"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+009), 0.0) },
                { "1e9/l-sec"  , new Tuple<double, double>(1.00000000E+009*1.00000000E-3*1.00000000E+006, 0.0) },
                { "1e9/cc-sec"  , new Tuple<double, double>(1.00000000E+009*1.00000000E+006, 0.0) },
                { "1e9/cum-min"  , new Tuple<double, double>(1.00000000E+009/6.00000000E+001, 0.0) },
                { "1e9/cuft-min"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+009)/6.00000000E+001, 0.0) },
                { "1e9/l-min"  , new Tuple<double, double>(1.00000000E+009*1.00000000E-3*1.00000000E+006/6.00000000E+001, 0.0) },
                { "1e9/cc-min"  , new Tuple<double, double>(1.00000000E+009*1.00000000E+006/6.00000000E+001, 0.0) },
                { "1e9/cum-hr"  , new Tuple<double, double>(1.00000000E+009/3.60000000E+003, 0.0) },
                { "1e9/cuft-hr"  , new Tuple<double, double>(1.0/(2.83168465920000E-002/1.00000000E+009)/3.60000000E+003, 0.0) },
                { "1e9/l-hr"  , new Tuple<double, double>(1.00000000E+009*1.00000000E-3*1.00000000E+006/3.60000000E+003, 0.0) },
                { "1e9/cc-hr"  , new Tuple<double, double>(1.00000000E+009*1.00000000E+006/3.60000000E+003, 0.0) }
            };
            // INVERSE_AREA has 1/sqm as its base, and 1/sqft is 1 / 0.09290304 = 10.7639. 10.7639
            // 1/sqm therefore becomes 1 1/sqft.
            INVERSE_AREA = new Dictionary<string, Tuple<double, double>>
            {
                { "1/sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/sqft"  , new Tuple<double, double>(1.0/9.29030400e-002, 0.0) }
            };
            // VOL_HEAT_CAP has J/cum-K as its base. Btu/cuft-R and Btu/cuft-F share 67066.1, which
            // is 4186.8 × 16.0185. 1 cal/cc-K to Btu/cuft-F gives 4.1868e6 / 67066.1 = 62.43.
            VOL_HEAT_CAP = new Dictionary<string, Tuple<double, double>>
            {
                { "J/cum-K"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/cuft-R"  , new Tuple<double, double>(6.70661024540963E+004, 0.0) },
                { "cal/cc-K"  , new Tuple<double, double>(4.18680000E+6, 0.0) },
                { "kcal/cum-K"  , new Tuple<double, double>(4.18680000E+003, 0.0) },
                { "kJ/cum-K"  , new Tuple<double, double>(1.0000000E+003, 0.0) },
                { "Btu/cuft-F"  , new Tuple<double, double>(6.70661024540963E+004, 0.0) }
            };
            // HEAT_FLUX is power per length, with Watt/m as its base. Btu/hr-ft is 1055.0559 /
            // (3600 × 0.3048) = 0.96152, and kJ/hr-m is a rounded 0.27778. 1 kW/m to Btu/hr-ft
            // gives 1000 / 0.96152 = 1040.0.
            HEAT_FLUX = new Dictionary<string, Tuple<double, double>>
            {

                { "Watt/m"  , new Tuple<double, double>(1.00000000e+000 , 0.0) },
                { "Btu/hr-ft"  , new Tuple<double, double>(1.0550558526200000E+3/(3600.000E0*0.3048000E0), 0.0) },
                { "cal/sec-m"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                { "J/sec-m"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "MMBtu/hr-ft"  , new Tuple<double, double>(1.05505585262E9/3600.00E+0/0.3048000E0 , 0.0) },
                { "Gcal/hr-m"  , new Tuple<double, double>(1.163E+6 , 0.0) },
                { "GJ/hr-m"  , new Tuple<double, double>(1.000000e+9/3600.0E+0, 0.0) },
                { "kcal/hr-m"  , new Tuple<double, double>(1.163E+0, 0.0) },
                { "kJ/hr-m"  , new Tuple<double, double>(2.7778E-1 , 0.0) },
                { "kW/m"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "cal/hr-cm"  , new Tuple<double, double>(1.163E-1 , 0.0) }
            };
            // INVERSE_TEMP has 1/K as its base, and 1/R scales by 1.8 with no offset. 0.001 1/K to
            // 1/R gives 0.001 / 1.8 = 5.556e-4.
            INVERSE_TEMP = new Dictionary<string, Tuple<double, double>>
            {
                { "1/K"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/R"  , new Tuple<double, double>(1.80000000E+000, 0.0) }
            };
            // INVERSE_PRES has sqm/N as its base, with factors that are reciprocals of the
            // pressure factors and no gauge keys. 1/torr and 1/mmHg share 1 / 133.32 = 7.5006e-3.
            // 0.01 1/bar to 1/psi gives 0.01 × 1e-5 × 6894.757 = 6.895e-4.
            INVERSE_PRES = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm/N"  , new Tuple<double, double>(1.0, 0.0) },
                { "1/psi"  , new Tuple<double, double>(1.0/6894.75729316836E0, 0.0) },
                { "1/atm"  , new Tuple<double, double>(1.0/1.01325000E+005, 0.0) },
                { "sqft/lbf"  , new Tuple<double, double>(1.0/47.8802589803359E0, 0.0) },
                { "1/bar"  , new Tuple<double, double>(1.0/1.00000000E+005, 0.0) },
                { "1/torr"  , new Tuple<double, double>(7.5006168270417E-3, 0.0) },
                { "1/in-water"  , new Tuple<double, double>(1.0/2.49088900000E+002, 0.0) },
                { "sqcm/kg"  , new Tuple<double, double>(1.0/98066.50000, 0.0) },
                { "1/mmHg"  , new Tuple<double, double>(7.5006168270417E-3, 0.0) },
                { "1/kPa"  , new Tuple<double, double>(1.0/1.00000000000E+003, 0.0) },
                { "1/mm-water"  , new Tuple<double, double>(1.0/9.80665000000E+000, 0.0) }
            };
            // TEMP_VOLUME has cum-K/kmol as its base. cuft-R/lbmol is 0.0283168 × 0.5556 / 0.45359
            // = 0.034682, and cc-K/mol is 1e-3. 1 cc-K/mol to cuft-R/lbmol gives 1e-3 / 0.034682 =
            // 0.02883.
            TEMP_VOLUME = new Dictionary<string, Tuple<double, double>>
            {
                { "cum-K/kmol"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft-R/lbmol"  , new Tuple<double, double>(3.46822003200803E-002, 0.0) },
                { "cc-K/mol"  , new Tuple<double, double>(1.000000e-3, 0.0) }
            };
            // VFLOW_LENGTH has sqm/sec as its base. gpm/ft is the gal/min flow 6.30902e-5 divided
            // by 0.3048, which gives 2.06989e-4. 1 gpm/ft to sqm/hr gives 2.06989e-4 × 3600 =
            // 0.7452.
            VFLOW_LENGTH = new Dictionary<string, Tuple<double, double>>
            {

                { "sqm/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "gpm/ft"  , new Tuple<double, double>(2.06988833333333E-4, 0.0) },
                { "sqcm/sec"  , new Tuple<double, double>(1.00000000E-004, 0.0) },
                { "sqm/hr"  , new Tuple<double, double>(1.0/3.60000000E+003, 0.0)},
                { "sqft/min"  , new Tuple<double, double>(1.548384E-003, 0.0) },
                { "gpm/in"  , new Tuple<double, double>(2.483866E-3, 0.0) }
            };
            // CONTENTS has fraction as its base. 2.5 percent to ppm gives 0.025 / 1e-6 = 25,000.
            CONTENTS = new Dictionary<string, Tuple<double, double>>
            {
                { "fraction"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "percent"  , new Tuple<double, double>(1.00000000E-002 , 0.0) },
                { "ppm"  , new Tuple<double, double>(1.00000000E-006 , 0.0) }
            };
            // POP_DENSITY divides a count by a length and then by a volume, with no/m/cum as its
            // base. no/ft/cuft is 1 / 0.3048 / 0.0283168 = 115.86. no/mm/l is 1e6, and no/mu/cc is
            // 1e12.
            POP_DENSITY = new Dictionary<string, Tuple<double, double>>
            {
                { "no/m/cum"  , new Tuple<double, double>(1.0, 0.0) },
                { "no/ft/cuft"  , new Tuple<double, double>(1.0/0.3048 / 2.831684659200E-002, 0.0)},
                { "no/m/l"  , new Tuple<double, double>(1.0 / 1.000000E-003, 0.0)},
                { "no/mm/l"  , new Tuple<double, double>(1.0 / 1.000000E-006, 0.0)},
                { "no/mu/cc"  , new Tuple<double, double>(1.00000000000E+012 , 0.0) },
                { "no/in/cuin"  , new Tuple<double, double>(3.93700787401575E+001 / 1.638706400000E-005, 0.0) }
            };
            // INVERSE_HT_C has sqm-K/Watt as its base. hr-sqft-R/Btu is 1 / 5.67826 = 0.17611, and
            // hr-sqft-R/MBtu is a millionth of that. 1 hr-sqft-R/Btu to sqm-K/kW gives 0.17611 /
            // 1e-3 = 176.11.
            INVERSE_HT_C = new Dictionary<string, Tuple<double, double>>
            {
                { "sqm-K/Watt"  , new Tuple<double, double>(1.0, 0.0) },
                { "hr-sqft-R/Btu"  , new Tuple<double, double>(1.76110183682306E-1, 0.0) },
                { "sec-sqcm-K/cal"  , new Tuple<double, double>(1.0e-4/4.18680000e+000, 0.0) },
                { "sec-sqm-K/kcal"  , new Tuple<double, double>(1.00000000e+000/4.18680000e+003, 0.0) },
                { "hr-sqm-K/kcal"  , new Tuple<double, double>(3600.00000e+000/4.18680000e+003, 0.0) },
                { "hr-sqft-K/Pcu"  , new Tuple<double, double>(3600*9.2903040e-2/1899.100618, 0.0) },
                { "sqm-K/kW"  , new Tuple<double, double>(1.000000e+000/1.000000e+003, 0.0) },
                { "sec-sqm-K/J"  , new Tuple<double, double>(1.00000000e+000/1.00000000e+000, 0.0) },
                { "sec-sqm-K/kJ"  , new Tuple<double, double>(1.00000000e+000 /1.00000000e+003, 0.0) },
                { "hr-sqft-R/MBtu"  , new Tuple<double, double>(1.76110183682306E-7, 0.0) }
            };
            // VOL_ENTHALPY has J/cum as its base. Btu/cuft is 1055.0559 / 0.0283168 = 37,258.9, so
            // 1000 Btu/cuft becomes 3.72589e7 J/cum, which is 37.26 MJ/cum. MMBtu/bbl is given as
            // 6.6361e9, matching 1.0551e9 / 0.158987.
            VOL_ENTHALPY = new Dictionary<string, Tuple<double, double>>
            {
                { "J/cum"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "Btu/cuft"  , new Tuple<double, double>(1.0e0/2.8316846592000E-002*1.0550558526200000E+3, 0.0) },
                { "cal/cc"  , new Tuple<double, double>(4.18680000000E+000/1.000000e-006 , 0.0) },
                { "kcal/cum"  , new Tuple<double, double>(4.18680000000E+003 , 0.0) },
                { "kJ/cum"  , new Tuple<double, double>(1.000000e+0*1.0e+3, 0.0) },
                { "MMBtu/bbl"  , new Tuple<double, double>(6.6361016652167E+9, 0.0) },
                { "MJ/cum"  , new Tuple<double, double>(1.000000e+0*1.0e+6, 0.0) }
            };
            // MOL_FLOW_LEN has kmol/sec-m as its base. lbmol/hr-ft is 0.45359 / 3600 / 0.3048 =
            // 4.1338e-4, and lbmol/day-ft is that divided by 24. 10 kmol/hr-m to mol/sec-m gives
            // 10 / 3600 / 1e-3 = 2.778.
            MOL_FLOW_LEN = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/sec-m"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "lbmol/hr-ft"  , new Tuple<double, double>(4.13378873213765E-4, 0.0) },
                { "kmol/hr-m"  , new Tuple<double, double>(1.000000e+0/3.6e+003, 0.0) },
                { "mol/sec-m"  , new Tuple<double, double>(1.000000e+0/1.000000e+003, 0.0) },
                { "lbmol/sec-ft"  , new Tuple<double, double>(4.5359237e-1/3.048e-1, 0.0) },
                { "lbmol/day-ft"  , new Tuple<double, double>(1.72241197172402E-5, 0.0) },
                { "kmol/day-m"  , new Tuple<double, double>(1.000000e+0/8.64000000e+004, 0.0) },
                { "mol/min-m"  , new Tuple<double, double>(1.0/6.0e1/1.000000e+003, 0.0) }
            };
            // MOLAR_PERM has kmol/sqm-sec-Pa as its base. The -atm keys are built from area, time
            // and 101325. kmol/sqm-hr-atm is 1 / 3600 / 101325 = 2.7414e-9. The remaining keys
            // carry literal factors and convert through the same formula.
            MOLAR_PERM = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/sqm-sec-Pa"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol/sqft-hr-psi"  , new Tuple<double, double>(1.96704516392347E-7, 0.0)},
                { "kmol/sqm-hr-atm"  , new Tuple<double, double>(1.000000e+0/3.60000000E+3/1.0132500E+005, 0.0) },
                { "lbmol/sqft-hr-atm"  , new Tuple<double, double>(4.5359237E-01/(3.04800000E-001*3.04800000E-001*3.60000000E+003*1.01325000E+005), 0.0) },
                { "scft/sqft-day-psi"  , new Tuple<double, double>(2.2830526E-11, 0.0) },
                { "scft/sqft-hr-100psi"  , new Tuple<double, double>(5.1840983E-12, 0.0) },
                { "stdcc/sqcm-sec-cmhg"  , new Tuple<double, double>(3.3468609E-7, 0.0) },
                { "barrers/cm"  , new Tuple<double, double>(3.3468609E-17, 0.0) }
            };
            // CAPACITY: kg/kg and lb/lb both have factor 1, so converting between them is the
            // identity.
            CAPACITY = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/kg"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "lb/lb"  , new Tuple<double, double>(1.00000000E+000 , 0.0) }
            };
            // G_RATE has kg/sec-sqm as its base. lb/hr-sqft carries the same 1.35623e-3 that
            // MASS_FLUX gives lb/sqft-hr, so 1000 lb/hr-sqft becomes 1.356 kg/sec-sqm.
            G_RATE = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/sec-sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/hr-sqft"  , new Tuple<double, double>(1.35622989899529E-003 , 0.0) },
                { "kg/hr-sqm"  , new Tuple<double, double>(2.77777777777778E-4 , 0.0) }
            };
            // DESIGN_PRES gives its gauge-named keys zero offsets, so only the scale applies. 150
            // psig to barg gives 150 × 6894.757 / 1e5 = 10.34. Unlike PRESSURE, nothing here adds
            // the −99999 shift.
            DESIGN_PRES = new Dictionary<string, Tuple<double, double>>
            {
                { "N/sqm-gauge"  , new Tuple<double, double>(1.0, 0.0) },
                { "psig"  , new Tuple<double, double>(6894.75729316836E0 , 0.0) },
                { "barg"  , new Tuple<double, double>(1.00000000E5 , 0.0) },
                { "lbf/sqft-gauge"  , new Tuple<double, double>(4.78802589803359E+001 , 0.0) },
                { "kPa-gauge"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                { "mPa-gauge"  , new Tuple<double, double>(1.00000000E+006 , 0.0) }
            };
            // PDROP_PER_LE has Pa/m as its base. psi/ft is 6894.757 / 0.3048 = 22,620.6, and
            // psi/100-ft and psi/1000-ft divide that by 100 and 1000. 1 psi/100-ft to kPa/m gives
            // 226.2 / 1000 = 0.2262. kPa/1000-m shares factor 1 with Pa/m.
            PDROP_PER_LE = new Dictionary<string, Tuple<double, double>>
            {
                { "Pa/m"  , new Tuple<double, double>(1.0, 0.0) },
                { "psi/ft"  , new Tuple<double, double>(2.26205947938595E+004, 0.0) },
                { "kgf/sqcm-km"  , new Tuple<double, double>(9.8066500E+4/1.00000000E+3 , 0.0) },
                { "kPa/1000-m"  , new Tuple<double, double>(1.00000000E+003 /1.00000000E+3, 0.0) },
                { "psi/1000-ft"  , new Tuple<double, double>(2.26205947938595E+001, 0.0) },
                { "bar/1000-m"  , new Tuple<double, double>(1.00000000E+005 /1.00000000E+3, 0.0) },
                { "kPa/m"  , new Tuple<double, double>(1.00000000E+003, 0.0) },
                { "Pa/1000-m"  , new Tuple<double, double>(1.00000000E+0/1.00000000E+003 , 0.0) },
                { "Pa/cm"  , new Tuple<double, double>(1.0/1.00000000E-002 , 0.0) },
                { "Pa/km"  , new Tuple<double, double>(1.0/1.00000000E+003 , 0.0) },
                { "psi/100-ft"  , new Tuple<double, double>(2.26205947938595E+002, 0.0) },
                { "N/sqm-1000ft"  , new Tuple<double, double>(1.0/(3.04800000E-001*1.00000000E+003), 0.0) }
            };
            // HEAT_FLUX_AR has Watt/sqm as its base. Btu/hr-sqft is 1055.0559 / (0.092903 × 3600)
            // = 3.1546, so 1000 W/sqm becomes 317.0 Btu/hr-sqft. J/sec-sqm shares factor 1.
            HEAT_FLUX_AR = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/sqm"  , new Tuple<double, double>(1.0, 0.0) },
                { "Btu/hr-sqft"  , new Tuple<double, double>(1.0/(9.29030400e-002*3.6e+3)*1055.05585262E+0, 0.0) },
                { "cal/sec-sqm"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                { "J/sec-sqm"  , new Tuple<double, double>(1.00000000000E+000 , 0.0) },
                { "MMBtu/hr-sqft"  , new Tuple<double, double>(1.05505585262E9/3.60000000000E+003/9.2903040000E-002 , 0.0) }
            };
            // MOLE_FLUX has kmol/sqm-s as its base. mol/sqcm-s is 1e-3 / 1e-4 = 10, and
            // lbmol/sqft-s is 0.45359 / 0.092903 = 4.8824. 1 lbmol/sqft-s to kmol/sqm-hr gives
            // 4.8824 × 3600 = 17,577.
            MOLE_FLUX = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/sqm-s"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "lbmol/sqft-hr"  , new Tuple<double, double>(4.5359237E-01/(9.2903040000E-002*3600.0), 0.0) },
                { "kmol/sqm-hr"  , new Tuple<double, double>(1.000000e+0/3600.0, 0.0) },
                { "lbmol/sqft-s"  , new Tuple<double, double>(4.5359237E-01/9.2903040000E-002, 0.0) },
                { "mol/sqcm-s"  , new Tuple<double, double>(1.000000e-3/1.000000e-4, 0.0) }
            };
            // USR_DUMMY0 and the USR_DUMMY tables after it each hold the single key "base-units"
            // with factor 1, so each resolves only the identity conversion.
            USR_DUMMY0  = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY1 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY2 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY4 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY5 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY6 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY7 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY8 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            USR_DUMMY9 = new Dictionary<string, Tuple<double, double>>
            {
                { "base-units"  , new Tuple<double, double>(1.0, 0.0) }
            };
            // VFLOW_RPM takes the first twenty VOLUME_FLOW keys, adds "/rpm" to each and keeps the
            // same factors. 10 gal/min/rpm to l/min/rpm gives 10 × 6.30902e-5 / 1.66667e-5 =
            // 37.85.
            VFLOW_RPM = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/sec/rpm"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/hr/rpm"  , new Tuple<double, double>(7.86579072E-06, 0.0) },
                { "l/min/rpm"  , new Tuple<double, double>(1.66666666666667E-05, 0.0) },
                { "gal/min/rpm"  , new Tuple<double, double>(6.309019640000E-05, 0.0) },
                { "gal/hr/rpm"  , new Tuple<double, double>(1.05150327333333E-06, 0.0) },
                { "bbl/day/rpm"  , new Tuple<double, double>(1.84013072833333E-06, 0.0) },
                { "cum/hr/rpm"  , new Tuple<double, double>(0.000277777777777778, 0.0) },
                { "cuft/min/rpm"  , new Tuple<double, double>(4.719474432E-04, 0.0) },
                { "bbl/hr/rpm"  , new Tuple<double, double>(44.163137480000E-6, 0.0) },
                { "cuft/sec/rpm"  , new Tuple<double, double>(0.0283168465920000E0, 0.0) },
                { "cum/day/rpm"  , new Tuple<double, double>(1.15740740740741E-05, 0.0) },
                { "cum/year/rpm" , new Tuple<double, double>(3.16880878140289E-08, 0.0) },
                { "l/hr/rpm"  , new Tuple<double, double>(2.77777777777778E-07, 0.0) },
                { "kbbl/day/rpm"  , new Tuple<double, double>(0.00184013072833333, 0.0) },
                { "MMcuft/hr/rpm"  , new Tuple<double, double>(7.86579072E0, 0.0) },
                { "MMcuft/day/rpm"  , new Tuple<double, double>(0.327741280E0, 0.0) },
                { "Mcuft/day/rpm"  , new Tuple<double, double>(0.000327741280E0, 0.0) },
                { "l/sec/rpm"  , new Tuple<double, double>(1.000000000E-3, 0.0) },
                { "l/day/rpm"  , new Tuple<double, double>(1.15740740740741E-08, 0.0) },
                { "cum/min/rpm"  , new Tuple<double, double>(1.666666666666670E-2, 0.0) }
            };
            // F_FACTOR has (kg-cum)**.5/sec as its base, and the keys must be passed with their
            // literal "**.5" text. 1 (lb-gal)**.5/min to (lb-cuft)**.5/hr gives 6.90618e-4 /
            // 3.14813e-5 = 21.94.
            F_FACTOR = new Dictionary<string, Tuple<double, double>>
            {
                { "(kg-cum)**.5/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "(lb-cuft)**.5/hr"  , new Tuple<double, double>(3.14813112753195E-05 , 0.0)},
                { "(gm-l)**.5/min"  , new Tuple<double, double>(1.66666666666667E-05 , 0.0)},
                { "(lb-gal)**.5/min"  , new Tuple<double, double>(6.90618463273336E-04, 0.0) }
            };
            // MASS_CYCL uses the MASS factors per cycle, with kg/cycle as its base. 1 tonne/cycle
            // to lb/cycle gives 1000 / 0.45359 = 2204.6. Mlb/cycle is written as 0.45359 × 1000.
            MASS_CYCL = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/cycle"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "lb/cycle"  , new Tuple<double, double>(4.53592370E-01 , 0.0) },
                { "Mlb/cycle"  , new Tuple<double, double>(4.53592370E-01 * 1.0E3, 0.0) },
                { "tons/cycle"  , new Tuple<double, double>(9.0718474000000E+002, 0.0) },
                { "gm/cycle"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "tonne/cycle"  , new Tuple<double, double>(1.00000000E+003, 0.0) }
            };
            // MOLE_CYCL has kmol/cycle as its base. MMscfh/cycle and MMscfd/cycle share 1195.306,
            // and MMscmh/cycle is a million times scmh/cycle. 1 lbmol/cycle to mol/cycle gives
            // 0.45359 / 1e-3 = 453.6.
            MOLE_CYCL = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/cycle"  , new Tuple<double, double>(1.0, 0.0) },
                { "lbmol/cycle"  , new Tuple<double, double>(4.53592370E-01, 0.0) },
                { "MMscfh/cycle"  , new Tuple<double, double>(1.195305984E+003 , 0.0) },
                { "MMscmh/cycle"  , new Tuple<double, double>(4.4615746E+004, 0.0) },
                { "mol/cycle"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "scmh/cycle"  , new Tuple<double, double>(4.4615746E-002, 0.0) },
                { "MMscfd/cycle"  , new Tuple<double, double>(1.195305984E+003, 0.0) },
                { "scfm/cycle"  , new Tuple<double, double>(1.1953059E-003, 0.0) }
            };
            // VOLUME_CYCL uses the VOLUME factors per cycle, with cum/cycle as its base. 1
            // bbl/cycle to gal/cycle gives 0.158987 / 0.0037854 = 42. kbbl/cycle and MMcuft/cycle
            // are written as products.
            VOLUME_CYCL = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/cycle"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/cycle"  , new Tuple<double, double>(2.8316846592000E-002, 0.0) },
                { "l/cycle"  , new Tuple<double, double>(1.00000000E-03, 0.0) },
                { "gal/cycle"  , new Tuple<double, double>(3.78541178400000E-003, 0.0) },
                { "bbl/cycle"  , new Tuple<double, double>(1.58987294928E-001, 0.0) },
                { "kbbl/cycle"  , new Tuple<double, double>(1.0e3 * 1.58987294928E-001 , 0.0) },
                { "MMcuft/cycle"  , new Tuple<double, double>(2.8316846592000E-002*1.0e6, 0.0) }
            };
            // ENTHALPY_CYC has Watt/cycle as its base, and J/cycle shares factor 1. kW/cycle and
            // MW/cycle carry 1e3 and 1e6, so power-named and energy-named keys convert into each
            // other. 1 MMBtu/cycle to GJ/cycle gives 1.05506.
            ENTHALPY_CYC = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/cycle"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "Btu/cycle"  , new Tuple<double, double>(1.0550558526200000E+3, 0.0) },
                { "cal/cycle"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                { "J/cycle"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "GJ/cycle"  , new Tuple<double, double>(1.00000E+009, 0.0) },
                { "kcal/cycle"  , new Tuple<double, double>(4.18680000E+003, 0.0) },
                { "MMkcal/cycle"  , new Tuple<double, double>(4.18680000E+009, 0.0) },
                { "MMBtu/cycle"  , new Tuple<double, double>(1.05505585262E+003 * 1.00000e6, 0.0) },
                { "Pcu/cycle"  , new Tuple<double, double>(1899.1006180000E0 , 0.0) },
                { "MMPcu/cycle"  , new Tuple<double, double>(1899.1006180000E0*1.0e6, 0.0) },
                { "kJ/cycle"  , new Tuple<double, double>(1.000000e+0*1.0e3, 0.0) },
                { "kW/cycle"  , new Tuple<double, double>(1.00000000000E+003 , 0.0) },
                { "Gcal/cycle"  , new Tuple<double, double>(4.18680000000E+009 , 0.0) },
                { "MW/cycle"  , new Tuple<double, double>(1.00000000000E+006 , 0.0) }
            };
            // MASS_OPER has kg/op-sec as its base, with factors built as mass over time. lb/op-hr
            // carries the lb/hr value from FLOW. 1 tons/op-day to kg/op-hr gives 907.18 / 86400 ×
            // 3600 = 37.80.
            MASS_OPER = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/op-sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "lb/op-hr"  , new Tuple<double, double>(1.25997880555556E-4 , 0.0) },
                { "kg/op-hr"  , new Tuple<double, double>(2.77777777777778E-4 , 0.0) },
                { "lb/op-sec"  , new Tuple<double, double>(4.53592370E-01 , 0.0) },
                { "Mlb/op-hr"  , new Tuple<double, double>(4.53592370E-01/3.6e+3*1.000e+3, 0.0) },
                { "tons/op-day"  , new Tuple<double, double>(9.071847400000E+002/8.64E+4 , 0.0) },
                { "gm/op-sec"  , new Tuple<double, double>(1.00000000E-03 , 0.0) },
                { "tonne/op-hr"  , new Tuple<double, double>(1.00000000E+003/3.60E+003 , 0.0) },
                { "lb/op-day"  , new Tuple<double, double>(4.53592370E-01/8.64E+004 , 0.0) },
                { "kg/op-day"  , new Tuple<double, double>(1.00000000E0/8.64E+004 , 0.0) },
                { "tons/op-year"  , new Tuple<double, double>(9.0718474000000E+002/3.155760000000E7 , 0.0) },
                { "tons/op-hr"  , new Tuple<double, double>(9.0718474000000E+002/3.6E+3 , 0.0) }
            };
            // MOLE_OPER mixes op- and cycle- keys under one base of kmol/op-sec. MMscf/cycle-hr
            // carries the MMscfh factor from MOLE_FLOW. 1 kmol/op-hr to lbmol/op-hr gives
            // 2.7778e-4 / 1.25998e-4 = 2.2046.
            MOLE_OPER = new Dictionary<string, Tuple<double, double>>
            {
                { "kmol/op-sec"  , new Tuple<double, double>(1.00000000E0 , 0.0) },
                { "lbmol/op-hr"  , new Tuple<double, double>(1.25997880555556E-004 , 0.0) },
                { "kmol/op-hr"  , new Tuple<double, double>(1.00000000E0/3.60E+003 , 0.0)  },
                { "MMscf/cycle-hr"  , new Tuple<double, double>(3.3202532796316E-001 , 0.0) },
                { "MMscm/cycle-hr"  , new Tuple<double, double>(1.23930656071826E+001, 0.0) },
                { "mol/op-sec"  , new Tuple<double, double>(1.00000000E-003 , 0.0) },
                { "lbmol/op-sec"  , new Tuple<double, double>(4.53592370E-001 , 0.0) },
                { "scm/cycle-hr"  , new Tuple<double, double>(1.23930656071826E-005, 0.0) },
                { "lbmol/op-day"  , new Tuple<double, double>(4.53592370E-01/8.64E+004 , 0.0) },
                { "kmol/op-day"  , new Tuple<double, double>(1.00000000E0/8.64E+004 , 0.0) },
                { "MMscf/cycle-day"  , new Tuple<double, double>(1.38343886651317E-002 , 0.0) },
                { "scf/cycle-min"  , new Tuple<double, double>(1.99215196777896E-005 , 0.0) }
            };
            // VOLUME_OPER has cum/op-sec as its base, with each factor computed as volume over
            // seconds. 1 gal/op-min to l/op-min gives (0.0037854 / 60) / (1e-3 / 60) = 3.785.
            VOLUME_OPER = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/op-sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/op-hr"  , new Tuple<double, double>(2.8316846592000E-002/3.6E+3 , 0.0) },
                { "l/op-min"  , new Tuple<double, double>(1.00000000E-003/60.00 , 0.0) },
                { "gal/op-min"  , new Tuple<double, double>(3.78541178400000E-003/60.00 , 0.0) },
                { "gal/op-hr"  , new Tuple<double, double>(3.78541178400000E-003/3.6E+3 , 0.0) },
                { "bbl/op-day"  , new Tuple<double, double>(1.58987294928E-001/8.64E+4 , 0.0) },
                { "cum/op-hr"  , new Tuple<double, double>(1.00000000E+000/3.6E+3 , 0.0) },
                { "cuft/op-min"  , new Tuple<double, double>(2.8316846592000E-002/60.000 , 0.0) },
                { "bbl/op-hr"  , new Tuple<double, double>(1.58987294928E-001/3.6E+3 , 0.0) },
                { "cuft/op-sec"  , new Tuple<double, double>(2.8316846592000E-002 , 0.0) },
                { "cum/op-day"  , new Tuple<double, double>(1.00000000E+000/8.64E+4 , 0.0) },
                { "cum/op-year"  , new Tuple<double, double>(1.00000000E+000/3.155760000000E7 , 0.0) },
                { "l/op-hr"  , new Tuple<double, double>(1.00000000E-003/3.6E+3 , 0.0) },
                { "kbbl/op-day"  , new Tuple<double, double>(1.58987294928E-001/8.64E+4*1.0e+003, 0.0) },
                { "MMcuft/op-hr"  , new Tuple<double, double>(2.8316846592000E-002*1.0e+6/3.6E+3 , 0.0) }
            };
            // ENTHALPY_OPR reuses the Watt/cycle, kW/cycle and MW/cycle keys and factors from
            // ENTHALPY_CYC alongside op- keys. Gcal/op-hr is 4.1868e9 / 3600 = 1.163e6. 1
            // MMBtu/op-hr to kJ/op-sec gives 1.0551e9 / 3600 / 1000 = 293.07.
            ENTHALPY_OPR = new Dictionary<string, Tuple<double, double>>
            {
                { "Watt/cycle"  , new Tuple<double, double>(1.000000e+0, 0.0) },
                { "Btu/op-hr"  , new Tuple<double, double>(1.0550558526200000E+003/3600.00 , 0.0) },
                { "cal/op-sec"  , new Tuple<double, double>(4.18680000000E+000 , 0.0) },
                { "J/op-sec"  , new Tuple<double, double>(1.000000e+0 , 0.0) },
                { "GJ/op-hr"  , new Tuple<double, double>(1.0000000e+9/3600.00 , 0.0) },
                { "kcal/op-hr"  , new Tuple<double, double>(4.18680000E+003/3600.00 , 0.0) },
                { "MMkcal/op-hr"  , new Tuple<double, double>(4.18680000E+009/3600.00 , 0.0) },
                { "MMBtu/op-hr"  , new Tuple<double, double>(1.05505585262E+003 * 1.00000e6/3600.0 , 0.0) },
                { "MMkcal/op-day"  , new Tuple<double, double>(4.84583333333333E+004 , 0.0) },
                { "MMBtu/op-day"  , new Tuple<double, double>(1.22112945905093E+004 , 0.0) },
                { "Pcu/op-hr"  , new Tuple<double, double>(1899.1006180000E0/3600.00 , 0.0) },
                { "MMPcu/op-hr"  , new Tuple<double, double>(1899.1006180000E0/3600.00 * 1.0e+6, 0.0) },
                { "kJ/op-sec"  , new Tuple<double, double>(1.000000e+0 * 1.0e+3 , 0.0) },
                { "kW/cycle"  , new Tuple<double, double>(1.0e+3 , 0.0) },
                { "Gcal/op-hr"  , new Tuple<double, double>(1.163e+6 , 0.0) },
                { "Gcal/op-day"  , new Tuple<double, double>(4.84583333333333E+004 , 0.0) },
                { "MW/cycle"  , new Tuple<double, double>(1.00000000000E+006 , 0.0) }
            };
            // RHO_VSQRD holds two keys with the same names and factors as in PRESSURE, so 1
            // lb/ft-sqsec becomes 1.48816 kg/m-sqsec.
            RHO_VSQRD = new Dictionary<string, Tuple<double, double>>
            {
                { "kg/m-sqsec"  , new Tuple<double, double>(1.00000000E0 , 0.0) },
                { "lb/ft-sqsec"  , new Tuple<double, double>(1.48816394356955E0 , 0.0) }
            };
            // SOUND_LEVEL holds only "decibels", so conversions here are the identity.
            SOUND_LEVEL = new Dictionary<string, Tuple<double, double>>
            {
                { "decibels"  , new Tuple<double, double>(1.0, 0.0) }
            };
            // MOM_INERTIA has kg-sqm as its base. lb-sqft is 0.45359 × 0.092903 = 0.042140, and
            // lb-sqin is 0.45359 × 6.4516e-4, so 1 lb-sqft becomes 144 lb-sqin.
            MOM_INERTIA = new Dictionary<string, Tuple<double, double>>
            {
                { "kg-sqm"  , new Tuple<double, double>(1.00000000E0 , 0.0) },
                { "lb-sqft"  , new Tuple<double, double>(4.21401100938048E-2 , 0.0)},
                { "gm-sqcm"  , new Tuple<double, double>(1.00000000E-03 * 1.00E-04 , 0.0) },
                { "lb-sqin"  , new Tuple<double, double>(4.53592370E-001 * 6.4516000E-004 , 0.0)}
            };
            // VOLTAGE has volt as its base. kvolt and mvolt scale by 1e3 and 1e-3, so 13.8 kvolt
            // becomes 13,800 volt.
            VOLTAGE = new Dictionary<string, Tuple<double, double>>
            {
                { "volt"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "kvolt"  , new Tuple<double, double>(1.00000000E+000 * 1.0e+3 , 0.0) },
                { "mvolt"  , new Tuple<double, double>(1.00000000E+000 * 1.0e-3 , 0.0) }
            };
            // CURRENT has amp as its base. mamp and kamp scale by 1e-3 and 1e3, so 250 mamp
            // becomes 0.25 amp.
            CURRENT = new Dictionary<string, Tuple<double, double>>
            {
                { "amp"  , new Tuple<double, double>(1.0, 0.0) },
                { "mamp"  , new Tuple<double, double>(1.00000000E-3, 0.0) },
                { "kamp"  , new Tuple<double, double>(1.00000000E+003 , 0.0)}
            };
            // MASS_VOLUME has cum/kg as its base. cuft/lb is 0.0283168 / 0.45359 = 0.062428.
            // BPD/MLBPH carries 1.46045e-5, which equals the VOLUME_FLOW bbl/day factor divided by
            // the MASS_FLOW Mlb/hr factor. 1 cc/g to cc/kg gives 1e-3 / 1e-6 = 1000.
            MASS_VOLUME = new Dictionary<string, Tuple<double, double>>
            {
                {"cum/kg"  , new Tuple<double, double>(1.0, 0.0) },
                { "cuft/lb"  , new Tuple<double, double>(6.2427960576144580E-002, 0.0) },
                { "cc/g"  , new Tuple<double, double>(1.00000000e-003 , 0.0) },
                { "BPD/MLBPH"  , new Tuple<double, double>(1.46044577910338E-005 , 0.0) },
                { "cc/kg"  , new Tuple<double, double>(1.00000000e-006 , 0.0) }
            };
            // MASS_PER_LEN has kg/m as its base. lb/ft is 0.45359 / 0.3048 = 1.48816, so 10 lb/ft
            // becomes 14.88 kg/m.
            MASS_PER_LEN = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/m"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "lb/ft"  , new Tuple<double, double>(1.48816394356955E+000 , 0.0) }
            };
            // ENERGY_VOL holds volume per energy, with cum/J as its base. bbl/Btu is 0.158987 /
            // 1055.06 and bbl/MMBtu is a millionth of that, so 1 bbl/MMBtu becomes 1e-6 bbl/Btu.
            ENERGY_VOL = new Dictionary<string, Tuple<double, double>>
            {
                { "cum/J"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "bbl/Btu"  , new Tuple<double, double>(1.58987294928E-1/1.0550558526200000E+3 , 0.0) },
                { "bbl/MMBtu"  , new Tuple<double, double>(1.58987294928E-1/1.05505585262E+9 , 0.0) }
            };
            // SIEMENS_M has Siemens/m as its base. Siemens/cm is 1 / 0.01 = 100 and Siemens/ft is
            // 1 / 0.3048 = 3.2808, so 1 Siemens/cm becomes 100 Siemens/m.
            SIEMENS_M = new Dictionary<string, Tuple<double, double>>
            {
                { "Siemens/m"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                { "Siemens/ft"  , new Tuple<double, double>(3.28083989501312E+000 , 0.0)},
                { "Siemens/cm"  , new Tuple<double, double>(1.00000000E+000 / 1.00000000E-002, 0.0)}
            };
            // COST_RATE has $/sec as its base, and each factor is the reciprocal of a TIME value,
            // times 1e3 for k$ or 1e6 for MM$. 1 MM$/year to $/hr gives (1e6 / 3.15576e7) × 3600 =
            // 114.08. The three oper-year keys share the −99999 offset.
            COST_RATE = new Dictionary<string, Tuple<double, double>>
            {
                { "$/sec"  , new Tuple<double, double>(1.0, 0.0) },
                { "$/hr"  , new Tuple<double, double>(1.0/3.60000000E+003, 0.0) },
                { "$/min"  , new Tuple<double, double>(1.0/6.00000000E+001, 0.0) },
                { "$/day"  , new Tuple<double, double>(1.0/8.64000000E+004, 0.0) },
                { "$/year"  , new Tuple<double, double>(1.0/3.155760000000E+007, 0.0) },
                { "k$/hr"  , new Tuple<double, double>(1.0/3.60000000E+003 *1.0000e3, 0.0) },
                { "k$/day"  , new Tuple<double, double>(1.0/8.64000000E+004 *1.0000e3, 0.0) },
                { "k$/year"  , new Tuple<double, double>(1.0/3.155760000000E+007 *1.0000e3, 0.0) },
                { "MM$/day"  , new Tuple<double, double>(1.0/8.64000000E+004 *1.0000e3 *1.0000e3, 0.0) },
                { "MM$/year"  , new Tuple<double, double>(1.0/3.155760000000E+007 *1.0000e3 * 1.0000e3, 0.0) },
                { "$/week"  , new Tuple<double, double>(1.0/604800.0, 0.0) },
                { "$/nsec"  , new Tuple<double, double>(1.0/1.00000000E-9, 0.0) },
                { "$/oper-year"  , new Tuple<double, double>(1.0/3.155760000000E7, -99999.0)},
                {"k$/oper-year"  , new Tuple<double, double>(1.0/3.155760000000E7*1.0000e3, -99999.0)},
                {"MM$/oper-year" , new Tuple<double, double>(1.0/3.155760000000E7*1.0000e3*1.0000e3, -99999.0)}
            };
            // FLUX_HEAT_AR matches HEAT_FLUX_AR for the keys they share and adds kW/sqm, MW/sqm
            // and cal/hr-sqcm. cal/hr-sqcm is 4.1868 / 3600 / 1e-4 = 11.63, so 1 cal/hr-sqcm
            // becomes 11.63 W/sqm.
            FLUX_HEAT_AR = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt/sqm"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                {"Btu/hr-sqft"  , new Tuple<double, double>(1.0000000E+0/(9.29030400E-2*3.6E+3)*1.05505585262E+3 , 0.0) },
                {"cal/sec-sqm"  , new Tuple<double, double>(4.1868E+000 , 0.0) },
                {"J/sec-sqm"  , new Tuple<double, double>(1.000000e+0 , 0.0) },
                {"MMBtu/hr-sqft"  , new Tuple<double, double>(1.05505585262E+9/3.60000000E+3/9.29030400E-2 , 0.0) },
                {"kW/sqm"  , new Tuple<double, double>(1.000000e+3 , 0.0) },
                {"MW/sqm"  , new Tuple<double, double>(1.000000e+3 * 1.0e+3, 0.0) },
                {"cal/hr-sqcm"  , new Tuple<double, double>(1.163E+01, 0.0)}
            };
            // FLUX_MOLE has the same keys as MOLE_FLUX, with factors written differently that
            // evaluate to the same values. 1 lbmol/sqft-hr becomes 0.45359 / (0.092903 × 3600) =
            // 1.3562e-3 kmol/sqm-s.
            FLUX_MOLE = new Dictionary<string, Tuple<double, double>>
            {
                {"kmol/sqm-s"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                {"lbmol/sqft-hr"  , new Tuple<double, double>(1.0000000E+0/(9.29030400E-2*3.6E+3)*4.53592370E-001 , 0.0) },
                {"kmol/sqm-hr"  , new Tuple<double, double>(1.000000e+0/3.6e+003 , 0.0) },
                {"lbmol/sqft-s"  , new Tuple<double, double>(4.53592370E-001/9.29030400E-002 , 0.0) },
                {"mol/sqcm-s"  , new Tuple<double, double>(1.000000e+0*1.00E-03/1.00E-04 , 0.0)}
            };
            // HEAT_RATE_V has Watt/cum as its base. Btu/hr-cuft is 1055.06 / 3600 / 0.0283168 =
            // 10.350, so 1 MW/cum becomes 1e6 / 10.350 = 96,621 Btu/hr-cuft. J/sec-cum shares
            // factor 1.
            HEAT_RATE_V = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt/cum"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"Btu/hr-cuft"  , new Tuple<double, double>(1/3.6e+3*1.0550558526200000E+3/2.8316846592000E-2 , 0.0) },
                {"cal/sec-cum"  , new Tuple<double, double>(4.1868E+000 , 0.0) },
                {"J/sec-cum"  , new Tuple<double, double>(1.00E+0 , 0.0) },
                {"MMBtu/hr-cuft"  , new Tuple<double, double>(1.05505585262E+003/3.60E+003*1.00E+6/2.8316846592000E-2 , 0.0) },
                {"GJ/hr-cum"  , new Tuple<double, double>(1.00000E+9/3.6000000E+3 , 0.0) },
                {"MW/cum"  , new Tuple<double, double>(1.000000E+006 , 0.0) },
                {"J/hr-cum"  , new Tuple<double, double>(1.00000000 /(3.6E+3)*1.00E+0 , 0.0) }
            };
            // MOLE_RXN_RAT has kmol/cum-s as its base. mol/cc-s is 1e-3 / 1e-6 = 1000, and
            // lbmol/cuft-hr is 0.45359 / (0.0283168 × 3600) = 4.4496e-3. 1 kmol/cum-hr to
            // lbmol/cuft-hr gives 2.7778e-4 / 4.4496e-3 = 0.0624.
            MOLE_RXN_RAT = new Dictionary<string, Tuple<double, double>>
            {
                {"kmol/cum-s"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lbmol/cuft-hr"  , new Tuple<double, double>(4.53592370E-001/(2.8316846592000E-2 * 3.60E+3) , 0.0) },
                {"kmol/cum-hr"  , new Tuple<double, double>(1.00000000E+000 /(3.60E+003) , 0.0) },
                {"mol/cc-s"  , new Tuple<double, double>(1.00000000E-003/1.00E-006 , 0.0) }
            };
            // MOL_RXN_RATW has kmol/kg-s as its base. lbmol/lb-hr and kmol/kg-hr share 1/3600,
            // since the pound ratio cancels, and mol/gm-s is 1. 1 lbmol/lb-hr therefore becomes 1
            // kmol/kg-hr.
            MOL_RXN_RATW = new Dictionary<string, Tuple<double, double>>
            {
                {"kmol/kg-s"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lbmol/lb-hr"  , new Tuple<double, double>(1.00000000 /(3.60E+003) , 0.0) },
                {"kmol/kg-hr"  , new Tuple<double, double>(1.00000000 /(3.60E+003) , 0.0) },
                {"mol/gm-s"  , new Tuple<double, double>(1.00000000E-003/1.00E-003 , 0.0) }
            };
            // MOLE_PRICE has $/kmol as its base, and its factors are the reciprocals of the mole
            // amounts. 1 $/mol becomes 1000 $/kmol, and 1 $/lbmol becomes 2.2046 $/kmol.
            MOLE_PRICE = new Dictionary<string, Tuple<double, double>>
            {
                {"$/kmol"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"$/lbmol"  , new Tuple<double, double>(1.0E+000/4.53592370E-001 , 0.0) },
                {"$/mol"  , new Tuple<double, double>(1.000E+00/1.00000000E-003 , 0.0) }
            };
            // VOL_HTR_COEF has Watt/cum-K as its base. The K and C keys share factors. Watt/cum-F
            // carries 1.8, and Btu/hr-cuft-F equals Btu/hr-cuft-R at 18.629, which is 10.350 ×
            // 1.8. 1 Btu/hr-cuft-F becomes 18.63 Watt/cum-K.
            VOL_HTR_COEF = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt/cum-K"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                {"Btu/hr-cuft-R"  , new Tuple<double, double>(1.86294729039156E+001 , 0.0) },
                {"cal/sec-cc-K"  , new Tuple<double, double>(4.1868E+000 /1.00e-6 , 0.0) },
                {"Watt/cum-C"  , new Tuple<double, double>(1.000000e+000 , 0.0) },
                {"Watt/cum-F"  , new Tuple<double, double>(1.80000000E+0 , 0.0) },
                {"kW/cum-K"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                {"kW/cum-C"  , new Tuple<double, double>(1.00000000E+003/1.00000E+0 , 0.0) },
                {"Btu/hr-cuft-F"  , new Tuple<double, double>(1.86294729039156E+001 , 0.0) },
                {"MW/cum-K"  , new Tuple<double, double>(1.00000000E+003*1.0e+3/1.00E+0 , 0.0) },
                {"MW/cum-C"  , new Tuple<double, double>(1.00000000E+003*1.0e+3/1.00E+0 , 0.0) }
            };
            // POWER_AREA has Watt/sqm as its base. hp/sqft is 745.7 / 0.092903 = 8026.6, and
            // W/sqcm is 1e4. 1 kW/sqcm to W/sqcm gives 1e7 / 1e4 = 1000.
            POWER_AREA = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt/sqm"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"hp/sqft"  , new Tuple<double, double>(7.45699871582270E+002/9.29030400E-2 , 0.0) },
                {"kW/sqm"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                {"W/sqcm"  , new Tuple<double, double>(1.00000000E+000 / 1.00E-004, 0.0)},
                {"kW/sqcm"  , new Tuple<double, double>(1.00000000E+000 * 1.0e+003 / 1.00E-004, 0.0)}
            };
            // POWER_MASS has Watt/kg as its base. hp/lb is 745.7 / 0.45359 = 1643.99. kW/g comes
            // to 1e6, the same as MW/kg, so 1 kW/g becomes 1 MW/kg.
            POWER_MASS = new Dictionary<string, Tuple<double, double>>
            {
                {"Watt/kg"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"hp/lb"  , new Tuple<double, double>(1.643986806E+003 , 0.0) },
                {"kW/kg"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                {"W/g"  , new Tuple<double, double>(1.00000000E+000 / 1.00E-003, 0.0)},
                {"kW/g"  , new Tuple<double, double>(1.00000000E+000 * 1.0e+3 / 1.00E-003, 0.0)},
                {"MW/kg"  , new Tuple<double, double>(1.00000000E+000 * 1.0e+6, 0.0) }
            };
            // MASS_EMISSIO has kg/J as its base, with every factor written as mass over energy.
            // g/MJ, kg/GJ and tonne/TJ all come to 1e-9, so they convert 1 to 1. 1 lb/MMBtu to
            // kg/GJ gives (0.45359 / 1.05506e9) / 1e-9 = 0.4299.
            MASS_EMISSIO = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/J"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/Btu"  , new Tuple<double, double>(4.53592370E-001/1.0550558526200000E+3 , 0.0) },
                {"kg/cal"  , new Tuple<double, double>(1.00000000E+000/4.18680000E+000 , 0.0) },
                {"tonne/GJ"  , new Tuple<double, double>(1.00000000E+000*1.00000000E+003/1.00000000E+009 , 0.0) },
                {"tonne/MMBtu"  , new Tuple<double, double>(1.00000000E+000 *1.00000000E+003/1.05505585262E+9 , 0.0) },
                {"kg/kcal"  , new Tuple<double, double>(1.000000000000 *1.00000000 /4.18680000E+3 , 0.0) },
                {"kg/GJ"  , new Tuple<double, double>(1.000000000000 /1.00000000E+9 , 0.0)},
                {"kg/kJ"  , new Tuple<double, double>(1.00000000/ 1.00000000E+3 , 0.0) },
                {"kg/MJ"  , new Tuple<double, double>(1.00000000/ 1.00000000E+6 , 0.0) },
                {"kg/MMkcal"  , new Tuple<double, double>(1.00000000/(4.18680000E+009) , 0.0) },
                {"tonne/MMkcal"  , new Tuple<double, double>(1.00000000E+000 *1.00000000E+003/(4.18680000E+009) , 0.0) },
                {"kg/MMBtu"  , new Tuple<double, double>(1.00000000E+000/(1.05505585262E+9) , 0.0) },
                {"g/MJ"  , new Tuple<double, double>(1.00000000E+000/1.00000000E+003/1.00000000E+9*1.00000E3 , 0.0) },
                {"lb/MMBtu"  , new Tuple<double, double>(4.53592370E-001/1.05505585262E+9 , 0.0) },
                {"tonne/TJ"  , new Tuple<double, double>(1.00000000E+000 *1.00000000E+003/(1.00000E+012) , 0.0) }
            };
            // INVERSE_VEL has sec/m as its base, and each factor is the reciprocal of a length. 1
            // sec/in to sec/cm gives 39.37 / 100 = 0.3937.
            INVERSE_VEL = new Dictionary<string, Tuple<double, double>>
            {
                {"sec/m"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"sec/ft"  , new Tuple<double, double>(1.00000000E+000 / 3.04800E-001, 0.0)},
                {"sec/cm"  , new Tuple<double, double>(1.00000000E+000 / 1.00000000E-002, 0.0)},
                {"sec/in"  , new Tuple<double, double>(1.00000000E+000 / 2.54000E-002, 0.0)},
                {"sec/mm"  , new Tuple<double, double>(1.00000000E+000 / 1.00000000E-003, 0.0)}
            };
            // SPEC_MAT_RES has kg/J-m as its base. gm/cal-cm is 1e-3 / 4.1868 / 0.01 = 0.023885.
            // lb/Btu-ft is 1.41051e-3, which equals 0.45359 / (1055.06 × 0.3048).
            SPEC_MAT_RES = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/J-m"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/Btu-ft"  , new Tuple<double, double>(1.410507264E-003 , 0.0) },
                {"gm/cal-cm"  , new Tuple<double, double>(1.00000E-003/4.18680000E+000/1.00000000E-002 , 0.0) }
            };
            // ACCELERATION has m/sqsec as its base. ft/sqsec is 0.3048, so 32.174 ft/sqsec becomes
            // 9.807 m/sqsec.
            ACCELERATION = new Dictionary<string, Tuple<double, double>>
            {
                {"m/sqsec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"ft/sqsec"  , new Tuple<double, double>(3.04800000E-001 , 0.0) }
            };
            // MASS_CONTENT: kg/kg_dry and lb/lb_dry both have factor 1, so converting between them
            // is the identity.
            MASS_CONTENT = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/kg_dry"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/lb_dry"  , new Tuple<double, double>(1.00000000E+000 , 0.0) }
            };
            // AREA_SQTIME uses the AREA factors for its sqm, sqft, sqmm and sqin keys, each per
            // sqsec. 1 sqft/sqsec to sqin/sqsec gives 0.0929 / 6.4516e-4 = 144.
            AREA_SQTIME = new Dictionary<string, Tuple<double, double>>
            {
                {"sqm/sqsec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"sqft/sqsec"  , new Tuple<double, double>(9.29030400E-002 , 0.0) },
                {"sqmm/sqsec"  , new Tuple<double, double>(1.00000000E-006 , 0.0) },
                {"sqin/sqsec"  , new Tuple<double, double>(6.45160000E-004 , 0.0) }
            };
            // MOLE_AREA has sqm/kmol as its base. The per-mol keys divide by 1e-3, and the
            // per-lbmol keys divide by 0.45359. sqft/lbmol is 0.0929 / 0.45359 = 0.20482. 1
            // sqm/mol becomes 1000 sqm/kmol.
            MOLE_AREA = new Dictionary<string, Tuple<double, double>>
            {
                {"sqm/kmol"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"sqft/lbmol"  , new Tuple<double, double>(9.29030400E-002/4.53592370E-001 , 0.0) },
                {"sqm/mol"  , new Tuple<double, double>(1.00000000E+000/1.00000000E-003 , 0.0) },
                {"sqft/mol"  , new Tuple<double, double>(9.29030400E-002/1.00000000E-003 , 0.0) },
                {"sqcm/mol"  , new Tuple<double, double>(1.00000E-004/1.00000000E-003 , 0.0) },
                {"sqin/mol"  , new Tuple<double, double>(6.45160000E-004/1.00000000E-003 , 0.0) },
                {"sqmm/mol"  , new Tuple<double, double>(1.00000E-006/1.00000000E-003 , 0.0) },
                {"sqft/kmol"  , new Tuple<double, double>(9.29030400E-002 , 0.0) },
                {"sqcm/kmol"  , new Tuple<double, double>(1.00000E-004 , 0.0) },
                {"sqin/kmol"  , new Tuple<double, double>(6.45160000E-004 , 0.0) },
                {"sqmm/kmol"  , new Tuple<double, double>(1.00000E-006 , 0.0) },
                {"sqin/lbmol"  , new Tuple<double, double>(6.45160000E-004/4.53592370E-001 , 0.0) }
            };
            // WEIR_LOAD has cum/sec-meter as its base. gpm/ft and gpm/in carry rounded literals,
            // and cuft/hr-ft is computed from its parts. 10 cum/hr-meter to gpm/ft gives 10 ×
            // 2.77778e-4 / 2.069917e-4 = 13.42.
            WEIR_LOAD = new Dictionary<string, Tuple<double, double>>
            {
                {"cum/sec-meter"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"gpm/ft"  , new Tuple<double, double>(2.069917E-004 , 0.0) },
                {"cum/hr-meter"  , new Tuple<double, double>(2.77778E-4 , 0.0) },
                {"cuft/min-ft"  , new Tuple<double, double>(1.54839E-003 , 0.0) },
                {"l/hr-meter"  , new Tuple<double, double>(1.00000000E-3/3.60000E+3 , 0.0)},
                {"cc/sec-cm"  , new Tuple<double, double>(1.000000E-6/1.000000000E-2 , 0.0) },
                {"cuft/hr-ft"  , new Tuple<double, double>(2.8316846592000E-002/3.60000E+3/3.04800000E-001 , 0.0) },
                {"gpm/in"  , new Tuple<double, double>(2.483881E-003 , 0.0) }
            };
            // DOWNCOMER_LD has cum/sec/sqm as its base, and several of its factors are rounded
            // literals. cuft/sec/sqft is 0.3048 and cuft/min/sqft is that divided by 60, so 1
            // cuft/sec/sqft becomes 60 cuft/min/sqft.
            DOWNCOMER_LD = new Dictionary<string, Tuple<double, double>>
            {
                {"cum/sec/sqm"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"gpm/sqft"  , new Tuple<double, double>(6.79098E-004 , 0.0) },
                {"cum/hr/sqm"  , new Tuple<double, double>(2.77778E-4 , 0.0)},
                {"l/min/sqm"  , new Tuple<double, double>(1.66667E-005, 0.0) },
                {"cuft/sec/sqft"  , new Tuple<double, double>(3.04800000E-001 , 0.0) },
                {"cuft/min/sqft"  , new Tuple<double, double>(3.04800000E-001/6.00000000e+001 , 0.0) },
                {"l/hr/sqm"  , new Tuple<double, double>(2.77778333333333E-007 , 0.0) },
                {"cc/s/sqcm"  , new Tuple<double, double>(1.00000000E-2 , 0.0) },
                {"cuft/hr/sqft"  , new Tuple<double, double>(8.4666667E-005 , 0.0) },
                {"gpm/sqin"  , new Tuple<double, double>(9.77905868E-002 , 0.0) }
            };
            // SHORT_LENGTH has LENGTH's keys and values, written differently. It gives the same
            // results: 1 in to mm gives 0.0254 / 1e-3 = 25.4.
            SHORT_LENGTH = new Dictionary<string, Tuple<double, double>>
            {
                {"meter"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"ft"  , new Tuple<double, double>(3.04800000E-001 , 0.0) },
                {"cm"  , new Tuple<double, double>(1.00000000E-002 , 0.0) },
                {"in"  , new Tuple<double, double>(2.54000E-002 , 0.0) },
                {"mu"  , new Tuple<double, double>(1.0E-006 , 0.0) },
                {"mm"  , new Tuple<double, double>(1.00000000E-003 , 0.0) },
                {"mile"  , new Tuple<double, double>(1.609344E+000 * 1.0e+3, 0.0) },
                {"km"  , new Tuple<double, double>(1.00000000E+003 , 0.0) },
                {"angstrom" , new Tuple<double, double>(1.00e-010, 0.0) },
                {"Mft"  , new Tuple<double, double>(3.048E+002 , 0.0) },
                {"micron"  , new Tuple<double, double>(1.00000000E-006 , 0.0) }
            };
            // MOLE_WEIGHT has g/mol as its base. lb/lbmol and kg/kmol share factor 1 with it, and
            // kg/mol is 1000. 18 g/mol to kg/mol gives 18 / 1000 = 0.018.
            MOLE_WEIGHT = new Dictionary<string, Tuple<double, double>>
            {
                {"g/mol"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/lbmol"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"kg/kmol"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"g/kmol"  , new Tuple<double, double>(1.00000000E-003 , 0.0) },
                {"kg/mol" , new Tuple<double, double>(1.00000000E+000 * 1.0e+3, 0.0)}
            };
            // FS has sqrt(pa) as its base, and sqrt(N/sqm) shares it. The key is written
            // "sqrt(pa)" with a lowercase pa. sqrt(atm) is sqrt(101325) = 318.316 and sqrt(psia)
            // is sqrt(6894.757) = 83.035, so 1 sqrt(atm) becomes 3.8335 sqrt(psia).
            FS = new Dictionary<string, Tuple<double, double>>
            {
                {"sqrt(pa)"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"ft/s-sqrt(lb/cuft)"  , new Tuple<double, double>(1.21991E+000 , 0.0) },
                {"sqrt(atm)"  , new Tuple<double, double>(3.183158808E+002 , 0.0) },
                {"sqrt(N/sqm)"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"sqrt(psia)"  , new Tuple<double, double>(8.303467525E+001 , 0.0) }
            };
            // MASSFL_AREA has kg/sec-sqm as its base. lb/sec-sqft is 0.45359 / 0.092903 = 4.8824,
            // and lb/hr-sqft is that divided by 3600. 1 lb/sec-sqft to kg/hr-sqm gives 4.8824 ×
            // 3600 = 17,577.
            MASSFL_AREA = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/sec-sqm"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/hr-sqft"  , new Tuple<double, double>(4.53592370E-001 / (9.2903040000E-002*3600.00) , 0.0) },
                {"kg/hr-sqm"  , new Tuple<double, double>(1.00000000E+000 / 3600.00 , 0.0) },
                {"lb/sec-sqft"  , new Tuple<double, double>(4.53592370E-001 / 9.2903040000E-002 , 0.0) }
            };
            // VOLUME_GFLOW has the VOLUME_FLOW key names, but each factor is computed from volume
            // and time constants. 1 Mgal/min becomes 0.0037854 × 1000 / 60 = 0.06309 cum/sec,
            // which is 227.1 cum/hr.
            VOLUME_GFLOW = new Dictionary<string, Tuple<double, double>>
            {
                {"cum/sec"  , new Tuple<double, double>(1.0E+000 , 0.0) },
                {"cuft/hr"  , new Tuple<double, double>(2.8316846592000E-002/3600.0E+000 , 0.0) },
                {"l/min"  , new Tuple<double, double>(1.00000000E-003/6.00000000E+001 , 0.0) },
                {"gal/min"  , new Tuple<double, double>(3.78541178400000E-003/6.00000000E+001 , 0.0) },
                {"gal/hr"  , new Tuple<double, double>(3.78541178400000E-003/3.6E+3, 0.0) },
                {"bbl/day"  , new Tuple<double, double>(1.58987294928E-001/8.64E+4, 0.0) },
                {"cum/hr"  , new Tuple<double, double>(1.0E+000/3600.0E+000 , 0.0) },
                {"cuft/min"  , new Tuple<double, double>(2.8316846592000E-002/6.00000000E+001, 0.0) },
                {"bbl/hr"  , new Tuple<double, double>(1.58987294928E-001/3.600E+003, 0.0) },
                {"cuft/sec"  , new Tuple<double, double>(2.83168465920000E-002, 0.0)},
                {"cum/day"  , new Tuple<double, double>(1.0E+000/8.64E+4, 0.0) },
                {"cum/year"  , new Tuple<double, double>(1.0E+000/3.155760000000E7, 0.0) },
                {"l/hr"  , new Tuple<double, double>(1.00000000E-003/3.6E+3, 0.0) },
                {"kbbl/day"  , new Tuple<double, double>(1.58987294928E-001/8.64E+4*1.000E+003, 0.0) },
                {"MMcuft/hr"  , new Tuple<double, double>(2.8316846592000E-002*1.000E+006/3.6E+3, 0.0) },
                {"MMcuft/day"  , new Tuple<double, double>(2.8316846592000E-002 * 1.00E+006/8.64E+4, 0.0) },
                {"Mcuft/day"  , new Tuple<double, double>(2.8316846592000E-002 * 1.00E+003/8.64E+4, 0.0) },
                {"l/sec"  , new Tuple<double, double>(1.00000000E-003/1.0, 0.0) },
                {"l/day"  , new Tuple<double, double>(1.00000000E-003/8.64E+4, 0.0) },
                {"cum/min"  , new Tuple<double, double>(1.0/6.0E+1, 0.0) },
                {"kcum/sec"  , new Tuple<double, double>(1.0*1.000E+003, 0.0) },
                {"kcum/hr"  , new Tuple<double, double>(1.000E+003/(3.6E+3), 0.0) },
                {"kcum/day"  , new Tuple<double, double>(1.000E+003/(8.64E+4), 0.0) },
                {"Mcum/sec"  , new Tuple<double, double>(1.000E+006, 0.0) },
                {"Mcum/hr"  , new Tuple<double, double>(1.000E+006/(3.6E+3), 0.0) },
                {"Mcum/day"  , new Tuple<double, double>(1.000E+006/(8.64E+4), 0.0) },
                {"ACFM"  , new Tuple<double, double>(2.8316846592000E-002/6.00000000E+001, 0.0) },
                {"cuft/day"  , new Tuple<double, double>(2.8316846592000E-002/8.64E+004, 0.0) },
                {"Mcuft/min"  , new Tuple<double, double>(2.8316846592000E-002 * 1.000E+3/6.0E+1, 0.0) },
                {"Mcuft/hr"  , new Tuple<double, double>(2.8316846592000E-002 * 1.000E+3/3.6E+3, 0.0) },
                {"Mgal/min"  , new Tuple<double, double>(3.78541178400000E-003 * 1.000E+3/6.0E+1, 0.0) },
                {"MMgal/min"  , new Tuple<double, double>(3.78541178400000E-003 * 1.000E+6/6.0E+1, 0.0) },
                {"Mgal/hr"  , new Tuple<double, double>(3.78541178400000E-003 * 1.000E+3/(3.6E+3), 0.0) },
                {"MMgal/hr"  , new Tuple<double, double>(3.78541178400000E-003 * 1.000E+6/(3.6E+3), 0.0) },
                {"Mbbl/hr"  , new Tuple<double, double>(1.58987294928E-001 * 1.000E+003/(3.6E+3), 0.0) },
                {"MMbbl/hr"  , new Tuple<double, double>(1.58987294928E-001 * 1.000E+006/(3.6E+3), 0.0) },
                {"Mbbl/day"  , new Tuple<double, double>(1.58987294928E-001*1.000E+003/(8.64E+4), 0.0) },
                {"MMbbl/day"  , new Tuple<double, double>(1.58987294928E-001*1.000E+006/(8.64E+4), 0.0) },
                {"cum/oper-year"  , new Tuple<double, double>(1.0E+000/3.155760000000E7, -99999.0) }
            };
            // RESISTANCE has ohm as its base. Here mohm is 1/1000 ohm and megaohm is 1e6 ohm. 4700
            // ohm to kohm gives 4700 / 1000 = 4.7.
            RESISTANCE = new Dictionary<string, Tuple<double, double>>
            {
                {"ohm"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"kohm"  , new Tuple<double, double>(1.00000000E000 * 1.0e+3, 0.0) },
                {"megaohm"  , new Tuple<double, double>(1.00000000E000 * 1.0e+6, 0.0) },
                {"mohm"  , new Tuple<double, double>(1.00000000E000 / 1.0e+3, 0.0) },
                {"microohm"  , new Tuple<double, double>(1.00000000E000 / 1.0e+6, 0.0) }
            };
            // VELOCIT_FLUX holds both velocity keys and volumetric-flux keys on one m/sec base, so
            // m/sec and cum/sqm-sec share factor 1. 1 gal/sqft-min gives 6.791e-4 m/sec, then
            // 6.791e-4 / 5.08e-3 = 0.1337 ft/min.
            VELOCIT_FLUX = new Dictionary<string, Tuple<double, double>>
            {
                {"m/sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"ft/sec"  , new Tuple<double, double>(3.04800000E-001 , 0.0) },
                {"mile/hr"  , new Tuple<double, double>(1.609344E+000 * 1.0e+3/(3.6E+3), 0.0) },
                {"km/hr"  , new Tuple<double, double>(1.00000000E000 /3600.00 , 0.0) },
                {"ft/min"  , new Tuple<double, double>(3.048E-001 /6.00000000E+001 , 0.0) },
                {"cum/sqm-sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"cuft/sqft-sec"  , new Tuple<double, double>(3.04800000E-001 , 0.0) },
                {"l/sqm-sec"  , new Tuple<double, double>(1.00000000E-003 , 0.0) },
                {"gal/sqft-min"  , new Tuple<double, double>(3.78541178400000E-003/9.29030400E-002/6.00000000E+001 , 0.0) }
            };
            // MASS_CONT_RT has kg/kg_dry-sec as its base. The kg and lb keys with the same time
            // unit share a factor, so only the time part matters. 0.6 kg/kg_dry-hr to
            // lb/lb_dry-min gives 0.6 × (1/3600) × 60 = 0.01.
            MASS_CONT_RT = new Dictionary<string, Tuple<double, double>>
            {
                {"kg/kg_dry-sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"lb/lb_dry-sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"kg/kg_dry-min"  , new Tuple<double, double>(1.00000000E+000 /6.00000000E+001 , 0.0) },
                {"kg/kg_dry-hr"  , new Tuple<double, double>(1.00000000E+000/(3.6E+3), 0.0) },
                {"lb/lb_dry-min"  , new Tuple<double, double>(1.00000000E+000 /6.00000000E+001 , 0.0) },
                {"lb/lb_dry-hr"  , new Tuple<double, double>(1.00000000E+000/(3.6E+3), 0.0) }
            };
            // GROWTH_RATE has m/sec as its base, with each factor a length divided by seconds. 1
            // mu/min to mm/hr gives (1e-6 / 60) / (1e-3 / 3600) = 0.06.
            GROWTH_RATE = new Dictionary<string, Tuple<double, double>>
            {
                {"m/sec"  , new Tuple<double, double>(1.00000000E+000 , 0.0) },
                {"in/sec"  , new Tuple<double, double>(2.54000E-002 , 0.0) },
                {"cm/sec"  , new Tuple<double, double>(1.00000000E-002 , 0.0) },
                {"mm/sec"  , new Tuple<double, double>(1.00000000E-003 , 0.0) },
                {"mu/sec"  , new Tuple<double, double>(1.0E-006 , 0.0) },
                {"m/min"  , new Tuple<double, double>(1.00000000E000 /6.00000000E+001 , 0.0) },
                {"cm/min"  , new Tuple<double, double>(1.00000000E-002 /6.00000000E+001 , 0.0) },
                {"mm/min"  , new Tuple<double, double>(1.00000000E-003 /6.00000000E+001 , 0.0) },
                {"mu/min"  , new Tuple<double, double>(1.0E-006 /6.00000000E+001 , 0.0) },
                {"in/min"  , new Tuple<double, double>(2.54000E-002/6.00000000E+001 , 0.0) },
                {"m/hr"  , new Tuple<double, double>(1.00000000E+000 /3.60000E+3 , 0.0) },
                {"cm/hr"  , new Tuple<double, double>(1.00000000E-002/3.60000E+3 , 0.0) },
                {"mm/hr"  , new Tuple<double, double>(1.00000000E-003/3.60000E+3 , 0.0) },
                {"mu/hr"  , new Tuple<double, double>(1.0E-006/3.6E+3 , 0.0) }
            };


            // The order here sets the category numbers: AREA is 1, LENGTH 17, PRESSURE 20,
            // TEMPERATURE 22, TIME 24, DELTA_T 31 and GROWTH_RATE 153. Each {X} is one Add call
            // that stores the dictionary reference held in the field at that moment. The list must
            // match CategoryTable position by position.
            UnitsTable = new List<Dictionary<string, Tuple<double, double>>>
            {{AREA},{COMPOSITION},{DENSITY},{DIFFUSIVITY},{ENERGY},{ENTHALPY},{ENTROPY},{FISCAL},
            {FLOW},{MASS_FLOW},{MOLE_FLOW},{VOLUME_FLOW},{ENTHALPY_FLO},{FORCE},{MOLE_HEAT_CA},{HEAT_TRANS_C},{LENGTH},{MASS},{POWER},{PRESSURE},
            {SURFACE_TENS},{TEMPERATURE},{THERMAL_COND},{TIME},{VELOCITY},{VISCOSITY},{VOLUME},{FREQUENCY},{UNIT_PRICE},
            {ENERGY_PRICE},{DELTA_T},{ANGLE},{HEAD},{BOND_WORK_IN},{FILTER_RESIS},{SPEC_FLT_RES},{MOLE_DENSITY},{MASS_DENSITY},{MOLE_ENTHALP},
            {MASS_ENTHALP},{MOLE_ENTROPY},{MASS_ENTROPY},{MOLE_VOLUME},{DIMENSIONLES},{DIPOLEMOMENT},{SOLUPARAM},{ELEC_POWER},{ELEC_PRICE},
            {MASS_HEAT_CA},{UA},{MOLES},{WORK},{HEAT},{AREA_PRICE},{VOLUME_PRICE},{ITEM_PRICE},{NUM_CONC},{MASS_CONC},{INVERSE_TIME},
            {LN_INV_TIME},{FLUX},{AREA_USAGE},{VOLUME_USAGE},{MOLE_CONC},{POWER_VOLUME},{MASS_TRANS_C},{SPECIFICAREA},{INVERSE_LENG},{CHROM_VEL},
            {MASS_FLUX},{SOLVENT_PERM},{SOLUTE_PERM},{WATER_RATE},{PDROP_PER_HT},{PDROP},{PACK_FACTOR},{NUM_CON_RATE},{INVERSE_AREA},
            {VOL_HEAT_CAP},{HEAT_FLUX},{INVERSE_TEMP},{INVERSE_PRES},{TEMP_VOLUME},{VFLOW_LENGTH},{CONTENTS},{POP_DENSITY},{INVERSE_HT_C},{VOL_ENTHALPY},
            {MOL_FLOW_LEN},{MOLAR_PERM},{CAPACITY},{G_RATE},{DESIGN_PRES},{PDROP_PER_LE},{HEAT_FLUX_AR},{MOLE_FLUX},{USR_DUMMY0},{USR_DUMMY1},
            {USR_DUMMY2},{DESIGN_PRES},{USR_DUMMY4},{USR_DUMMY5},{USR_DUMMY6},{USR_DUMMY7},{USR_DUMMY8},{USR_DUMMY9},{VFLOW_RPM},{F_FACTOR},
            {MASS_CYCL},{MOLE_CYCL},{VOLUME_CYCL},{ENTHALPY_CYC},{MASS_OPER},{MOLE_OPER},{VOLUME_OPER},{ENTHALPY_OPR},{RHO_VSQRD},{SOUND_LEVEL},{MOM_INERTIA},
            {VOLTAGE},{CURRENT},{MASS_VOLUME},{MASS_PER_LEN},{ENERGY_VOL},{SIEMENS_M},{COST_RATE},{FLUX_HEAT_AR},{FLUX_MOLE},{HEAT_RATE_V},{MOLE_RXN_RAT},{MOL_RXN_RATW},
            {MOLE_PRICE},{VOL_HTR_COEF},{POWER_AREA},{POWER_MASS},{MASS_EMISSIO},{INVERSE_VEL},{SPEC_MAT_RES},{ACCELERATION},{MASS_CONTENT},{AREA_SQTIME},
            {MOLE_AREA},{WEIR_LOAD},{DOWNCOMER_LD},{SHORT_LENGTH},{MOLE_WEIGHT},{FS},{MASSFL_AREA},{VOLUME_GFLOW},{RESISTANCE},{VELOCIT_FLUX},{MASS_CONT_RT},{GROWTH_RATE}
            };
        }
    }
}
