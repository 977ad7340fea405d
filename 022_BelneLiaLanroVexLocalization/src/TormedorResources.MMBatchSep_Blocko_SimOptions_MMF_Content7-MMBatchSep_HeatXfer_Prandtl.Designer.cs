#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
 
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Blocko_SimOptions_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_DesignParameters_Calculation_method {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_DesignParameters_Calculation_method", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_FloodingCalc {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_FloodingCalc", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_HETP {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_HETP", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_Leva_Pressure_drop_coefficients {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_Leva_Pressure_drop_coefficients", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_Packing_Specification {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_Packing_Specification", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_Section_Diameter {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_Section_Diameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_Specific_Surface {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_Specific_Surface", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Geometry_Voidage {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Geometry_Voidage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_ObjMan_Active {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_ObjMan_Active", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Option_Number {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Option_Number", resourceCulture);
            }
        }
        
        public static string MMBatchSep_ColumnInternals_Option_TraySpacing {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Option_TraySpacing", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_Output {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_Output", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputContinuousFeed {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputContinuousFeed", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputHeatingCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputHeatingCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputLocation {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputLocation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputPhase {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputPhase", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputSideDraw {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputSideDraw", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_OutputType {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_OutputType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariable {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariable", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariableComponent {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariableComponent", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariablePhase {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariablePhase", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariableSetPoint {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariableSetPoint", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariableStage {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariableStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Connections_ProcessVariableType {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ProcessVariableType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_NodeType {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_NodeType", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ObjMan_Controller {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ObjMan_Controller", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ObjMan_Delete {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ObjMan_Delete", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ObjMan_Description {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ObjMan_Description", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ObjMan_Header {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ObjMan_Header", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_Parameters {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Parameters", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersAction {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersAction", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersActionDirect {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersActionDirect", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersActionReverse {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersActionReverse", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersCascadeControl {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersCascadeControl", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersOPRangeMaximum {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersOPRangeMaximum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersOPRangeMinimum {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersOPRangeMinimum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersPVRangeMaximum {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersPVRangeMaximum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersPVRangeMinimum {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersPVRangeMinimum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersRanges {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersRanges", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersSetPointTracksPV {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersSetPointTracksPV", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersTuning {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersTuning", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersTuningDerivativeTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersTuningDerivativeTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersTuningGain {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersTuningGain", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersTuningIntegralTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersTuningIntegralTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Controllers_ParametersTuningMeasurementLag {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_ParametersTuningMeasurementLag", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_Advanced {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedAbsoluteError {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedAbsoluteError", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedAdditionalInitialization {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedAdditionalInitialization", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedFlowCalculation {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedFlowCalculation", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedKValue {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedKValue", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedMisc {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedMisc", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedPropertyCalc {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedPropertyCalc", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedRelativeError {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedRelativeError", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedTearViscosity {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedTearViscosity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedTotalReflux {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedTotalReflux", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedUseTearing {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedUseTearing", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_AdvancedVapFracMethod {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_AdvancedVapFracMethod", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_Main {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Main", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainAbsIntegrationTol {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainAbsIntegrationTol", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainCommInterval {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainCommInterval", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainDiagnostics {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainDiagnostics", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainInitialStepSize {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainInitialStepSize", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainIntegrationMethod {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainIntegrationMethod", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainIntegrator {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainIntegrator", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainInterpCommTime {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainInterpCommTime", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainMaxNoIteration {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainMaxNoIteration", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainMaxStepSize {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainMaxStepSize", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainMinStepSize {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainMinStepSize", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainNoHighestIntegErr {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainNoHighestIntegErr", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainNoHighestResiduals {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainNoHighestResiduals", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainNoHighestVarSteps {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainNoHighestVarSteps", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainNonLinearSolver {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainNonLinearSolver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainReinitAfterDiscontinuity {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainReinitAfterDiscontinuity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainRelIntegrationTol {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainRelIntegrationTol", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Convergence_MainSolverDiagMsgLevel {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_MainSolverDiagMsgLevel", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Effici_Effici_Tab_Efficiencies {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Tab_Efficiencies", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Efficiency_Method {
            get {
                return ResourceManager.GetString("MMBatchSep_Efficiency_Method", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Efficiency_StartStage {
            get {
                return ResourceManager.GetString("MMBatchSep_Efficiency_StartStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_Efficiency_Type {
            get {
                return ResourceManager.GetString("MMBatchSep_Efficiency_Type", resourceCulture);
            }
        }
        
        public static string MMBatchSep_FinalCon_Main_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_FinalCon_Main_Receiver {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_Receiver", resourceCulture);
            }
        }
        
        public static string MMBatchSep_FinalCon_Main_RefluxDrum {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_RefluxDrum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_FinalCon_Main_TrayPacking {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_TrayPacking", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Agitator {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Agitator", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_AgitatorConditions {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_AgitatorConditions", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_AgitatorDiameter {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_AgitatorDiameter", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_AgitatorRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_AgitatorRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CalcSiederTate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CalcSiederTate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Coefficient {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Coefficient", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Coil_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Coil_bottom_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Coil_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Coil_top_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CoilsCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CoilsHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_ComputeSideCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_ComputeSideCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Conductivity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Conductivity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Coils {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Coils", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Cooling {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Cooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_ExtXch {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_ExtXch", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_HeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_HeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Heating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Heating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_HeatLoss {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_HeatLoss", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_HeatXferArea {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_HeatXferArea", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_InitialMode {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_InitialMode", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Jacket {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Jacket", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_JacketCoversBottom {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_JacketCoversBottom", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Model {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Model", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Rigorous {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Rigorous", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Shortcut {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Shortcut", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Config_Specification {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Config_Specification", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Configuration {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Configuration", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_CoolingOption {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoolingOption", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Density {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Density", resourceCulture);
            }
        }

        public static string MMBatchSep_HeatXfer_Duty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Duty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_FilmHeatXferCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_FilmHeatXferCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_FractionVaporized {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_FractionVaporized", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_FxdFilmHeatXferCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_FxdFilmHeatXferCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_Drum {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_Drum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_EndStage {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_EndStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_HeatCapacity {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_HeatCapacity", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_Mass {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_Mass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_StageHeatCap {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_StageHeatCap", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_StageMass {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_StageMass", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatCapacity_StartStage {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatCapacity_StartStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatingOption {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatingOption", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_AmbTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_AmbTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_Area {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_Area", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_Drum {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_Drum", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_EndStage {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_EndStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_HeatXferCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_HeatXferCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_HeatXferCoeffLabel {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_HeatXferCoeffLabel", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_Pot", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_StageArea {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_StageArea", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatLoss_StartStage {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatLoss_StartStage", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HeatXferCoeff {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HeatXferCoeff", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_HydraulicDiam {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_HydraulicDiam", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_InMedTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_InMedTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Jacket_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Jacket_bottom_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Jacket_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Jacket_top_height", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketCooling {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketCooling", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_JacketHeating {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_JacketHeating", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_LimitingMethod {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_LimitingMethod", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_MassBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_MassBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_MaxDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_MaxDuty", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_MedMassFlow {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_MedMassFlow", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_MedTemp {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_MedTemp", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_MoleBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_MoleBoilupRate", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_NusseltDiam {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_NusseltDiam", resourceCulture);
            }
        }
        
        public static string MMBatchSep_HeatXfer_Prandtl {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Prandtl", resourceCulture);
            }
        }
    }
}
