namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    public partial class FormResource {
        
        public static string tooltip_TankMolWeightEme {
            get {
                return ResourceManager.GetString("tooltip_TankMolWeightEme", resourceCulture);
            }
        }
        
        public static string tooltip_TankName {
            get {
                return ResourceManager.GetString("tooltip_TankName", resourceCulture);
            }
        }
        
        public static string tooltip_TankOperPress {
            get {
                return ResourceManager.GetString("tooltip_TankOperPress", resourceCulture);
            }
        }
        
        public static string tooltip_TankRatio {
            get {
                return ResourceManager.GetString("tooltip_TankRatio", resourceCulture);
            }
        }
        
        public static string tooltip_TankRelFlow {
            get {
                return ResourceManager.GetString("tooltip_TankRelFlow", resourceCulture);
            }
        }
        
        public static string tooltip_TankRelTemp {
            get {
                return ResourceManager.GetString("tooltip_TankRelTemp", resourceCulture);
            }
        }
        
        public static string tooltip_TankService {
            get {
                return ResourceManager.GetString("tooltip_TankService", resourceCulture);
            }
        }
        
        public static string tooltip_TankSetPress {
            get {
                return ResourceManager.GetString("tooltip_TankSetPress", resourceCulture);
            }
        }
        
        public static string tooltip_TankThermal {
            get {
                return ResourceManager.GetString("tooltip_TankThermal", resourceCulture);
            }
        }
        
        public static string tooltip_TankThermalCond {
            get {
                return ResourceManager.GetString("tooltip_TankThermalCond", resourceCulture);
            }
        }
        
        public static string tooltip_TankThickness {
            get {
                return ResourceManager.GetString("tooltip_TankThickness", resourceCulture);
            }
        }
        
        public static string tooltip_TankTotal {
            get {
                return ResourceManager.GetString("tooltip_TankTotal", resourceCulture);
            }
        }
        
        public static string tooltip_TankType {
            get {
                return ResourceManager.GetString("tooltip_TankType", resourceCulture);
            }
        }
        
        public static string tooltip_TankVacSetPress {
            get {
                return ResourceManager.GetString("tooltip_TankVacSetPress", resourceCulture);
            }
        }
        
        public static string tooltip_TankVacuumDesPress {
            get {
                return ResourceManager.GetString("tooltip_TankVacuumDesPress", resourceCulture);
            }
        }
        
        public static string tooltip_TankVaporPress {
            get {
                return ResourceManager.GetString("tooltip_TankVaporPress", resourceCulture);
            }
        }
        
        public static string tooltip_TotalBP {
            get {
                return ResourceManager.GetString("tooltip_TotalBP", resourceCulture);
            }
        }
        
        public static string tooltip_TypeofFlow {
            get {
                return ResourceManager.GetString("tooltip_TypeofFlow", resourceCulture);
            }
        }
        
        public static string tooltip_UncontainedAreaFraction {
            get {
                return ResourceManager.GetString("tooltip_UncontainedAreaFraction", resourceCulture);
            }
        }
        
        public static string tooltip_ValveCalcOrifice {
            get {
                return ResourceManager.GetString("tooltip_ValveCalcOrifice", resourceCulture);
            }
        }
        
        public static string tooltip_ValveCoefficientC {
            get {
                return ResourceManager.GetString("tooltip_ValveCoefficientC", resourceCulture);
            }
        }
        
        public static string tooltip_ValveConsiderReliefLoad {
            get {
                return ResourceManager.GetString("tooltip_ValveConsiderReliefLoad", resourceCulture);
            }
        }
        
        public static string tooltip_ValveConstBP {
            get {
                return ResourceManager.GetString("tooltip_ValveConstBP", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDesign {
            get {
                return ResourceManager.GetString("tooltip_ValveDesign", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDesignation {
            get {
                return ResourceManager.GetString("tooltip_ValveDesignation", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDesTemp {
            get {
                return ResourceManager.GetString("tooltip_ValveDesTemp", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDischarge {
            get {
                return ResourceManager.GetString("tooltip_ValveDischarge", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDiskFactor {
            get {
                return ResourceManager.GetString("tooltip_ValveDiskFactor", resourceCulture);
            }
        }
        
        public static string tooltip_ValveDiskFactorCheck {
            get {
                return ResourceManager.GetString("tooltip_ValveDiskFactorCheck", resourceCulture);
            }
        }
        
        public static string tooltip_ValveFlange {
            get {
                return ResourceManager.GetString("tooltip_ValveFlange", resourceCulture);
            }
        }
        
        public static string tooltip_ValveLineSizingCol {
            get {
                return ResourceManager.GetString("tooltip_ValveLineSizingCol", resourceCulture);
            }
        }
        
        public static string tooltip_ValveMaterial {
            get {
                return ResourceManager.GetString("tooltip_ValveMaterial", resourceCulture);
            }
        }
        
        public static string tooltip_ValveName {
            get {
                return ResourceManager.GetString("tooltip_ValveName", resourceCulture);
            }
        }
        
        public static string tooltip_ValveNameEdit {
            get {
                return ResourceManager.GetString("tooltip_ValveNameEdit", resourceCulture);
            }
        }
        
        public static string tooltip_ValveRefDesTemp {
            get {
                return ResourceManager.GetString("tooltip_ValveRefDesTemp", resourceCulture);
            }
        }
        
        public static string tooltip_ValveRefStream {
            get {
                return ResourceManager.GetString("tooltip_ValveRefStream", resourceCulture);
            }
        }
        
        public static string tooltip_ValveRefUnitOp {
            get {
                return ResourceManager.GetString("tooltip_ValveRefUnitOp", resourceCulture);
            }
        }
        
        public static string tooltip_ValveReliefLoad {
            get {
                return ResourceManager.GetString("tooltip_ValveReliefLoad", resourceCulture);
            }
        }
        
        public static string tooltip_ValveScenarioName {
            get {
                return ResourceManager.GetString("tooltip_ValveScenarioName", resourceCulture);
            }
        }
        
        public static string tooltip_ValveScenarioType {
            get {
                return ResourceManager.GetString("tooltip_ValveScenarioType", resourceCulture);
            }
        }
        
        public static string tooltip_ValveSelOrifice {
            get {
                return ResourceManager.GetString("tooltip_ValveSelOrifice", resourceCulture);
            }
        }
        
        public static string tooltip_ValveSetPress {
            get {
                return ResourceManager.GetString("tooltip_ValveSetPress", resourceCulture);
            }
        }
        
        public static string tooltip_ValveSizingCase {
            get {
                return ResourceManager.GetString("tooltip_ValveSizingCase", resourceCulture);
            }
        }
        
        public static string tooltip_ValveTotalBP {
            get {
                return ResourceManager.GetString("tooltip_ValveTotalBP", resourceCulture);
            }
        }
        
        public static string tooltip_ValveUsedPer {
            get {
                return ResourceManager.GetString("tooltip_ValveUsedPer", resourceCulture);
            }
        }
        
        public static string tooltip_ValveUserDesTemp {
            get {
                return ResourceManager.GetString("tooltip_ValveUserDesTemp", resourceCulture);
            }
        }
        
        public static string tooltip_ViscosityCorrectionKv {
            get {
                return ResourceManager.GetString("tooltip_ViscosityCorrectionKv", resourceCulture);
            }
        }
        
        public static string tooltip_VolatileLiquid {
            get {
                return ResourceManager.GetString("tooltip_VolatileLiquid", resourceCulture);
            }
        }
        
        public static string tooltip_Xt {
            get {
                return ResourceManager.GetString("tooltip_Xt", resourceCulture);
            }
        }
        
        public static string TotBPHigh {
            get {
                return ResourceManager.GetString("TotBPHigh", resourceCulture);
            }
        }
        
        public static string tt_BurstTol {
            get {
                return ResourceManager.GetString("tt_BurstTol", resourceCulture);
            }
        }
        
        public static string tt_NegDesPRange {
            get {
                return ResourceManager.GetString("tt_NegDesPRange", resourceCulture);
            }
        }
        
        public static string tt_OpRatio {
            get {
                return ResourceManager.GetString("tt_OpRatio", resourceCulture);
            }
        }
        
        public static string tt_PosDesPRange {
            get {
                return ResourceManager.GetString("tt_PosDesPRange", resourceCulture);
            }
        }
        
        public static string tt_SizingMethod {
            get {
                return ResourceManager.GetString("tt_SizingMethod", resourceCulture);
            }
        }
        
        public static string tt_StatePhase {
            get {
                return ResourceManager.GetString("tt_StatePhase", resourceCulture);
            }
        }
        
        public static string tt_ValveName {
            get {
                return ResourceManager.GetString("tt_ValveName", resourceCulture);
            }
        }
        
        public static string TubeRupture_AlwaysLiquid {
            get {
                return ResourceManager.GetString("TubeRupture_AlwaysLiquid", resourceCulture);
            }
        }
        
        public static string TubeRupture_AlwaysVapor {
            get {
                return ResourceManager.GetString("TubeRupture_AlwaysVapor", resourceCulture);
            }
        }
        
        public static string TubeRupture_FlowCoefficient {
            get {
                return ResourceManager.GetString("TubeRupture_FlowCoefficient", resourceCulture);
            }
        }
        
        public static string TubeRupture_ID {
            get {
                return ResourceManager.GetString("TubeRupture_ID", resourceCulture);
            }
        }
        
        public static string TubeRupture_IsenthalpicFlashFail {
            get {
                return ResourceManager.GetString("TubeRupture_IsenthalpicFlashFail", resourceCulture);
            }
        }
        
        public static string TubeRupture_OperPress {
            get {
                return ResourceManager.GetString("TubeRupture_OperPress", resourceCulture);
            }
        }
        
        public static string TubeRupture_OperTemp {
            get {
                return ResourceManager.GetString("TubeRupture_OperTemp", resourceCulture);
            }
        }
        
        public static string TubeRupture_PhaseChange {
            get {
                return ResourceManager.GetString("TubeRupture_PhaseChange", resourceCulture);
            }
        }
        
        public static string TubeRupture_TPFlashFail {
            get {
                return ResourceManager.GetString("TubeRupture_TPFlashFail", resourceCulture);
            }
        }
        
        public static string TubeRupture_TubeToShell {
            get {
                return ResourceManager.GetString("TubeRupture_TubeToShell", resourceCulture);
            }
        }
        
        public static string TubeRupture_TwoPhaseCondense {
            get {
                return ResourceManager.GetString("TubeRupture_TwoPhaseCondense", resourceCulture);
            }
        }
        
        public static string TubeRupture_TwoPhaseUpstream {
            get {
                return ResourceManager.GetString("TubeRupture_TwoPhaseUpstream", resourceCulture);
            }
        }
        
        public static string TubeRupture_VaporPhaseChange {
            get {
                return ResourceManager.GetString("TubeRupture_VaporPhaseChange", resourceCulture);
            }
        }
        
        public static string TwoPhase {
            get {
                return ResourceManager.GetString("TwoPhase", resourceCulture);
            }
        }
        
        public static string TwoPhaseLiquid {
            get {
                return ResourceManager.GetString("TwoPhaseLiquid", resourceCulture);
            }
        }
        
        public static string TwoPhaseVapor {
            get {
                return ResourceManager.GetString("TwoPhaseVapor", resourceCulture);
            }
        }
        
        public static string txt_AddCustom {
            get {
                return ResourceManager.GetString("txt_AddCustom", resourceCulture);
            }
        }
        
        public static string txt_Area {
            get {
                return ResourceManager.GetString("txt_Area", resourceCulture);
            }
        }
        
        public static string txt_EquivalentLengthRptUnavailable {
            get {
                return ResourceManager.GetString("txt_EquivalentLengthRptUnavailable", resourceCulture);
            }
        }
        
        public static string txt_FP {
            get {
                return ResourceManager.GetString("txt_FP", resourceCulture);
            }
        }
        
        public static string txt_LineSizingRptUnavailable {
            get {
                return ResourceManager.GetString("txt_LineSizingRptUnavailable", resourceCulture);
            }
        }
        
        public static string txt_MulValveCalMethod {
            get {
                return ResourceManager.GetString("txt_MulValveCalMethod", resourceCulture);
            }
        }
        
        public static string txt_OrificeSizes {
            get {
                return ResourceManager.GetString("txt_OrificeSizes", resourceCulture);
            }
        }
        
        public static string txt_Override {
            get {
                return ResourceManager.GetString("txt_Override", resourceCulture);
            }
        }
        
        public static string txt_Preserve {
            get {
                return ResourceManager.GetString("txt_Preserve", resourceCulture);
            }
        }
        
        public static string txt_ReliefOption {
            get {
                return ResourceManager.GetString("txt_ReliefOption", resourceCulture);
            }
        }
        
        public static string txt_RptRequiresSizingCase {
            get {
                return ResourceManager.GetString("txt_RptRequiresSizingCase", resourceCulture);
            }
        }
        
        public static string txt_SList {
            get {
                return ResourceManager.GetString("txt_SList", resourceCulture);
            }
        }
        
        public static string txt_SP {
            get {
                return ResourceManager.GetString("txt_SP", resourceCulture);
            }
        }
        
        public static string Units {
            get {
                return ResourceManager.GetString("Units", resourceCulture);
            }
        }
        
        public static string UnitSets {
            get {
                return ResourceManager.GetString("UnitSets", resourceCulture);
            }
        }
        
        public static string UnitSetsDes {
            get {
                return ResourceManager.GetString("UnitSetsDes", resourceCulture);
            }
        }
        
        public static string UnitsSet {
            get {
                return ResourceManager.GetString("UnitsSet", resourceCulture);
            }
        }
        
        public static string UnitsSetDes {
            get {
                return ResourceManager.GetString("UnitsSetDes", resourceCulture);
            }
        }
        
        public static string UnWetFireKb {
            get {
                return ResourceManager.GetString("UnWetFireKb", resourceCulture);
            }
        }
        
        public static string UOM_Cp {
            get {
                return ResourceManager.GetString("UOM_Cp", resourceCulture);
            }
        }
        
        public static string UOM_h_vlo {
            get {
                return ResourceManager.GetString("UOM_h_vlo", resourceCulture);
            }
        }
        
        public static string UOM_h_vls {
            get {
                return ResourceManager.GetString("UOM_h_vls", resourceCulture);
            }
        }
        
        public static string UOM_Ps {
            get {
                return ResourceManager.GetString("UOM_Ps", resourceCulture);
            }
        }
        
        public static string UOM_Rho_l9 {
            get {
                return ResourceManager.GetString("UOM_Rho_l9", resourceCulture);
            }
        }
        
        public static string UOM_V_lo {
            get {
                return ResourceManager.GetString("UOM_V_lo", resourceCulture);
            }
        }
        
        public static string UOM_V_ls {
            get {
                return ResourceManager.GetString("UOM_V_ls", resourceCulture);
            }
        }
        
        public static string UOM_V_vo {
            get {
                return ResourceManager.GetString("UOM_V_vo", resourceCulture);
            }
        }
        
        public static string UOM_V_vs {
            get {
                return ResourceManager.GetString("UOM_V_vs", resourceCulture);
            }
        }
        
        public static string UOM_v9 {
            get {
                return ResourceManager.GetString("UOM_v9", resourceCulture);
            }
        }
        
        public static string UOM_vo {
            get {
                return ResourceManager.GetString("UOM_vo", resourceCulture);
            }
        }
        
        public static string UOMAtmPress {
            get {
                return ResourceManager.GetString("UOMAtmPress", resourceCulture);
            }
        }
        
        public static string UOMBuiltupBackPress {
            get {
                return ResourceManager.GetString("UOMBuiltupBackPress", resourceCulture);
            }
        }
        
        public static string UOMDesTemp {
            get {
                return ResourceManager.GetString("UOMDesTemp", resourceCulture);
            }
        }
        
        public static string UOMEquivLength {
            get {
                return ResourceManager.GetString("UOMEquivLength", resourceCulture);
            }
        }
        
        public static string UOMExpArea {
            get {
                return ResourceManager.GetString("UOMExpArea", resourceCulture);
            }
        }
        
        public static string UOMOperPress {
            get {
                return ResourceManager.GetString("UOMOperPress", resourceCulture);
            }
        }
        
        public static string UOMOperTemp {
            get {
                return ResourceManager.GetString("UOMOperTemp", resourceCulture);
            }
        }
        
        public static string UOMRelFlow {
            get {
                return ResourceManager.GetString("UOMRelFlow", resourceCulture);
            }
        }
        
        public static string UOMRelievingFlow {
            get {
                return ResourceManager.GetString("UOMRelievingFlow", resourceCulture);
            }
        }
        
        public static string UOMRelTemp {
            get {
                return ResourceManager.GetString("UOMRelTemp", resourceCulture);
            }
        }
        
        public static string UOMRough {
            get {
                return ResourceManager.GetString("UOMRough", resourceCulture);
            }
        }
        
        public static string UOMSetPress {
            get {
                return ResourceManager.GetString("UOMSetPress", resourceCulture);
            }
        }
        
        public static string UOMSuperImpConstBackPress {
            get {
                return ResourceManager.GetString("UOMSuperImpConstBackPress", resourceCulture);
            }
        }
        
        public static string UOMSuperImpVarBackPress {
            get {
                return ResourceManager.GetString("UOMSuperImpVarBackPress", resourceCulture);
            }
        }
        
        public static string UOMWallTemp {
            get {
                return ResourceManager.GetString("UOMWallTemp", resourceCulture);
            }
        }
        
        public static string UpstrPress {
            get {
                return ResourceManager.GetString("UpstrPress", resourceCulture);
            }
        }
        
        public static string V_lo {
            get {
                return ResourceManager.GetString("V_lo", resourceCulture);
            }
        }
        
        public static string V_ls {
            get {
                return ResourceManager.GetString("V_ls", resourceCulture);
            }
        }
        
        public static string V_vo {
            get {
                return ResourceManager.GetString("V_vo", resourceCulture);
            }
        }
        
        public static string V_vs {
            get {
                return ResourceManager.GetString("V_vs", resourceCulture);
            }
        }
        
        public static string v9 {
            get {
                return ResourceManager.GetString("v9", resourceCulture);
            }
        }
        
        public static string ValveInSize {
            get {
                return ResourceManager.GetString("ValveInSize", resourceCulture);
            }
        }
        
        public static string ValveNegativePressureDelta {
            get {
                return ResourceManager.GetString("ValveNegativePressureDelta", resourceCulture);
            }
        }
        
        public static string ValveOutSize {
            get {
                return ResourceManager.GetString("ValveOutSize", resourceCulture);
            }
        }
        
        public static string ValveRenameErr_Msg {
            get {
                return ResourceManager.GetString("ValveRenameErr_Msg", resourceCulture);
            }
        }
        
        public static string ValveRenameErr_Title {
            get {
                return ResourceManager.GetString("ValveRenameErr_Title", resourceCulture);
            }
        }
        
        public static string Vapchoking {
            get {
                return ResourceManager.GetString("Vapchoking", resourceCulture);
            }
        }
        
        public static string Vapor_NonIdealGas {
            get {
                return ResourceManager.GetString("Vapor_NonIdealGas", resourceCulture);
            }
        }
        
        public static string VesselType_Horizontal {
            get {
                return ResourceManager.GetString("VesselType_Horizontal", resourceCulture);
            }
        }
        
        public static string VesselType_Sphere {
            get {
                return ResourceManager.GetString("VesselType_Sphere", resourceCulture);
            }
        }
        
        public static string VesselType_Vertical {
            get {
                return ResourceManager.GetString("VesselType_Vertical", resourceCulture);
            }
        }
        
        public static string VesselType_VerticalNoBottom {
            get {
                return ResourceManager.GetString("VesselType_VerticalNoBottom", resourceCulture);
            }
        }
        
        public static string VesselTypeHorizontal {
            get {
                return ResourceManager.GetString("VesselTypeHorizontal", resourceCulture);
            }
        }
        
        public static string VesselTypeSphere {
            get {
                return ResourceManager.GetString("VesselTypeSphere", resourceCulture);
            }
        }
        
        public static string VesselTypeVertHead {
            get {
                return ResourceManager.GetString("VesselTypeVertHead", resourceCulture);
            }
        }
        
        public static string VesselTypeVertNoHead {
            get {
                return ResourceManager.GetString("VesselTypeVertNoHead", resourceCulture);
            }
        }
        
        public static string VFAllFlowGoesToProcess {
            get {
                return ResourceManager.GetString("VFAllFlowGoesToProcess", resourceCulture);
            }
        }
        
        public static string VFCompress_Rel {
            get {
                return ResourceManager.GetString("VFCompress_Rel", resourceCulture);
            }
        }
        
        public static string VFInletPress_Rel {
            get {
                return ResourceManager.GetString("VFInletPress_Rel", resourceCulture);
            }
        }
        
        public static string VFInletTemp_Rel {
            get {
                return ResourceManager.GetString("VFInletTemp_Rel", resourceCulture);
            }
        }
        
        public static string VFLCoeff_Kv_Rel {
            get {
                return ResourceManager.GetString("VFLCoeff_Kv_Rel", resourceCulture);
            }
        }
        
        public static string VFLCritPress_Rel {
            get {
                return ResourceManager.GetString("VFLCritPress_Rel", resourceCulture);
            }
        }
        
        public static string VFLCV_100 {
            get {
                return ResourceManager.GetString("VFLCV_100", resourceCulture);
            }
        }
        
        public static string VFLFlowToProc {
            get {
                return ResourceManager.GetString("VFLFlowToProc", resourceCulture);
            }
        }
        
        public static string VFLInletPress_rel {
            get {
                return ResourceManager.GetString("VFLInletPress_rel", resourceCulture);
            }
        }
        
        public static string VFLOverPress {
            get {
                return ResourceManager.GetString("VFLOverPress", resourceCulture);
            }
        }
        
        public static string VFLPvapFailed {
            get {
                return ResourceManager.GetString("VFLPvapFailed", resourceCulture);
            }
        }
        
        public static string VFLSetPress {
            get {
                return ResourceManager.GetString("VFLSetPress", resourceCulture);
            }
        }
        
        public static string VFLSpecGravity_Rel {
            get {
                return ResourceManager.GetString("VFLSpecGravity_Rel", resourceCulture);
            }
        }
        
        public static string VFLVapPress_Rel {
            get {
                return ResourceManager.GetString("VFLVapPress_Rel", resourceCulture);
            }
        }
        
        public static string VFMolWeight_Rel {
            get {
                return ResourceManager.GetString("VFMolWeight_Rel", resourceCulture);
            }
        }
        
        public static string VFOutletPress {
            get {
                return ResourceManager.GetString("VFOutletPress", resourceCulture);
            }
        }
        
        public static string vo {
            get {
                return ResourceManager.GetString("vo", resourceCulture);
            }
        }
        
        public static string VOTemp {
            get {
                return ResourceManager.GetString("VOTemp", resourceCulture);
            }
        }
        
        public static string VR01 {
            get {
                return ResourceManager.GetString("VR01", resourceCulture);
            }
        }
        
        public static string VWTemp {
            get {
                return ResourceManager.GetString("VWTemp", resourceCulture);
            }
        }
        
        public static string WallTemp {
            get {
                return ResourceManager.GetString("WallTemp", resourceCulture);
            }
        }
        
        public static string warn_MultiValve_NormFlowSplit {
            get {
                return ResourceManager.GetString("warn_MultiValve_NormFlowSplit", resourceCulture);
            }
        }
        
        public static string WarnRelTemp {
            get {
                return ResourceManager.GetString("WarnRelTemp", resourceCulture);
            }
        }
        
        public static string xo {
            get {
                return ResourceManager.GetString("xo", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string YestoAll {
            get {
                return ResourceManager.GetString("YestoAll", resourceCulture);
            }
        }
    }
}
