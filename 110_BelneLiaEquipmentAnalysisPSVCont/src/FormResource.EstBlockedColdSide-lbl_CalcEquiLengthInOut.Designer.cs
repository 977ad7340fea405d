namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    public partial class FormResource {

        public static string EstBlockedColdSide {
            get {
                return ResourceManager.GetString("EstBlockedColdSide", resourceCulture);
            }
        }

        public static string EstBlockedHeater {
            get {
                return ResourceManager.GetString("EstBlockedHeater", resourceCulture);
            }
        }

        public static string EstBlockedOutlet {
            get {
                return ResourceManager.GetString("EstBlockedOutlet", resourceCulture);
            }
        }

        public static string EstChemicalReaction {
            get {
                return ResourceManager.GetString("EstChemicalReaction", resourceCulture);
            }
        }

        public static string EstControlValve {
            get {
                return ResourceManager.GetString("EstControlValve", resourceCulture);
            }
        }

        public static string EstCoolant {
            get {
                return ResourceManager.GetString("EstCoolant", resourceCulture);
            }
        }

        public static string EstCoolingWater {
            get {
                return ResourceManager.GetString("EstCoolingWater", resourceCulture);
            }
        }

        public static string EstFanFailure {
            get {
                return ResourceManager.GetString("EstFanFailure", resourceCulture);
            }
        }

        public static string EstFire {
            get {
                return ResourceManager.GetString("EstFire", resourceCulture);
            }
        }

        public static string EstHeatLoss {
            get {
                return ResourceManager.GetString("EstHeatLoss", resourceCulture);
            }
        }

        public static string EstLocalPowerFailure {
            get {
                return ResourceManager.GetString("EstLocalPowerFailure", resourceCulture);
            }
        }

        public static string EstOverfilling {
            get {
                return ResourceManager.GetString("EstOverfilling", resourceCulture);
            }
        }

        public static string EstPowerFailure {
            get {
                return ResourceManager.GetString("EstPowerFailure", resourceCulture);
            }
        }

        public static string EstPressureSurge {
            get {
                return ResourceManager.GetString("EstPressureSurge", resourceCulture);
            }
        }

        public static string EstRefluxFailure {
            get {
                return ResourceManager.GetString("EstRefluxFailure", resourceCulture);
            }
        }

        public static string EstSegregationLoss {
            get {
                return ResourceManager.GetString("EstSegregationLoss", resourceCulture);
            }
        }

        public static string EstSideRefluxFailure {
            get {
                return ResourceManager.GetString("EstSideRefluxFailure", resourceCulture);
            }
        }

        public static string EstThermalExpansion {
            get {
                return ResourceManager.GetString("EstThermalExpansion", resourceCulture);
            }
        }

        public static string EstTubeRupture {
            get {
                return ResourceManager.GetString("EstTubeRupture", resourceCulture);
            }
        }

        public static string EstUserDefined {
            get {
                return ResourceManager.GetString("EstUserDefined", resourceCulture);
            }
        }

        public static string ExceededBPLimit {
            get {
                return ResourceManager.GetString("ExceededBPLimit", resourceCulture);
            }
        }

        public static string expander_Rel {
            get {
                return ResourceManager.GetString("expander_Rel", resourceCulture);
            }
        }

        public static string expander_Spe {
            get {
                return ResourceManager.GetString("expander_Spe", resourceCulture);
            }
        }

        public static string ExpArea {
            get {
                return ResourceManager.GetString("ExpArea", resourceCulture);
            }
        }

        public static string FFDesRate {
            get {
                return ResourceManager.GetString("FFDesRate", resourceCulture);
            }
        }

        public static string FFPercent {
            get {
                return ResourceManager.GetString("FFPercent", resourceCulture);
            }
        }

        public static string FIRE_No_relieving_flow_calculated {
            get {
                return ResourceManager.GetString("FIRE_No_relieving_flow_calculated", resourceCulture);
            }
        }

        public static string FIRE_TP_Flash_Failure {
            get {
                return ResourceManager.GetString("FIRE_TP_Flash_Failure", resourceCulture);
            }
        }

        public static string FIREBPFail {
            get {
                return ResourceManager.GetString("FIREBPFail", resourceCulture);
            }
        }

        public static string FIREBubbleMaxIterTemp {
            get {
                return ResourceManager.GetString("FIREBubbleMaxIterTemp", resourceCulture);
            }
        }

        public static string FIRECalcAreaZero {
            get {
                return ResourceManager.GetString("FIRECalcAreaZero", resourceCulture);
            }
        }

        public static string FireCalcMethod_FIREUnwetted {
            get {
                return ResourceManager.GetString("FireCalcMethod_FIREUnwetted", resourceCulture);
            }
        }

        public static string FireCalcMethod_FIREWetted {
            get {
                return ResourceManager.GetString("FireCalcMethod_FIREWetted", resourceCulture);
            }
        }

        public static string FireCalcMethod_SinglePhaseRigorous {
            get {
                return ResourceManager.GetString("FireCalcMethod_SinglePhaseRigorous", resourceCulture);
            }
        }

        public static string FireCalcMethod_TwoPhaseRigorous {
            get {
                return ResourceManager.GetString("FireCalcMethod_TwoPhaseRigorous", resourceCulture);
            }
        }

        public static string FIRECoeff_F {
            get {
                return ResourceManager.GetString("FIRECoeff_F", resourceCulture);
            }
        }

        public static string FIREConstantDensityFlashError {
            get {
                return ResourceManager.GetString("FIREConstantDensityFlashError", resourceCulture);
            }
        }

        public static string FIREDiameter {
            get {
                return ResourceManager.GetString("FIREDiameter", resourceCulture);
            }
        }

        public static string FireDisengagementChangedToVapor {
            get {
                return ResourceManager.GetString("FireDisengagementChangedToVapor", resourceCulture);
            }
        }

        public static string FIREDisengagementHeatOfVaporization {
            get {
                return ResourceManager.GetString("FIREDisengagementHeatOfVaporization", resourceCulture);
            }
        }

        public static string FireDisengagementMissingKv {
            get {
                return ResourceManager.GetString("FireDisengagementMissingKv", resourceCulture);
            }
        }

        public static string FIREDisengagementNotBubbly {
            get {
                return ResourceManager.GetString("FIREDisengagementNotBubbly", resourceCulture);
            }
        }

        public static string FireDisengagementRegimeBubbly {
            get {
                return ResourceManager.GetString("FireDisengagementRegimeBubbly", resourceCulture);
            }
        }

        public static string FireDisengagementRegimeChurnTurbulent {
            get {
                return ResourceManager.GetString("FireDisengagementRegimeChurnTurbulent", resourceCulture);
            }
        }

        public static string FireDisengagementSelection_Automatic {
            get {
                return ResourceManager.GetString("FireDisengagementSelection_Automatic", resourceCulture);
            }
        }

        public static string FireDisengagementSelection_Manual {
            get {
                return ResourceManager.GetString("FireDisengagementSelection_Manual", resourceCulture);
            }
        }

        public static string FireDisengagementSpecifiedKdAssumedToBeMixed {
            get {
                return ResourceManager.GetString("FireDisengagementSpecifiedKdAssumedToBeMixed", resourceCulture);
            }
        }

        public static string FireDisengagementSpecifiedKdAssumedToBeVapor {
            get {
                return ResourceManager.GetString("FireDisengagementSpecifiedKdAssumedToBeVapor", resourceCulture);
            }
        }

        public static string FireDisengagementTwoPhaseReliefRequiresMixedDirect {
            get {
                return ResourceManager.GetString("FireDisengagementTwoPhaseReliefRequiresMixedDirect", resourceCulture);
            }
        }

        public static string FireDisengagementVesselModelCustom {
            get {
                return ResourceManager.GetString("FireDisengagementVesselModelCustom", resourceCulture);
            }
        }

        public static string FireDisengagementVesselModelTotalBoiling {
            get {
                return ResourceManager.GetString("FireDisengagementVesselModelTotalBoiling", resourceCulture);
            }
        }

        public static string FireDisengagementVesselModelWallBoiling {
            get {
                return ResourceManager.GetString("FireDisengagementVesselModelWallBoiling", resourceCulture);
            }
        }

        public static string FIREExposedArea_1 {
            get {
                return ResourceManager.GetString("FIREExposedArea_1", resourceCulture);
            }
        }

        public static string FIREExposedAreaNegative {
            get {
                return ResourceManager.GetString("FIREExposedAreaNegative", resourceCulture);
            }
        }

        public static string FIREExposedVolumeMissing {
            get {
                return ResourceManager.GetString("FIREExposedVolumeMissing", resourceCulture);
            }
        }

        public static string FIREFlameHeight {
            get {
                return ResourceManager.GetString("FIREFlameHeight", resourceCulture);
            }
        }

        public static string FIREFlameLow {
            get {
                return ResourceManager.GetString("FIREFlameLow", resourceCulture);
            }
        }

        public static string FIREFluidLatHeat {
            get {
                return ResourceManager.GetString("FIREFluidLatHeat", resourceCulture);
            }
        }

        public static string FIREFluidTemp {
            get {
                return ResourceManager.GetString("FIREFluidTemp", resourceCulture);
            }
        }

        public static string FIREFluidTemp_2 {
            get {
                return ResourceManager.GetString("FIREFluidTemp_2", resourceCulture);
            }
        }

        public static string FIREFluidTemp_3 {
            get {
                return ResourceManager.GetString("FIREFluidTemp_3", resourceCulture);
            }
        }

        public static string FIREHeatFlowMissing {
            get {
                return ResourceManager.GetString("FIREHeatFlowMissing", resourceCulture);
            }
        }

        public static string FIREHeight {
            get {
                return ResourceManager.GetString("FIREHeight", resourceCulture);
            }
        }

        public static string FIREInsThermCond {
            get {
                return ResourceManager.GetString("FIREInsThermCond", resourceCulture);
            }
        }

        public static string FIREInsThk {
            get {
                return ResourceManager.GetString("FIREInsThk", resourceCulture);
            }
        }

        public static string FIRELatentFinalPct {
            get {
                return ResourceManager.GetString("FIRELatentFinalPct", resourceCulture);
            }
        }

        public static string FIRELatentHeatFlashFailed {
            get {
                return ResourceManager.GetString("FIRELatentHeatFlashFailed", resourceCulture);
            }
        }

        public static string FIRELatentInitPct {
            get {
                return ResourceManager.GetString("FIRELatentInitPct", resourceCulture);
            }
        }

        public static string FIRELiqLevel {
            get {
                return ResourceManager.GetString("FIRELiqLevel", resourceCulture);
            }
        }

        public static string FIRELiqLevelEqualDiameter {
            get {
                return ResourceManager.GetString("FIRELiqLevelEqualDiameter", resourceCulture);
            }
        }

        public static string FIRELiqLevelEqualHeight {
            get {
                return ResourceManager.GetString("FIRELiqLevelEqualHeight", resourceCulture);
            }
        }

        public static string FIRELiqLevelHigh {
            get {
                return ResourceManager.GetString("FIRELiqLevelHigh", resourceCulture);
            }
        }

        public static string FIRELiqLevelMissing {
            get {
                return ResourceManager.GetString("FIRELiqLevelMissing", resourceCulture);
            }
        }

        public static string FireLiqLevelNan {
            get {
                return ResourceManager.GetString("FireLiqLevelNan", resourceCulture);
            }
        }

        public static string FIREMaxIterFlashFailed {
            get {
                return ResourceManager.GetString("FIREMaxIterFlashFailed", resourceCulture);
            }
        }

        public static string FIREMaxIterIncrease {
            get {
                return ResourceManager.GetString("FIREMaxIterIncrease", resourceCulture);
            }
        }

        public static string FIREMaxIterTempLiqVaporize {
            get {
                return ResourceManager.GetString("FIREMaxIterTempLiqVaporize", resourceCulture);
            }
        }

        public static string FIREMaxIterTempMissing {
            get {
                return ResourceManager.GetString("FIREMaxIterTempMissing", resourceCulture);
            }
        }

        public static string FIREMaxIterTempRelTemp {
            get {
                return ResourceManager.GetString("FIREMaxIterTempRelTemp", resourceCulture);
            }
        }

        public static string FIREMissingDisengagementC0 {
            get {
                return ResourceManager.GetString("FIREMissingDisengagementC0", resourceCulture);
            }
        }

        public static string FIREMissingDisengagementLiquidLevelForEntrainment {
            get {
                return ResourceManager.GetString("FIREMissingDisengagementLiquidLevelForEntrainment", resourceCulture);
            }
        }

        public static string FIREMissingDisengagementLiquidLevelForSwell {
            get {
                return ResourceManager.GetString("FIREMissingDisengagementLiquidLevelForSwell", resourceCulture);
            }
        }

        public static string FIREMissingDisengagementRegime {
            get {
                return ResourceManager.GetString("FIREMissingDisengagementRegime", resourceCulture);
            }
        }

        public static string FIREMissingDisengagementVesselModel {
            get {
                return ResourceManager.GetString("FIREMissingDisengagementVesselModel", resourceCulture);
            }
        }

        public static string FIREOperPress {
            get {
                return ResourceManager.GetString("FIREOperPress", resourceCulture);
            }
        }

        public static string FIREOperTemp {
            get {
                return ResourceManager.GetString("FIREOperTemp", resourceCulture);
            }
        }

        public static string FIREPctError {
            get {
                return ResourceManager.GetString("FIREPctError", resourceCulture);
            }
        }

        public static string FIREPctVapMissing {
            get {
                return ResourceManager.GetString("FIREPctVapMissing", resourceCulture);
            }
        }

        public static string FIREPhaseChange {
            get {
                return ResourceManager.GetString("FIREPhaseChange", resourceCulture);
            }
        }

        public static string FIREPipingSurfaceRatio {
            get {
                return ResourceManager.GetString("FIREPipingSurfaceRatio", resourceCulture);
            }
        }

        public static string FIREPipingSurfaceRatio_2 {
            get {
                return ResourceManager.GetString("FIREPipingSurfaceRatio_2", resourceCulture);
            }
        }

        public static string FIREPipingSurfaceRatio_3 {
            get {
                return ResourceManager.GetString("FIREPipingSurfaceRatio_3", resourceCulture);
            }
        }

        public static string FIRESemiInvalidOrificeModel {
            get {
                return ResourceManager.GetString("FIRESemiInvalidOrificeModel", resourceCulture);
            }
        }

        public static string FIREThkK {
            get {
                return ResourceManager.GetString("FIREThkK", resourceCulture);
            }
        }

        public static string FIREVesselElevation {
            get {
                return ResourceManager.GetString("FIREVesselElevation", resourceCulture);
            }
        }

        public static string FIREWallTemp {
            get {
                return ResourceManager.GetString("FIREWallTemp", resourceCulture);
            }
        }

        public static string FIREWrongMethod {
            get {
                return ResourceManager.GetString("FIREWrongMethod", resourceCulture);
            }
        }

        public static string FIREZ {
            get {
                return ResourceManager.GetString("FIREZ", resourceCulture);
            }
        }

        public static string FlashFailed {
            get {
                return ResourceManager.GetString("FlashFailed", resourceCulture);
            }
        }

        public static string FlashFailureAtRelief {
            get {
                return ResourceManager.GetString("FlashFailureAtRelief", resourceCulture);
            }
        }

        public static string FlowMethod_Manual {
            get {
                return ResourceManager.GetString("FlowMethod_Manual", resourceCulture);
            }
        }

        public static string FlowMethod_RatedArea {
            get {
                return ResourceManager.GetString("FlowMethod_RatedArea", resourceCulture);
            }
        }

        public static string FlowMethod_RatedLines {
            get {
                return ResourceManager.GetString("FlowMethod_RatedLines", resourceCulture);
            }
        }

        public static string FlowMethod_Required {
            get {
                return ResourceManager.GetString("FlowMethod_Required", resourceCulture);
            }
        }

        public static string FlowMethodTip_Manual {
            get {
                return ResourceManager.GetString("FlowMethodTip_Manual", resourceCulture);
            }
        }

        public static string FlowMethodTip_RatedArea {
            get {
                return ResourceManager.GetString("FlowMethodTip_RatedArea", resourceCulture);
            }
        }

        public static string FlowMethodTip_RatedLines {
            get {
                return ResourceManager.GetString("FlowMethodTip_RatedLines", resourceCulture);
            }
        }

        public static string FlowMethodTip_Required {
            get {
                return ResourceManager.GetString("FlowMethodTip_Required", resourceCulture);
            }
        }

        public static string FlowTypeCritical {
            get {
                return ResourceManager.GetString("FlowTypeCritical", resourceCulture);
            }
        }

        public static string FlowTypeSubCritical {
            get {
                return ResourceManager.GetString("FlowTypeSubCritical", resourceCulture);
            }
        }

        public static string FlTempLow {
            get {
                return ResourceManager.GetString("FlTempLow", resourceCulture);
            }
        }

        public static string FluidPhaseLiquid {
            get {
                return ResourceManager.GetString("FluidPhaseLiquid", resourceCulture);
            }
        }

        public static string FluidPhaseSupercritical {
            get {
                return ResourceManager.GetString("FluidPhaseSupercritical", resourceCulture);
            }
        }

        public static string FluidPhaseTwoPhase {
            get {
                return ResourceManager.GetString("FluidPhaseTwoPhase", resourceCulture);
            }
        }

        public static string FluidPhaseVapor {
            get {
                return ResourceManager.GetString("FluidPhaseVapor", resourceCulture);
            }
        }

        public static string FmCalculationFailed {
            get {
                return ResourceManager.GetString("FmCalculationFailed", resourceCulture);
            }
        }

        public static string FractionofFullLift {
            get {
                return ResourceManager.GetString("FractionofFullLift", resourceCulture);
            }
        }

        public static string GasDenOut {
            get {
                return ResourceManager.GetString("GasDenOut", resourceCulture);
            }
        }

        public static string GasDenUOM {
            get {
                return ResourceManager.GetString("GasDenUOM", resourceCulture);
            }
        }

        public static string gb_ProcessData {
            get {
                return ResourceManager.GetString("gb_ProcessData", resourceCulture);
            }
        }

        public static string gb_SceRefStream {
            get {
                return ResourceManager.GetString("gb_SceRefStream", resourceCulture);
            }
        }

        public static string gb_ValvePara {
            get {
                return ResourceManager.GetString("gb_ValvePara", resourceCulture);
            }
        }

        public static string gh_ElevationChange {
            get {
                return ResourceManager.GetString("gh_ElevationChange", resourceCulture);
            }
        }

        public static string gh_IDIn {
            get {
                return ResourceManager.GetString("gh_IDIn", resourceCulture);
            }
        }

        public static string gh_NDIn {
            get {
                return ResourceManager.GetString("gh_NDIn", resourceCulture);
            }
        }

        public static string gh_RoughnessIn {
            get {
                return ResourceManager.GetString("gh_RoughnessIn", resourceCulture);
            }
        }

        public static string gh_RuptureDiskSizeIn {
            get {
                return ResourceManager.GetString("gh_RuptureDiskSizeIn", resourceCulture);
            }
        }

        public static string gh_Schedule {
            get {
                return ResourceManager.GetString("gh_Schedule", resourceCulture);
            }
        }

        public static string gh_SpecifiedEquivalentLength {
            get {
                return ResourceManager.GetString("gh_SpecifiedEquivalentLength", resourceCulture);
            }
        }

        public static string GotoLinesizingTab {
            get {
                return ResourceManager.GetString("GotoLinesizingTab", resourceCulture);
            }
        }

        public static string GotoPRDTab {
            get {
                return ResourceManager.GetString("GotoPRDTab", resourceCulture);
            }
        }

        public static string grb_SceRefStream {
            get {
                return ResourceManager.GetString("grb_SceRefStream", resourceCulture);
            }
        }

        public static string groupBox_FluidPropertiesResults {
            get {
                return ResourceManager.GetString("groupBox_FluidPropertiesResults", resourceCulture);
            }
        }

        public static string groupBox_ScenarioDesignInput {
            get {
                return ResourceManager.GetString("groupBox_ScenarioDesignInput", resourceCulture);
            }
        }

        public static string grp_BP {
            get {
                return ResourceManager.GetString("grp_BP", resourceCulture);
            }
        }

        public static string grp_CpCv {
            get {
                return ResourceManager.GetString("grp_CpCv", resourceCulture);
            }
        }

        public static string grp_Enlarge {
            get {
                return ResourceManager.GetString("grp_Enlarge", resourceCulture);
            }
        }

        public static string grp_GeneralParas {
            get {
                return ResourceManager.GetString("grp_GeneralParas", resourceCulture);
            }
        }

        public static string grp_OPDefaults {
            get {
                return ResourceManager.GetString("grp_OPDefaults", resourceCulture);
            }
        }

        public static string grp_PRDSelection {
            get {
                return ResourceManager.GetString("grp_PRDSelection", resourceCulture);
            }
        }

        public static string grp_PRDSpec {
            get {
                return ResourceManager.GetString("grp_PRDSpec", resourceCulture);
            }
        }

        public static string grp_SizingCase {
            get {
                return ResourceManager.GetString("grp_SizingCase", resourceCulture);
            }
        }

        public static string grp_SizingResult {
            get {
                return ResourceManager.GetString("grp_SizingResult", resourceCulture);
            }
        }

        public static string grp_tankCalc {
            get {
                return ResourceManager.GetString("grp_tankCalc", resourceCulture);
            }
        }

        public static string grp_VFInputs {
            get {
                return ResourceManager.GetString("grp_VFInputs", resourceCulture);
            }
        }

        public static string grp_VP {
            get {
                return ResourceManager.GetString("grp_VP", resourceCulture);
            }
        }

        public static string h_vlo {
            get {
                return ResourceManager.GetString("h_vlo", resourceCulture);
            }
        }

        public static string h_vls {
            get {
                return ResourceManager.GetString("h_vls", resourceCulture);
            }
        }

        public static string Header_Flarenet {
            get {
                return ResourceManager.GetString("Header_Flarenet", resourceCulture);
            }
        }

        public static string Header_LPTanks {
            get {
                return ResourceManager.GetString("Header_LPTanks", resourceCulture);
            }
        }

        public static string Header_PSVDBTab {
            get {
                return ResourceManager.GetString("Header_PSVDBTab", resourceCulture);
            }
        }

        public static string Header_PSVMainTab {
            get {
                return ResourceManager.GetString("Header_PSVMainTab", resourceCulture);
            }
        }

        public static string Header_PSVs {
            get {
                return ResourceManager.GetString("Header_PSVs", resourceCulture);
            }
        }

        public static string Header_Rpts {
            get {
                return ResourceManager.GetString("Header_Rpts", resourceCulture);
            }
        }

        public static string Header_SStreams {
            get {
                return ResourceManager.GetString("Header_SStreams", resourceCulture);
            }
        }

        public static string Header_SWB {
            get {
                return ResourceManager.GetString("Header_SWB", resourceCulture);
            }
        }

        public static string Header_Unitops {
            get {
                return ResourceManager.GetString("Header_Unitops", resourceCulture);
            }
        }

        public static string HeadType_Ellipsoidal {
            get {
                return ResourceManager.GetString("HeadType_Ellipsoidal", resourceCulture);
            }
        }

        public static string HeadType_Flat {
            get {
                return ResourceManager.GetString("HeadType_Flat", resourceCulture);
            }
        }

        public static string HeadType_Hemispherical {
            get {
                return ResourceManager.GetString("HeadType_Hemispherical", resourceCulture);
            }
        }

        public static string HeadTypeEllipsoidal {
            get {
                return ResourceManager.GetString("HeadTypeEllipsoidal", resourceCulture);
            }
        }

        public static string HeadTypeFlat {
            get {
                return ResourceManager.GetString("HeadTypeFlat", resourceCulture);
            }
        }

        public static string HeadTypeHemispherical {
            get {
                return ResourceManager.GetString("HeadTypeHemispherical", resourceCulture);
            }
        }

        public static string HighSG {
            get {
                return ResourceManager.GetString("HighSG", resourceCulture);
            }
        }

        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }

        public static string InEquivLength {
            get {
                return ResourceManager.GetString("InEquivLength", resourceCulture);
            }
        }

        public static string InID {
            get {
                return ResourceManager.GetString("InID", resourceCulture);
            }
        }

        public static string Inlet3 {
            get {
                return ResourceManager.GetString("Inlet3", resourceCulture);
            }
        }

        public static string InletOK {
            get {
                return ResourceManager.GetString("InletOK", resourceCulture);
            }
        }

        public static string InPipeDiamTooSmall {
            get {
                return ResourceManager.GetString("InPipeDiamTooSmall", resourceCulture);
            }
        }

        public static string InputChanged {
            get {
                return ResourceManager.GetString("InputChanged", resourceCulture);
            }
        }

        public static string InRough {
            get {
                return ResourceManager.GetString("InRough", resourceCulture);
            }
        }

        public static string InThLow {
            get {
                return ResourceManager.GetString("InThLow", resourceCulture);
            }
        }

        public static string InvalidElevationChange {
            get {
                return ResourceManager.GetString("InvalidElevationChange", resourceCulture);
            }
        }

        public static string item_IdealCpCv {
            get {
                return ResourceManager.GetString("item_IdealCpCv", resourceCulture);
            }
        }

        public static string item_SemiIdealCpCv {
            get {
                return ResourceManager.GetString("item_SemiIdealCpCv", resourceCulture);
            }
        }

        public static string KdCustom {
            get {
                return ResourceManager.GetString("KdCustom", resourceCulture);
            }
        }

        public static string KdLiquid {
            get {
                return ResourceManager.GetString("KdLiquid", resourceCulture);
            }
        }

        public static string KdMixed {
            get {
                return ResourceManager.GetString("KdMixed", resourceCulture);
            }
        }

        public static string KdVapor {
            get {
                return ResourceManager.GetString("KdVapor", resourceCulture);
            }
        }

        public static string LatitudeBetween42And58 {
            get {
                return ResourceManager.GetString("LatitudeBetween42And58", resourceCulture);
            }
        }

        public static string LatitudeGreaterThan58 {
            get {
                return ResourceManager.GetString("LatitudeGreaterThan58", resourceCulture);
            }
        }

        public static string LatitudeLessThan42 {
            get {
                return ResourceManager.GetString("LatitudeLessThan42", resourceCulture);
            }
        }

        public static string lb_RatingNotes {
            get {
                return ResourceManager.GetString("lb_RatingNotes", resourceCulture);
            }
        }

        public static string lb_TankNotes {
            get {
                return ResourceManager.GetString("lb_TankNotes", resourceCulture);
            }
        }

        public static string lbl_10ofBP {
            get {
                return ResourceManager.GetString("lbl_10ofBP", resourceCulture);
            }
        }

        public static string lbl_2PSizing {
            get {
                return ResourceManager.GetString("lbl_2PSizing", resourceCulture);
            }
        }

        public static string lbl_3wbranch {
            get {
                return ResourceManager.GetString("lbl_3wbranch", resourceCulture);
            }
        }

        public static string lbl_3wstraight {
            get {
                return ResourceManager.GetString("lbl_3wstraight", resourceCulture);
            }
        }

        public static string lbl_45dstd {
            get {
                return ResourceManager.GetString("lbl_45dstd", resourceCulture);
            }
        }

        public static string lbl_45dstreet {
            get {
                return ResourceManager.GetString("lbl_45dstreet", resourceCulture);
            }
        }

        public static string lbl_90dradius {
            get {
                return ResourceManager.GetString("lbl_90dradius", resourceCulture);
            }
        }

        public static string lbl_90dstd {
            get {
                return ResourceManager.GetString("lbl_90dstd", resourceCulture);
            }
        }

        public static string lbl_90dstreet {
            get {
                return ResourceManager.GetString("lbl_90dstreet", resourceCulture);
            }
        }

        public static string lbl_ACRate {
            get {
                return ResourceManager.GetString("lbl_ACRate", resourceCulture);
            }
        }

        public static string lbl_Add {
            get {
                return ResourceManager.GetString("lbl_Add", resourceCulture);
            }
        }

        public static string lbl_AdditionalArea {
            get {
                return ResourceManager.GetString("lbl_AdditionalArea", resourceCulture);
            }
        }

        public static string lbl_AllOverPre {
            get {
                return ResourceManager.GetString("lbl_AllOverPre", resourceCulture);
            }
        }

        public static string lbl_AllowableOverPressure {
            get {
                return ResourceManager.GetString("lbl_AllowableOverPressure", resourceCulture);
            }
        }

        public static string lbl_Angle {
            get {
                return ResourceManager.GetString("lbl_Angle", resourceCulture);
            }
        }

        public static string lbl_API520Arrangement {
            get {
                return ResourceManager.GetString("lbl_API520Arrangement", resourceCulture);
            }
        }

        public static string lbl_Api520Part1Edition {
            get {
                return ResourceManager.GetString("lbl_Api520Part1Edition", resourceCulture);
            }
        }

        public static string lbl_LanroVexStream {
            get {
                return ResourceManager.GetString("lbl_LanroVexStream", resourceCulture);
            }
        }

        public static string lbl_AtmPre {
            get {
                return ResourceManager.GetString("lbl_AtmPre", resourceCulture);
            }
        }

        public static string lbl_AttachedStream {
            get {
                return ResourceManager.GetString("lbl_AttachedStream", resourceCulture);
            }
        }

        public static string lbl_BackPreFactor {
            get {
                return ResourceManager.GetString("lbl_BackPreFactor", resourceCulture);
            }
        }

        public static string lbl_BackPress {
            get {
                return ResourceManager.GetString("lbl_BackPress", resourceCulture);
            }
        }

        public static string lbl_Ball {
            get {
                return ResourceManager.GetString("lbl_Ball", resourceCulture);
            }
        }

        public static string lbl_BarometricPress {
            get {
                return ResourceManager.GetString("lbl_BarometricPress", resourceCulture);
            }
        }

        public static string lbl_BarPress {
            get {
                return ResourceManager.GetString("lbl_BarPress", resourceCulture);
            }
        }

        public static string lbl_bbPSV {
            get {
                return ResourceManager.GetString("lbl_bbPSV", resourceCulture);
            }
        }

        public static string lbl_BlockedOutletWO {
            get {
                return ResourceManager.GetString("lbl_BlockedOutletWO", resourceCulture);
            }
        }

        public static string lbl_BodyMaterial {
            get {
                return ResourceManager.GetString("lbl_BodyMaterial", resourceCulture);
            }
        }

        public static string lbl_BotTan {
            get {
                return ResourceManager.GetString("lbl_BotTan", resourceCulture);
            }
        }

        public static string lbl_BotTanAboveGrade {
            get {
                return ResourceManager.GetString("lbl_BotTanAboveGrade", resourceCulture);
            }
        }

        public static string lbl_BPFactroKw {
            get {
                return ResourceManager.GetString("lbl_BPFactroKw", resourceCulture);
            }
        }

        public static string lbl_BreaDevType {
            get {
                return ResourceManager.GetString("lbl_BreaDevType", resourceCulture);
            }
        }

        public static string lbl_BuiltUpBackPre {
            get {
                return ResourceManager.GetString("lbl_BuiltUpBackPre", resourceCulture);
            }
        }

        public static string lbl_BurstTol {
            get {
                return ResourceManager.GetString("lbl_BurstTol", resourceCulture);
            }
        }

        public static string lbl_butterfly {
            get {
                return ResourceManager.GetString("lbl_butterfly", resourceCulture);
            }
        }

        public static string lbl_ButtonCalculate {
            get {
                return ResourceManager.GetString("lbl_ButtonCalculate", resourceCulture);
            }
        }

        public static string lbl_C1 {
            get {
                return ResourceManager.GetString("lbl_C1", resourceCulture);
            }
        }

        public static string lbl_CalArea {
            get {
                return ResourceManager.GetString("lbl_CalArea", resourceCulture);
            }
        }

        public static string lbl_CalcEquiLengthInOut {
            get {
                return ResourceManager.GetString("lbl_CalcEquiLengthInOut", resourceCulture);
            }
        }
    }
}
