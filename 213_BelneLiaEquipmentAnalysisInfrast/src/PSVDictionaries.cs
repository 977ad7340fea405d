/*
 * Translates process and relief enum values to and from display text, using eight static
 * dictionaries filled by buildDictionaries plus switch-based string parsers. buildDictionaries
 * must run before any lookup that reads a dictionary, because until then every dictionary is null
 * and such lookups throw. Text-to-enum dictionary lookups return the enum's default (zero) value
 * for unknown text, enum-to-text lookups throw KeyNotFoundException for a member without an entry,
 * and each StringTo parser returns a fixed member for unrecognized text. The switch parsers do not
 * read the dictionaries, so they work before the dictionaries are built.
 */
using System.Collections.Generic;
using System.Linq;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public static class PSVDictionaries
    {
        /// <summary>
        /// Guards only the one-time build; the lookup methods read the dictionaries without taking
        /// this lock.
        /// </summary>
        private static object _dictionariesLock = new object();
        /// <summary>
        /// Each dictionary maps an enum member to its display text, and the texts within one
        /// dictionary are distinct, so a text maps back to exactly one member.
        /// </summary>
        private static Dictionary<EmergScenarioType, string> EmergScenarios;
        private static Dictionary<OrificeSizingMethod, string> SizingMethods;
        private static Dictionary<FluidPhaseRegime, string> ReliefPhases;
        private static Dictionary<FireCalcMethod, string> FireCalcMethod;
        private static Dictionary<SemiDynFlashType, string> SemiDynFlashTypes;
        private static Dictionary<HeadType, string> FireHeadTypes;
        private static Dictionary<LineSizingMethod, string> LineSizingMethods;
        private static Dictionary<LineRatingFlowSpec, string> LineSizingFlows;
        public static EmergScenarioType LookUpEmergScenarioEnum(string scenarioName)
        {
            // A linear scan over the values; text that is not found yields the enum's default
            // value, which looks the same as a real match on that member.
            var result = from KeyValuePair<EmergScenarioType, string> pair in EmergScenarios
                         where pair.Value == scenarioName
                         select pair.Key;
            return result.FirstOrDefault();
        }
        public static string LookUpEmergScenario(EmergScenarioType scenarioType)
        {
            return EmergScenarios[scenarioType];
        }
        public static OrificeSizingMethod LookUpSizingMethod(string phaseName)
        {
            // "Mixed - Direct" is accepted in addition to the stored text "Direct", and both give
            // Mixed_Direct, but the reverse lookup returns only "Direct".
            if (phaseName == "Mixed - Direct")
            {
                return OrificeSizingMethod.Mixed_Direct;
            }
            else
            {
                var result = from KeyValuePair<OrificeSizingMethod, string> pair in SizingMethods
                             where pair.Value == phaseName
                             select pair.Key;
                return result.FirstOrDefault();
            }
        }
        /// <summary>
        /// Unknown or null text returns the FluidPhaseRegime default value here, while
        /// StringToReliefPhaseEnum returns Vapor for the same input.
        /// </summary>
        public static FluidPhaseRegime LookUpReliefPhase(string phaseName)
        {
            var result = from KeyValuePair<FluidPhaseRegime, string> pair in ReliefPhases
                         where pair.Value == phaseName
                         select pair.Key;
            return result.FirstOrDefault();
        }
        public static string LookUpSizingMethod(OrificeSizingMethod sizingMethod)
        {
            return SizingMethods[sizingMethod];
        }
        public static string LookUpReliefPhase(FluidPhaseRegime phaseRegime)
        {
            return ReliefPhases[phaseRegime];
        }
        public static string LookUpFireCalcMethod(FireCalcMethod firecalcmethod)
        {
            return FireCalcMethod[firecalcmethod];
        }
        public static string LookUpSemiDynFlashType(SemiDynFlashType semidynflashtype)
        {
            return SemiDynFlashTypes[semidynflashtype];
        }
        public static string LookUpFireHeadTypeEnum(HeadType fireheadtype)
        {
            return FireHeadTypes[fireheadtype];
        }
        /// <summary>
        /// Text must match exactly, including case: "Omega" returns Omega, and "omega" returns the
        /// default member.
        /// </summary>
        public static LineSizingMethod LookUpLineSizingMethod(string lineSizingMethod)
        {
            var result = from KeyValuePair<LineSizingMethod, string> pair in LineSizingMethods
                         where pair.Value == lineSizingMethod
                         select pair.Key;
            return result.FirstOrDefault();
        }
        public static string LookUpLineSizingMethod(LineSizingMethod lineSizingMethod)
        {
            return LineSizingMethods[lineSizingMethod];
        }
        /// <summary>
        /// A null argument returns an empty string without reading the dictionary, so this case
        /// works even before buildDictionaries.
        /// </summary>
        public static string LookupLineSizingFlow(LineRatingFlowSpec? lineSizingFlow)
        {
            if (lineSizingFlow != null)
            {
                return LineSizingFlows[(LineRatingFlowSpec)lineSizingFlow];
            }
            return string.Empty;
        }
        /// <summary>
        /// Can be called repeatedly: the first call fills all eight dictionaries, and later calls
        /// find EmergScenarios set and return at once. The lock makes a concurrent caller wait
        /// until the build in progress ends, after which it sees the flag and returns.
        /// </summary>
        public static void buildDictionaries()
        {
            lock (_dictionariesLock)
            {
                // EmergScenarios doubles as the built flag because it is the first dictionary
                // created below.
                if (EmergScenarios != null)
                {
                    return;
                }
                buildEmergScenarios();
                buildSizingMethods();
                buildReliefPhases();
                buildFireCalcMethods();
                buildSemiDynFlashTypes();
                buildHeadTypes();
                buildLineSizingMethods();
                buildLineSizingFlows();
            }
        }
        /// <summary>
        /// Adds 26 scenario entries. The text differs from the member name in places, for example
        /// Coolant_Failure shows as "Coolant Failure (Other than CW)", so the member name cannot
        /// stand in for the text.
        /// </summary>
        private static void buildEmergScenarios()
        {
            EmergScenarios = new Dictionary<EmergScenarioType, string>();
            EmergScenarios.Add(EmergScenarioType.Abnormal_Flow_through_Valve, "Abnormal Flow through Valve");
            EmergScenarios.Add(EmergScenarioType.Abnormal_Heat_or_Vapor_Input, "Abnormal Heat or Vapor Input");
            EmergScenarios.Add(EmergScenarioType.Accidental_Mixing, "Accidental Mixing");
            EmergScenarios.Add(EmergScenarioType.Accumulation_of_Non_Condensables, "Accumulation of Non-Condensables");
            EmergScenarios.Add(EmergScenarioType.Blocked_In_Fired_Heater, "Blocked-In Fired Heater");
            EmergScenarios.Add(EmergScenarioType.Blocked_Outlet, "Blocked Outlet");
            EmergScenarios.Add(EmergScenarioType.Chemical_Reaction, "Chemical Reaction");
            EmergScenarios.Add(EmergScenarioType.Cold_Side_of_Exchanger_Blocked, "Cold Side of Exchanger Blocked-In");
            EmergScenarios.Add(EmergScenarioType.Control_Valve_Failure, "Control Valve Failure");
            EmergScenarios.Add(EmergScenarioType.Coolant_Failure, "Coolant Failure (Other than CW)");
            EmergScenarios.Add(EmergScenarioType.Cooling_Water_Failure, "Cooling Water Failure");
            EmergScenarios.Add(EmergScenarioType.Exch_Tube_Rupture, "Exch. Tube Rupture");
            EmergScenarios.Add(EmergScenarioType.Failure_of_Automatic_Controls, "Failure of Automatic Controls");
            EmergScenarios.Add(EmergScenarioType.Fan_Failure, "Fan Failure");
            EmergScenarios.Add(EmergScenarioType.Fire, "Fire");
            EmergScenarios.Add(EmergScenarioType.General_Power_Failure, "General Power Failure");
            EmergScenarios.Add(EmergScenarioType.Inadvertent_Loss_of_Segregation, "Inadvertent Loss of Segregation");
            EmergScenarios.Add(EmergScenarioType.Local_Power_Failure, "Local Power Failure");
            EmergScenarios.Add(EmergScenarioType.Loss_of_Absorbent, "Loss of Absorbent");
            EmergScenarios.Add(EmergScenarioType.Loss_of_Heat, "Loss of Heat");
            EmergScenarios.Add(EmergScenarioType.Overfilling, "Overfilling");
            EmergScenarios.Add(EmergScenarioType.Pressure_Surge_or_Internal_Explosion, "Pressure Surge or Internal Explosion");
            EmergScenarios.Add(EmergScenarioType.Reflux_Failure, "Reflux Failure");
            EmergScenarios.Add(EmergScenarioType.Reflux_Failure_in_Side_Stream, "Reflux Failure (Side Stream)");
            EmergScenarios.Add(EmergScenarioType.Thermal_Expansion, "Thermal Expansion");
            EmergScenarios.Add(EmergScenarioType.User_Defined, "User Defined");
        }
        private static void buildSizingMethods()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each member may appear
            // only once in these build methods.
            SizingMethods = new Dictionary<OrificeSizingMethod, string>();
            SizingMethods.Add(OrificeSizingMethod.Vapor, "Vapor");
            SizingMethods.Add(OrificeSizingMethod.Steam, "Steam");
            SizingMethods.Add(OrificeSizingMethod.Liquid, "Liquid");
            SizingMethods.Add(OrificeSizingMethod.Mixed_1, "Mixed (A)");
            SizingMethods.Add(OrificeSizingMethod.Mixed_2, "Mixed (B)");
            SizingMethods.Add(OrificeSizingMethod.Mixed_3, "Mixed (C)");
            SizingMethods.Add(OrificeSizingMethod.Mixed_Direct, "Direct");
            SizingMethods.Add(OrificeSizingMethod.KrMethod, "Flow Resistance (L/D)");
        }
        private static void buildReliefPhases()
        {
            // These four strings match the cases of StringToReliefPhaseEnum, so both routes parse
            // the same text, but unknown text gives the default member here and Vapor there.
            ReliefPhases = new Dictionary<FluidPhaseRegime, string>();
            ReliefPhases.Add(FluidPhaseRegime.Vapor, "Vapor");
            ReliefPhases.Add(FluidPhaseRegime.Liquid, "Liquid");
            ReliefPhases.Add(FluidPhaseRegime.TwoPhase, "TwoPhase");
            ReliefPhases.Add(FluidPhaseRegime.Supercritical, "Supercritical");
        }
        /// <summary>
        /// Only an enum-to-text lookup exists for these methods; nothing in this class parses this
        /// text back to a member.
        /// </summary>
        private static void buildFireCalcMethods()
        {
            FireCalcMethod = new Dictionary<FireCalcMethod, string>();
            // Members are written with the full namespace because the static field named
            // FireCalcMethod hides the enum type name inside this class.
            FireCalcMethod.Add(BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod.FIREUnwetted, "Unwetted (API)");
            FireCalcMethod.Add(BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod.FIREWetted, "Wetted (API)");
            FireCalcMethod.Add(BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod.TwoPhaseRigorous, "Semi-Dynamic Flash");
            FireCalcMethod.Add(BelneLia.EquipmentAnalysis.Infrastructure.FireCalcMethod.SinglePhaseRigorous, "Supercritical");
        }
        private static void buildSemiDynFlashTypes()
        {
            // These texts match the cases of StringToSemiDynFlashTypeEnum, which is the route from
            // text back to a member.
            SemiDynFlashTypes = new Dictionary<SemiDynFlashType, string>();
            SemiDynFlashTypes.Add(SemiDynFlashType.FinalTemp, "Temperature");
            SemiDynFlashTypes.Add(SemiDynFlashType.HeatFlow, "Heat Flow");
            SemiDynFlashTypes.Add(SemiDynFlashType.PctVap, "% Vaporized");
        }
        private static void buildHeadTypes()
        {
            // These texts match StringToFireHeadTypeEnum, which maps unknown text to Ellipsoidal.
            FireHeadTypes = new Dictionary<HeadType, string>();
            FireHeadTypes.Add(HeadType.Ellipsoidal, "2:1 Ellipsoidal");
            FireHeadTypes.Add(HeadType.Hemispherical, "Hemispherical");
            FireHeadTypes.Add(HeadType.Flat, "Flat");
        }
        private static void buildLineSizingMethods()
        {
            // "1Phase" is the stored text for SinglePhase, and the string overload of
            // LookUpLineSizingMethod needs exactly that text.
            LineSizingMethods = new Dictionary<LineSizingMethod, string>();
            LineSizingMethods.Add(LineSizingMethod.Omega, "Omega");
            LineSizingMethods.Add(LineSizingMethod.SinglePhase, "1Phase");
            LineSizingMethods.Add(LineSizingMethod.Homogeneous, "Homogeneous");
            LineSizingMethods.Add(LineSizingMethod.Rigorous, "Rigorous");
        }
        private static void buildLineSizingFlows()        {
            // These texts match StringToLineRatingFlowSpec, which also accepts "Design" as
            // Required, so "Design" is read in but written back as "Required".
            LineSizingFlows = new Dictionary<LineRatingFlowSpec, string>
            {
                { LineRatingFlowSpec.RatedArea, "Rated (area)" },
                { LineRatingFlowSpec.Required, "Required" },
                { LineRatingFlowSpec.Manual, "Manual" }};
        }
        /// <summary>
        /// Matches exact, case-sensitive text; null, unknown text and "Reference" all return
        /// Reference.
        /// </summary>
        public static ProcessDataSource StringToDataSourceEnum(string str)
        {
            switch (str)
            {
                case "Calculated":
                    {
                        return ProcessDataSource.Calculated;
                    }
                case "Reference":
                    {
                        return ProcessDataSource.Reference;
                    }
                case "Specified":
                    {
                        return ProcessDataSource.Specified;
                    }
            }
            return ProcessDataSource.Reference;
        }
        /// <summary>
        /// Accepts eight texts, including "Empty" for the Empty member; anything else, null
        /// included, returns Reference.
        /// </summary>
        public static ReliefTemperatureSource StringToReliefTempSourceEnum(string str)
        {
            switch (str)
            {
                case "Reference":
                    {
                        return ReliefTemperatureSource.Reference;
                    }
                case "Specified":
                    {
                        return ReliefTemperatureSource.Specified;
                    }
                case "VaporFraction":
                    {
                        return ReliefTemperatureSource.VaporFraction;
                    }
                case "Unwetted":
                    {
                        return ReliefTemperatureSource.Unwetted;
                    }
                case "Wetted":
                    {
                        return ReliefTemperatureSource.Wetted;
                    }
                case "Rigorous":
                    {
                        return ReliefTemperatureSource.Rigorous;
                    }
                case "Calculated":
                    {
                        return ReliefTemperatureSource.Calculated;
                    }                case "Empty":                    {                        return ReliefTemperatureSource.Empty;                    }            }            return ReliefTemperatureSource.Reference;
            }
            /// <summary>
            /// Classifies a vapor fraction with a tolerance of 0.0001 at each end: 1.0 gives Vapor,
            /// 0.00005 gives Liquid and 0.5 gives TwoPhase. Exactly 0.9999 or 0.0001 also give
            /// TwoPhase because both tests are strict, and a NaN fails both comparisons and lands
            /// in TwoPhase too.
            /// </summary>
            public static FluidPhaseRegime GetPhaseFromVaporFraction(double vf)            {
                FluidPhaseRegime ret = FluidPhaseRegime.Supercritical;
                // The parsers that follow on this line match exact text and fall back to a fixed
                // member: unknown phase text gives Vapor, unknown flash type text gives FinalTemp
                // and unknown head text gives Ellipsoidal. StringToLineRatingFlowSpec returns null
                // for null or empty text, maps both "Required" and "Design" to Required, and
                // returns RatedArea for any other text, so a null result means that no value was
                // given.
                if (vf > 0.9999)                {                    ret = FluidPhaseRegime.Vapor;                }                else if (vf < 0.0001)                {                    ret = FluidPhaseRegime.Liquid;                }                else                {                    ret = FluidPhaseRegime.TwoPhase;                }                return ret;            }            public static FluidPhaseRegime StringToReliefPhaseEnum(string str)            {                switch (str)                {                    case "Vapor":                    {                        return FluidPhaseRegime.Vapor;                    }                    case "Supercritical":                    {                        return FluidPhaseRegime.Supercritical;                    }                    case "Liquid":                    {                        return FluidPhaseRegime.Liquid;                    }                    case "TwoPhase":                    {                        return FluidPhaseRegime.TwoPhase;                    }                }                return FluidPhaseRegime.Vapor;            }            public static SemiDynFlashType StringToSemiDynFlashTypeEnum(string str)            {                switch (str)                {                    case "Temperature":                    {                        return SemiDynFlashType.FinalTemp;                    }                    case "% Vaporized":                    {                        return SemiDynFlashType.PctVap;                    }                    case "Heat Flow":                    {                        return SemiDynFlashType.HeatFlow;                    }                }                return SemiDynFlashType.FinalTemp;            }            public static HeadType StringToFireHeadTypeEnum(string str)            {                switch (str)                {                    case "2:1 Ellipsoidal":                    {                        return HeadType.Ellipsoidal;                    }                    case "Hemispherical":                    {                        return HeadType.Hemispherical;                    }                    case "Flat":                    {                        return HeadType.Flat;                    }                }                return HeadType.Ellipsoidal;            }            public static LineRatingFlowSpec? StringToLineRatingFlowSpec(string str)            {                switch (str)                {                    case null:                    case "":                    {                        return null;                    }                    case "Rated (area)":                    {                        return LineRatingFlowSpec.RatedArea;                    }                    case "Required":                    {                        return LineRatingFlowSpec.Required;                    }                    case "Design":                    {                        return LineRatingFlowSpec.Required;                    }                    case "Manual":                    {                        return LineRatingFlowSpec.Manual;                    }                }                return LineRatingFlowSpec.RatedArea;            }        }
}
