/*
 * Keeps a catalog of physical quantity types and answers lookups against it by name, ID or
 * predicate. Each type has an ID, a key name, and per-application names and aliases for APlus,
 * HYSYS, ACM and EDR. Built-in types live in one static dictionary that the first constructed
 * instance fills. Custom types added at runtime live in a dictionary owned by each instance; both
 * dictionaries are keyed by the upper-cased name. Every method except the CurrentUOMSource
 * accessors takes one static lock shared by all instances, directly or through Where, and most
 * read through a combined snapshot rebuilt from both dictionaries on each access. Lookups and Add
 * return an error string that is empty on success and hand results back through out parameters, so
 * callers must check the string before using the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelneLia.DORBEREX.Models;


namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Represents a group of APlus physical types.
    /// </summary>
    public class PhysicalTypeGroup : IDisposable
    {
        #region Static/Public members

        /// <summary>
        /// Every constructor call resets this to HYSYS, and afterwards only the source-aware
        /// GetPhysicalTypeByName changes it, after a successful single match. No lookup in this
        /// class reads it to decide anything; each takes the source as an argument. Its getter and
        /// setter run outside the shared lock.
        /// </summary>
        public UOMSource CurrentUOMSource { get; set; }
        #endregion

        #region Instance/Internal members

        /// <summary>
        /// Contains all registered built-in APlus physical types.
        /// </summary>
        private static readonly Dictionary<string, PhysicalType> _builtinPhysicalTypes = new();

        /// <summary>
        /// Contains all registered custom APlus physical types.
        /// </summary>
        private readonly Dictionary<string, PhysicalType> _customPhysicalTypes = new();

        /// <summary>
        /// Lock object used for synchronization of physical type operations.
        /// </summary>
        private static readonly object physicalTypeLock = new();

        /// <summary>
        /// Gets a combined dictionary which contains both built-in and custom types.
        /// </summary>
        private IDictionary<string, PhysicalType> AllTypes =>
            _builtinPhysicalTypes.Concat(_customPhysicalTypes).ToDictionary(p => p.Key, p => p.Value);

        /// <summary>
        /// Initializes new instance of <see cref="PhysicalTypeGroup"/>.
        /// </summary>
        public PhysicalTypeGroup()
        {
            // Every new instance runs the built-in setup. The built-in dictionary is static, so
            // only the first construction in the process fills it; later constructions only reset
            // CurrentUOMSource. An ArgumentException from a duplicate built-in name would surface
            // from this constructor, because nothing between it and AddBuiltinPhysicalType catches
            // it.
            InitBuiltIn();
        }

        /// <summary>
        /// Populates the shared built-in catalog through repeated AddBuiltinPhysicalType calls. The
        /// static lock is what keeps two instances constructed at the same time from both seeing an
        /// empty dictionary and registering every name twice, which would make the second
        /// registration of each name throw.
        /// </summary>
        private void InitBuiltIn()
        {
            lock (physicalTypeLock)
            {
                // Assigned before the Count check so that it runs on every construction, even when
                // the catalog is already filled. A new instance therefore always starts with HYSYS
                // as its current source, whatever another instance last resolved.
                CurrentUOMSource = UOMSource.HYSYS;
                // Makes population a one-time event per process. The dictionary is static and
                // nothing in this class removes built-in entries, so the calls below run only
                // while it is still empty, which is during the first construction.
                if (_builtinPhysicalTypes.Count == 0)
                {
                    // Each call passes the ID and key name, then the APlus flag and name, then a
                    // flag, display name and alias list each for HYSYS, ACM and EDR. Throughout
                    // this list a false flag is paired with an empty name and null aliases.
                    // ACCELERATION is used by APlus and EDR only, so
                    // GetPhysicalTypesByName("ACCELERATION", HYSYS) returns an empty sequence with
                    // no error.
                    AddBuiltinPhysicalType(132, "ACCELERATION",
                        true, "ACCELERATION",
                        false, "", null,
                        false, "", null,
                        true, "Acceleration", null);
                    // An entry used only by HYSYS. GetPhysicalTypesByName("ACIDITY", HYSYS) yields
                    // this one type. The same call with APLUS yields an empty sequence and an
                    // empty error string, because UsedInAPlus is false here.
                    AddBuiltinPhysicalType(147, "ACIDITY",
                        false, "",
                        true, "Acidity", null,
                        false, "", null,
                        false, "", null);
                    // Like the other HYSYS-only entries, its HYSYS display name ("Act. Gas Flow")
                    // is what source-aware HYSYS lookups compare against; the key name ACTGASFLOW
                    // is never compared there.
                    AddBuiltinPhysicalType(148, "ACTGASFLOW",
                        false, "",
                        true, "Act. Gas Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(149, "ACTLIQDENSITY",
                        false, "",
                        true, "Actual Mass Density", null,
                        false, "", null,
                        false, "", null);
                    // Enabled for all four applications. Only the EDR group supplies an alias
                    // list, so only EDRAlias is assigned. HYSYSAlias and ACMAlias keep whatever
                    // default PhysicalType gives them.
                    AddBuiltinPhysicalType(32, "ANGLE",
                        true, "ANGLE",
                        true, "Angle", null,
                        true, "Angle", null,
                        true, "Angle", new string[] { "Angel2" });
                    AddBuiltinPhysicalType(150, "APIFIREEQNCORR",
                        false, "",
                        true, "API Fire Equation Constant", null,
                        false, "", null,
                        false, "", null);
                    // A HYSYS lookup for "small area" resolves here through the case-insensitive
                    // alias match, and "Area" resolves here through the display name. The three
                    // EDR aliases are copied into a new list and are never consulted by the HYSYS
                    // lookup.
                    AddBuiltinPhysicalType(1, "AREA",
                        true, "AREA",
                        true, "Area", new[] { "Small Area" },
                        true, "Area", null,
                        true, "Area", new string[] { "AreaSmall", "Area2", "AreaSmall2" });
                    // Mixed-case key names are stored upper-cased, so this entry sits under
                    // AREAPERUNIT and an APLUS lookup for "areaperunit" finds it.
                    // GetPhysicalTypesByName compares Name ordinally, so only the exact spelling
                    // AreaPerUnit matches there, and then only if the source's flag is set. For
                    // this EDR-only type both HYSYS and APLUS yield nothing.
                    AddBuiltinPhysicalType(250, "AreaPerUnit",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "AreaPerUnit", null);
                    // An entry used only by APlus; every other application flag is false.
                    // Source-aware HYSYS lookups skip it, but key, ID, predicate and AllNames
                    // lookups still reach it.
                    AddBuiltinPhysicalType(54, "AREA-PRICE",
                        true, "AREA-PRICE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(134, "AREA-SQTIME",
                        true, "AREA-SQTIME",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(62, "AREA-USAGE",
                        true, "AREA-USAGE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(34, "BOND-WORK-IN",
                        true, "BOND-WORK-IN",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(151, "BWR_A",
                        false, "",
                        true, "BWR 'A'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(152, "BWR_A0",
                        false, "",
                        true, "BWR 'A0'", null,
                        false, "", null,
                        false, "", null);
                    // HYSYS display names are compared whole, apart from letter case. "BWR
                    // 'Alpha'" here and the following BWR entries contain two spaces, so a lookup
                    // must repeat that spacing to match them.
                    AddBuiltinPhysicalType(153, "BWR_ALPHA",
                        false, "",
                        true, "BWR  'Alpha'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(154, "BWR_B",
                        false, "",
                        true, "BWR  'B'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(155, "BWR_B0",
                        false, "",
                        true, "BWR  'B0'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(156, "BWR_C",
                        false, "",
                        true, "BWR  'C'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(157, "BWR_C0",
                        false, "",
                        true, "BWR  'C0'", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(91, "CAPACITY",
                        true, "CAPACITY",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(69, "CHROM-VEL",
                        true, "CHROM-VEL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(2, "COMPOSITION",
                        true, "COMPOSITION",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(158, "CONCENTRATION",
                        false, "",
                        true, "Concentration", null,
                        false, "", null,
                        false, "", null);
                    // Three applications share the display name Percent. Each source-aware lookup
                    // compares only one application's field, so sharing the text across fields
                    // causes no duplicate match.
                    AddBuiltinPhysicalType(85, "CONTENTS",
                        true, "CONTENTS",
                        true, "Percent", null,
                        true, "Percent", null,
                        true, "Percent", null);
                    AddBuiltinPhysicalType(159, "COSTPERFOE",
                        false, "",
                        true, "Cost Per FOE", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(119, "COST-RATE",
                        true, "COST-RATE",
                        true, "Cost Index per Time", null,
                        false, "", null,
                        false, "", null);
                    // An entry used only by EDR. The source-aware lookups support only APLUS and
                    // HYSYS, so it is reached by key through GetPhysicalTypeByName with APLUS, by
                    // ID, by predicate or through AllNames.
                    AddBuiltinPhysicalType(251, "CurrencyOld",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "CurrencyOld", null);
                    AddBuiltinPhysicalType(114, "CURRENT",
                        true, "CURRENT",
                        false, "", null,
                        true, "ElectricalCurrent", null,
                        false, "", null);
                    AddBuiltinPhysicalType(160, "CVDYN",
                        false, "",
                        true, "Dynamics Cv", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(161, "DEACTRATE",
                        false, "",
                        true, "Deactivation Rate", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(162, "DELTADENS",
                        false, "",
                        true, "Delta Density", null,
                        false, "", null,
                        false, "", null);
                    // The same quantity is named differently in each application. Only "Delta
                    // Temp." takes part in HYSYS lookup; TemperatureDifference and TemperatureDiff
                    // are stored only as display names for ACM and EDR.
                    AddBuiltinPhysicalType(31, "DELTA-T",
                        true, "DELTA-T",
                        true, "Delta Temp.", null,
                        true, "TemperatureDifference", null,
                        true, "TemperatureDiff", null);
                    AddBuiltinPhysicalType(3, "DENSITY",
                        true, "DENSITY",
                        false, "", null,
                        false, "", null,
                        true, "Density", null);
                    AddBuiltinPhysicalType(93, "DESIGN-PRES",
                        true, "DESIGN-PRES",
                        true, "Design Pressure", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(4, "DIFFUSIVITY",
                        true, "DIFFUSIVITY",
                        true, "Diffusivity", null,
                        true, "Diffusivity", null,
                        true, "Diffusivity", null);
                    // The EDR group carries three aliases, which AddBuiltinPhysicalType copies
                    // into a new list on the type. The HYSYS display name "Unitless" is the only
                    // text a HYSYS lookup will match for this entry.
                    AddBuiltinPhysicalType(44, "DIMENSIONLES",
                        true, "DIMENSIONLES",
                        true, "Unitless", null,
                        false, "", null,
                        true, "UnitLessLarge",
                        new[]
                        {
                            "UnitLessMedium",
                            "UnitLessSmall",
                            "UnitLessVerySmall"
                        });
                    AddBuiltinPhysicalType(45, "DIPOLEMOMENT",
                        true, "DIPOLEMOMENT",
                        true, "Dipmoment", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(163, "DISTGASPI",
                        false, "",
                        true, "Distributed Gas Specific Productivity Index", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(164, "DISTLIQPI",
                        false, "",
                        true, "Distributed Liquid Specific Productivity Index", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(137, "DOWNCOMER-LD",
                        true, "DOWNCOMER-LD",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // An entry used only by ACM, like the other mixed-case ACM names that follow.
                    // GetPhysicalTypesByName returns nothing for it with either supported source,
                    // because both of its flags are false.
                    AddBuiltinPhysicalType(238, "EffectiveHeatCapacity",
                        false, "",
                        false, "", null,
                        true, "EffectiveHeatCapacity", null,
                        false, "", null);
                    AddBuiltinPhysicalType(252, "Elasticity",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "Elasticity", null);
                    AddBuiltinPhysicalType(165, "ELECCOND",
                        false, "",
                        true, "Electrical Conductivity", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(166, "ELECFLOW",
                        false, "",
                        true, "Electrical Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(47, "ELEC-POWER",
                        true, "ELEC-POWER",
                        false, "", null,
                        true, "ElectricPower", null,
                        false, "", null);
                    AddBuiltinPhysicalType(48, "ELEC-PRICE",
                        true, "ELEC-PRICE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(167, "ELECTRICFOE",
                        false, "",
                        true, "Electrical Fuel Oil Factor", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(168, "EMISSIONS",
                        false, "",
                        true, "Emissions", null,
                        false, "", null,
                        false, "", null);
                    // The HYSYS display name here is "Energy (Lrg)". A HYSYS lookup for plain
                    // "Energy" therefore skips this type and lands on ENTHALPY-FLO, which lists
                    // Energy among its HYSYS aliases.
                    AddBuiltinPhysicalType(5, "ENERGY",
                        true, "ENERGY",
                        true, "Energy (Lrg)", null,
                        true, "Energy", null,
                        true, "Energy", null);
                    AddBuiltinPhysicalType(30, "ENERGY-PRICE",
                        true, "ENERGY-PRICE",
                        true, "Cost Index per Energy", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(117, "ENERGY-VOL",
                        true, "ENERGY-VOL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(6, "ENTHALPY",
                        true, "ENTHALPY",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(105, "ENTHALPY-CYC",
                        true, "ENTHALPY-CYC",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // Its HYSYS aliases overlap names other entries use elsewhere.
                    // GetPhysicalTypeByName("Power", HYSYS) returns ENTHALPY-FLO, not POWER,
                    // because POWER's HYSYS display name is Work and no other HYSYS name or alias
                    // is Power. The ACM alias HeatFlowSmall plays no part in HYSYS lookups.
                    AddBuiltinPhysicalType(13, "ENTHALPY-FLO",
                        true, "ENTHALPY-FLO",
                        true, "Large Heat Flow", new[]
                        {
                            "Energy",
                            "Power",
                        },
                        true, "HeatFlow", new string[] { "HeatFlowSmall" },
                        true, "HeatExchanged", null);
                    AddBuiltinPhysicalType(109, "ENTHALPY-OPR",
                        true, "ENTHALPY-OPR",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(7, "ENTROPY",
                        true, "ENTROPY",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(101, "F-FACTOR",
                        true, "F-FACTOR",
                        true, "F Factor", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(35, "FILTER-RESIS",
                        true, "FILTER-RESIS",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(8, "FISCAL",
                        true, "FISCAL",
                        true, "Cost Index", null,
                        false, "", null,
                        true, "Currency", new string[] { "Currency2" });
                    AddBuiltinPhysicalType(169, "FLOSSFACTOR",
                        false, "",
                        true, "Friction Power Loss Factor", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(9, "FLOW",
                        true, "FLOW",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(170, "FLOWTOTEMPLINK",
                        false, "",
                        true, "Flow To Temp Link Coeff", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(171, "FLUIDPOTENTIAL",
                        false, "",
                        true, "Fluid Potential", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(61, "FLUX",
                        true, "FLUX",
                        false, "", null,
                        true, "VolumetricFlux", null,
                        false, "", null);
                    // FLUX-HEAT-AR holds the HYSYS name "Heat Flux", while HEAT-FLUX further down
                    // holds "Enthalpy Per Length". A HYSYS lookup for "heat flux" therefore
                    // returns FLUX-HEAT-AR, not the entry whose key looks closer.
                    AddBuiltinPhysicalType(120, "FLUX-HEAT-AR",
                        true, "FLUX-HEAT-AR",
                        true, "Heat Flux", null,
                        true, "HeatFlux", null,
                        true, "HeatFlux", new string[] { "HeatDuty" });
                    AddBuiltinPhysicalType(121, "FLUX-MOLE",
                        true, "FLUX-MOLE",
                        false, "", null,
                        true, "MolarFlux", null,
                        false, "", null);
                    AddBuiltinPhysicalType(172, "FOEFACTOR",
                        false, "",
                        true, "Fuel Oil eqv Factor", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(173, "FOEFLOW",
                        false, "",
                        true, "Fuel Oil eqv Mass Flowrate", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(14, "FORCE",
                        true, "FORCE",
                        true, "Force", null,
                        true, "Force", null,
                        true, "Force", null);
                    // The ACM name AngularVelocity and its RPM alias belong to this entry, so a
                    // name in the ACM or EDR groups need not resemble the key name.
                    AddBuiltinPhysicalType(28, "FREQUENCY",
                        true, "FREQUENCY",
                        true, "Frequency", null,
                        true, "AngularVelocity", new string[] { "AngularVelocityRPM" },
                        true, "Frequency", new string[] { "Frequency2" });
                    AddBuiltinPhysicalType(140, "FS",
                        true, "FS",
                        true, "Fs", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(174, "FVF",
                        false, "",
                        true, "Formation Volume Factor", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(175, "GASOILRATIO",
                        false, "",
                        true, "Gas Oil Ratio", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(176, "GASPI",
                        false, "",
                        true, "Gas Specific Productivity Index", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(177, "GASRATERECIP",
                        false, "",
                        true, "Reciprocal Gas Volume Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(178, "GIBBSTERM_C",
                        false, "",
                        true, "Gibbs. Coeff. CC", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(92, "G-RATE",
                        true, "G-RATE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(146, "GROWTH-RATE",
                        true, "GROWTH-RATE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(33, "HEAD",
                        true, "HEAD",
                        true, "Head", null,
                        true, "Head", null,
                        false, "", null);
                    AddBuiltinPhysicalType(253, "HeadSlope",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "HeadSlope", null);
                    AddBuiltinPhysicalType(53, "HEAT",
                        true, "HEAT",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // Keyed HEAT-FLUX, but its HYSYS display name is "Enthalpy Per Length", so
                    // HYSYS lookups reach it only by that text.
                    AddBuiltinPhysicalType(80, "HEAT-FLUX",
                        true, "HEAT-FLUX",
                        true, "Enthalpy Per Length", null,
                        true, "HeatFluxLinear", null,
                        false, "", null);
                    AddBuiltinPhysicalType(95, "HEAT-FLUX-AR",
                        true, "HEAT-FLUX-AR",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(122, "HEAT-RATE-V",
                        true, "HEAT-RATE-V",
                        false, "", null,
                        true, "HeatOfReaction", null,
                        true, "VolumetricHeatRelease", null);
                    AddBuiltinPhysicalType(16, "HEAT-TRANS-C",
                        true, "HEAT-TRANS-C",
                        true, "Ht. Tran. Coeff", null,
                        true, "HeatTransferCoeff", null,
                        true, "HeatTransferCoef", null);
                    AddBuiltinPhysicalType(239, "HookesConstant",
                        false, "",
                        false, "", null,
                        true, "HookesConstant", null,
                        false, "", null);
                    AddBuiltinPhysicalType(240, "HTCoeffArea",
                        false, "",
                        false, "", null,
                        true, "HTCoeffArea", null,
                        false, "", null);
                    AddBuiltinPhysicalType(179, "IDLHTERM_C",
                        false, "",
                        true, "Enth. Coeff. CC", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(180, "IDLHTERM_D",
                        false, "",
                        true, "Enth. Coeff. CD", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(181, "IDLHTERM_E",
                        false, "",
                        true, "Enth. Coeff. CE", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(182, "IDLHTERM_F",
                        false, "",
                        true, "Enth. Coeff. CF", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(78, "INVERSE-AREA",
                        true, "INVERSE-AREA",
                        true, "Per Area", null,
                        true, "InverseArea", null,
                        false, "", null);
                    AddBuiltinPhysicalType(87, "INVERSE-HT-C",
                        true, "INVERSE-HT-C",
                        true, "Fouling", null,
                        true, "ScaleResistance", null,
                        true, "FoulingRes", new string[] { "ThermalRes" });
                    AddBuiltinPhysicalType(68, "INVERSE-LENG",
                        true, "INVERSE-LENG",
                        true, "Per Length", null,
                        true, "InverseLength", null,
                        true, "invLength", new string[] { "invLengthShort" });
                    AddBuiltinPhysicalType(82, "INVERSE-PRES",
                        true, "INVERSE-PRES",
                        true, "Compressibility", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(81, "INVERSE-TEMP",
                        true, "INVERSE-TEMP",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(59, "INVERSE-TIME",
                        true, "INVERSE-TIME",
                        true, "Reciprocal Time", null,
                        true, "InverseTime", null,
                        false, "", null);
                    AddBuiltinPhysicalType(130, "INVERSE-VEL",
                        true, "INVERSE-VEL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(56, "ITEM-PRICE",
                        true, "ITEM-PRICE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(183, "JONESGASA",
                        false, "",
                        true, "Jones Gas A", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(184, "JONESGASB",
                        false, "",
                        true, "Jones Gas B", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(185, "JONESLIQA",
                        false, "",
                        true, "Jones Liq A", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(186, "JONESLIQB",
                        false, "",
                        true, "Jones Liquid B", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(187, "KINVISC",
                        false, "",
                        true, "Kinematic Visc.", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(188, "KLAMDYN",
                        false, "",
                        true, "Dynamics k - Laminar", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(189, "KTURBDYN",
                        false, "",
                        true, "Dynamics k - Turbulent", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(190, "LEADLEVEL",
                        false, "",
                        true, "Lead Level in Gasoline", null,
                        false, "", null,
                        false, "", null);
                    // HYSYS finds this type by "Length" or "Small Length". LengthShort is an EDR
                    // alias here and also the ACM display name of MMLENGTH; the two fields belong
                    // to different applications and are not compared against each other by the
                    // source-aware lookups.
                    AddBuiltinPhysicalType(17, "LENGTH",
                        true, "LENGTH",
                        true, "Length", new[] { "Small Length" },
                        true, "Length", null,
                        true, "Length", new string[] { "LengthLong", "LengthShort", "LengthShort2" });
                    AddBuiltinPhysicalType(191, "LIQPI",
                        false, "",
                        true, "Liquid Specific Productivity Index", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(192, "LIQRATERECIP",
                        false, "",
                        true, "Reciprocal Liquid Volume Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(60, "LN-INV-TIME",
                        true, "LN-INV-TIME",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(18, "MASS",
                        true, "MASS",
                        true, "Mass", null,
                        true, "Mass", null,
                        true, "Mass", null);
                    // MASSCONC and MASS-CONC below are separate keys, because the hyphen survives
                    // upper-casing. Only MASSCONC is HYSYS-enabled, so "mass concentration ppm"
                    // and "mass ratio concentration" resolve here through its aliases.
                    AddBuiltinPhysicalType(193, "MASSCONC",
                        false, "",
                        true, "Mass Concentration", new[]
                        {
                            "Mass Concentration ppm",
                            "Mass Ratio Concentration",
                        },
                        true, "MassFraction", null,
                        false, "", null);
                    AddBuiltinPhysicalType(58, "MASS-CONC",
                        true, "MASS-CONC",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(133, "MASS-CONTENT",
                        true, "MASS-CONTENT",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(145, "MASS-CONT-RT",
                        true, "MASS-CONT-RT",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(102, "MASS-CYCL",
                        true, "MASS-CYCL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(38, "MASS-DENSITY",
                        true, "MASS-DENSITY",
                        true, "Mass Density", null,
                        true, "MassDensity", null,
                        false, "", null);
                    AddBuiltinPhysicalType(129, "MASS-EMISSIO",
                        true, "MASS-EMISSIO",
                        true, "Mass Emissions", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(40, "MASS-ENTHALP",
                        true, "MASS-ENTHALP",
                        true, "Mass Enthalpy", new[]
                        {
                            "Enth. Coeff. CA",
                            "Mass Heat Of Vap.",
                            "Mass Heating Value",
                        },
                        true, "MassEnthalpy", null,
                        true, "LatentHeat", null);
                    AddBuiltinPhysicalType(194, "MASSENTHFLOW",
                        false, "",
                        true, "Mass Enthalpy Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(42, "MASS-ENTROPY",
                        true, "MASS-ENTROPY",
                        true, "Mass Entropy", new[]
                        {
                            "Enth. Coeff. CB",
                            "Mass Cp",
                        },
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(141, "MASSFL-AREA",
                        true, "MASSFL-AREA",
                        false, "", null,
                        true, "MassSpecificFlow", null,
                        false, "", null);
                    // The HYSYS display name "Mass Flow" can collide with a custom type. Add("Mass
                    // Flow") is accepted, because its key MASS FLOW differs from MASS-FLOW. A
                    // later HYSYS lookup for "mass flow" then matches both types and is reported
                    // as a duplicate.
                    AddBuiltinPhysicalType(10, "MASS-FLOW",
                        true, "MASS-FLOW",
                        true, "Mass Flow", new[]
                        {
                            "Comp. Mass Flow"
                        },
                        true, "MassFlow", null,
                        true, "MassFlowrate", new string[] { "MassFlowrateSmall" });
                    AddBuiltinPhysicalType(254, "MassFlowrateUnit",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "MassFlowrateUnit", null);
                    AddBuiltinPhysicalType(70, "MASS-FLUX",
                        true, "MASS-FLUX",
                        true, "Mass Velocity", null,
                        true, "MassFlux", null,
                        true, "MassVelocity", null);
                    AddBuiltinPhysicalType(49, "MASS-HEAT-CA",
                        true, "MASS-HEAT-CA",
                        false, "", null,
                        true, "MassHeatCapacity", null,
                        true, "SpecificHeat", null);
                    AddBuiltinPhysicalType(106, "MASS-OPER",
                        true, "MASS-OPER",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(116, "MASS-PER-LEN",
                        true, "MASS-PER-LEN",
                        false, "", null,
                        false, "", null,
                        true, "EffectiveMass", null);
                    AddBuiltinPhysicalType(241, "MassReactionRate",
                        false, "",
                        false, "", null,
                        true, "MassReactionRate", null,
                        false, "", null);
                    AddBuiltinPhysicalType(242, "MassSecondMoment",
                        false, "",
                        false, "", null,
                        true, "MassSecondMoment", null,
                        false, "", null);
                    AddBuiltinPhysicalType(255, "MassSpecificHeat",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "MassSpecificHeat", null);
                    AddBuiltinPhysicalType(243, "MassThirdMoment",
                        false, "",
                        false, "", null,
                        true, "MassThirdMoment", null,
                        false, "", null);
                    AddBuiltinPhysicalType(66, "MASS-TRANS-C",
                        true, "MASS-TRANS-C",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(115, "MASS-VOLUME",
                        true, "MASS-VOLUME",
                        true, "Specific Volume", null,
                        true, "MassSpecificVolume", null,
                        false, "", null);
                    AddBuiltinPhysicalType(195, "MASSYIELD",
                        false, "",
                        true, "Mass Yield From Reaction", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(196, "MECHSTRESS",
                        false, "",
                        true, "Mechanical Stress", null,
                        false, "", null,
                        false, "", null);
                    // HYSYS reaches this entry by "Petroleum Small Length" or the alias "mm
                    // Length". Its ACM display name LengthShort is the same text as one of
                    // LENGTH's EDR aliases, but each lookup reads only its own application's
                    // field.
                    AddBuiltinPhysicalType(197, "MMLENGTH",
                        false, "",
                        true, "Petroleum Small Length", new[]
                        {
                            "mm Length"
                        },
                        true, "LengthShort", null,
                        false, "", null);
                    AddBuiltinPhysicalType(198, "MOLARELECCOND",
                        false, "",
                        true, "Molar Electrical Conductivity", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(90, "MOLAR-PERM",
                        true, "MOLAR-PERM",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(244, "MolarRateConstant",
                        false, "",
                        false, "", null,
                        true, "MolarRateConstant", null,
                        false, "", null);
                    AddBuiltinPhysicalType(199, "MOLCONC",
                        false, "",
                        true, "Molar Concentration", new[]
                        {
                            "Molar Ratio Concentration",
                            "Molar Concentration ppm",
                        },
                        true, "MoleFraction", null,
                        false, "", null);
                    AddBuiltinPhysicalType(135, "MOLE-AREA",
                        true, "MOLE-AREA",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(64, "MOLE-CONC",
                        true, "MOLE-CONC",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(256, "MolecularVolume",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "MolecularVolume", null);
                    AddBuiltinPhysicalType(103, "MOLE-CYCL",
                        true, "MOLE-CYCL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(37, "MOLE-DENSITY",
                        true, "MOLE-DENSITY",
                        true, "Molar Density", null,
                        true, "MolarDensity", null,
                        false, "", null);
                    // Three HYSYS aliases point here, so "heating value" or "heat of vap." resolve
                    // to MOLE-ENTHALP. The mass-based variants of those names are aliases of
                    // MASS-ENTHALP above and do not overlap.
                    AddBuiltinPhysicalType(39, "MOLE-ENTHALP",
                        true, "MOLE-ENTHALP",
                        true, "Molar Enthalpy", new[]
                        {
                            "Gibbs. Coeff. CA",
                            "Heat Of Vap.",
                            "Heating Value",
                        },
                        true, "MolarEnthalpy", null,
                        false, "", null);
                    AddBuiltinPhysicalType(41, "MOLE-ENTROPY",
                        true, "MOLE-ENTROPY",
                        true, "Molar Entropy", new[]
                        {
                            "Gibbs. Coeff. CB",
                            "Heat Capacity"
                        },
                        true, "MolarEntropy", null,
                        false, "", null);
                    AddBuiltinPhysicalType(11, "MOLE-FLOW",
                        true, "MOLE-FLOW",
                        true, "Molar Flow", new[]
                        {
                            "Comp. Mole Flow",
                        },
                        true, "MoleFlow", null,
                        false, "", null);
                    AddBuiltinPhysicalType(96, "MOLE-FLUX",
                        true, "MOLE-FLUX",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(15, "MOLE-HEAT-CA",
                        true, "MOLE-HEAT-CA",
                        false, "", null,
                        true, "MolarHeatCapacity", null,
                        false, "", null);
                    AddBuiltinPhysicalType(107, "MOLE-OPER",
                        true, "MOLE-OPER",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(125, "MOLE-PRICE",
                        true, "MOLE-PRICE",
                        true, "Cost Per Mole", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(123, "MOLE-RXN-RAT",
                        true, "MOLE-RXN-RAT",
                        true, "Reaction Rate", null,
                        true, "MolarReactionRate", null,
                        false, "", null);
                    AddBuiltinPhysicalType(51, "MOLES",
                        true, "MOLES",
                        true, "Moles", null,
                        true, "Moles", null,
                        false, "", null);
                    AddBuiltinPhysicalType(200, "MOLESPERMASS",
                        false, "",
                        true, "Moles Per Mass", null,
                        true, "MolesPerMass", null,
                        false, "", null);
                    AddBuiltinPhysicalType(43, "MOLE-VOLUME",
                        true, "MOLE-VOLUME",
                        true, "Molar Volume", null,
                        true, "MolarVolume", null,
                        true, "MolarVolume", null);
                    AddBuiltinPhysicalType(139, "MOLE-WEIGHT",
                        true, "MOLE-WEIGHT",
                        false, "", null,
                        true, "MolarWeight", null,
                        false, "", null);
                    AddBuiltinPhysicalType(201, "MOLEYIELD",
                        false, "",
                        true, "Molar Yield From Reaction", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(89, "MOL-FLOW-LEN",
                        true, "MOL-FLOW-LEN",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(124, "MOL-RXN-RATW",
                        true, "MOL-RXN-RATW",
                        true, "Mass Reaction Rate", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(245, "Momentum",
                        false, "",
                        false, "", null,
                        true, "Momentum", null,
                        false, "", null);
                    AddBuiltinPhysicalType(112, "MOM-INERTIA",
                        true, "MOM-INERTIA",
                        true, "Rotational Inertia", null,
                        true, "MomentOfInertia", null,
                        false, "", null);
                    AddBuiltinPhysicalType(202, "MTCOEFF",
                        false, "",
                        true, "Mass Transfer Coefficient", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(57, "NUM-CONC",
                        true, "NUM-CONC",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(77, "NUM-CON-RATE",
                        true, "NUM-CON-RATE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(203, "OILVOLUME",
                        false, "",
                        true, "Oil Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(76, "PACK-FACTOR",
                        true, "PACK-FACTOR",
                        false, "", null,
                        true, "PackingFactor", null,
                        false, "", null);
                    // HYSYS lookups for "Small Delta Pressure" or "small pressure drop" both
                    // resolve here through the alias list. The ACM alias PressureDiffSmall only
                    // matters to whatever reads ACMAlias.
                    AddBuiltinPhysicalType(75, "PDROP",
                        true, "PDROP",
                        true, "Delta Pressure", new[]
                        {
                            "Small Delta Pressure",
                            "Small Pressure Drop"
                        },
                        true, "PressureDifference", new string[] { "PressureDiffSmall" },
                        false, "", null);
                    AddBuiltinPhysicalType(74, "PDROP-PER-HT",
                        true, "PDROP-PER-HT",
                        true, "PressPerLength", new[]
                        {
                            "Small Press Per Length"
                        },
                        false, "", null,
                        true, "PressureGradient", null);
                    AddBuiltinPhysicalType(94, "PDROP-PER-LE",
                        true, "PDROP-PER-LE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(204, "PERFOE",
                        false, "",
                        true, "Reciprocal FOE", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(205, "PERMASS",
                        false, "",
                        true, "Reciprocal Mass", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(206, "PERMASSVOL",
                        false, "",
                        true, "Per Mass Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(207, "PERMEABILITY",
                        false, "",
                        true, "Permeability", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(208, "PERMEABILITYRES",
                        false, "",
                        true, "Reservoir Permeability", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(209, "PERMOLE",
                        false, "",
                        true, "Reciprocal Moles", null,
                        true, "InverseMoles", null,
                        false, "", null);
                    AddBuiltinPhysicalType(210, "PERVAPVOL",
                        false, "",
                        true, "Reciprocal Vapour Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(211, "PERVOLUME",
                        false, "",
                        true, "Per Volume", null,
                        true, "InverseVolume", null,
                        false, "", null);
                    AddBuiltinPhysicalType(212, "PHASE",
                        false, "",
                        true, "Phase", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(86, "POP-DENSITY",
                        true, "POP-DENSITY",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // The HYSYS display name is Work, so a HYSYS lookup for "work" returns POWER.
                    // The WORK entry at the end of the list has HYSYS turned off and is reached
                    // only by key, ID, predicate or AllNames.
                    AddBuiltinPhysicalType(19, "POWER",
                        true, "POWER",
                        true, "Work", null,
                        true, "Power", null,
                        true, "Power", null);
                    AddBuiltinPhysicalType(127, "POWER-AREA",
                        true, "POWER-AREA",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(128, "POWER-MASS",
                        true, "POWER-MASS",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(213, "POWERPERFLOW",
                        false, "",
                        true, "Power Per Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(65, "POWER-VOLUME",
                        true, "POWER-VOLUME",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // Enabled for all four applications. The EDR group has three aliases; HYSYS
                    // matches only the display name "Pressure".
                    AddBuiltinPhysicalType(20, "PRESSURE",
                        true, "PRESSURE",
                        true, "Pressure", null,
                        true, "Pressure", null,
                        true, "Pressure", new string[] { "Pressure2", "HeadPressure", "PressureLow" });
                    AddBuiltinPhysicalType(246, "PressureDropCoeff",
                        false, "",
                        false, "", null,
                        true, "PressureDropCoeff", null,
                        false, "", null);
                    AddBuiltinPhysicalType(247, "PressureDropCoeff2",
                        false, "",
                        false, "", null,
                        true, "PressureDropCoeff2", null,
                        false, "", null);
                    AddBuiltinPhysicalType(214, "QOPENRATE",
                        false, "",
                        true, "Quick Opening Rate", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(215, "RADIUSGY",
                        false, "",
                        true, "Radiusgy", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(143, "RESISTANCE",
                        true, "RESISTANCE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(110, "RHO-VSQRD",
                        true, "RHO-VSQRD",
                        true, "Rho-V-Sqr", null,
                        false, "", null,
                        true, "RhoV2", null);
                    AddBuiltinPhysicalType(216, "SG",
                        false, "",
                        true, "SG", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(217, "SGAIR",
                        false, "",
                        true, "SG Air", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(138, "SHORT-LENGTH",
                        true, "SHORT-LENGTH",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(218, "SHOTS",
                        false, "",
                        true, "Shots", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(118, "SIEMENS-M",
                        true, "SIEMENS-M",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(219, "SMALLVELOCITY",
                        false, "",
                        true, "Small Velocity", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(46, "SOLUPARAM",
                        true, "SOLUPARAM",
                        false, "", null,
                        false, "", null,
                        true, "Solubility", null);
                    AddBuiltinPhysicalType(72, "SOLUTE-PERM",
                        true, "SOLUTE-PERM",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(71, "SOLVENT-PERM",
                        true, "SOLVENT-PERM",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(111, "SOUND-LEVEL",
                        true, "SOUND-LEVEL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(36, "SPEC-FLT-RES",
                        true, "SPEC-FLT-RES",
                        true, "Cake Loading", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(67, "SPECIFICAREA",
                        true, "SPECIFICAREA",
                        true, "AreaPerVolume", null,
                        true, "SpecificSurfaceVol", null,
                        false, "", null);
                    AddBuiltinPhysicalType(248, "SpecificSurfaceMass",
                        false, "",
                        false, "", null,
                        true, "SpecificSurfaceMass", null,
                        false, "", null);
                    AddBuiltinPhysicalType(131, "SPEC-MAT-RES",
                        true, "SPEC-MAT-RES",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(257, "SpringRate",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "SpringRate", null);
                    AddBuiltinPhysicalType(220, "STDDEN",
                        false, "",
                        true, "Standard Density", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(221, "STDGASDEN",
                        false, "",
                        true, "Std Gas Den", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(222, "STDGASFLOW",
                        false, "",
                        true, "Std. Gas Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(223, "STEAMRATIO",
                        false, "",
                        true, "Steam Ratio", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(258, "Stress",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "Stress", new string[] { "StressSmall" });
                    AddBuiltinPhysicalType(21, "SURFACE-TENS",
                        true, "SURFACE-TENS",
                        true, "Surf Tension", null,
                        true, "SurfaceTension", null,
                        true, "SurfaceTension", null);
                    AddBuiltinPhysicalType(224, "SURGEADYN",
                        false, "",
                        true, "Surge Control Para. A", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(225, "SURGEBDYN",
                        false, "",
                        true, "Surge Control Para. B", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(226, "SURGECDYN",
                        false, "",
                        true, "Surge Control Para. C", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(227, "SURGEDDYN",
                        false, "",
                        true, "Surge Control Para. D", null,
                        false, "", null,
                        false, "", null);
                    // The ACM and EDR groups each carry one alias, copied into ACMAlias and
                    // EDRAlias. A HYSYS lookup matches only "Temperature".
                    AddBuiltinPhysicalType(22, "TEMPERATURE",
                        true, "TEMPERATURE",
                        true, "Temperature", null,
                        true, "Temperature", new string[] { "AbsoluteTemperature" },
                        true, "Temperature", new string[] { "TemperatureHigh" });
                    AddBuiltinPhysicalType(249, "TemperatureRate",
                        false, "",
                        false, "", null,
                        true, "TemperatureRate", null,
                        false, "", null);
                    AddBuiltinPhysicalType(228, "TEMPTOFLOWLINK",
                        false, "",
                        true, "Temp To Flow Link Coeff", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(83, "TEMP-VOLUME",
                        true, "TEMP-VOLUME",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(23, "THERMAL-COND",
                        true, "THERMAL-COND",
                        true, "Thermal Cond.", null,
                        true, "ThermalConductivity", null,
                        true, "ThermalCond", new string[] { "ConductancePerLength" });
                    AddBuiltinPhysicalType(259, "ThermalExpCoef",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "ThermalExpCoef", null);
                    AddBuiltinPhysicalType(24, "TIME",
                        true, "TIME",
                        true, "Time", null,
                        true, "Time", new string[] { "TimeMin", "TimeSec" },
                        true, "TimeInterval", new string[] { "TimeIntervalShort" });
                    // Enabled for HYSYS and EDR but not APlus. GetPhysicalTypesByName("TORQUE",
                    // APLUS) is empty, while GetPhysicalTypeByName("torque", APLUS) still returns
                    // it, because that lookup checks only the key.
                    AddBuiltinPhysicalType(229, "TORQUE",
                        false, "",
                        true, "Torque", null,
                        false, "", null,
                        true, "Torque", new string[] { "Moment" });
                    AddBuiltinPhysicalType(50, "UA",
                        true, "UA",
                        true, "UA", null,
                        false, "", null,
                        true, "UA", null);
                    AddBuiltinPhysicalType(29, "UNIT-PRICE",
                        true, "UNIT-PRICE",
                        true, "Cost Per Mass", null,
                        false, "", null,
                        true, "CurrencyUnit", null);
                    // These three entries are registered like any other APlus-only entry. Because
                    // their upper-cased names are keys in the built-in dictionary, Add refuses
                    // them as custom names.
                    AddBuiltinPhysicalType(97, "USR-DUMMY7",
                        true, "USR-DUMMY7",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(98, "USR-DUMMY8",
                        true, "USR-DUMMY8",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(99, "USR-DUMMY9",
                        true, "USR-DUMMY9",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(230, "VALVECVMASS",
                        false, "",
                        true, "Valve CV Mass", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(231, "VALVECVMOLE",
                        false, "",
                        true, "Valve CV Mole", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(232, "VALVECVVOL",
                        false, "",
                        true, "Valve CV Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(233, "VAPVOL",
                        false, "",
                        true, "Vapour Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(144, "VELOCIT-FLUX",
                        true, "VELOCIT-FLUX",
                        true, "VFlowPerArea", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(25, "VELOCITY",
                        true, "VELOCITY",
                        true, "Velocity", null,
                        true, "Velocity", null,
                        true, "Velocity", new string[] { "Speed" });
                    AddBuiltinPhysicalType(84, "VFLOW-LENGTH",
                        true, "VFLOW-LENGTH",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(100, "VFLOW-RPM",
                        true, "VFLOW-RPM",
                        false, "", null,
                        true, "VolFlowPerRPM", null,
                        false, "", null);
                    AddBuiltinPhysicalType(26, "VISCOSITY",
                        true, "VISCOSITY",
                        true, "Viscosity", null,
                        true, "Viscosity", null,
                        true, "Viscosity", null);
                    AddBuiltinPhysicalType(234, "VOLCONC",
                        false, "",
                        true, "Volume Concentration", new[]
                        {
                            "Volume Concentration ppm",
                            "Volume Ratio Concentration",
                        },
                        true, "VolFraction", null,
                        false, "", null);
                    AddBuiltinPhysicalType(88, "VOL-ENTHALPY",
                        true, "VOL-ENTHALPY",
                        true, "Volume Specific Energy", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(235, "VOLENTHFLOW",
                        false, "",
                        true, "Volumetric Enthalpy Flow", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(79, "VOL-HEAT-CAP",
                        true, "VOL-HEAT-CAP",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(126, "VOL-HTR-COEF",
                        true, "VOL-HTR-COEF",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(236, "VOLRATIO",
                        false, "",
                        true, "Volume Ratio", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(113, "VOLTAGE",
                        true, "VOLTAGE",
                        true, "Electric Potential", null,
                        true, "ElectricalVoltage", null,
                        false, "", null);
                    AddBuiltinPhysicalType(27, "VOLUME",
                        true, "VOLUME",
                        true, "Volume", null,
                        true, "Volume", null,
                        true, "Volume", null);
                    AddBuiltinPhysicalType(104, "VOLUME-CYCL",
                        true, "VOLUME-CYCL",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // Four HYSYS aliases, so HYSYS names such as "Std. Vol. Flow", "Comp. Vol.
                    // Flow" and "Liq. Vol. Flow" all resolve to this single type, as does the
                    // display name "Act. Vol. Flow".
                    AddBuiltinPhysicalType(12, "VOLUME-FLOW",
                        true, "VOLUME-FLOW",
                        true, "Act. Vol. Flow", new[]
                        {
                            "Std. Vol. Flow",
                            "Actual Liquid Flow",
                            "Comp. Vol. Flow",
                            "Liq. Vol. Flow"
                        },
                        true, "VolumetricFlow", null,
                        true, "VolumeFlowrate", null);
                    AddBuiltinPhysicalType(142, "VOLUME-GFLOW",
                        true, "VOLUME-GFLOW",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(108, "VOLUME-OPER",
                        true, "VOLUME-OPER",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(55, "VOLUME-PRICE",
                        true, "VOLUME-PRICE",
                        true, "Cost Per Volume", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(63, "VOLUME-USAGE",
                        true, "VOLUME-USAGE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(260, "VPSlop",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "VPSlop", null);
                    AddBuiltinPhysicalType(237, "WATERCONTENT",
                        false, "",
                        true, "Water Content", null,
                        false, "", null,
                        false, "", null);
                    AddBuiltinPhysicalType(73, "WATER-RATE",
                        true, "WATER-RATE",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                    // Weight carries the highest ID in this list, 261. Add gives a new custom type
                    // the current maximum plus one, so the first custom type on an instance gets
                    // ID 262 and the next gets 263.
                    AddBuiltinPhysicalType(261, "Weight",
                        false, "",
                        false, "", null,
                        false, "", null,
                        true, "Weight", null);
                    AddBuiltinPhysicalType(136, "WEIR-LOAD",
                        true, "WEIR-LOAD",
                        true, "VFlowPerLength", null,
                        false, "", null,
                        false, "", null);
                    // Used only by APlus. Its HYSYS flag is off, so HYSYS lookups for "work" go to
                    // POWER instead.
                    AddBuiltinPhysicalType(52, "WORK",
                        true, "WORK",
                        false, "", null,
                        false, "", null,
                        false, "", null);
                }
            }
        }

        /// <summary>
        /// Gets a list of physical type based upon specified name and UOMSource.
        /// </summary>
        /// <param name="name">
        /// Name of physical type to be searched for provided UOMSource.
        /// </param>
        /// <param name="source">
        /// UOMSource whose physical types are searched for a type whose name is equal to provided name.
        /// Only HYSYS and APLUS are supported.
        /// </param>
        /// <param name="xTypes">
        /// Physical types found from matching provided name and UOM source.
        /// </param>
        /// <returns>
        /// Error message , if any.
        /// </returns>
        public string GetPhysicalTypesByName(string name, UOMSource source, out IEnumerable<PhysicalType> xTypes)
        {
            // Starts empty so that a successful run returns "". Each failure path puts text here,
            // and callers test the length to detect failure.
            string xError = "";
            // Stays null when the source is unsupported or an exception occurs. On those paths
            // callers receive null rather than an empty sequence.
            xTypes = null;

            try
            {
                // Only HYSYS and APLUS are handled. Both compare the type's key Name with
                // string.Equals, which is ordinal and case-sensitive, rather than the application
                // display names. "ACIDITY" with HYSYS yields one type; "Acidity" yields none and
                // still returns no error.
                if (source == UOMSource.HYSYS)
                {
                    // Where returns a deferred sequence. The predicate runs only when the caller
                    // enumerates xTypes, after Where has released the lock, against the snapshot
                    // dictionary Where built, so types added later are never included.
                    xError = Where(t => t.UsedInHYSYS && string.Equals(t.Name, name), out xTypes);

                    // Where has already passed its message through Utils.CreateMethodInfo, so the
                    // text is returned as it is and does not get the routine suffix below.
                    if (xError.Length > 0)
                        return xError;
                }
                else if (source == UOMSource.APLUS)
                {
                    xError = Where(t => t.UsedInAPlus && string.Equals(t.Name, name), out xTypes);

                    if (xError.Length > 0)
                        return xError;
                }
                else
                {
                    // Any other source returns here directly, so this message also goes out
                    // without the routine suffix appended at the end.
                    xError = "Not supported.";
                    return xError;
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are joined with CR LF. With the deferred sequence,
                // problems inside the predicate do not surface here but later, while the caller
                // enumerates.
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }

            // Only the catch path reaches here with text, because every other failure returns
            // early. The suffix is built by reflection from the reflected type name and the method
            // signature string.
            if (xError.Length > 0)
                xError += "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();

            return xError;
        }
        /// <summary>
        /// Adds a built-in APlus physical type which is initially shipped with this library.
        /// </summary>
        /// <param name="id">ID of the APlus physical type</param>
        /// <param name="name">Name of the APlus physical type</param>
        /// <param name="usedInAPlus">
        /// A flag which represents whether APlus physical type represented by <paramref name="nameInAPlus"/>
        /// is used inside APlus native application.
        /// </param>
        /// <param name="nameInAPlus">
        /// Used inside APlus native application expressed in APlus format, and may optionally have &lt;port&gt;/&lt;stage&gt; in
        /// front of type name.
        /// </param>
        /// <param name="usedInHysys">
        /// A flag which represents whether APlus physical type represented by <paramref name="displayNameInHysys"/>
        /// is used inside Hysys unit operation.
        /// </param>
        /// <param name="displayNameInHysys">
        /// The unit name which can be found in 'Units' section inside Hysys unit operation session files.
        /// </param>
        /// <param name="aliasInHysys">
        /// Name aliases which refer to same physical type in Hysys.
        /// </param>
        /// <param name="usedInACM">
        /// A flag which represents whether APlus physical type represented by <paramref name="displayNameInACM"/>
        /// is used inside APlus ACM application.
        /// </param>
        /// <param name="displayNameInACM">
        /// The unit name which can be found in 'Units' section inside APlus ACM application files.
        /// </param>
        /// <param name="aliasInACM">
        /// Name aliases which refer to same physical type in APlus ACM application.
        /// </param>
        /// <param name="usedInEDR">
        /// A flag which represents whether APlus physical type represented by <paramref name="displayNameInEDR"/>
        /// is used inside APlus EDR application.
        /// </param>
        /// <param name="displayNameInEDR">
        /// The unit name which can be found in 'Units' section inside APlus EDR application files.
        /// </param>
        /// <param name="aliasInEDR">
        /// Name aliases which refer to same physical type in APlus EDR application.
        /// </param>
        /// <exception cref="ArgumentException">
        /// An physical type with specified name already exists.
        /// </exception>
        private static void AddBuiltinPhysicalType(
            int id, string name,
            bool usedInAPlus, string nameInAPlus,
            bool usedInHysys, string displayNameInHysys, IEnumerable<string> aliasInHysys,
            bool usedInACM, string displayNameInACM, IEnumerable<string> aliasInACM,
            bool usedInEDR, string displayNameInEDR, IEnumerable<string> aliasInEDR)
        {
            // Keys are upper-cased, so two built-in names that differ only in letter case collide.
            // A collision throws ArgumentException instead of returning an error string, unlike
            // the public methods.
            if (_builtinPhysicalTypes.ContainsKey(name.ToUpper()))
                throw new ArgumentException($"A physical type with APlus name {name} already exists.");

            // Built-in entries are marked not custom. Name keeps the spelling passed in, while the
            // dictionary key is upper-cased. The alias properties are filled only below, and only
            // for non-empty lists.
            PhysicalType physicalType = new PhysicalType
            {
                ID = id,
                Name = name,
                IsCustom = false,
                UsedInAPlus = usedInAPlus,
                NameInAPlus = nameInAPlus,
                UsedInHYSYS = usedInHysys,
                DisplayNameInHYSYS = displayNameInHysys,
                UsedInACM = usedInACM,
                DisplayNameInACM = displayNameInACM,
                UsedInEDR = usedInEDR,
                DisplayNameInEDR = displayNameInEDR
            };

            // A null alias argument and an empty one are treated alike and leave the property
            // unset. A non-empty one is copied into a new List, so the type does not keep a
            // reference to the caller's array.
            if (aliasInHysys != null && aliasInHysys.Any())
            {
                physicalType.HYSYSAlias = new List<string>(aliasInHysys);
            }

            if (aliasInACM != null && aliasInACM.Any())
            {
                physicalType.ACMAlias = new List<string>(aliasInACM);
            }

            if (aliasInEDR != null && aliasInEDR.Any())
            {
                physicalType.EDRAlias = new List<string>(aliasInEDR);
            }

            // Every key-based lookup in this class, APLUS resolution and the duplicate checks in
            // Add, depends on this upper-cased key form.
            _builtinPhysicalTypes.Add(name.ToUpper(), physicalType);
        }

        /// <summary>
        /// Adds a custom APlus physical type.
        /// </summary>
        /// <param name="name">Name of the APlus physical type</param>
        /// <param name="physicalType">A custom physical type from <paramref name="name"/>.</param>
        /// <returns>Error message, if any, else "" is returned.</returns>
        public string Add(string name, out PhysicalType physicalType)
        {
            string xError = string.Empty;
            // Null on every failure path, so a caller receives a type only when the returned error
            // is empty.
            physicalType = null;
            try
            {
                // Held across both the duplicate check and the insert, so two concurrent Add calls
                // with the same name cannot both pass the check. Leaving through goto still
                // releases the lock, because lock expands to try/finally.
                lock (physicalTypeLock)
                {
                    // Null, empty and whitespace-only names are rejected before ToUpper is ever
                    // called on them.
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        xError = "Empty name is invalid.";
                        goto Outta_Here;
                    }


                    // Duplicates are checked against both dictionaries, case-insensitively through
                    // upper-casing. Add("mass-flow") fails because MASS-FLOW is built in, and
                    // adding "Foo" twice to one instance fails the second time. Another instance
                    // has its own custom dictionary, so it may hold its own Foo.
                    if (_builtinPhysicalTypes.ContainsKey(name.ToUpper()) || _customPhysicalTypes.ContainsKey(name.ToUpper()))
                    {
                        xError = $"A physical type with name {name} already exists.";
                        goto Outta_Here;
                    }

                    // The ID is one more than the largest ID across the built-in types and this
                    // instance's custom types. With the built-in maximum of 261, the first custom
                    // type gets 262. The maximum is per instance, so two instances can each hand
                    // out 262. The constructor has filled the built-in dictionary, so Max always
                    // has values.
                    var maxID = AllTypes.Values.Max(t => t.ID);
                    // Custom types are enabled for APlus and HYSYS and disabled for ACM and EDR,
                    // with the given name used as both the APlus name and the HYSYS display name.
                    // A HYSYS lookup by that name, in any letter case, therefore finds the custom
                    // type.
                    physicalType = new PhysicalType
                    {
                        ID = maxID + 1,
                        Name = name,
                        NameInAPlus = name,
                        DisplayNameInHYSYS = name,
                        IsCustom = true,
                        UsedInAPlus = true,
                        UsedInHYSYS = true,
                        UsedInACM = false,
                        UsedInEDR = false
                    };
                    // Stored under the upper-cased name like the built-ins, so the APLUS branch of
                    // GetPhysicalTypeByName finds it whatever case the caller uses.
                    _customPhysicalTypes.Add(name.ToUpper(), physicalType);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised under the lock ends up here as message plus stack trace.
                // physicalType may already be assigned if the failure happened after construction.
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }
        // Both goto exits and the catch path meet here. Only a non-empty message is passed to
        // Utils.CreateMethodInfo for decoration.
        Outta_Here:
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());

            return xError;
        }

        /// <summary>
        /// Clears all added physical types.
        /// </summary>
        public string ClearCustom()
        {
            string xError = "";
            try
            {
                lock (physicalTypeLock)
                {
                    // Empties only this instance's custom dictionary; the static built-in types
                    // stay. The next custom ID is computed from whatever remains, so after
                    // clearing, the next Add hands out 262 again, an ID that may already have been
                    // given out before the clear.
                    _customPhysicalTypes.Clear();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this caught message is returned without the
                // Utils.CreateMethodInfo decoration.
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }
            return xError;
        }

        /// <summary>
        /// Checks whether a physical type exists in all physical types.
        /// </summary>
        /// <param name="type">Type to be checked.</param>
        /// <param name="isValid">True if exists, otherwise false.</param>
        /// <returns>
        /// Error message if any else returns ""
        /// </returns>
        public string IsValid(PhysicalType type, out bool isValid)
        {
            string xError = string.Empty;
            // Stays false if the membership check throws, so a caller that ignores the error
            // string sees the type as invalid.
            isValid = false;
            try
            {
                lock (physicalTypeLock)
                {
                    // ContainsValue scans every value and compares with the default equality of
                    // PhysicalType. A custom type created by another instance counts as valid here
                    // only if it compares equal to a built-in or to one of this instance's custom
                    // types.
                    isValid = _builtinPhysicalTypes.ContainsValue(type) || _customPhysicalTypes.ContainsValue(type);
                }
            }
            catch (Exception ex)
            {
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());

            return xError;
        }

        /// <summary>
        /// Fetches first physical type which satisfies specified predicate.
        /// </summary>
        /// <param name="predicate">
        /// A function which determines whether a physical type is true.
        /// </param>
        /// <param name="type">
        /// The first physical type which satisfies predicate. If there is no physical type
        /// satisfies specified predicate, then null.
        /// </param>
        /// <returns>
        /// Error message, if any, else "" is returned.
        /// </returns>
        public string FirstOrDefault(Func<PhysicalType, bool> predicate, out PhysicalType type)
        {
            PhysicalType xType = null;
            string xError = string.Empty;
            try
            {
                lock (physicalTypeLock)
                {
                    // Unlike Where, this evaluates the predicate at once, inside the lock and over
                    // a fresh snapshot. An exception thrown by the predicate is therefore caught
                    // below and turned into the error string. When nothing matches, the result is
                    // null with no error.
                    xType = AllTypes.Values.FirstOrDefault(predicate);
                }
            }
            catch (Exception ex)
            {
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            // Assigned after the error text is settled. The out value is null on failure, and
            // otherwise the match or null.
            type = xType;
            return xError;
        }

        /// <summary>
        /// Gets physical types which satisfy the specified predicate.
        /// </summary>
        /// <param name="predicate">
        /// A function which determines whether a physical is true.
        /// </param>
        /// <param name="types">
        /// Physical types which satisfies given predicate.
        /// </param>
        /// <returns>
        /// Error message, if any, else "" is returned.
        /// </returns>
        public string Where(Func<PhysicalType, bool> predicate, out IEnumerable<PhysicalType> types)
        {
            IEnumerable<PhysicalType> xTypes = null;
            string xError = string.Empty;
            try
            {
                lock (physicalTypeLock)
                {
                    // Only the snapshot is built under the lock; the filtering itself is deferred.
                    // The predicate runs each time the caller enumerates the result, outside the
                    // lock and outside this try block. The snapshot is a separate dictionary, so
                    // later Add or ClearCustom calls do not change what the sequence yields.
                    xTypes = AllTypes.Values.Where(predicate);
                }
            }
            catch (Exception ex)
            {
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            // Always hands back a sequence unless the snapshot itself failed, in which case types
            // is null and the error is decorated.
            types = xTypes;
            return xError;
        }
        /// <summary>
        /// Gets a physical type from specified name and UOM source.
        /// </summary>
        /// <param name="name">
        /// Name of physical type to be searched for provided UOMSource.
        /// </param>
        /// <param name="src">
        /// UOMSource to be used to fetch physical type who's name is equal to provided name.
        /// For APLUS the physical type name is used; for HYSYS the HYSYS display name or one of its aliases.
        /// </param>
        /// <param name="type">
        /// Physical type found from matching provided name and UOM source.
        /// </param>
        /// <returns>
        /// Empty string if physical type found, else error message.
        /// </returns>
        public string GetPhysicalTypeByName(string name, UOMSource src, out PhysicalType type)
        {
            string xError = string.Empty;
            type = null;
            // Holds either a one-element array from the APLUS branch or the deferred sequence from
            // Where for HYSYS. The checks after the switch handle both forms.
            IEnumerable<PhysicalType> xPhysicalTypes = null;
            try
            {
                // The whole resolution runs under the lock. The nested Where call takes the same
                // lock again, which is allowed because Monitor locks can be re-entered by the
                // owning thread. Its deferred sequence is then enumerated below while this lock is
                // still held.
                lock (physicalTypeLock)
                {
                    // Blank names are rejected before any upper-casing or comparison, and
                    // CurrentUOMSource is left as it was.
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        xError = "name cannot be empty.";
                        goto Outta_here;
                    }

                    switch (src)
                    {
                        // APLUS resolves by key alone. The upper-cased name is looked up in the
                        // combined snapshot, and UsedInAPlus is not checked, so "acidity" returns
                        // ACIDITY even though that entry is HYSYS-only. Each access to AllTypes
                        // builds a new snapshot, so the key check and the fetch use two separate
                        // copies.
                        case UOMSource.APLUS:
                            if (!AllTypes.ContainsKey(name.ToUpper()))
                            {
                                // A miss leaves the sequence null. The empty check after the
                                // switch turns that into the not-found error.
                                xPhysicalTypes = null;
                            }
                            else
                            {
                                // Wrapping the single hit in an array lets the APLUS and HYSYS
                                // branches share the empty and duplicate checks that follow.
                                xPhysicalTypes =
                                    new[]
                                    {
                                        AllTypes[name.ToUpper()]
                                    };
                            }
                            break;
                        // HYSYS matches types with UsedInHYSYS set whose display name or any alias
                        // equals the name, compared case-insensitively in the invariant culture.
                        // The key name plays no part, so "MASS-FLOW" finds nothing while "mass
                        // flow" finds MASS-FLOW. A null HYSYSAlias is skipped rather than
                        // enumerated.
                        case UOMSource.HYSYS:
                            xError = Where(
                                t => t.UsedInHYSYS &&
                                    (string.Equals(t.DisplayNameInHYSYS, name, StringComparison.InvariantCultureIgnoreCase) ||
                                    (t.HYSYSAlias != null && t.HYSYSAlias.Any(p => string.Equals(p, name, StringComparison.InvariantCultureIgnoreCase)))),
                                out xPhysicalTypes);
                            break;
                        default:
                            // Any other source value ends here with an error that names it.
                            // CurrentUOMSource stays unchanged.
                            xError = $"Unrecognized UOM string source: {src}.";
                            goto Outta_here;
                            
                    }

                    // Passes on a failure reported by Where, which already carries its own method
                    // info, and skips the remaining checks.
                    if (xError.Length > 0)
                        goto Outta_here;

                    // Both the null sequence from an APLUS miss and an empty HYSYS result become a
                    // single not-found message that names both the name and the source.
                    if (xPhysicalTypes == null || !xPhysicalTypes.Any())
                    {
                        xError = $"Cannot get physical type with specified name {name} and uom source {src}.";
                        goto Outta_here;
                    }

                    // More than one match is treated as an error rather than resolved by picking
                    // one. After Add("Mass Flow") on an instance, a HYSYS lookup for "mass flow"
                    // matches built-in MASS-FLOW and the custom type, and the message lists both
                    // key names separated by commas.
                    if (xPhysicalTypes.Count() > 1)
                    {
                        xError = $"Duplicate physical types found with specified name {name} and uom source {src}: ";
                        foreach (var xType in xPhysicalTypes)
                        {
                            xError += xType.Name + ",";
                        }
                        // Removes the comma left after the last listed name.
                        xError = xError.TrimEnd(',');
                        goto Outta_here;
                    }

                    // Exactly one match remains at this point, so FirstOrDefault returns it.
                    type = xPhysicalTypes.FirstOrDefault();
                    // The source is recorded only after a successful single match. Every error
                    // path leaves CurrentUOMSource as it was.
                    CurrentUOMSource = src;
                }
            }
            catch (Exception exception)
            {
                // An exception leaves type null. CurrentUOMSource is unchanged unless the
                // exception came after the assignment above.
                xError = exception.Message + "\r\n" + exception.StackTrace;
            }
        Outta_here:
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());

            return xError;
        }

        /// <summary>
        /// Fetches an APlus physical type by ID.
        /// </summary>
        /// <param name="id">ID of APlus physical type.</param>
        /// <param name="type">
        /// An APlus physical type whose ID is <paramref name="id"/>.
        /// </param>
        /// <returns>Error message, if any, else "" is returned.</returns>
        public string GetPhysicalTypeByID(int id, out PhysicalType type)
        {
            string xError = string.Empty;
            type = null;

            try
            {
                lock (physicalTypeLock)
                {
                    // A linear scan over a fresh snapshot for the first entry with this ID. Within
                    // one instance, custom IDs come from the max-plus-one rule in Add, so a custom
                    // ID never equals an ID that was present when it was assigned.
                    type = AllTypes.Values.FirstOrDefault(p => p.ID == id);
                    // A missing ID is reported as an error, unlike FirstOrDefault, which returns
                    // null silently. The ID is included in the message.
                    if (type == null)
                    {
                        xError = $"Cannot get physical type with ID {id}.";
                        goto Outta_here;
                    }
                }
            }
            catch (Exception ex)
            {
                xError = ex.Message + "\r\n" + ex.StackTrace;
            }
        Outta_here:
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());

            return xError;
        }

        /// <summary>
        /// Gets a physical type which contains the specified name including all possible names.
        /// </summary>
        /// <param name="name">A name used to fetch a physical type.</param>
        /// <param name="type">A physical type from <paramref name="name"/>.</param>
        /// <returns>Error message, if error, else "".</returns>
        public string GetPhysicalTypeByName(string name, out PhysicalType type)
        {
            string xError = string.Empty;
            // Stays null unless exactly one type matches, and it is copied to the out parameter
            // only at the end.
            PhysicalType xType = null;
            try
            {
                lock (physicalTypeLock)
                {
                    // Blank names are rejected before the name is used as the receiver of Equals
                    // in the search below.
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        xError = "name cannot be empty.";
                        goto Outta_here;
                    }

                    // Searches each type's AllNames collection with invariant, case-insensitive
                    // comparison, across all types at once and regardless of source. The query is
                    // deferred, so Any, Count and the loop below each re-run it over the same
                    // snapshot while the lock is still held.
                    var xPhysicalTypes = AllTypes.Values.Where(
                        t => t.AllNames.Any(n => name.Equals(n, StringComparison.InvariantCultureIgnoreCase)));

                    // No type carrying the name yields the not-found message and a null type.
                    if (xPhysicalTypes == null || !xPhysicalTypes.Any())
                    {
                        xError = $"Cannot get physical type with specified name {name}.";
                        goto Outta_here;
                    }

                    // A name found on more than one type is reported as ambiguous, with the
                    // matching key names listed comma-separated, instead of returning either type.
                    if (xPhysicalTypes.Count() > 1)
                    {
                        xError = $"Duplicate physical types found with specified name {name}: ";
                        foreach (var xPhysicalType in xPhysicalTypes)
                        {
                            xError += xPhysicalType.Name + ",";
                        }
                        xError = xError.TrimEnd(',');
                        goto Outta_here;
                    }

                    // Exactly one type matched, so this takes it.
                    xType = xPhysicalTypes.FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                xError = exception.Message + "\r\n" + exception.StackTrace;
            }
        Outta_here:
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            // Assigned once after the error is settled, so type is null on every failure path.
            type = xType;
            return xError;
        }

        /// <summary>
        /// Gets all physical types.
        /// </summary>
        /// <param name="types">All physical types.</param>
        /// <returns>
        /// Error message, if any, else "" is returned.
        /// </returns>
        public string GetAllPhysicalTypes(out IEnumerable<PhysicalType> types)
        {

            string xError = string.Empty;
            IEnumerable<PhysicalType> xTypes = null;
            try
            {
                lock (physicalTypeLock)
                {
                    // Returns the Values of a snapshot built just now. It holds the built-in and
                    // custom types as they are at this moment, and later Add or ClearCustom calls
                    // do not change it.
                    xTypes = AllTypes.Values;
                }
            }
            catch (Exception ex)
            {
                // xError is still empty at this point, so appending works the same as assigning.
                xError += ex.Message + "\r\n" + ex.StackTrace;
            }
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            types = xTypes;
            return xError;
        }
        /// <summary>
        /// Gets all built in physical types.
        /// </summary>
        /// <param name="types">All built in physical types.</param>
        /// <returns>
        /// Error message, if any, else "" is returned.
        /// </returns>
        public string GetBuiltInPhysicalTypes(out IEnumerable<PhysicalType> types)
        {
            string xError = string.Empty;
            IEnumerable<PhysicalType> xTypes = null;
            try
            {
                lock (physicalTypeLock)
                {
                    // Copies the values into a new list and wraps it read-only, so callers cannot
                    // add or remove entries in the shared static dictionary. The PhysicalType
                    // objects in the list are the same instances the catalog holds.
                    xTypes = _builtinPhysicalTypes.Values.ToList().AsReadOnly();
                }
            }
            catch (Exception ex)
            {
                xError += ex.Message + "\r\n" + ex.StackTrace;
            }
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            types = xTypes;
            return xError;
        }

        /// <summary>
        /// Gets all custom physical types.
        /// </summary>
        /// <param name="types">All custom physical types.</param>
        /// <returns>
        /// Error message, if any, else "" is returned.
        /// </returns>
        public string GetCustomPhysicalTypes(out IEnumerable<PhysicalType> types)
        {
            string xError = string.Empty;
            IEnumerable<PhysicalType> xTypes = null;
            try
            {
                lock (physicalTypeLock)
                {
                    // Same copy-and-wrap as for the built-in types, limited to this instance's
                    // custom dictionary. The list is empty after ClearCustom or Dispose.
                    xTypes = _customPhysicalTypes.Values.ToList().AsReadOnly();
                }
            }
            catch (Exception ex)
            {
                xError += ex.Message + "\r\n" + ex.StackTrace;
            }
            if (xError.Length > 0)
                xError = Utils.CreateMethodInfo(xError, MethodBase.GetCurrentMethod());
            types = xTypes;
            return xError;
        }
        #endregion

        /// <summary>
        /// Empties only this instance's custom types, under the shared lock. The static built-in
        /// catalog outlives every instance. Nothing marks the object as disposed, so later calls
        /// keep working against an empty custom set.
        /// </summary>
        public void Dispose()
        {
            lock (physicalTypeLock)
            {
                _customPhysicalTypes.Clear();
            }
        }
    }
}
