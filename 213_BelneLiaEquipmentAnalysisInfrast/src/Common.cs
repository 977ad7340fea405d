/*
 * Shared constants and static state. These cover relative path strings into the case tree (with
 * {0} templates for sub-flowsheet paths), tag strings for explorer node kinds, type-name lists
 * that decide how a case child is classified, design-code and unit-set lists, unit type names, and
 * a tolerant comparison of doubles. PSVUnitSet and the static lists are shared across the whole
 * process, so a change made by one caller is seen by all.
 */
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class Common
    {
        public enum TreeViewOperation
        {
            Locate, Add, Delete, Reload, ClickNode
        }
        /// <summary>
        /// Dot-separated relative paths. hysysInlet and hysysOutlet name the child under a stream
        /// node whose own children are the attached unit operations.
        /// </summary>
        public const string hysysUOPath = "appModel.FlowSheetObjects.UnitOps";
        public const string hysysStreamPath = "appModel.FlowSheetObjects.Streams";
        /// <summary>
        /// These two are resolved below a given node by GetPSVSizingNode and
        /// GetEmergencyScenarioNode, not from the top.
        /// </summary>
        public const string hysysPSVPath = "PSV Sizing Calculation";
        public const string hysysPSVScenarioPath = "Emergency Scenario";
        public const string hysysInlet = "Upstream Unit Operations";
        public const string hysysOutlet = "Downstream Unit Operations";

        public const string hysysLPTankPath = "ADBPSVTanks.PSV Tanks";

        /// <summary>
        /// Templates are filled by string.Format with a sub-flowsheet path; the column forms insert
        /// "My SubFlowsheet" before the container name.
        /// </summary>
        public const string hysysSubFSUOPath = "{0}.UnitOps";
        public const string hysysSubFSStreamPath = "{0}.Streams";

        public const string psvTUONodeType = "TopLevelUOs";
        public const string psvTUAStmNodeType = "TopUnattachedStreams";
        public const string psvTankRootNodeType = "TopPSVTankRoot";

        public const string psvUAStmNodeType = "UnattachedStreams";
        public const string psvSubFSNodeType = "Subflowsheet";

        public const string psvColSubFSUAStmNodeType = "ColSubflowsheetUnattachedStreams";
        public const string psvSubFSUAStmNodeType = "SubflowsheetUnattachedStreams";

        public const string psvUONodeType = "UO";
        public const string psvOutletNodeType = "Outlet";

        public const string SafetyDevice = "PRD";
        public const string emergencyScenario = "EmScenario";
        public const string Tank = "Tank";
        public const string psvWorkbookType = "ScenarioWB";
        public const string psvStreamType = "Stream";
        public const string psvReportType = "Report";
        public const string psvFlarenetType = "Flarenet";
        public const string psvColSubFSNodeType = "ColSubflowsheet";
        public const string hysysColSubFSUOPath = "{0}.My SubFlowsheet.UnitOps";
        public const string hysysColSubFSStreamPath = "{0}.My SubFlowsheet.Streams";
        public const string psvUnitOpsContainerNodeType = "UnitOpsContainer";

        /// <summary>
        /// These are exact, case-sensitive matches against a child's "type". GetSubflowsheets
        /// records these types as plain sub-flowsheets (false) and PSVColFlowshtTypeList's types as
        /// columns (true). The two lists share no entry.
        /// </summary>
        public static List<string> PSVFlowshtTypeList = new List<string>() { "FlowShtObject", "TemplateOpObject" };
        public static List<string> PSVColFlowshtTypeList = new List<string>() { "ColumnOpObject", "DistillationObject",
                    "FractOpObject", "AbsorberObject", "ReboiledAbsorberObject", "RefluxedAbsorberObject",
                    "LiqLiqExtractorObject", "RateBasedColObject", "ShDistOpObject", "ThreePhaseObject",
                    "DynamicTemplateOpObject", "HysysEOTemplateOpObject", "SRUOpObject"};
        public static List<string> PSVNAUnitOpTypeList = new List<string>() { "FeederBlockObject", "FBControlOpObject", 
                    "SpreadsheetOpObject", "AdjustObject", "BalanceOpObject", "RecycleObject", "SetOpObject", "DigitalOpObject" };

        /// <summary>
        /// DesignCode returns this same list instance on every read, so a change made by one caller
        /// is seen by all callers.
        /// </summary>
        static readonly List<string> _codes = new List<string>{
            "", "ASME VIII", "PD 5500", "ASME I", "Other"
        };

        public static List<string> DesignCode
        {
            get { return _codes; }
        }

        public enum eUnitSet
        {
            SI, EN
        }

        /// <summary>
        /// A unit with its conversion to the calculation unit: calc = (display - offset) / factor.
        /// </summary>
        public struct UnitStruct
        {
            public string name;
            public double factor;
            public double offset;
        }

        /// <summary>
        /// The display unit of a unit type in one unit set, with the type's calculation unit.
        /// </summary>
        public struct UnitTypeStruct
        {
            public eUnitSet us;
            public string displayunit;
            public string calcunit;
        }

        /// <summary>
        /// Names are in the same order as eUnitSet, so a name's index equals the enum value (SI is
        /// 0, EN is 1).
        /// </summary>
        static List<string> _usets = new List<string>{
            "SI", "EN"
        };

        public static List<string> UnitSets
        {
            get { return _usets; }
        }

        /// <summary>
        /// The process-wide current unit set, which stays SI until PSVUnitSet is assigned.
        /// </summary>
        static eUnitSet _uset = eUnitSet.SI;

        public static eUnitSet PSVUnitSet
        {
            get { return _uset; }
            set { _uset = value; }
        }

        public const string unitTemp = "Temperature";
        public const string unitAbsPress = "AbsolutePressure";
        public const string capacity = "Capacity";
        public const string unitGPress = "GaugePressure";
        public const string unitSArea = "SmallArea";
        public const string unitLength = "Length";
        public const string unitSLength = "SmallLength";
        public const string unitMFlow = "MassFlow";
        public const string unitVelocity = "Velocity";
        public const string unitForce = "Force";
        public const string unitRhov2 = "RhoV2";

        public const string unitMEnthalpy = "MassEnthalpy";
        public const string unitEnergy = "Energy";
        public const string unitFEnergy = "FireEnergy";

        public const string unitVol = "Volume";
        public const string unitCp = "CoeffCp";
        public const string unitDensity = "Density";
        public const string unitDP = "DeltaPressure";
        public const string unitVis = "Viscosity";
        public const string unitECoeff = "ExpansionCoeff";
        public const string unitTCond = "ThermalCond";
        public const string unitFlux = "MassFlux";
        public const string unitArea = "Area";
        public const string unitPerc = "Percentage";

        public const string unitTP2 = "TankPressure2";
        public const string unitTP1 = "TankPressure1";
        public const string unitSLength2 = "SmallLength2";

        public const string unitTTemp = "TankTemperature";
        public const string unitStdGasFlow = "StdGasFlow";
        public const string unitStdVolFlow = "StdVolFlow";
        public const string unitTLength = "TankLength";

        public const string unitIntegrand = "Integrand";
        public const string unitFireHeatFlow = "FireHeatFlow";
        public const string unitFireEntropy = "FireEntropy";
        public const string unitExposedVolume = "ExposedVolume";
        public const string unitDeltaTemp = "DeltaTemperature";
        public const string unitNoiseLevel = "NoiseLevel";
        public const string unitSurfaceTension = "SurfaceTension";

        /// <summary>
        /// An absolute tolerance, not a relative one, used by IsSameValue.
        /// </summary>
        public const double doubleDiffTolerance = 1e-8;

        /// <summary>
        /// Two NaNs count as equal; otherwise values are compared by absolute difference. For
        /// example, 1.0 and 1.000000005 differ by 5e-9 and match, while 1.0 and 1.00000002 differ
        /// by 2e-8 and do not. A single NaN gives false, except in the case below.
        /// </summary>
        public static bool IsSameValue(double a, double b)
        {
            if (double.IsNaN(a) && double.IsNaN(b))
            {
                return true;
            }

            // Only this order counts: a equal to -32767 with b NaN gives true, while a NaN with b
            // equal to -32767 gives false. This check must stay before the general NaN test, or
            // that test would return false first.
            if ( a == -32767.0f && double.IsNaN(b) )
            {
                return true;
            }
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return false;
            }

            if (System.Math.Abs(a - b) < doubleDiffTolerance)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// GetFlowsheetStreams compares this value exactly, while RetrieveStreamConnectionInfo
        /// ignores case.
        /// </summary>
        public const string hysysMaterialStream = "MaterialStreamObject";
    }
}
