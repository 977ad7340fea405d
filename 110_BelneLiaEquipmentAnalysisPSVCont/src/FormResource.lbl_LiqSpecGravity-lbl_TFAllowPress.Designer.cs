namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    public partial class FormResource {
        
        public static string lbl_LiqSpecGravity {
            get {
                return ResourceManager.GetString("lbl_LiqSpecGravity", resourceCulture);
            }
        }
        
        public static string lbl_LiqSpecHeat {
            get {
                return ResourceManager.GetString("lbl_LiqSpecHeat", resourceCulture);
            }
        }
        
        public static string lbl_Liquid {
            get {
                return ResourceManager.GetString("lbl_Liquid", resourceCulture);
            }
        }
        
        public static string lbl_LiquidMovement {
            get {
                return ResourceManager.GetString("lbl_LiquidMovement", resourceCulture);
            }
        }
        
        public static string lbl_LiqVapPre {
            get {
                return ResourceManager.GetString("lbl_LiqVapPre", resourceCulture);
            }
        }
        
        public static string lbl_LPD {
            get {
                return ResourceManager.GetString("lbl_LPD", resourceCulture);
            }
        }
        
        public static string lbl_LPV {
            get {
                return ResourceManager.GetString("lbl_LPV", resourceCulture);
            }
        }
        
        public static string lbl_LSAvgRho {
            get {
                return ResourceManager.GetString("lbl_LSAvgRho", resourceCulture);
            }
        }
        
        public static string lbl_LSAvgVel {
            get {
                return ResourceManager.GetString("lbl_LSAvgVel", resourceCulture);
            }
        }
        
        public static string lbl_LSCalcDP {
            get {
                return ResourceManager.GetString("lbl_LSCalcDP", resourceCulture);
            }
        }
        
        public static string lbl_LSCalcFlow {
            get {
                return ResourceManager.GetString("lbl_LSCalcFlow", resourceCulture);
            }
        }
        
        public static string lbl_LSCriPress {
            get {
                return ResourceManager.GetString("lbl_LSCriPress", resourceCulture);
            }
        }
        
        public static string lbl_LSCriVel {
            get {
                return ResourceManager.GetString("lbl_LSCriVel", resourceCulture);
            }
        }
        
        public static string lbl_LSMaxDp {
            get {
                return ResourceManager.GetString("lbl_LSMaxDp", resourceCulture);
            }
        }
        
        public static string lbl_LSOutVel {
            get {
                return ResourceManager.GetString("lbl_LSOutVel", resourceCulture);
            }
        }
        
        public static string lbl_LSReaForce {
            get {
                return ResourceManager.GetString("lbl_LSReaForce", resourceCulture);
            }
        }
        
        public static string lbl_LSResults {
            get {
                return ResourceManager.GetString("lbl_LSResults", resourceCulture);
            }
        }
        
        public static string lbl_MABP_BB {
            get {
                return ResourceManager.GetString("lbl_MABP_BB", resourceCulture);
            }
        }
        
        public static string lbl_MABP_Conventional {
            get {
                return ResourceManager.GetString("lbl_MABP_Conventional", resourceCulture);
            }
        }
        
        public static string lbl_MABP_Pilot {
            get {
                return ResourceManager.GetString("lbl_MABP_Pilot", resourceCulture);
            }
        }
        
        public static string lbl_MainScenarioResults {
            get {
                return ResourceManager.GetString("lbl_MainScenarioResults", resourceCulture);
            }
        }
        
        public static string lbl_Manual {
            get {
                return ResourceManager.GetString("lbl_Manual", resourceCulture);
            }
        }
        
        public static string lbl_Mass {
            get {
                return ResourceManager.GetString("lbl_Mass", resourceCulture);
            }
        }
        
        public static string lbl_MassFlowRate {
            get {
                return ResourceManager.GetString("lbl_MassFlowRate", resourceCulture);
            }
        }
        
        public static string lbl_MassFlux {
            get {
                return ResourceManager.GetString("lbl_MassFlux", resourceCulture);
            }
        }
        
        public static string lbl_MassQuality {
            get {
                return ResourceManager.GetString("lbl_MassQuality", resourceCulture);
            }
        }
        
        public static string lbl_Material {
            get {
                return ResourceManager.GetString("lbl_Material", resourceCulture);
            }
        }
        
        public static string lbl_MaxAllowBP {
            get {
                return ResourceManager.GetString("lbl_MaxAllowBP", resourceCulture);
            }
        }
        
        public static string lbl_MaxAllowBPPercent {
            get {
                return ResourceManager.GetString("lbl_MaxAllowBPPercent", resourceCulture);
            }
        }
        
        public static string lbl_Maximum {
            get {
                return ResourceManager.GetString("lbl_Maximum", resourceCulture);
            }
        }
        
        public static string lbl_MaxLiquidInflow {
            get {
                return ResourceManager.GetString("lbl_MaxLiquidInflow", resourceCulture);
            }
        }
        
        public static string lbl_MaxLiquidOutflow {
            get {
                return ResourceManager.GetString("lbl_MaxLiquidOutflow", resourceCulture);
            }
        }
        
        public static string lbl_MaxOperTemp {
            get {
                return ResourceManager.GetString("lbl_MaxOperTemp", resourceCulture);
            }
        }
        
        public static string lbl_MaxWallTemp {
            get {
                return ResourceManager.GetString("lbl_MaxWallTemp", resourceCulture);
            }
        }
        
        public static string lbl_Messages {
            get {
                return ResourceManager.GetString("lbl_Messages", resourceCulture);
            }
        }
        
        public static string lbl_Mixed {
            get {
                return ResourceManager.GetString("lbl_Mixed", resourceCulture);
            }
        }
        
        public static string lbl_MixedA {
            get {
                return ResourceManager.GetString("lbl_MixedA", resourceCulture);
            }
        }
        
        public static string lbl_MixedABResults {
            get {
                return ResourceManager.GetString("lbl_MixedABResults", resourceCulture);
            }
        }
        
        public static string lbl_MixedB {
            get {
                return ResourceManager.GetString("lbl_MixedB", resourceCulture);
            }
        }
        
        public static string lbl_MixedC {
            get {
                return ResourceManager.GetString("lbl_MixedC", resourceCulture);
            }
        }
        
        public static string lbl_MixedCResults {
            get {
                return ResourceManager.GetString("lbl_MixedCResults", resourceCulture);
            }
        }
        
        public static string lbl_MixedDirect {
            get {
                return ResourceManager.GetString("lbl_MixedDirect", resourceCulture);
            }
        }
        
        public static string lbl_Mole {
            get {
                return ResourceManager.GetString("lbl_Mole", resourceCulture);
            }
        }
        
        public static string lbl_MoleVF {
            get {
                return ResourceManager.GetString("lbl_MoleVF", resourceCulture);
            }
        }
        
        public static string lbl_MoreDetails {
            get {
                return ResourceManager.GetString("lbl_MoreDetails", resourceCulture);
            }
        }
        
        public static string lbl_multiphaseflow {
            get {
                return ResourceManager.GetString("lbl_multiphaseflow", resourceCulture);
            }
        }
        
        public static string lbl_Multiplier {
            get {
                return ResourceManager.GetString("lbl_Multiplier", resourceCulture);
            }
        }
        
        public static string lbl_MultiValve {
            get {
                return ResourceManager.GetString("lbl_MultiValve", resourceCulture);
            }
        }
        
        public static string lbl_MulValveConfig {
            get {
                return ResourceManager.GetString("lbl_MulValveConfig", resourceCulture);
            }
        }
        
        public static string lbl_MW {
            get {
                return ResourceManager.GetString("lbl_MW", resourceCulture);
            }
        }
        
        public static string lbl_Name {
            get {
                return ResourceManager.GetString("lbl_Name", resourceCulture);
            }
        }
        
        public static string lbl_NDInOut {
            get {
                return ResourceManager.GetString("lbl_NDInOut", resourceCulture);
            }
        }
        
        public static string lbl_NegDesPRange {
            get {
                return ResourceManager.GetString("lbl_NegDesPRange", resourceCulture);
            }
        }
        
        public static string lbl_NoDatabaseEntry {
            get {
                return ResourceManager.GetString("lbl_NoDatabaseEntry", resourceCulture);
            }
        }
        
        public static string lbl_NoDatabaseEntry_LanroVex {
            get {
                return ResourceManager.GetString("lbl_NoDatabaseEntry_LanroVex", resourceCulture);
            }
        }
        
        public static string lbl_NoiseHeight {
            get {
                return ResourceManager.GetString("lbl_NoiseHeight", resourceCulture);
            }
        }
        
        public static string lbl_NoiseHL {
            get {
                return ResourceManager.GetString("lbl_NoiseHL", resourceCulture);
            }
        }
        
        public static string lbl_NoiseLevel {
            get {
                return ResourceManager.GetString("lbl_NoiseLevel", resourceCulture);
            }
        }
        
        public static string lbl_NoiseResults {
            get {
                return ResourceManager.GetString("lbl_NoiseResults", resourceCulture);
            }
        }
        
        public static string lbl_NomFlowProc {
            get {
                return ResourceManager.GetString("lbl_NomFlowProc", resourceCulture);
            }
        }
        
        public static string lbl_NormalizeFlow {
            get {
                return ResourceManager.GetString("lbl_NormalizeFlow", resourceCulture);
            }
        }
        
        public static string lbl_NormalSP {
            get {
                return ResourceManager.GetString("lbl_NormalSP", resourceCulture);
            }
        }
        
        public static string lbl_NormalVacuumSP {
            get {
                return ResourceManager.GetString("lbl_NormalVacuumSP", resourceCulture);
            }
        }
        
        public static string lbl_NormBreatDevName {
            get {
                return ResourceManager.GetString("lbl_NormBreatDevName", resourceCulture);
            }
        }
        
        public static string lbl_NormVentingInput {
            get {
                return ResourceManager.GetString("lbl_NormVentingInput", resourceCulture);
            }
        }
        
        public static string lbl_nozzenter {
            get {
                return ResourceManager.GetString("lbl_nozzenter", resourceCulture);
            }
        }
        
        public static string lbl_nozzexit {
            get {
                return ResourceManager.GetString("lbl_nozzexit", resourceCulture);
            }
        }
        
        public static string lbl_Nozzle {
            get {
                return ResourceManager.GetString("lbl_Nozzle", resourceCulture);
            }
        }
        
        public static string lbl_NumofVessels {
            get {
                return ResourceManager.GetString("lbl_NumofVessels", resourceCulture);
            }
        }
        
        public static string lbl_Object {
            get {
                return ResourceManager.GetString("lbl_Object", resourceCulture);
            }
        }
        
        public static string lbl_Omega {
            get {
                return ResourceManager.GetString("lbl_Omega", resourceCulture);
            }
        }
        
        public static string lbl_OpePre {
            get {
                return ResourceManager.GetString("lbl_OpePre", resourceCulture);
            }
        }
        
        public static string lbl_Operating {
            get {
                return ResourceManager.GetString("lbl_Operating", resourceCulture);
            }
        }
        
        public static string lbl_OperPhase {
            get {
                return ResourceManager.GetString("lbl_OperPhase", resourceCulture);
            }
        }
        
        public static string lbl_OperPress {
            get {
                return ResourceManager.GetString("lbl_OperPress", resourceCulture);
            }
        }
        
        public static string lbl_OperTemp {
            get {
                return ResourceManager.GetString("lbl_OperTemp", resourceCulture);
            }
        }
        
        public static string lbl_OpeTem {
            get {
                return ResourceManager.GetString("lbl_OpeTem", resourceCulture);
            }
        }
        
        public static string lbl_OpeTempTheCap {
            get {
                return ResourceManager.GetString("lbl_OpeTempTheCap", resourceCulture);
            }
        }
        
        public static string lbl_OpPress {
            get {
                return ResourceManager.GetString("lbl_OpPress", resourceCulture);
            }
        }
        
        public static string lbl_OpRatio {
            get {
                return ResourceManager.GetString("lbl_OpRatio", resourceCulture);
            }
        }
        
        public static string lbl_OpTemp {
            get {
                return ResourceManager.GetString("lbl_OpTemp", resourceCulture);
            }
        }
        
        public static string lbl_OriDesignation {
            get {
                return ResourceManager.GetString("lbl_OriDesignation", resourceCulture);
            }
        }
        
        public static string lbl_OrificeCriticalPressure {
            get {
                return ResourceManager.GetString("lbl_OrificeCriticalPressure", resourceCulture);
            }
        }
        
        public static string lbl_OrificeSizingProperties {
            get {
                return ResourceManager.GetString("lbl_OrificeSizingProperties", resourceCulture);
            }
        }
        
        public static string lbl_OriInletFlange {
            get {
                return ResourceManager.GetString("lbl_OriInletFlange", resourceCulture);
            }
        }
        
        public static string lbl_OriInletRating {
            get {
                return ResourceManager.GetString("lbl_OriInletRating", resourceCulture);
            }
        }
        
        public static string lbl_OriOutletFlange {
            get {
                return ResourceManager.GetString("lbl_OriOutletFlange", resourceCulture);
            }
        }
        
        public static string lbl_OriOutletRating {
            get {
                return ResourceManager.GetString("lbl_OriOutletRating", resourceCulture);
            }
        }
        
        public static string lbl_Out {
            get {
                return ResourceManager.GetString("lbl_Out", resourceCulture);
            }
        }
        
        public static string lbl_Outbreathing {
            get {
                return ResourceManager.GetString("lbl_Outbreathing", resourceCulture);
            }
        }
        
        public static string lbl_Outlet {
            get {
                return ResourceManager.GetString("lbl_Outlet", resourceCulture);
            }
        }
        
        public static string lbl_OutLine {
            get {
                return ResourceManager.GetString("lbl_OutLine", resourceCulture);
            }
        }
        
        public static string lbl_OutLineFlowType {
            get {
                return ResourceManager.GetString("lbl_OutLineFlowType", resourceCulture);
            }
        }
        
        public static string lbl_OutLinePipeLength {
            get {
                return ResourceManager.GetString("lbl_OutLinePipeLength", resourceCulture);
            }
        }
        
        public static string lbl_OutPipeAvgVelLimit {
            get {
                return ResourceManager.GetString("lbl_OutPipeAvgVelLimit", resourceCulture);
            }
        }
        
        public static string lbl_OutPipeEquivLength {
            get {
                return ResourceManager.GetString("lbl_OutPipeEquivLength", resourceCulture);
            }
        }
        
        public static string lbl_OutPipeExitVelLimit {
            get {
                return ResourceManager.GetString("lbl_OutPipeExitVelLimit", resourceCulture);
            }
        }
        
        public static string lbl_PercentSetPress {
            get {
                return ResourceManager.GetString("lbl_PercentSetPress", resourceCulture);
            }
        }
        
        public static string lbl_PercentSonicVel {
            get {
                return ResourceManager.GetString("lbl_PercentSonicVel", resourceCulture);
            }
        }
        
        public static string lbl_PercentVaporized {
            get {
                return ResourceManager.GetString("lbl_PercentVaporized", resourceCulture);
            }
        }
        
        public static string lbl_PercOrificeUsed {
            get {
                return ResourceManager.GetString("lbl_PercOrificeUsed", resourceCulture);
            }
        }
        
        public static string lbl_Phase {
            get {
                return ResourceManager.GetString("lbl_Phase", resourceCulture);
            }
        }
        
        public static string lbl_PhaseMethod {
            get {
                return ResourceManager.GetString("lbl_PhaseMethod", resourceCulture);
            }
        }
        
        public static string lbl_PipeEquLen {
            get {
                return ResourceManager.GetString("lbl_PipeEquLen", resourceCulture);
            }
        }
        
        public static string lbl_PipeID {
            get {
                return ResourceManager.GetString("lbl_PipeID", resourceCulture);
            }
        }
        
        public static string lbl_PipeLenInOut {
            get {
                return ResourceManager.GetString("lbl_PipeLenInOut", resourceCulture);
            }
        }
        
        public static string lbl_PipeND {
            get {
                return ResourceManager.GetString("lbl_PipeND", resourceCulture);
            }
        }
        
        public static string lbl_PipeRough {
            get {
                return ResourceManager.GetString("lbl_PipeRough", resourceCulture);
            }
        }
        
        public static string lbl_PipeSchedule {
            get {
                return ResourceManager.GetString("lbl_PipeSchedule", resourceCulture);
            }
        }
        
        public static string lbl_PipingCon {
            get {
                return ResourceManager.GetString("lbl_PipingCon", resourceCulture);
            }
        }
        
        public static string lbl_plength {
            get {
                return ResourceManager.GetString("lbl_plength", resourceCulture);
            }
        }
        
        public static string lbl_PM {
            get {
                return ResourceManager.GetString("lbl_PM", resourceCulture);
            }
        }
        
        public static string lbl_POper {
            get {
                return ResourceManager.GetString("lbl_POper", resourceCulture);
            }
        }
        
        public static string lbl_poPSV {
            get {
                return ResourceManager.GetString("lbl_poPSV", resourceCulture);
            }
        }
        
        public static string lbl_PosDesPRange {
            get {
                return ResourceManager.GetString("lbl_PosDesPRange", resourceCulture);
            }
        }
        
        public static string lbl_PRDName {
            get {
                return ResourceManager.GetString("lbl_PRDName", resourceCulture);
            }
        }
        
        public static string lbl_PRDNotes {
            get {
                return ResourceManager.GetString("lbl_PRDNotes", resourceCulture);
            }
        }
        
        public static string lbl_PRDRename {
            get {
                return ResourceManager.GetString("lbl_PRDRename", resourceCulture);
            }
        }
        
        public static string lbl_PRDResluts {
            get {
                return ResourceManager.GetString("lbl_PRDResluts", resourceCulture);
            }
        }
        
        public static string lbl_PRDService {
            get {
                return ResourceManager.GetString("lbl_PRDService", resourceCulture);
            }
        }
        
        public static string lbl_PRDSuffix {
            get {
                return ResourceManager.GetString("lbl_PRDSuffix", resourceCulture);
            }
        }
        
        public static string lbl_PRDType {
            get {
                return ResourceManager.GetString("lbl_PRDType", resourceCulture);
            }
        }
        
        public static string lbl_PreCalSize {
            get {
                return ResourceManager.GetString("lbl_PreCalSize", resourceCulture);
            }
        }
        
        public static string lbl_PreDevArea {
            get {
                return ResourceManager.GetString("lbl_PreDevArea", resourceCulture);
            }
        }
        
        public static string lbl_Prefix {
            get {
                return ResourceManager.GetString("lbl_Prefix", resourceCulture);
            }
        }
        
        public static string lbl_PreInput {
            get {
                return ResourceManager.GetString("lbl_PreInput", resourceCulture);
            }
        }
        
        public static string lbl_PreResult {
            get {
                return ResourceManager.GetString("lbl_PreResult", resourceCulture);
            }
        }
        
        public static string lbl_Press {
            get {
                return ResourceManager.GetString("lbl_Press", resourceCulture);
            }
        }
        
        public static string lbl_Ps {
            get {
                return ResourceManager.GetString("lbl_Ps", resourceCulture);
            }
        }
        
        public static string lbl_PSVFlangeSize {
            get {
                return ResourceManager.GetString("lbl_PSVFlangeSize", resourceCulture);
            }
        }
        
        public static string lbl_PSVPiece {
            get {
                return ResourceManager.GetString("lbl_PSVPiece", resourceCulture);
            }
        }
        
        public static string lbl_PSVResults {
            get {
                return ResourceManager.GetString("lbl_PSVResults", resourceCulture);
            }
        }
        
        public static string lbl_Rated {
            get {
                return ResourceManager.GetString("lbl_Rated", resourceCulture);
            }
        }
        
        public static string lbl_RatedCap {
            get {
                return ResourceManager.GetString("lbl_RatedCap", resourceCulture);
            }
        }
        
        public static string lbl_RatedFlow {
            get {
                return ResourceManager.GetString("lbl_RatedFlow", resourceCulture);
            }
        }
        
        public static string lbl_RatingMode {
            get {
                return ResourceManager.GetString("lbl_RatingMode", resourceCulture);
            }
        }
        
        public static string lbl_RD {
            get {
                return ResourceManager.GetString("lbl_RD", resourceCulture);
            }
        }
        
        public static string lbl_RDLOverD {
            get {
                return ResourceManager.GetString("lbl_RDLOverD", resourceCulture);
            }
        }
        
        public static string lbl_RDType {
            get {
                return ResourceManager.GetString("lbl_RDType", resourceCulture);
            }
        }
        
        public static string lbl_ReacMixing {
            get {
                return ResourceManager.GetString("lbl_ReacMixing", resourceCulture);
            }
        }
        
        public static string lbl_Reference {
            get {
                return ResourceManager.GetString("lbl_Reference", resourceCulture);
            }
        }
        
        public static string lbl_ReferenceStream {
            get {
                return ResourceManager.GetString("lbl_ReferenceStream", resourceCulture);
            }
        }
        
        public static string lbl_RefluxFailureWO {
            get {
                return ResourceManager.GetString("lbl_RefluxFailureWO", resourceCulture);
            }
        }
        
        public static string lbl_RefStream {
            get {
                return ResourceManager.GetString("lbl_RefStream", resourceCulture);
            }
        }
        
        public static string lbl_RelandExitCond {
            get {
                return ResourceManager.GetString("lbl_RelandExitCond", resourceCulture);
            }
        }
        
        public static string lbl_RelCond {
            get {
                return ResourceManager.GetString("lbl_RelCond", resourceCulture);
            }
        }
        
        public static string lbl_RelFlow {
            get {
                return ResourceManager.GetString("lbl_RelFlow", resourceCulture);
            }
        }
        
        public static string lbl_RelFlowMet {
            get {
                return ResourceManager.GetString("lbl_RelFlowMet", resourceCulture);
            }
        }
        
        public static string lbl_RelFluidInletPre {
            get {
                return ResourceManager.GetString("lbl_RelFluidInletPre", resourceCulture);
            }
        }
        
        public static string lbl_RelFluidInletTemp {
            get {
                return ResourceManager.GetString("lbl_RelFluidInletTemp", resourceCulture);
            }
        }
        
        public static string lbl_RelGasTemp {
            get {
                return ResourceManager.GetString("lbl_RelGasTemp", resourceCulture);
            }
        }
        
        public static string lbl_RelGasWeight {
            get {
                return ResourceManager.GetString("lbl_RelGasWeight", resourceCulture);
            }
        }
        
        public static string lbl_Relief {
            get {
                return ResourceManager.GetString("lbl_Relief", resourceCulture);
            }
        }
        
        public static string lbl_RelievingPre {
            get {
                return ResourceManager.GetString("lbl_RelievingPre", resourceCulture);
            }
        }
        
        public static string lbl_RelievingTemperature {
            get {
                return ResourceManager.GetString("lbl_RelievingTemperature", resourceCulture);
            }
        }
        
        public static string lbl_RelInlPre {
            get {
                return ResourceManager.GetString("lbl_RelInlPre", resourceCulture);
            }
        }
        
        public static string lbl_RelInlTemp {
            get {
                return ResourceManager.GetString("lbl_RelInlTemp", resourceCulture);
            }
        }
        
        public static string lbl_RelLoad {
            get {
                return ResourceManager.GetString("lbl_RelLoad", resourceCulture);
            }
        }
        
        public static string lbl_RelPress {
            get {
                return ResourceManager.GetString("lbl_RelPress", resourceCulture);
            }
        }
        
        public static string lbl_RelPro {
            get {
                return ResourceManager.GetString("lbl_RelPro", resourceCulture);
            }
        }
        
        public static string lbl_ReqFlow {
            get {
                return ResourceManager.GetString("lbl_ReqFlow", resourceCulture);
            }
        }
        
        public static string lbl_ReqFlowSpl {
            get {
                return ResourceManager.GetString("lbl_ReqFlowSpl", resourceCulture);
            }
        }
        
        public static string lbl_ReqRelFlow {
            get {
                return ResourceManager.GetString("lbl_ReqRelFlow", resourceCulture);
            }
        }
        
        public static string lbl_Required {
            get {
                return ResourceManager.GetString("lbl_Required", resourceCulture);
            }
        }
        
        public static string lbl_RequiredFlow {
            get {
                return ResourceManager.GetString("lbl_RequiredFlow", resourceCulture);
            }
        }
        
        public static string lbl_RFPercentage {
            get {
                return ResourceManager.GetString("lbl_RFPercentage", resourceCulture);
            }
        }
        
        public static string lbl_RFTitle {
            get {
                return ResourceManager.GetString("lbl_RFTitle", resourceCulture);
            }
        }
        
        public static string lbl_Rho_l9 {
            get {
                return ResourceManager.GetString("lbl_Rho_l9", resourceCulture);
            }
        }
        
        public static string lbl_Rho_lo {
            get {
                return ResourceManager.GetString("lbl_Rho_lo", resourceCulture);
            }
        }
        
        public static string lbl_RupDisk {
            get {
                return ResourceManager.GetString("lbl_RupDisk", resourceCulture);
            }
        }
        
        public static string lbl_RupterDiskResults {
            get {
                return ResourceManager.GetString("lbl_RupterDiskResults", resourceCulture);
            }
        }
        
        public static string lbl_SceDescription {
            get {
                return ResourceManager.GetString("lbl_SceDescription", resourceCulture);
            }
        }
        
        public static string lbl_SceDesNotes {
            get {
                return ResourceManager.GetString("lbl_SceDesNotes", resourceCulture);
            }
        }
        
        public static string lbl_ScenarioName {
            get {
                return ResourceManager.GetString("lbl_ScenarioName", resourceCulture);
            }
        }
        
        public static string lbl_SceType {
            get {
                return ResourceManager.GetString("lbl_SceType", resourceCulture);
            }
        }
        
        public static string lbl_SchInOut {
            get {
                return ResourceManager.GetString("lbl_SchInOut", resourceCulture);
            }
        }
        
        public static string lbl_scorner {
            get {
                return ResourceManager.GetString("lbl_scorner", resourceCulture);
            }
        }
        
        public static string lbl_SelCapacity {
            get {
                return ResourceManager.GetString("lbl_SelCapacity", resourceCulture);
            }
        }
        
        public static string lbl_Selected {
            get {
                return ResourceManager.GetString("lbl_Selected", resourceCulture);
            }
        }
        
        public static string lbl_SelectOri {
            get {
                return ResourceManager.GetString("lbl_SelectOri", resourceCulture);
            }
        }
        
        public static string lbl_SelOrifice {
            get {
                return ResourceManager.GetString("lbl_SelOrifice", resourceCulture);
            }
        }
        
        public static string lbl_SelRDDiam {
            get {
                return ResourceManager.GetString("lbl_SelRDDiam", resourceCulture);
            }
        }
        
        public static string lbl_SelRDOrifice {
            get {
                return ResourceManager.GetString("lbl_SelRDOrifice", resourceCulture);
            }
        }
        
        public static string lbl_SemiIdealk {
            get {
                return ResourceManager.GetString("lbl_SemiIdealk", resourceCulture);
            }
        }
        
        public static string lbl_SensibleHeat {
            get {
                return ResourceManager.GetString("lbl_SensibleHeat", resourceCulture);
            }
        }
        
        public static string lbl_Service {
            get {
                return ResourceManager.GetString("lbl_Service", resourceCulture);
            }
        }
        
        public static string lbl_SetPreInc {
            get {
                return ResourceManager.GetString("lbl_SetPreInc", resourceCulture);
            }
        }
        
        public static string lbl_SetPressure {
            get {
                return ResourceManager.GetString("lbl_SetPressure", resourceCulture);
            }
        }
        
        public static string lbl_SinglePSizing {
            get {
                return ResourceManager.GetString("lbl_SinglePSizing", resourceCulture);
            }
        }
        
        public static string lbl_SingleValve {
            get {
                return ResourceManager.GetString("lbl_SingleValve", resourceCulture);
            }
        }
        
        public static string lbl_SizingInputs {
            get {
                return ResourceManager.GetString("lbl_SizingInputs", resourceCulture);
            }
        }
        
        public static string lbl_SizingMethod {
            get {
                return ResourceManager.GetString("lbl_SizingMethod", resourceCulture);
            }
        }
        
        public static string lbl_SizingSceName {
            get {
                return ResourceManager.GetString("lbl_SizingSceName", resourceCulture);
            }
        }
        
        public static string lbl_Spare {
            get {
                return ResourceManager.GetString("lbl_Spare", resourceCulture);
            }
        }
        
        public static string lbl_SpecHeatRatio {
            get {
                return ResourceManager.GetString("lbl_SpecHeatRatio", resourceCulture);
            }
        }
        
        public static string lbl_Specified {
            get {
                return ResourceManager.GetString("lbl_Specified", resourceCulture);
            }
        }
        
        public static string lbl_SpeGravity {
            get {
                return ResourceManager.GetString("lbl_SpeGravity", resourceCulture);
            }
        }
        
        public static string lbl_SpeHeatRatio {
            get {
                return ResourceManager.GetString("lbl_SpeHeatRatio", resourceCulture);
            }
        }
        
        public static string lbl_SpeRelFlow {
            get {
                return ResourceManager.GetString("lbl_SpeRelFlow", resourceCulture);
            }
        }
        
        public static string lbl_SPPercentage {
            get {
                return ResourceManager.GetString("lbl_SPPercentage", resourceCulture);
            }
        }
        
        public static string lbl_SPressure {
            get {
                return ResourceManager.GetString("lbl_SPressure", resourceCulture);
            }
        }
        
        public static string lbl_StatePhase {
            get {
                return ResourceManager.GetString("lbl_StatePhase", resourceCulture);
            }
        }
        
        public static string lbl_Status {
            get {
                return ResourceManager.GetString("lbl_Status", resourceCulture);
            }
        }
        
        public static string lbl_Steam {
            get {
                return ResourceManager.GetString("lbl_Steam", resourceCulture);
            }
        }
        
        public static string lbl_Step1 {
            get {
                return ResourceManager.GetString("lbl_Step1", resourceCulture);
            }
        }
        
        public static string lbl_Step2 {
            get {
                return ResourceManager.GetString("lbl_Step2", resourceCulture);
            }
        }
        
        public static string lbl_Step3 {
            get {
                return ResourceManager.GetString("lbl_Step3", resourceCulture);
            }
        }
        
        public static string lbl_StepNumber {
            get {
                return ResourceManager.GetString("lbl_StepNumber", resourceCulture);
            }
        }
        
        public static string lbl_Summation {
            get {
                return ResourceManager.GetString("lbl_Summation", resourceCulture);
            }
        }
        
        public static string lbl_tankCode {
            get {
                return ResourceManager.GetString("lbl_tankCode", resourceCulture);
            }
        }
        
        public static string lbl_TankDesignInput {
            get {
                return ResourceManager.GetString("lbl_TankDesignInput", resourceCulture);
            }
        }
        
        public static string lbl_TankDesPress {
            get {
                return ResourceManager.GetString("lbl_TankDesPress", resourceCulture);
            }
        }
        
        public static string lbl_tankName {
            get {
                return ResourceManager.GetString("lbl_tankName", resourceCulture);
            }
        }
        
        public static string lbl_tankService {
            get {
                return ResourceManager.GetString("lbl_tankService", resourceCulture);
            }
        }
        
        public static string lbl_tankStream {
            get {
                return ResourceManager.GetString("lbl_tankStream", resourceCulture);
            }
        }
        
        public static string lbl_tankType {
            get {
                return ResourceManager.GetString("lbl_tankType", resourceCulture);
            }
        }
        
        public static string lbl_TankVacuumDP {
            get {
                return ResourceManager.GetString("lbl_TankVacuumDP", resourceCulture);
            }
        }
        
        public static string lbl_TankVapWeight {
            get {
                return ResourceManager.GetString("lbl_TankVapWeight", resourceCulture);
            }
        }
        
        public static string lbl_TECalcGravity {
            get {
                return ResourceManager.GetString("lbl_TECalcGravity", resourceCulture);
            }
        }
        
        public static string lbl_TECoeffSource {
            get {
                return ResourceManager.GetString("lbl_TECoeffSource", resourceCulture);
            }
        }
        
        public static string lbl_Tee {
            get {
                return ResourceManager.GetString("lbl_Tee", resourceCulture);
            }
        }
        
        public static string lbl_TEExpansionValues {
            get {
                return ResourceManager.GetString("lbl_TEExpansionValues", resourceCulture);
            }
        }
        
        public static string lbl_Tem {
            get {
                return ResourceManager.GetString("lbl_Tem", resourceCulture);
            }
        }
        
        public static string lbl_TempDif {
            get {
                return ResourceManager.GetString("lbl_TempDif", resourceCulture);
            }
        }
        
        public static string lbl_TempLower {
            get {
                return ResourceManager.GetString("lbl_TempLower", resourceCulture);
            }
        }
        
        public static string lbl_TempUpper {
            get {
                return ResourceManager.GetString("lbl_TempUpper", resourceCulture);
            }
        }
        
        public static string lbl_TETitle {
            get {
                return ResourceManager.GetString("lbl_TETitle", resourceCulture);
            }
        }
        
        public static string lbl_TFAllowPress {
            get {
                return ResourceManager.GetString("lbl_TFAllowPress", resourceCulture);
            }
        }
    }
}
