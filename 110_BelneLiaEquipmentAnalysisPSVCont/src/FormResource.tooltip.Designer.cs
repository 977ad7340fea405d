namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    public partial class FormResource {
        
        public static string tooltip_BPMaxAllowBP {
            get {
                return ResourceManager.GetString("tooltip_BPMaxAllowBP", resourceCulture);
            }
        }
        public static string tooltip_BPTotalBP {
            get {
                return ResourceManager.GetString("tooltip_BPTotalBP", resourceCulture);
            }
        }
        public static string tooltip_BPUserKb {
            get {
                return ResourceManager.GetString("tooltip_BPUserKb", resourceCulture);
            }
        }
        public static string tooltip_BPVarSupBP {
            get {
                return ResourceManager.GetString("tooltip_BPVarSupBP", resourceCulture);
            }
        }
        public static string tooltip_C1 {
            get {
                return ResourceManager.GetString("tooltip_C1", resourceCulture);
            }
        }
        public static string tooltip_Calcorifice {
            get {
                return ResourceManager.GetString("tooltip_Calcorifice", resourceCulture);
            }
        }
        public static string tooltip_CalcRDArea {
            get {
                return ResourceManager.GetString("tooltip_CalcRDArea", resourceCulture);
            }
        }
        public static string tooltip_CalculatedDP {
            get {
                return ResourceManager.GetString("tooltip_CalculatedDP", resourceCulture);
            }
        }
        public static string tooltip_CalculatedFlowLZ {
            get {
                return ResourceManager.GetString("tooltip_CalculatedFlowLZ", resourceCulture);
            }
        }
        public static string tooltip_CapacityUsed {
            get {
                return ResourceManager.GetString("tooltip_CapacityUsed", resourceCulture);
            }
        }
        public static string tooltip_CapUncertFact {
            get {
                return ResourceManager.GetString("tooltip_CapUncertFact", resourceCulture);
            }
        }
        public static string tooltip_Cg {
            get {
                return ResourceManager.GetString("tooltip_Cg", resourceCulture);
            }
        }
        public static string tooltip_Coeff_Kd {
            get {
                return ResourceManager.GetString("tooltip_Coeff_Kd", resourceCulture);
            }
        }
        public static string tooltip_Conventional {
            get {
                return ResourceManager.GetString("tooltip_Conventional", resourceCulture);
            }
        }
        public static string tooltip_Cv {
            get {
                return ResourceManager.GetString("tooltip_Cv", resourceCulture);
            }
        }
        public static string tooltip_CVCalcMassFlow {
            get {
                return ResourceManager.GetString("tooltip_CVCalcMassFlow", resourceCulture);
            }
        }
        public static string tooltip_CVCalMethod {
            get {
                return ResourceManager.GetString("tooltip_CVCalMethod", resourceCulture);
            }
        }
        public static string tooltip_CVFlowToProcess {
            get {
                return ResourceManager.GetString("tooltip_CVFlowToProcess", resourceCulture);
            }
        }
        public static string tooltip_CVPressureMan {
            get {
                return ResourceManager.GetString("tooltip_CVPressureMan", resourceCulture);
            }
        }
        public static string tooltip_CVPressureRef {
            get {
                return ResourceManager.GetString("tooltip_CVPressureRef", resourceCulture);
            }
        }
        public static string tooltip_CVReferenceStream {
            get {
                return ResourceManager.GetString("tooltip_CVReferenceStream", resourceCulture);
            }
        }
        public static string tooltip_CVTempMan {
            get {
                return ResourceManager.GetString("tooltip_CVTempMan", resourceCulture);
            }
        }
        public static string tooltip_CVTempRef {
            get {
                return ResourceManager.GetString("tooltip_CVTempRef", resourceCulture);
            }
        }
        public static string tooltip_CVValveType {
            get {
                return ResourceManager.GetString("tooltip_CVValveType", resourceCulture);
            }
        }
        public static string tooltip_CVVaporFlowModel {
            get {
                return ResourceManager.GetString("tooltip_CVVaporFlowModel", resourceCulture);
            }
        }
        public static string tooltip_DePress {
            get {
                return ResourceManager.GetString("tooltip_DePress", resourceCulture);
            }
        }
        public static string tooltip_DePressIncrease {
            get {
                return ResourceManager.GetString("tooltip_DePressIncrease", resourceCulture);
            }
        }
        public static string tooltip_DePressInPerc {
            get {
                return ResourceManager.GetString("tooltip_DePressInPerc", resourceCulture);
            }
        }
        public static string tooltip_DePressSource {
            get {
                return ResourceManager.GetString("tooltip_DePressSource", resourceCulture);
            }
        }
        public static string tooltip_DeTemp {
            get {
                return ResourceManager.GetString("tooltip_DeTemp", resourceCulture);
            }
        }
        public static string tooltip_DeTempIncrease {
            get {
                return ResourceManager.GetString("tooltip_DeTempIncrease", resourceCulture);
            }
        }
        public static string tooltip_DeTempInPerc {
            get {
                return ResourceManager.GetString("tooltip_DeTempInPerc", resourceCulture);
            }
        }
        public static string tooltip_DeTempSource {
            get {
                return ResourceManager.GetString("tooltip_DeTempSource", resourceCulture);
            }
        }
        public static string tooltip_DisableChangeType {
            get {
                return ResourceManager.GetString("tooltip_DisableChangeType", resourceCulture);
            }
        }
        public static string tooltip_ElevationChange {
            get {
                return ResourceManager.GetString("tooltip_ElevationChange", resourceCulture);
            }
        }
        public static string tooltip_EquipmentTab {
            get {
                return ResourceManager.GetString("tooltip_EquipmentTab", resourceCulture);
            }
        }
        public static string tooltip_FIREAdditionalArea {
            get {
                return ResourceManager.GetString("tooltip_FIREAdditionalArea", resourceCulture);
            }
        }
        public static string tooltip_FireAreaExponent {
            get {
                return ResourceManager.GetString("tooltip_FireAreaExponent", resourceCulture);
            }
        }
        public static string tooltip_FIRECalcMethod_Liquid {
            get {
                return ResourceManager.GetString("tooltip_FIRECalcMethod_Liquid", resourceCulture);
            }
        }
        public static string tooltip_FIRECalcMethod_SemiDynamic {
            get {
                return ResourceManager.GetString("tooltip_FIRECalcMethod_SemiDynamic", resourceCulture);
            }
        }
        public static string tooltip_FIRECalcMethod_Supercritical {
            get {
                return ResourceManager.GetString("tooltip_FIRECalcMethod_Supercritical", resourceCulture);
            }
        }
        public static string tooltip_FIRECalcMethod_Unwetted {
            get {
                return ResourceManager.GetString("tooltip_FIRECalcMethod_Unwetted", resourceCulture);
            }
        }
        public static string tooltip_FireCalculateDisengagement {
            get {
                return ResourceManager.GetString("tooltip_FireCalculateDisengagement", resourceCulture);
            }
        }
        public static string tooltip_FIREDiameter {
            get {
                return ResourceManager.GetString("tooltip_FIREDiameter", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementC0 {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementC0", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementC0Bubbly {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementC0Bubbly", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementC0ChurnTurbulent {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementC0ChurnTurbulent", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementHeatOfVaporizationAtSet {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementHeatOfVaporizationAtSet", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementLevel {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementLevel", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementLevelForEntrainment {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementLevelForEntrainment", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementLevelForSwell {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementLevelForSwell", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementRegime {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementRegime", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementSelectedReliefSource {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementSelectedReliefSource", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementTotalVesselArea {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementTotalVesselArea", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementTotalVesselHeatInput {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementTotalVesselHeatInput", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementTwoPhaseReliefRate {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementTwoPhaseReliefRate", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementTwoPhaseRequiredArea {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementTwoPhaseRequiredArea", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementVaporGeneration {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementVaporGeneration", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementVaporReliefRate {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementVaporReliefRate", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementVaporRequiredArea {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementVaporRequiredArea", resourceCulture);
            }
        }
        public static string tooltip_FireDisengagementVesselFlowModel {
            get {
                return ResourceManager.GetString("tooltip_FireDisengagementVesselFlowModel", resourceCulture);
            }
        }
        public static string tooltip_FIREDrainage {
            get {
                return ResourceManager.GetString("tooltip_FIREDrainage", resourceCulture);
            }
        }
        public static string tooltip_FIREElevation {
            get {
                return ResourceManager.GetString("tooltip_FIREElevation", resourceCulture);
            }
        }
        public static string tooltip_FIREEnvFactor {
            get {
                return ResourceManager.GetString("tooltip_FIREEnvFactor", resourceCulture);
            }
        }
        public static string tooltip_FIREEnvFactorOpt {
            get {
                return ResourceManager.GetString("tooltip_FIREEnvFactorOpt", resourceCulture);
            }
        }
        public static string tooltip_FIREExpAreaOpt_SinglePhaseRigorous {
            get {
                return ResourceManager.GetString("tooltip_FIREExpAreaOpt_SinglePhaseRigorous", resourceCulture);
            }
        }
        public static string tooltip_FIREExpAreaOpt_TwoPhaseRigorous {
            get {
                return ResourceManager.GetString("tooltip_FIREExpAreaOpt_TwoPhaseRigorous", resourceCulture);
            }
        }
        public static string tooltip_FIREExpAreaOpt_Unwetted {
            get {
                return ResourceManager.GetString("tooltip_FIREExpAreaOpt_Unwetted", resourceCulture);
            }
        }
        public static string tooltip_FireExposedArea {
            get {
                return ResourceManager.GetString("tooltip_FireExposedArea", resourceCulture);
            }
        }
        public static string tooltip_FireExposedVolume {
            get {
                return ResourceManager.GetString("tooltip_FireExposedVolume", resourceCulture);
            }
        }
        public static string tooltip_FIREFinPct {
            get {
                return ResourceManager.GetString("tooltip_FIREFinPct", resourceCulture);
            }
        }
        public static string tooltip_FireIncludeSensibleHeat {
            get {
                return ResourceManager.GetString("tooltip_FireIncludeSensibleHeat", resourceCulture);
            }
        }
        public static string tooltip_FIREInitPct {
            get {
                return ResourceManager.GetString("tooltip_FIREInitPct", resourceCulture);
            }
        }
        public static string tooltip_FIRELatHeatOpt {
            get {
                return ResourceManager.GetString("tooltip_FIRELatHeatOpt", resourceCulture);
            }
        }
        public static string tooltip_FIRELiqLevelDeactivated {
            get {
                return ResourceManager.GetString("tooltip_FIRELiqLevelDeactivated", resourceCulture);
            }
        }
        public static string tooltip_FIRELiquidLevel_Semidynamic {
            get {
                return ResourceManager.GetString("tooltip_FIRELiquidLevel_Semidynamic", resourceCulture);
            }
        }
        public static string tooltip_FIRELiquidLevel_Wetted {
            get {
                return ResourceManager.GetString("tooltip_FIRELiquidLevel_Wetted", resourceCulture);
            }
        }
        public static string tooltip_FIREMaximumFlameHeight {
            get {
                return ResourceManager.GetString("tooltip_FIREMaximumFlameHeight", resourceCulture);
            }
        }
        public static string tooltip_FIREMaxTemp_Rigorous {
            get {
                return ResourceManager.GetString("tooltip_FIREMaxTemp_Rigorous", resourceCulture);
            }
        }
        public static string tooltip_FIREMaxTemp_Unwetted {
            get {
                return ResourceManager.GetString("tooltip_FIREMaxTemp_Unwetted", resourceCulture);
            }
        }
        public static string tooltip_FIRERefStream {
            get {
                return ResourceManager.GetString("tooltip_FIRERefStream", resourceCulture);
            }
        }
        public static string tooltip_FIRETanTan {
            get {
                return ResourceManager.GetString("tooltip_FIRETanTan", resourceCulture);
            }
        }
        public static string tooltip_FIREVesselOrientation {
            get {
                return ResourceManager.GetString("tooltip_FIREVesselOrientation", resourceCulture);
            }
        }
        public static string tooltip_Fl {
            get {
                return ResourceManager.GetString("tooltip_Fl", resourceCulture);
            }
        }
        public static string tooltip_FluidCriticalPressure {
            get {
                return ResourceManager.GetString("tooltip_FluidCriticalPressure", resourceCulture);
            }
        }
        public static string tooltip_Fp {
            get {
                return ResourceManager.GetString("tooltip_Fp", resourceCulture);
            }
        }
        public static string tooltip_GasCorrectionFactor {
            get {
                return ResourceManager.GetString("tooltip_GasCorrectionFactor", resourceCulture);
            }
        }
        public static string tooltip_ID {
            get {
                return ResourceManager.GetString("tooltip_ID", resourceCulture);
            }
        }
        public static string tooltip_InOut {
            get {
                return ResourceManager.GetString("tooltip_InOut", resourceCulture);
            }
        }
        public static string tooltip_Km {
            get {
                return ResourceManager.GetString("tooltip_Km", resourceCulture);
            }
        }
        public static string tooltip_Kr {
            get {
                return ResourceManager.GetString("tooltip_Kr", resourceCulture);
            }
        }
        public static string tooltip_LineSizing {
            get {
                return ResourceManager.GetString("tooltip_LineSizing", resourceCulture);
            }
        }
        public static string tooltip_LineSizing_Rigorous {
            get {
                return ResourceManager.GetString("tooltip_LineSizing_Rigorous", resourceCulture);
            }
        }
        public static string tooltip_LineSizing_Simple {
            get {
                return ResourceManager.GetString("tooltip_LineSizing_Simple", resourceCulture);
            }
        }
        public static string tooltip_MaximumAllowableBP {
            get {
                return ResourceManager.GetString("tooltip_MaximumAllowableBP", resourceCulture);
            }
        }
        public static string tooltip_MaximumDP {
            get {
                return ResourceManager.GetString("tooltip_MaximumDP", resourceCulture);
            }
        }
        public static string tooltip_MaxTempInDialog {
            get {
                return ResourceManager.GetString("tooltip_MaxTempInDialog", resourceCulture);
            }
        }
        public static string tooltip_ND {
            get {
                return ResourceManager.GetString("tooltip_ND", resourceCulture);
            }
        }
        public static string tooltip_NoiseHeight {
            get {
                return ResourceManager.GetString("tooltip_NoiseHeight", resourceCulture);
            }
        }
        public static string tooltip_NoiseLevel {
            get {
                return ResourceManager.GetString("tooltip_NoiseLevel", resourceCulture);
            }
        }
        public static string tooltip_OpPress {
            get {
                return ResourceManager.GetString("tooltip_OpPress", resourceCulture);
            }
        }
        public static string tooltip_OpPressSource {
            get {
                return ResourceManager.GetString("tooltip_OpPressSource", resourceCulture);
            }
        }
        public static string tooltip_OpTemp {
            get {
                return ResourceManager.GetString("tooltip_OpTemp", resourceCulture);
            }
        }
        public static string tooltip_OpTempSource {
            get {
                return ResourceManager.GetString("tooltip_OpTempSource", resourceCulture);
            }
        }
        public static string tooltip_OrificeDesignation {
            get {
                return ResourceManager.GetString("tooltip_OrificeDesignation", resourceCulture);
            }
        }
        public static string tooltip_PercOrificeUsed {
            get {
                return ResourceManager.GetString("tooltip_PercOrificeUsed", resourceCulture);
            }
        }
        public static string tooltip_Phase {
            get {
                return ResourceManager.GetString("tooltip_Phase", resourceCulture);
            }
        }
        public static string tooltip_PilotOperated {
            get {
                return ResourceManager.GetString("tooltip_PilotOperated", resourceCulture);
            }
        }
        public static string tooltip_PRDData {
            get {
                return ResourceManager.GetString("tooltip_PRDData", resourceCulture);
            }
        }
        public static string tooltip_PRDData_PRDValueType {
            get {
                return ResourceManager.GetString("tooltip_PRDData_PRDValueType", resourceCulture);
            }
        }
        public static string tooltip_PRDData_PSVValueType {
            get {
                return ResourceManager.GetString("tooltip_PRDData_PSVValueType", resourceCulture);
            }
        }
        public static string tooltip_PRDKd {
            get {
                return ResourceManager.GetString("tooltip_PRDKd", resourceCulture);
            }
        }
        public static string tooltip_PRDKr {
            get {
                return ResourceManager.GetString("tooltip_PRDKr", resourceCulture);
            }
        }
        public static string tooltip_PRDSuffix {
            get {
                return ResourceManager.GetString("tooltip_PRDSuffix", resourceCulture);
            }
        }
        public static string tooltip_PRDType {
            get {
                return ResourceManager.GetString("tooltip_PRDType", resourceCulture);
            }
        }
        public static string tooltip_PreManagerContent {
            get {
                return ResourceManager.GetString("tooltip_PreManagerContent", resourceCulture);
            }
        }
        public static string tooltip_PreManagerTitle {
            get {
                return ResourceManager.GetString("tooltip_PreManagerTitle", resourceCulture);
            }
        }
        public static string tooltip_PSVFlangeSize {
            get {
                return ResourceManager.GetString("tooltip_PSVFlangeSize", resourceCulture);
            }
        }
        public static string tooltip_RatedCapacity {
            get {
                return ResourceManager.GetString("tooltip_RatedCapacity", resourceCulture);
            }
        }
        public static string tooltip_Rating {
            get {
                return ResourceManager.GetString("tooltip_Rating", resourceCulture);
            }
        }
        public static string tooltip_RDLOverD {
            get {
                return ResourceManager.GetString("tooltip_RDLOverD", resourceCulture);
            }
        }
        public static string tooltip_ReactionForces {
            get {
                return ResourceManager.GetString("tooltip_ReactionForces", resourceCulture);
            }
        }
        public static string tooltip_RelievingPressureG {
            get {
                return ResourceManager.GetString("tooltip_RelievingPressureG", resourceCulture);
            }
        }
        public static string tooltip_RelievingTemperatureG {
            get {
                return ResourceManager.GetString("tooltip_RelievingTemperatureG", resourceCulture);
            }
        }
        public static string tooltip_RelPressOverPress {
            get {
                return ResourceManager.GetString("tooltip_RelPressOverPress", resourceCulture);
            }
        }
        public static string tooltip_RelPressRelPress {
            get {
                return ResourceManager.GetString("tooltip_RelPressRelPress", resourceCulture);
            }
        }
        public static string tooltip_RelPressSetPress {
            get {
                return ResourceManager.GetString("tooltip_RelPressSetPress", resourceCulture);
            }
        }
        public static string tooltip_RelTempMan {
            get {
                return ResourceManager.GetString("tooltip_RelTempMan", resourceCulture);
            }
        }
        public static string tooltip_RelTempRef {
            get {
                return ResourceManager.GetString("tooltip_RelTempRef", resourceCulture);
            }
        }
        public static string tooltip_RelTempVap {
            get {
                return ResourceManager.GetString("tooltip_RelTempVap", resourceCulture);
            }
        }
        public static string tooltip_RuptureDiskDiameter {
            get {
                return ResourceManager.GetString("tooltip_RuptureDiskDiameter", resourceCulture);
            }
        }
        public static string tooltip_ScenarioBPButton {
            get {
                return ResourceManager.GetString("tooltip_ScenarioBPButton", resourceCulture);
            }
        }
        public static string tooltip_ScenarioCalcRelFlow {
            get {
                return ResourceManager.GetString("tooltip_ScenarioCalcRelFlow", resourceCulture);
            }
        }
        public static string tooltip_ScenarioDesignCode {
            get {
                return ResourceManager.GetString("tooltip_ScenarioDesignCode", resourceCulture);
            }
        }
        public static string tooltip_ScenarioDischargeCoeff {
            get {
                return ResourceManager.GetString("tooltip_ScenarioDischargeCoeff", resourceCulture);
            }
        }
        public static string tooltip_ScenarioKn {
            get {
                return ResourceManager.GetString("tooltip_ScenarioKn", resourceCulture);
            }
        }
        public static string tooltip_ScenarioKshCalc {
            get {
                return ResourceManager.GetString("tooltip_ScenarioKshCalc", resourceCulture);
            }
        }
        public static string tooltip_ScenarioKshUser {
            get {
                return ResourceManager.GetString("tooltip_ScenarioKshUser", resourceCulture);
            }
        }
        public static string tooltip_ScenarioList {
            get {
                return ResourceManager.GetString("tooltip_ScenarioList", resourceCulture);
            }
        }
        public static string tooltip_ScenarioManualRelFlow {
            get {
                return ResourceManager.GetString("tooltip_ScenarioManualRelFlow", resourceCulture);
            }
        }
        public static string tooltip_ScenarioName {
            get {
                return ResourceManager.GetString("tooltip_ScenarioName", resourceCulture);
            }
        }
        public static string tooltip_ScenarioOverrideStream {
            get {
                return ResourceManager.GetString("tooltip_ScenarioOverrideStream", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRefRelFlow {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRefRelFlow", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRefRelTemp {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRefRelTemp", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRefStream {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRefStream", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRelPress {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRelPress", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRelPressCalc {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRelPressCalc", resourceCulture);
            }
        }
        public static string tooltip_ScenarioRelTemp {
            get {
                return ResourceManager.GetString("tooltip_ScenarioRelTemp", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelCVRelated {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelCVRelated", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelDistCol {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelDistCol", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelFlare {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelFlare", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelGeneral {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelGeneral", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelHeatCool {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelHeatCool", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSelRxn {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSelRxn", resourceCulture);
            }
        }
        public static string tooltip_ScenarioSizingCase {
            get {
                return ResourceManager.GetString("tooltip_ScenarioSizingCase", resourceCulture);
            }
        }
        public static string tooltip_ScenarioTotalBP {
            get {
                return ResourceManager.GetString("tooltip_ScenarioTotalBP", resourceCulture);
            }
        }
        public static string tooltip_ScenarioUserRelTemp {
            get {
                return ResourceManager.GetString("tooltip_ScenarioUserRelTemp", resourceCulture);
            }
        }
        public static string tooltip_ScenarioViscCoeff {
            get {
                return ResourceManager.GetString("tooltip_ScenarioViscCoeff", resourceCulture);
            }
        }
        public static string tooltip_SelCapacity {
            get {
                return ResourceManager.GetString("tooltip_SelCapacity", resourceCulture);
            }
        }
        public static string tooltip_SelectedLineSizingScenario {
            get {
                return ResourceManager.GetString("tooltip_SelectedLineSizingScenario", resourceCulture);
            }
        }
        public static string tooltip_SelectedOrifice {
            get {
                return ResourceManager.GetString("tooltip_SelectedOrifice", resourceCulture);
            }
        }
        public static string tooltip_Sizing_HEM {
            get {
                return ResourceManager.GetString("tooltip_Sizing_HEM", resourceCulture);
            }
        }
        public static string tooltip_Sizing_Liquid {
            get {
                return ResourceManager.GetString("tooltip_Sizing_Liquid", resourceCulture);
            }
        }
        public static string tooltip_Sizing_MixedA {
            get {
                return ResourceManager.GetString("tooltip_Sizing_MixedA", resourceCulture);
            }
        }
        public static string tooltip_Sizing_MixedB {
            get {
                return ResourceManager.GetString("tooltip_Sizing_MixedB", resourceCulture);
            }
        }
        public static string tooltip_Sizing_MixedC {
            get {
                return ResourceManager.GetString("tooltip_Sizing_MixedC", resourceCulture);
            }
        }
        public static string tooltip_Sizing_Steam {
            get {
                return ResourceManager.GetString("tooltip_Sizing_Steam", resourceCulture);
            }
        }
        public static string tooltip_Sizing_Vapor {
            get {
                return ResourceManager.GetString("tooltip_Sizing_Vapor", resourceCulture);
            }
        }
        public static string tooltip_SMLiquid {
            get {
                return ResourceManager.GetString("tooltip_SMLiquid", resourceCulture);
            }
        }
        public static string tooltip_SMMixedA {
            get {
                return ResourceManager.GetString("tooltip_SMMixedA", resourceCulture);
            }
        }
        public static string tooltip_SMMixedB {
            get {
                return ResourceManager.GetString("tooltip_SMMixedB", resourceCulture);
            }
        }
        public static string tooltip_SMMixedC {
            get {
                return ResourceManager.GetString("tooltip_SMMixedC", resourceCulture);
            }
        }
        public static string tooltip_SMMixedD {
            get {
                return ResourceManager.GetString("tooltip_SMMixedD", resourceCulture);
            }
        }
        public static string tooltip_SMNonCertified {
            get {
                return ResourceManager.GetString("tooltip_SMNonCertified", resourceCulture);
            }
        }
        public static string tooltip_SMSteam {
            get {
                return ResourceManager.GetString("tooltip_SMSteam", resourceCulture);
            }
        }
        public static string tooltip_SMVapor {
            get {
                return ResourceManager.GetString("tooltip_SMVapor", resourceCulture);
            }
        }
        public static string tooltip_SpecificHeatRatiok {
            get {
                return ResourceManager.GetString("tooltip_SpecificHeatRatiok", resourceCulture);
            }
        }
        public static string tooltip_SpecifiedEquivalentLength {
            get {
                return ResourceManager.GetString("tooltip_SpecifiedEquivalentLength", resourceCulture);
            }
        }
        public static string tooltip_StatePhase {
            get {
                return ResourceManager.GetString("tooltip_StatePhase", resourceCulture);
            }
        }
        public static string tooltip_TankCalcEnvFactor {
            get {
                return ResourceManager.GetString("tooltip_TankCalcEnvFactor", resourceCulture);
            }
        }
        public static string tooltip_TankDesignCode {
            get {
                return ResourceManager.GetString("tooltip_TankDesignCode", resourceCulture);
            }
        }
        public static string tooltip_TankDesignPress {
            get {
                return ResourceManager.GetString("tooltip_TankDesignPress", resourceCulture);
            }
        }
        public static string tooltip_TankDiameter {
            get {
                return ResourceManager.GetString("tooltip_TankDiameter", resourceCulture);
            }
        }
        public static string tooltip_TankEnvFactor {
            get {
                return ResourceManager.GetString("tooltip_TankEnvFactor", resourceCulture);
            }
        }
        public static string tooltip_TankESetPress {
            get {
                return ResourceManager.GetString("tooltip_TankESetPress", resourceCulture);
            }
        }
        public static string tooltip_TankEvaRate {
            get {
                return ResourceManager.GetString("tooltip_TankEvaRate", resourceCulture);
            }
        }
        public static string tooltip_TankExposedArea {
            get {
                return ResourceManager.GetString("tooltip_TankExposedArea", resourceCulture);
            }
        }
        public static string tooltip_TankFireThermalCond {
            get {
                return ResourceManager.GetString("tooltip_TankFireThermalCond", resourceCulture);
            }
        }
        public static string tooltip_TankFlameHeight {
            get {
                return ResourceManager.GetString("tooltip_TankFlameHeight", resourceCulture);
            }
        }
        public static string tooltip_TankGasTemp {
            get {
                return ResourceManager.GetString("tooltip_TankGasTemp", resourceCulture);
            }
        }
        public static string tooltip_TankHeatInput {
            get {
                return ResourceManager.GetString("tooltip_TankHeatInput", resourceCulture);
            }
        }
        public static string tooltip_TankHeight {
            get {
                return ResourceManager.GetString("tooltip_TankHeight", resourceCulture);
            }
        }
        public static string tooltip_TankLatentHeat {
            get {
                return ResourceManager.GetString("tooltip_TankLatentHeat", resourceCulture);
            }
        }
        public static string tooltip_TankLatitude {
            get {
                return ResourceManager.GetString("tooltip_TankLatitude", resourceCulture);
            }
        }
        public static string tooltip_TankLiquidMovement {
            get {
                return ResourceManager.GetString("tooltip_TankLiquidMovement", resourceCulture);
            }
        }
        public static string tooltip_TankMaxLiqInf {
            get {
                return ResourceManager.GetString("tooltip_TankMaxLiqInf", resourceCulture);
            }
        }
        public static string tooltip_TankMaxLiqOutf {
            get {
                return ResourceManager.GetString("tooltip_TankMaxLiqOutf", resourceCulture);
            }
        }
        public static string tooltip_TankMaxOperTemp {
            get {
                return ResourceManager.GetString("tooltip_TankMaxOperTemp", resourceCulture);
            }
        }
        public static string tooltip_TankMolWei {
            get {
                return ResourceManager.GetString("tooltip_TankMolWei", resourceCulture);
            }
        }
    }
}
