#pragma warning disable 1591

namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    
    
    public partial class FormResource {
        
        public static string lbl_CalcFlow {
            get {
                return ResourceManager.GetString("lbl_CalcFlow", resourceCulture);
            }
        }
        
        public static string lbl_CalcOrifice {
            get {
                return ResourceManager.GetString("lbl_CalcOrifice", resourceCulture);
            }
        }
        
        public static string lbl_CalcRDDiam {
            get {
                return ResourceManager.GetString("lbl_CalcRDDiam", resourceCulture);
            }
        }
        
        public static string lbl_Calculated {
            get {
                return ResourceManager.GetString("lbl_Calculated", resourceCulture);
            }
        }
        
        public static string lbl_Calculation {
            get {
                return ResourceManager.GetString("lbl_Calculation", resourceCulture);
            }
        }
        
        public static string lbl_CalEnvFactor {
            get {
                return ResourceManager.GetString("lbl_CalEnvFactor", resourceCulture);
            }
        }
        
        public static string lbl_CalHeatCap {
            get {
                return ResourceManager.GetString("lbl_CalHeatCap", resourceCulture);
            }
        }
        
        public static string lbl_CalHeatInput {
            get {
                return ResourceManager.GetString("lbl_CalHeatInput", resourceCulture);
            }
        }
        
        public static string lbl_CalMassFlow {
            get {
                return ResourceManager.GetString("lbl_CalMassFlow", resourceCulture);
            }
        }
        
        public static string lbl_CalNotes {
            get {
                return ResourceManager.GetString("lbl_CalNotes", resourceCulture);
            }
        }
        
        public static string lbl_CalOrifice {
            get {
                return ResourceManager.GetString("lbl_CalOrifice", resourceCulture);
            }
        }
        
        public static string lbl_CalOriTwoLine {
            get {
                return ResourceManager.GetString("lbl_CalOriTwoLine", resourceCulture);
            }
        }
        
        public static string lbl_CalParameters {
            get {
                return ResourceManager.GetString("lbl_CalParameters", resourceCulture);
            }
        }
        
        public static string lbl_CalRelFlow {
            get {
                return ResourceManager.GetString("lbl_CalRelFlow", resourceCulture);
            }
        }
        
        public static string lbl_CapPer {
            get {
                return ResourceManager.GetString("lbl_CapPer", resourceCulture);
            }
        }
        
        public static string lbl_CapUncertFact {
            get {
                return ResourceManager.GetString("lbl_CapUncertFact", resourceCulture);
            }
        }
        
        public static string lbl_CapUsed {
            get {
                return ResourceManager.GetString("lbl_CapUsed", resourceCulture);
            }
        }
        
        public static string lbl_Cg {
            get {
                return ResourceManager.GetString("lbl_Cg", resourceCulture);
            }
        }
        
        public static string lbl_CheckBoxAdequate {
            get {
                return ResourceManager.GetString("lbl_CheckBoxAdequate", resourceCulture);
            }
        }
        
        public static string lbl_CheckBoxRupture {
            get {
                return ResourceManager.GetString("lbl_CheckBoxRupture", resourceCulture);
            }
        }
        
        public static string lbl_checkvclear {
            get {
                return ResourceManager.GetString("lbl_checkvclear", resourceCulture);
            }
        }
        
        public static string lbl_checkvconv {
            get {
                return ResourceManager.GetString("lbl_checkvconv", resourceCulture);
            }
        }
        
        public static string lbl_ChokingPre {
            get {
                return ResourceManager.GetString("lbl_ChokingPre", resourceCulture);
            }
        }
        
        public static string lbl_CoeBasis {
            get {
                return ResourceManager.GetString("lbl_CoeBasis", resourceCulture);
            }
        }
        
        public static string lbl_Coeff_Kd {
            get {
                return ResourceManager.GetString("lbl_Coeff_Kd", resourceCulture);
            }
        }
        
        public static string lbl_ComDefandProCal {
            get {
                return ResourceManager.GetString("lbl_ComDefandProCal", resourceCulture);
            }
        }
        
        public static string lbl_ComFactorZ {
            get {
                return ResourceManager.GetString("lbl_ComFactorZ", resourceCulture);
            }
        }
        
        public static string lbl_ComponentName {
            get {
                return ResourceManager.GetString("lbl_ComponentName", resourceCulture);
            }
        }
        
        public static string lbl_Compress {
            get {
                return ResourceManager.GetString("lbl_Compress", resourceCulture);
            }
        }
        
        public static string lbl_Compressibility {
            get {
                return ResourceManager.GetString("lbl_Compressibility", resourceCulture);
            }
        }
        
        public static string lbl_ConIn {
            get {
                return ResourceManager.GetString("lbl_ConIn", resourceCulture);
            }
        }
        
        public static string lbl_ConPiece {
            get {
                return ResourceManager.GetString("lbl_ConPiece", resourceCulture);
            }
        }
        
        public static string lbl_conPSV {
            get {
                return ResourceManager.GetString("lbl_conPSV", resourceCulture);
            }
        }
        
        public static string lbl_ConSupBP {
            get {
                return ResourceManager.GetString("lbl_ConSupBP", resourceCulture);
            }
        }
        
        public static string lbl_ControlValveCV {
            get {
                return ResourceManager.GetString("lbl_ControlValveCV", resourceCulture);
            }
        }
        
        public static string lbl_ControlValveFailsWO {
            get {
                return ResourceManager.GetString("lbl_ControlValveFailsWO", resourceCulture);
            }
        }
        
        public static string lbl_ControlValveFailure {
            get {
                return ResourceManager.GetString("lbl_ControlValveFailure", resourceCulture);
            }
        }
        
        public static string lbl_ConValCV {
            get {
                return ResourceManager.GetString("lbl_ConValCV", resourceCulture);
            }
        }
        
        public static string lbl_ConValFailInput {
            get {
                return ResourceManager.GetString("lbl_ConValFailInput", resourceCulture);
            }
        }
        
        public static string lbl_ConValFailVapor {
            get {
                return ResourceManager.GetString("lbl_ConValFailVapor", resourceCulture);
            }
        }
        
        public static string lbl_ConValRelated {
            get {
                return ResourceManager.GetString("lbl_ConValRelated", resourceCulture);
            }
        }
        
        public static string lbl_ConvectionPerc {
            get {
                return ResourceManager.GetString("lbl_ConvectionPerc", resourceCulture);
            }
        }
        
        public static string lbl_CoolingWaterFailureWO {
            get {
                return ResourceManager.GetString("lbl_CoolingWaterFailureWO", resourceCulture);
            }
        }
        
        public static string lbl_Cp {
            get {
                return ResourceManager.GetString("lbl_Cp", resourceCulture);
            }
        }
        
        public static string lbl_CpCvSelection {
            get {
                return ResourceManager.GetString("lbl_CpCvSelection", resourceCulture);
            }
        }
        
        public static string lbl_CriFlowFactor {
            get {
                return ResourceManager.GetString("lbl_CriFlowFactor", resourceCulture);
            }
        }
        
        public static string lbl_CriticalFlowFactor {
            get {
                return ResourceManager.GetString("lbl_CriticalFlowFactor", resourceCulture);
            }
        }
        
        public static string lbl_CurrentScenario {
            get {
                return ResourceManager.GetString("lbl_CurrentScenario", resourceCulture);
            }
        }
        
        public static string lbl_CustomArrangement {
            get {
                return ResourceManager.GetString("lbl_CustomArrangement", resourceCulture);
            }
        }
        
        public static string lbl_Cv {
            get {
                return ResourceManager.GetString("lbl_Cv", resourceCulture);
            }
        }
        
        public static string lbl_DefaultValues {
            get {
                return ResourceManager.GetString("lbl_DefaultValues", resourceCulture);
            }
        }
        
        public static string lbl_Density {
            get {
                return ResourceManager.GetString("lbl_Density", resourceCulture);
            }
        }
        
        public static string lbl_DensityT1 {
            get {
                return ResourceManager.GetString("lbl_DensityT1", resourceCulture);
            }
        }
        
        public static string lbl_DensityT2 {
            get {
                return ResourceManager.GetString("lbl_DensityT2", resourceCulture);
            }
        }
        
        public static string lbl_DesignCode {
            get {
                return ResourceManager.GetString("lbl_DesignCode", resourceCulture);
            }
        }
        
        public static string lbl_DesignMode {
            get {
                return ResourceManager.GetString("lbl_DesignMode", resourceCulture);
            }
        }
        
        public static string lbl_DesignOrifice {
            get {
                return ResourceManager.GetString("lbl_DesignOrifice", resourceCulture);
            }
        }
        
        public static string lbl_DesignTemp {
            get {
                return ResourceManager.GetString("lbl_DesignTemp", resourceCulture);
            }
        }
        
        public static string lbl_DesTemp {
            get {
                return ResourceManager.GetString("lbl_DesTemp", resourceCulture);
            }
        }
        
        public static string lbl_diaIn {
            get {
                return ResourceManager.GetString("lbl_diaIn", resourceCulture);
            }
        }
        
        public static string lbl_Diameter {
            get {
                return ResourceManager.GetString("lbl_Diameter", resourceCulture);
            }
        }
        
        public static string lbl_diaOut {
            get {
                return ResourceManager.GetString("lbl_diaOut", resourceCulture);
            }
        }
        
        public static string lbl_Discharge {
            get {
                return ResourceManager.GetString("lbl_Discharge", resourceCulture);
            }
        }
        
        public static string lbl_DisCoeff {
            get {
                return ResourceManager.GetString("lbl_DisCoeff", resourceCulture);
            }
        }
        
        public static string lbl_DisColTower {
            get {
                return ResourceManager.GetString("lbl_DisColTower", resourceCulture);
            }
        }
        
        public static string lbl_DiskFactor {
            get {
                return ResourceManager.GetString("lbl_DiskFactor", resourceCulture);
            }
        }
        
        public static string lbl_DiskLD {
            get {
                return ResourceManager.GetString("lbl_DiskLD", resourceCulture);
            }
        }
        
        public static string lbl_DisplayCompositions {
            get {
                return ResourceManager.GetString("lbl_DisplayCompositions", resourceCulture);
            }
        }
        
        public static string lbl_DisRatingRes {
            get {
                return ResourceManager.GetString("lbl_DisRatingRes", resourceCulture);
            }
        }
        
        public static string lbl_DownStream {
            get {
                return ResourceManager.GetString("lbl_DownStream", resourceCulture);
            }
        }
        
        public static string lbl_DPress {
            get {
                return ResourceManager.GetString("lbl_DPress", resourceCulture);
            }
        }
        
        public static string lbl_DrainageFirefighting {
            get {
                return ResourceManager.GetString("lbl_DrainageFirefighting", resourceCulture);
            }
        }
        
        public static string lbl_DTemp {
            get {
                return ResourceManager.GetString("lbl_DTemp", resourceCulture);
            }
        }
        
        public static string lbl_DVaporRate {
            get {
                return ResourceManager.GetString("lbl_DVaporRate", resourceCulture);
            }
        }
        
        public static string lbl_Edit {
            get {
                return ResourceManager.GetString("lbl_Edit", resourceCulture);
            }
        }
        
        public static string lbl_Elbow {
            get {
                return ResourceManager.GetString("lbl_Elbow", resourceCulture);
            }
        }
        
        public static string lbl_Elveation {
            get {
                return ResourceManager.GetString("lbl_Elveation", resourceCulture);
            }
        }
        
        public static string lbl_EmergDevName {
            get {
                return ResourceManager.GetString("lbl_EmergDevName", resourceCulture);
            }
        }
        
        public static string lbl_EmergDevType {
            get {
                return ResourceManager.GetString("lbl_EmergDevType", resourceCulture);
            }
        }
        
        public static string lbl_EmerVentingInput {
            get {
                return ResourceManager.GetString("lbl_EmerVentingInput", resourceCulture);
            }
        }
        
        public static string lbl_EmeSceName {
            get {
                return ResourceManager.GetString("lbl_EmeSceName", resourceCulture);
            }
        }
        
        public static string lbl_EmeSceType {
            get {
                return ResourceManager.GetString("lbl_EmeSceType", resourceCulture);
            }
        }
        
        public static string lbl_EmSP {
            get {
                return ResourceManager.GetString("lbl_EmSP", resourceCulture);
            }
        }
        
        public static string lbl_EnlargeOut {
            get {
                return ResourceManager.GetString("lbl_EnlargeOut", resourceCulture);
            }
        }
        
        public static string lbl_EnlargePiece {
            get {
                return ResourceManager.GetString("lbl_EnlargePiece", resourceCulture);
            }
        }
        
        public static string lbl_Enthalpy {
            get {
                return ResourceManager.GetString("lbl_Enthalpy", resourceCulture);
            }
        }
        
        public static string lbl_Entropy {
            get {
                return ResourceManager.GetString("lbl_Entropy", resourceCulture);
            }
        }
        
        public static string lbl_EnvFactorF {
            get {
                return ResourceManager.GetString("lbl_EnvFactorF", resourceCulture);
            }
        }
        
        public static string lbl_EquiCalc {
            get {
                return ResourceManager.GetString("lbl_EquiCalc", resourceCulture);
            }
        }
        
        public static string lbl_EquilizeFlow {
            get {
                return ResourceManager.GetString("lbl_EquilizeFlow", resourceCulture);
            }
        }
        
        public static string lbl_Error {
            get {
                return ResourceManager.GetString("lbl_Error", resourceCulture);
            }
        }
        
        public static string lbl_EstimateLatentHeat {
            get {
                return ResourceManager.GetString("lbl_EstimateLatentHeat", resourceCulture);
            }
        }
        
        public static string lbl_EtaC {
            get {
                return ResourceManager.GetString("lbl_EtaC", resourceCulture);
            }
        }
        
        public static string lbl_ETFTitle {
            get {
                return ResourceManager.GetString("lbl_ETFTitle", resourceCulture);
            }
        }
        
        public static string lbl_ETMTitle {
            get {
                return ResourceManager.GetString("lbl_ETMTitle", resourceCulture);
            }
        }
        
        public static string lbl_ETVTitle {
            get {
                return ResourceManager.GetString("lbl_ETVTitle", resourceCulture);
            }
        }
        
        public static string lbl_EvaporRate {
            get {
                return ResourceManager.GetString("lbl_EvaporRate", resourceCulture);
            }
        }
        
        public static string lbl_ExchTubeRuptureWO {
            get {
                return ResourceManager.GetString("lbl_ExchTubeRuptureWO", resourceCulture);
            }
        }
        
        public static string lbl_ExpanCoef {
            get {
                return ResourceManager.GetString("lbl_ExpanCoef", resourceCulture);
            }
        }
        
        public static string lbl_ExposedArea {
            get {
                return ResourceManager.GetString("lbl_ExposedArea", resourceCulture);
            }
        }
        
        public static string lbl_ExpVolume {
            get {
                return ResourceManager.GetString("lbl_ExpVolume", resourceCulture);
            }
        }
        
        public static string lbl_ExternalFire {
            get {
                return ResourceManager.GetString("lbl_ExternalFire", resourceCulture);
            }
        }
        
        public static string lbl_FanFailureWO {
            get {
                return ResourceManager.GetString("lbl_FanFailureWO", resourceCulture);
            }
        }
        
        public static string lbl_FFTitle {
            get {
                return ResourceManager.GetString("lbl_FFTitle", resourceCulture);
            }
        }
        
        public static string lbl_Final {
            get {
                return ResourceManager.GetString("lbl_Final", resourceCulture);
            }
        }
        
        public static string lbl_FinalTemp {
            get {
                return ResourceManager.GetString("lbl_FinalTemp", resourceCulture);
            }
        }
        
        public static string lbl_FinalVaporized {
            get {
                return ResourceManager.GetString("lbl_FinalVaporized", resourceCulture);
            }
        }
        
        public static string lbl_Fire {
            get {
                return ResourceManager.GetString("lbl_Fire", resourceCulture);
            }
        }
        
        public static string lbl_FireAdequate {
            get {
                return ResourceManager.GetString("lbl_FireAdequate", resourceCulture);
            }
        }
        
        public static string lbl_FireC0 {
            get {
                return ResourceManager.GetString("lbl_FireC0", resourceCulture);
            }
        }
        
        public static string lbl_FireC0Bubbly {
            get {
                return ResourceManager.GetString("lbl_FireC0Bubbly", resourceCulture);
            }
        }
        
        public static string lbl_FireC0ChurnTurbulent {
            get {
                return ResourceManager.GetString("lbl_FireC0ChurnTurbulent", resourceCulture);
            }
        }
        
        public static string lbl_FireCalculateDisengagement {
            get {
                return ResourceManager.GetString("lbl_FireCalculateDisengagement", resourceCulture);
            }
        }
        
        public static string lbl_FireCalType {
            get {
                return ResourceManager.GetString("lbl_FireCalType", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementFullVesselArea {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementFullVesselArea", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementFullVesselHeatInput {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementFullVesselHeatInput", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementHeatOfVapAtSet {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementHeatOfVapAtSet", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementIsTwoPhaseRelief {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementIsTwoPhaseRelief", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementLevel {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementLevel", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementLevelForEntrainment {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementLevelForEntrainment", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementLevelForSwell {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementLevelForSwell", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementLiquidDensity {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementLiquidDensity", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementLiquidSurfaceTension {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementLiquidSurfaceTension", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementRegime {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementRegime", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementSelectedRelief {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementSelectedRelief", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementSelectedReliefSource {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementSelectedReliefSource", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementTwoPhaseReliefRate {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementTwoPhaseReliefRate", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementTwoPhaseRequiredArea {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementTwoPhaseRequiredArea", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementVaporDensity {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementVaporDensity", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementVaporRate {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementVaporRate", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementVaporReliefRate {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementVaporReliefRate", resourceCulture);
            }
        }
        
        public static string lbl_FireDisengagementVaporRequiredArea {
            get {
                return ResourceManager.GetString("lbl_FireDisengagementVaporRequiredArea", resourceCulture);
            }
        }
        
        public static string lbl_FireEmeRelLoadCal {
            get {
                return ResourceManager.GetString("lbl_FireEmeRelLoadCal", resourceCulture);
            }
        }
        
        public static string lbl_FireHeatInput {
            get {
                return ResourceManager.GetString("lbl_FireHeatInput", resourceCulture);
            }
        }
        
        public static string lbl_FireLoadCalReslut {
            get {
                return ResourceManager.GetString("lbl_FireLoadCalReslut", resourceCulture);
            }
        }
        
        public static string lbl_FireTemp {
            get {
                return ResourceManager.GetString("lbl_FireTemp", resourceCulture);
            }
        }
        
        public static string lbl_FireVesselModel {
            get {
                return ResourceManager.GetString("lbl_FireVesselModel", resourceCulture);
            }
        }
        
        public static string lbl_FireWO {
            get {
                return ResourceManager.GetString("lbl_FireWO", resourceCulture);
            }
        }
        
        public static string lbl_FisherUn {
            get {
                return ResourceManager.GetString("lbl_FisherUn", resourceCulture);
            }
        }
        
        public static string lbl_FlameFromGrade {
            get {
                return ResourceManager.GetString("lbl_FlameFromGrade", resourceCulture);
            }
        }
        
        public static string lbl_FlameHeight {
            get {
                return ResourceManager.GetString("lbl_FlameHeight", resourceCulture);
            }
        }
        
        public static string lbl_Flange {
            get {
                return ResourceManager.GetString("lbl_Flange", resourceCulture);
            }
        }
        
        public static string lbl_FlangeRatingSource {
            get {
                return ResourceManager.GetString("lbl_FlangeRatingSource", resourceCulture);
            }
        }
        
        public static string lbl_Flanges {
            get {
                return ResourceManager.GetString("lbl_Flanges", resourceCulture);
            }
        }
        
        public static string lbl_Flare {
            get {
                return ResourceManager.GetString("lbl_Flare", resourceCulture);
            }
        }
        
        public static string lbl_FlashBasis {
            get {
                return ResourceManager.GetString("lbl_FlashBasis", resourceCulture);
            }
        }
        
        public static string lbl_FlashNumber {
            get {
                return ResourceManager.GetString("lbl_FlashNumber", resourceCulture);
            }
        }
        
        public static string lbl_FlowAmout {
            get {
                return ResourceManager.GetString("lbl_FlowAmout", resourceCulture);
            }
        }
        
        public static string lbl_FlowBasis {
            get {
                return ResourceManager.GetString("lbl_FlowBasis", resourceCulture);
            }
        }
        
        public static string lbl_FlowRateMethod {
            get {
                return ResourceManager.GetString("lbl_FlowRateMethod", resourceCulture);
            }
        }
        
        public static string lbl_FlowResistance {
            get {
                return ResourceManager.GetString("lbl_FlowResistance", resourceCulture);
            }
        }
        
        public static string lbl_FlowType {
            get {
                return ResourceManager.GetString("lbl_FlowType", resourceCulture);
            }
        }
        
        public static string lbl_FluidCritPre {
            get {
                return ResourceManager.GetString("lbl_FluidCritPre", resourceCulture);
            }
        }
        
        public static string lbl_FluidHeat {
            get {
                return ResourceManager.GetString("lbl_FluidHeat", resourceCulture);
            }
        }
        
        public static string lbl_FluidLatentHeat {
            get {
                return ResourceManager.GetString("lbl_FluidLatentHeat", resourceCulture);
            }
        }
        
        public static string lbl_FluidResults {
            get {
                return ResourceManager.GetString("lbl_FluidResults", resourceCulture);
            }
        }
        
        public static string lbl_FluidTemp {
            get {
                return ResourceManager.GetString("lbl_FluidTemp", resourceCulture);
            }
        }
        
        public static string lbl_FluidVis {
            get {
                return ResourceManager.GetString("lbl_FluidVis", resourceCulture);
            }
        }
        
        public static string lbl_FOpenValve {
            get {
                return ResourceManager.GetString("lbl_FOpenValve", resourceCulture);
            }
        }
        
        public static string lbl_FOper {
            get {
                return ResourceManager.GetString("lbl_FOper", resourceCulture);
            }
        }
        
        public static string lbl_Fraction {
            get {
                return ResourceManager.GetString("lbl_Fraction", resourceCulture);
            }
        }
        
        public static string lbl_FRDefault {
            get {
                return ResourceManager.GetString("lbl_FRDefault", resourceCulture);
            }
        }
        
        public static string lbl_GasCorrectionFactor {
            get {
                return ResourceManager.GetString("lbl_GasCorrectionFactor", resourceCulture);
            }
        }
        
        public static string lbl_Gate {
            get {
                return ResourceManager.GetString("lbl_Gate", resourceCulture);
            }
        }
        
        public static string lbl_Gen {
            get {
                return ResourceManager.GetString("lbl_Gen", resourceCulture);
            }
        }
        
        public static string lbl_GPD {
            get {
                return ResourceManager.GetString("lbl_GPD", resourceCulture);
            }
        }
        
        public static string lbl_GPtoRun {
            get {
                return ResourceManager.GetString("lbl_GPtoRun", resourceCulture);
            }
        }
        
        public static string lbl_GPV {
            get {
                return ResourceManager.GetString("lbl_GPV", resourceCulture);
            }
        }
        
        public static string lbl_GYP {
            get {
                return ResourceManager.GetString("lbl_GYP", resourceCulture);
            }
        }
        
        public static string lbl_h_vlo {
            get {
                return ResourceManager.GetString("lbl_h_vlo", resourceCulture);
            }
        }
        
        public static string lbl_h_vls {
            get {
                return ResourceManager.GetString("lbl_h_vls", resourceCulture);
            }
        }
        
        public static string lbl_HeadType {
            get {
                return ResourceManager.GetString("lbl_HeadType", resourceCulture);
            }
        }
        
        public static string lbl_HeatandCool {
            get {
                return ResourceManager.GetString("lbl_HeatandCool", resourceCulture);
            }
        }
        
        public static string lbl_HeatCapa {
            get {
                return ResourceManager.GetString("lbl_HeatCapa", resourceCulture);
            }
        }
        
        public static string lbl_HeatDuty {
            get {
                return ResourceManager.GetString("lbl_HeatDuty", resourceCulture);
            }
        }
        
        public static string lbl_HeatFlow {
            get {
                return ResourceManager.GetString("lbl_HeatFlow", resourceCulture);
            }
        }
        
        public static string lbl_Height {
            get {
                return ResourceManager.GetString("lbl_Height", resourceCulture);
            }
        }
        
        public static string lbl_HexaneOrSimilar {
            get {
                return ResourceManager.GetString("lbl_HexaneOrSimilar", resourceCulture);
            }
        }
        
        public static string lbl_HigherThanHexane {
            get {
                return ResourceManager.GetString("lbl_HigherThanHexane", resourceCulture);
            }
        }
        
        public static string lbl_HomoMethod {
            get {
                return ResourceManager.GetString("lbl_HomoMethod", resourceCulture);
            }
        }
        
        public static string lbl_HYSYSStream {
            get {
                return ResourceManager.GetString("lbl_HYSYSStream", resourceCulture);
            }
        }
        
        public static string lbl_IDInOut {
            get {
                return ResourceManager.GetString("lbl_IDInOut", resourceCulture);
            }
        }
        
        public static string lbl_In {
            get {
                return ResourceManager.GetString("lbl_In", resourceCulture);
            }
        }
        
        public static string lbl_Inbreathing {
            get {
                return ResourceManager.GetString("lbl_Inbreathing", resourceCulture);
            }
        }
        
        public static string lbl_IncludeSensibleHeat {
            get {
                return ResourceManager.GetString("lbl_IncludeSensibleHeat", resourceCulture);
            }
        }
        
        public static string lbl_Initial {
            get {
                return ResourceManager.GetString("lbl_Initial", resourceCulture);
            }
        }
        
        public static string lbl_InitialBP {
            get {
                return ResourceManager.GetString("lbl_InitialBP", resourceCulture);
            }
        }
        
        public static string lbl_InitialVaporized {
            get {
                return ResourceManager.GetString("lbl_InitialVaporized", resourceCulture);
            }
        }
        
        public static string lbl_Inlet {
            get {
                return ResourceManager.GetString("lbl_Inlet", resourceCulture);
            }
        }
        
        public static string lbl_InLine {
            get {
                return ResourceManager.GetString("lbl_InLine", resourceCulture);
            }
        }
        
        public static string lbl_InLineK {
            get {
                return ResourceManager.GetString("lbl_InLineK", resourceCulture);
            }
        }
        
        public static string lbl_InLineKEntrance {
            get {
                return ResourceManager.GetString("lbl_InLineKEntrance", resourceCulture);
            }
        }
        
        public static string lbl_InLinePipeLength {
            get {
                return ResourceManager.GetString("lbl_InLinePipeLength", resourceCulture);
            }
        }
        
        public static string lbl_InPipeEquivLength {
            get {
                return ResourceManager.GetString("lbl_InPipeEquivLength", resourceCulture);
            }
        }
        
        public static string lbl_InPipePressDropLimit {
            get {
                return ResourceManager.GetString("lbl_InPipePressDropLimit", resourceCulture);
            }
        }
        
        public static string lbl_InputHeat {
            get {
                return ResourceManager.GetString("lbl_InputHeat", resourceCulture);
            }
        }
        
        public static string lbl_Inputs {
            get {
                return ResourceManager.GetString("lbl_Inputs", resourceCulture);
            }
        }
        
        public static string lbl_InsSurToNonInsSurRatio {
            get {
                return ResourceManager.GetString("lbl_InsSurToNonInsSurRatio", resourceCulture);
            }
        }
        
        public static string lbl_InsTheCon {
            get {
                return ResourceManager.GetString("lbl_InsTheCon", resourceCulture);
            }
        }
        
        public static string lbl_InsThickness {
            get {
                return ResourceManager.GetString("lbl_InsThickness", resourceCulture);
            }
        }
        
        public static string lbl_Integrand {
            get {
                return ResourceManager.GetString("lbl_Integrand", resourceCulture);
            }
        }
        
        public static string lbl_IOFlow {
            get {
                return ResourceManager.GetString("lbl_IOFlow", resourceCulture);
            }
        }
        
        public static string lbl_ISA {
            get {
                return ResourceManager.GetString("lbl_ISA", resourceCulture);
            }
        }
        
        public static string lbl_Item {
            get {
                return ResourceManager.GetString("lbl_Item", resourceCulture);
            }
        }
        
        public static string lbl_Iterationk {
            get {
                return ResourceManager.GetString("lbl_Iterationk", resourceCulture);
            }
        }
        
        public static string lbl_IterationMolecularWeight {
            get {
                return ResourceManager.GetString("lbl_IterationMolecularWeight", resourceCulture);
            }
        }
        
        public static string lbl_IterationZ {
            get {
                return ResourceManager.GetString("lbl_IterationZ", resourceCulture);
            }
        }
        
        public static string lbl_Kc {
            get {
                return ResourceManager.GetString("lbl_Kc", resourceCulture);
            }
        }
        
        public static string lbl_Km {
            get {
                return ResourceManager.GetString("lbl_Km", resourceCulture);
            }
        }
        
        public static string lbl_Kr {
            get {
                return ResourceManager.GetString("lbl_Kr", resourceCulture);
            }
        }
        
        public static string lbl_Ksh {
            get {
                return ResourceManager.GetString("lbl_Ksh", resourceCulture);
            }
        }
        
        public static string lbl_LatHeat {
            get {
                return ResourceManager.GetString("lbl_LatHeat", resourceCulture);
            }
        }
        
        public static string lbl_Latitude {
            get {
                return ResourceManager.GetString("lbl_Latitude", resourceCulture);
            }
        }
        
        public static string lbl_LD {
            get {
                return ResourceManager.GetString("lbl_LD", resourceCulture);
            }
        }
        
        public static string lbl_LeungMethod {
            get {
                return ResourceManager.GetString("lbl_LeungMethod", resourceCulture);
            }
        }
        
        public static string lbl_LineFluidProperties {
            get {
                return ResourceManager.GetString("lbl_LineFluidProperties", resourceCulture);
            }
        }
        
        public static string lbl_LineRelFlow {
            get {
                return ResourceManager.GetString("lbl_LineRelFlow", resourceCulture);
            }
        }
        
        public static string lbl_LineSizingMaterial {
            get {
                return ResourceManager.GetString("lbl_LineSizingMaterial", resourceCulture);
            }
        }
        
        public static string lbl_LineSizingMethod {
            get {
                return ResourceManager.GetString("lbl_LineSizingMethod", resourceCulture);
            }
        }
        
        public static string lbl_LiqCriPre {
            get {
                return ResourceManager.GetString("lbl_LiqCriPre", resourceCulture);
            }
        }
        
        public static string lbl_LiqLevel {
            get {
                return ResourceManager.GetString("lbl_LiqLevel", resourceCulture);
            }
        }
    }
}
