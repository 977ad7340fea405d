namespace BelneLia.EquipmentAnalysis.PSVControlResources {
    public partial class FormResource {
        
        public static string OrificeOversized {
            get {
                return ResourceManager.GetString("OrificeOversized", resourceCulture);
            }
        }
        
        public static string OrificeOversizedRD {
            get {
                return ResourceManager.GetString("OrificeOversizedRD", resourceCulture);
            }
        }
        
        public static string OrificeSizeSettings_AddRow {
            get {
                return ResourceManager.GetString("OrificeSizeSettings_AddRow", resourceCulture);
            }
        }
        
        public static string OrificeSizeSettings_RemoveRow {
            get {
                return ResourceManager.GetString("OrificeSizeSettings_RemoveRow", resourceCulture);
            }
        }
        
        public static string OrificeUndersizedWithRestrictedLift {
            get {
                return ResourceManager.GetString("OrificeUndersizedWithRestrictedLift", resourceCulture);
            }
        }
        
        public static string Osm_KrMethod {
            get {
                return ResourceManager.GetString("Osm_KrMethod", resourceCulture);
            }
        }
        
        public static string Osm_Liquid {
            get {
                return ResourceManager.GetString("Osm_Liquid", resourceCulture);
            }
        }
        
        public static string Osm_Mixed_1 {
            get {
                return ResourceManager.GetString("Osm_Mixed_1", resourceCulture);
            }
        }
        
        public static string Osm_Mixed_2 {
            get {
                return ResourceManager.GetString("Osm_Mixed_2", resourceCulture);
            }
        }
        
        public static string Osm_Mixed_3 {
            get {
                return ResourceManager.GetString("Osm_Mixed_3", resourceCulture);
            }
        }
        
        public static string Osm_Mixed_Direct {
            get {
                return ResourceManager.GetString("Osm_Mixed_Direct", resourceCulture);
            }
        }
        
        public static string Osm_NonCertifiedLiquid {
            get {
                return ResourceManager.GetString("Osm_NonCertifiedLiquid", resourceCulture);
            }
        }
        
        public static string Osm_Steam {
            get {
                return ResourceManager.GetString("Osm_Steam", resourceCulture);
            }
        }
        
        public static string Osm_Vapor {
            get {
                return ResourceManager.GetString("Osm_Vapor", resourceCulture);
            }
        }
        
        public static string OutChoked {
            get {
                return ResourceManager.GetString("OutChoked", resourceCulture);
            }
        }
        
        public static string OutDPOK {
            get {
                return ResourceManager.GetString("OutDPOK", resourceCulture);
            }
        }
        
        public static string OutEquivLength {
            get {
                return ResourceManager.GetString("OutEquivLength", resourceCulture);
            }
        }
        
        public static string OutID {
            get {
                return ResourceManager.GetString("OutID", resourceCulture);
            }
        }
        
        public static string OutletBack {
            get {
                return ResourceManager.GetString("OutletBack", resourceCulture);
            }
        }
        
        public static string OutletOK {
            get {
                return ResourceManager.GetString("OutletOK", resourceCulture);
            }
        }
        
        public static string OutPipeDiamTooSmall {
            get {
                return ResourceManager.GetString("OutPipeDiamTooSmall", resourceCulture);
            }
        }
        
        public static string OutRough {
            get {
                return ResourceManager.GetString("OutRough", resourceCulture);
            }
        }
        
        public static string OutVelAvHigh {
            get {
                return ResourceManager.GetString("OutVelAvHigh", resourceCulture);
            }
        }
        
        public static string OutVelAvOK {
            get {
                return ResourceManager.GetString("OutVelAvOK", resourceCulture);
            }
        }
        
        public static string OutVelHigh {
            get {
                return ResourceManager.GetString("OutVelHigh", resourceCulture);
            }
        }
        
        public static string OutVelOK {
            get {
                return ResourceManager.GetString("OutVelOK", resourceCulture);
            }
        }
        
        public static string OverPress {
            get {
                return ResourceManager.GetString("OverPress", resourceCulture);
            }
        }
        
        public static string OverpressureSizingFactor {
            get {
                return ResourceManager.GetString("OverpressureSizingFactor", resourceCulture);
            }
        }
        
        public static string PasteMenu {
            get {
                return ResourceManager.GetString("PasteMenu", resourceCulture);
            }
        }
        
        public static string PDropOK {
            get {
                return ResourceManager.GetString("PDropOK", resourceCulture);
            }
        }
        
        public static string PipeElementType_Fitting {
            get {
                return ResourceManager.GetString("PipeElementType_Fitting", resourceCulture);
            }
        }
        
        public static string PipeElementType_Segment {
            get {
                return ResourceManager.GetString("PipeElementType_Segment", resourceCulture);
            }
        }
        
        public static string PipeElementType_Swage {
            get {
                return ResourceManager.GetString("PipeElementType_Swage", resourceCulture);
            }
        }
        
        public static string PipeElementType_Tee {
            get {
                return ResourceManager.GetString("PipeElementType_Tee", resourceCulture);
            }
        }
        
        public static string PipeLengthDetailInlet {
            get {
                return ResourceManager.GetString("PipeLengthDetailInlet", resourceCulture);
            }
        }
        
        public static string PipeLengthDetailOutlet {
            get {
                return ResourceManager.GetString("PipeLengthDetailOutlet", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_AsphaltedIron {
            get {
                return ResourceManager.GetString("PipeMaterialType_AsphaltedIron", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_CastIron {
            get {
                return ResourceManager.GetString("PipeMaterialType_CastIron", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_DrawnTubing {
            get {
                return ResourceManager.GetString("PipeMaterialType_DrawnTubing", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_GalvanizedIron {
            get {
                return ResourceManager.GetString("PipeMaterialType_GalvanizedIron", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_MildSteel {
            get {
                return ResourceManager.GetString("PipeMaterialType_MildSteel", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_PlasticTubing {
            get {
                return ResourceManager.GetString("PipeMaterialType_PlasticTubing", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_RoughConcrete {
            get {
                return ResourceManager.GetString("PipeMaterialType_RoughConcrete", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_RoughRivetedSteel {
            get {
                return ResourceManager.GetString("PipeMaterialType_RoughRivetedSteel", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_RoughWoodStave {
            get {
                return ResourceManager.GetString("PipeMaterialType_RoughWoodStave", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_RubberHose {
            get {
                return ResourceManager.GetString("PipeMaterialType_RubberHose", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_Smooth {
            get {
                return ResourceManager.GetString("PipeMaterialType_Smooth", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_SmoothConcrete {
            get {
                return ResourceManager.GetString("PipeMaterialType_SmoothConcrete", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_SmoothRivetedSteel {
            get {
                return ResourceManager.GetString("PipeMaterialType_SmoothRivetedSteel", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_SmoothWoodStave {
            get {
                return ResourceManager.GetString("PipeMaterialType_SmoothWoodStave", resourceCulture);
            }
        }
        
        public static string PipeMaterialType_UnknownMaterial {
            get {
                return ResourceManager.GetString("PipeMaterialType_UnknownMaterial", resourceCulture);
            }
        }
        
        public static string PRD_LiquidFlash {
            get {
                return ResourceManager.GetString("PRD_LiquidFlash", resourceCulture);
            }
        }
        
        public static string PRD_NonUniqueSuffix {
            get {
                return ResourceManager.GetString("PRD_NonUniqueSuffix", resourceCulture);
            }
        }
        
        public static string PRD_SetGreatThanDesPress {
            get {
                return ResourceManager.GetString("PRD_SetGreatThanDesPress", resourceCulture);
            }
        }
        
        public static string PRD_SetLessThanOperPress {
            get {
                return ResourceManager.GetString("PRD_SetLessThanOperPress", resourceCulture);
            }
        }
        
        public static string PRDNameErrorPrompt_NONASCII {
            get {
                return ResourceManager.GetString("PRDNameErrorPrompt_NONASCII", resourceCulture);
            }
        }
        
        public static string PRDNameErrorPrompt_Specialsymbol {
            get {
                return ResourceManager.GetString("PRDNameErrorPrompt_Specialsymbol", resourceCulture);
            }
        }
        
        public static string PRDSystem_CapacityWarning {
            get {
                return ResourceManager.GetString("PRDSystem_CapacityWarning", resourceCulture);
            }
        }
        
        public static string PRDSystem_SetPressIncrease {
            get {
                return ResourceManager.GetString("PRDSystem_SetPressIncrease", resourceCulture);
            }
        }
        
        public static string PRDSystem_SpareSuffix {
            get {
                return ResourceManager.GetString("PRDSystem_SpareSuffix", resourceCulture);
            }
        }
        
        public static string PRDSystem_SystemUndersized {
            get {
                return ResourceManager.GetString("PRDSystem_SystemUndersized", resourceCulture);
            }
        }
        
        public static string PrdTypePsv {
            get {
                return ResourceManager.GetString("PrdTypePsv", resourceCulture);
            }
        }
        
        public static string PrdTypeRuptureDisk {
            get {
                return ResourceManager.GetString("PrdTypeRuptureDisk", resourceCulture);
            }
        }
        
        public static string Preferences {
            get {
                return ResourceManager.GetString("Preferences", resourceCulture);
            }
        }
        
        public static string PrefsMissingSection {
            get {
                return ResourceManager.GetString("PrefsMissingSection", resourceCulture);
            }
        }
        
        public static string PrefsMissingSectionGrp {
            get {
                return ResourceManager.GetString("PrefsMissingSectionGrp", resourceCulture);
            }
        }
        
        public static string PrefsNewerFile {
            get {
                return ResourceManager.GetString("PrefsNewerFile", resourceCulture);
            }
        }
        
        public static string PrefsSectionMessagePair {
            get {
                return ResourceManager.GetString("PrefsSectionMessagePair", resourceCulture);
            }
        }
        
        public static string PrefsUnexpectedError {
            get {
                return ResourceManager.GetString("PrefsUnexpectedError", resourceCulture);
            }
        }
        
        public static string PreManager {
            get {
                return ResourceManager.GetString("PreManager", resourceCulture);
            }
        }
        
        public static string PressureDesignSpecByUser {
            get {
                return ResourceManager.GetString("PressureDesignSpecByUser", resourceCulture);
            }
        }
        
        public static string PressureDesignSpecCalculated {
            get {
                return ResourceManager.GetString("PressureDesignSpecCalculated", resourceCulture);
            }
        }
        
        public static string PressureReliefDeviceManager {
            get {
                return ResourceManager.GetString("PressureReliefDeviceManager", resourceCulture);
            }
        }
        
        public static string PressureReliefDeviceManagerDes {
            get {
                return ResourceManager.GetString("PressureReliefDeviceManagerDes", resourceCulture);
            }
        }
        
        public static string Ps {
            get {
                return ResourceManager.GetString("Ps", resourceCulture);
            }
        }
        
        public static string PsvAlreadyAttachedToStream {
            get {
                return ResourceManager.GetString("PsvAlreadyAttachedToStream", resourceCulture);
            }
        }
        
        public static string PSVBuiltInReports {
            get {
                return ResourceManager.GetString("PSVBuiltInReports", resourceCulture);
            }
        }
        
        public static string PSVBuiltInReports_APlus {
            get {
                return ResourceManager.GetString("PSVBuiltInReports_APlus", resourceCulture);
            }
        }
        
        public static string PSVCopyContent {
            get {
                return ResourceManager.GetString("PSVCopyContent", resourceCulture);
            }
        }
        
        public static string PSVCopyTip {
            get {
                return ResourceManager.GetString("PSVCopyTip", resourceCulture);
            }
        }
        
        public static string PSVCustomizableRpts {
            get {
                return ResourceManager.GetString("PSVCustomizableRpts", resourceCulture);
            }
        }
        
        public static string PSVCustomOrifice {
            get {
                return ResourceManager.GetString("PSVCustomOrifice", resourceCulture);
            }
        }
        
        public static string PSVCustomOrificeDes {
            get {
                return ResourceManager.GetString("PSVCustomOrificeDes", resourceCulture);
            }
        }
        
        public static string PSVEquivalentLength {
            get {
                return ResourceManager.GetString("PSVEquivalentLength", resourceCulture);
            }
        }
        
        public static string PSVEquivalentLengthDes {
            get {
                return ResourceManager.GetString("PSVEquivalentLengthDes", resourceCulture);
            }
        }
        
        public static string PSVImport_Name {
            get {
                return ResourceManager.GetString("PSVImport_Name", resourceCulture);
            }
        }
        
        public static string PSVImport_PRDSName {
            get {
                return ResourceManager.GetString("PSVImport_PRDSName", resourceCulture);
            }
        }
        
        public static string PSVImport_PRDStream {
            get {
                return ResourceManager.GetString("PSVImport_PRDStream", resourceCulture);
            }
        }
        
        public static string PSVImport_ScenarioOwner {
            get {
                return ResourceManager.GetString("PSVImport_ScenarioOwner", resourceCulture);
            }
        }
        
        public static string PSVLineDesignPref {
            get {
                return ResourceManager.GetString("PSVLineDesignPref", resourceCulture);
            }
        }
        
        public static string PSVLineDesignPrefDes {
            get {
                return ResourceManager.GetString("PSVLineDesignPrefDes", resourceCulture);
            }
        }
        
        public static string PSVLineSizing {
            get {
                return ResourceManager.GetString("PSVLineSizing", resourceCulture);
            }
        }
        
        public static string PSVLineSizingDes {
            get {
                return ResourceManager.GetString("PSVLineSizingDes", resourceCulture);
            }
        }
        
        public static string PsvMessage_Message {
            get {
                return ResourceManager.GetString("PsvMessage_Message", resourceCulture);
            }
        }
        
        public static string PsvMessage_MessageList {
            get {
                return ResourceManager.GetString("PsvMessage_MessageList", resourceCulture);
            }
        }
        
        public static string PsvMessage_MessageLocation {
            get {
                return ResourceManager.GetString("PsvMessage_MessageLocation", resourceCulture);
            }
        }
        
        public static string PsvMessage_ObjectName {
            get {
                return ResourceManager.GetString("PsvMessage_ObjectName", resourceCulture);
            }
        }
        
        public static string PSVPasteContent {
            get {
                return ResourceManager.GetString("PSVPasteContent", resourceCulture);
            }
        }
        
        public static string PSVPasteTip {
            get {
                return ResourceManager.GetString("PSVPasteTip", resourceCulture);
            }
        }
        
        public static string PSVReliefLoadCalculation {
            get {
                return ResourceManager.GetString("PSVReliefLoadCalculation", resourceCulture);
            }
        }
        
        public static string PSVReliefLoadCalculationDes {
            get {
                return ResourceManager.GetString("PSVReliefLoadCalculationDes", resourceCulture);
            }
        }
        
        public static string PSVSizing {
            get {
                return ResourceManager.GetString("PSVSizing", resourceCulture);
            }
        }
        
        public static string PSVSizingPref {
            get {
                return ResourceManager.GetString("PSVSizingPref", resourceCulture);
            }
        }
        
        public static string PSVSizingPrefDes {
            get {
                return ResourceManager.GetString("PSVSizingPrefDes", resourceCulture);
            }
        }
        
        public static string PsvTypeBalancedBellows {
            get {
                return ResourceManager.GetString("PsvTypeBalancedBellows", resourceCulture);
            }
        }
        
        public static string PsvTypeConventional {
            get {
                return ResourceManager.GetString("PsvTypeConventional", resourceCulture);
            }
        }
        
        public static string PsvTypePilotOperated {
            get {
                return ResourceManager.GetString("PsvTypePilotOperated", resourceCulture);
            }
        }
        
        public static string PSVValveDefaults {
            get {
                return ResourceManager.GetString("PSVValveDefaults", resourceCulture);
            }
        }
        
        public static string radio_Muliti {
            get {
                return ResourceManager.GetString("radio_Muliti", resourceCulture);
            }
        }
        
        public static string radio_NonFlashing {
            get {
                return ResourceManager.GetString("radio_NonFlashing", resourceCulture);
            }
        }
        
        public static string radio_RadioFlashing {
            get {
                return ResourceManager.GetString("radio_RadioFlashing", resourceCulture);
            }
        }
        
        public static string rb_ConversionTool {
            get {
                return ResourceManager.GetString("rb_ConversionTool", resourceCulture);
            }
        }
        
        public static string rb_ISAICE {
            get {
                return ResourceManager.GetString("rb_ISAICE", resourceCulture);
            }
        }
        
        public static string rb_OptionIdeal {
            get {
                return ResourceManager.GetString("rb_OptionIdeal", resourceCulture);
            }
        }
        
        public static string rb_OptionRef {
            get {
                return ResourceManager.GetString("rb_OptionRef", resourceCulture);
            }
        }
        
        public static string rb_PSVPlus {
            get {
                return ResourceManager.GetString("rb_PSVPlus", resourceCulture);
            }
        }
        
        public static string rb_TFST {
            get {
                return ResourceManager.GetString("rb_TFST", resourceCulture);
            }
        }
        
        public static string rb_TFTS {
            get {
                return ResourceManager.GetString("rb_TFTS", resourceCulture);
            }
        }
        
        public static string rb_VenSpe {
            get {
                return ResourceManager.GetString("rb_VenSpe", resourceCulture);
            }
        }
        
        public static string RDAlreadyAttachedToStream {
            get {
                return ResourceManager.GetString("RDAlreadyAttachedToStream", resourceCulture);
            }
        }
        
        public static string RDLOverD {
            get {
                return ResourceManager.GetString("RDLOverD", resourceCulture);
            }
        }
        
        public static string RDTooSmall {
            get {
                return ResourceManager.GetString("RDTooSmall", resourceCulture);
            }
        }
        
        public static string RdTypeDomedComposite {
            get {
                return ResourceManager.GetString("RdTypeDomedComposite", resourceCulture);
            }
        }
        
        public static string RdTypeFlatComposite {
            get {
                return ResourceManager.GetString("RdTypeFlatComposite", resourceCulture);
            }
        }
        
        public static string RdTypeGraphite {
            get {
                return ResourceManager.GetString("RdTypeGraphite", resourceCulture);
            }
        }
        
        public static string RdTypeReverseActing {
            get {
                return ResourceManager.GetString("RdTypeReverseActing", resourceCulture);
            }
        }
        
        public static string RdTypeScored {
            get {
                return ResourceManager.GetString("RdTypeScored", resourceCulture);
            }
        }
        
        public static string RdTypeSolidMetal {
            get {
                return ResourceManager.GetString("RdTypeSolidMetal", resourceCulture);
            }
        }
        
        public static string ReExValSi {
            get {
                return ResourceManager.GetString("ReExValSi", resourceCulture);
            }
        }
        
        public static string RelCompress {
            get {
                return ResourceManager.GetString("RelCompress", resourceCulture);
            }
        }
        
        public static string RelFlow {
            get {
                return ResourceManager.GetString("RelFlow", resourceCulture);
            }
        }
        
        public static string RelFlowUOM {
            get {
                return ResourceManager.GetString("RelFlowUOM", resourceCulture);
            }
        }
        
        public static string RelievingFlow {
            get {
                return ResourceManager.GetString("RelievingFlow", resourceCulture);
            }
        }
        
        public static string RelMolWeight {
            get {
                return ResourceManager.GetString("RelMolWeight", resourceCulture);
            }
        }
        
        public static string RelPressLow {
            get {
                return ResourceManager.GetString("RelPressLow", resourceCulture);
            }
        }
        
        public static string RelTemp_Manual {
            get {
                return ResourceManager.GetString("RelTemp_Manual", resourceCulture);
            }
        }
        
        public static string RelTemp_Reference {
            get {
                return ResourceManager.GetString("RelTemp_Reference", resourceCulture);
            }
        }
        
        public static string RelTemp_VaporFraction {
            get {
                return ResourceManager.GetString("RelTemp_VaporFraction", resourceCulture);
            }
        }
        
        public static string RelTemp0 {
            get {
                return ResourceManager.GetString("RelTemp0", resourceCulture);
            }
        }
        
        public static string RelTempIsBad {
            get {
                return ResourceManager.GetString("RelTempIsBad", resourceCulture);
            }
        }
        
        public static string RelTempLow {
            get {
                return ResourceManager.GetString("RelTempLow", resourceCulture);
            }
        }
        
        public static string RelTempUOM {
            get {
                return ResourceManager.GetString("RelTempUOM", resourceCulture);
            }
        }
        
        public static string RelTempVFFlashFail {
            get {
                return ResourceManager.GetString("RelTempVFFlashFail", resourceCulture);
            }
        }
        
        public static string RelTHigh {
            get {
                return ResourceManager.GetString("RelTHigh", resourceCulture);
            }
        }
        
        public static string RelVapPressEnum_MoreThanHexane_orUnknown {
            get {
                return ResourceManager.GetString("RelVapPressEnum_MoreThanHexane_orUnknown", resourceCulture);
            }
        }
        
        public static string RelVapPressEnum_SimilarToHexane {
            get {
                return ResourceManager.GetString("RelVapPressEnum_SimilarToHexane", resourceCulture);
            }
        }
        
        public static string RelViscosity {
            get {
                return ResourceManager.GetString("RelViscosity", resourceCulture);
            }
        }
        
        public static string RemoveRow {
            get {
                return ResourceManager.GetString("RemoveRow", resourceCulture);
            }
        }
        
        public static string Reorder {
            get {
                return ResourceManager.GetString("Reorder", resourceCulture);
            }
        }
        
        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        public static string RequiredFlowTip {
            get {
                return ResourceManager.GetString("RequiredFlowTip", resourceCulture);
            }
        }
        
        public static string ResAvail {
            get {
                return ResourceManager.GetString("ResAvail", resourceCulture);
            }
        }
        
        public static string ResDataCh {
            get {
                return ResourceManager.GetString("ResDataCh", resourceCulture);
            }
        }
        
        public static string ResLSErr {
            get {
                return ResourceManager.GetString("ResLSErr", resourceCulture);
            }
        }
        
        public static string RestrictedLiftValueUnits {
            get {
                return ResourceManager.GetString("RestrictedLiftValueUnits", resourceCulture);
            }
        }
        
        public static string ResWarn {
            get {
                return ResourceManager.GetString("ResWarn", resourceCulture);
            }
        }
        
        public static string RFDesRate {
            get {
                return ResourceManager.GetString("RFDesRate", resourceCulture);
            }
        }
        
        public static string RFSafMult {
            get {
                return ResourceManager.GetString("RFSafMult", resourceCulture);
            }
        }
        
        public static string Rho_l9 {
            get {
                return ResourceManager.GetString("Rho_l9", resourceCulture);
            }
        }
        
        public static string RigPipe_AppendFittingName {
            get {
                return ResourceManager.GetString("RigPipe_AppendFittingName", resourceCulture);
            }
        }
        
        public static string RigPipe_CalculationFailed {
            get {
                return ResourceManager.GetString("RigPipe_CalculationFailed", resourceCulture);
            }
        }
        
        public static string RigPipe_ContinuingWithNoInletFlange {
            get {
                return ResourceManager.GetString("RigPipe_ContinuingWithNoInletFlange", resourceCulture);
            }
        }
        
        public static string RigPipe_ContinuingWithNoOutletFlange {
            get {
                return ResourceManager.GetString("RigPipe_ContinuingWithNoOutletFlange", resourceCulture);
            }
        }
        
        public static string RigPipe_CritPressRxForcesFailed {
            get {
                return ResourceManager.GetString("RigPipe_CritPressRxForcesFailed", resourceCulture);
            }
        }
        
        public static string RigPipe_FlowMultiplierAtPRDError {
            get {
                return ResourceManager.GetString("RigPipe_FlowMultiplierAtPRDError", resourceCulture);
            }
        }
        
        public static string RigPipe_FlowMultiplierChangeError {
            get {
                return ResourceManager.GetString("RigPipe_FlowMultiplierChangeError", resourceCulture);
            }
        }
        
        public static string RigPipe_HydraulicsErrorPrefix {
            get {
                return ResourceManager.GetString("RigPipe_HydraulicsErrorPrefix", resourceCulture);
            }
        }
        
        public static string RigPipe_InletBeginsWithTeeError {
            get {
                return ResourceManager.GetString("RigPipe_InletBeginsWithTeeError", resourceCulture);
            }
        }
        
        public static string RigPipe_InletFlangeLookupError {
            get {
                return ResourceManager.GetString("RigPipe_InletFlangeLookupError", resourceCulture);
            }
        }
        
        public static string RigPipe_InletPipe {
            get {
                return ResourceManager.GetString("RigPipe_InletPipe", resourceCulture);
            }
        }
        
        public static string RigPipe_InvalidElevationChange {
            get {
                return ResourceManager.GetString("RigPipe_InvalidElevationChange", resourceCulture);
            }
        }
        
        public static string RigPipe_InvalidQuantity {
            get {
                return ResourceManager.GetString("RigPipe_InvalidQuantity", resourceCulture);
            }
        }
        
        public static string RigPipe_MissingDiameter {
            get {
                return ResourceManager.GetString("RigPipe_MissingDiameter", resourceCulture);
            }
        }
        
        public static string RigPipe_MissingElevationChange {
            get {
                return ResourceManager.GetString("RigPipe_MissingElevationChange", resourceCulture);
            }
        }
        
        public static string RigPipe_MissingFittingType {
            get {
                return ResourceManager.GetString("RigPipe_MissingFittingType", resourceCulture);
            }
        }
        
        public static string RigPipe_MissingLength {
            get {
                return ResourceManager.GetString("RigPipe_MissingLength", resourceCulture);
            }
        }
        
        public static string RigPipe_MissingRoughnessError {
            get {
                return ResourceManager.GetString("RigPipe_MissingRoughnessError", resourceCulture);
            }
        }
        
        public static string RigPipe_NeedPipe {
            get {
                return ResourceManager.GetString("RigPipe_NeedPipe", resourceCulture);
            }
        }
        
        public static string RigPipe_NoStream {
            get {
                return ResourceManager.GetString("RigPipe_NoStream", resourceCulture);
            }
        }
        
        public static string RigPipe_OutletEndsWithSwageError {
            get {
                return ResourceManager.GetString("RigPipe_OutletEndsWithSwageError", resourceCulture);
            }
        }
        
        public static string RigPipe_OutletFlangeLookupError {
            get {
                return ResourceManager.GetString("RigPipe_OutletFlangeLookupError", resourceCulture);
            }
        }
        
        public static string RigPipe_OutletPipe {
            get {
                return ResourceManager.GetString("RigPipe_OutletPipe", resourceCulture);
            }
        }
        
        public static string RigPipe_ReadyForLineSizing {
            get {
                return ResourceManager.GetString("RigPipe_ReadyForLineSizing", resourceCulture);
            }
        }
        
        public static string RigPipe_SwageAdded {
            get {
                return ResourceManager.GetString("RigPipe_SwageAdded", resourceCulture);
            }
        }
        
        public static string RigPipe_ZeroMultiplier {
            get {
                return ResourceManager.GetString("RigPipe_ZeroMultiplier", resourceCulture);
            }
        }
        
        public static string rls_AddButton_AddAbove {
            get {
                return ResourceManager.GetString("rls_AddButton_AddAbove", resourceCulture);
            }
        }
        
        public static string rls_AddButton_AddBelow {
            get {
                return ResourceManager.GetString("rls_AddButton_AddBelow", resourceCulture);
            }
        }
        
        public static string rls_Angle {
            get {
                return ResourceManager.GetString("rls_Angle", resourceCulture);
            }
        }
        
        public static string rls_ChallengeChangeToLSMethod {
            get {
                return ResourceManager.GetString("rls_ChallengeChangeToLSMethod", resourceCulture);
            }
        }
        
        public static string rls_ChallengeChangeToRating {
            get {
                return ResourceManager.GetString("rls_ChallengeChangeToRating", resourceCulture);
            }
        }
        
        public static string rls_ChallengeTitle {
            get {
                return ResourceManager.GetString("rls_ChallengeTitle", resourceCulture);
            }
        }
        
        public static string rls_Elevation {
            get {
                return ResourceManager.GetString("rls_Elevation", resourceCulture);
            }
        }
        
        public static string rls_Fittings {
            get {
                return ResourceManager.GetString("rls_Fittings", resourceCulture);
            }
        }
        
        public static string rls_FittingType {
            get {
                return ResourceManager.GetString("rls_FittingType", resourceCulture);
            }
        }
        
        public static string rls_FlowMultiple {
            get {
                return ResourceManager.GetString("rls_FlowMultiple", resourceCulture);
            }
        }
        
        public static string rls_ID {
            get {
                return ResourceManager.GetString("rls_ID", resourceCulture);
            }
        }
        
        public static string rls_IDWithInch {
            get {
                return ResourceManager.GetString("rls_IDWithInch", resourceCulture);
            }
        }
        
        public static string rls_K {
            get {
                return ResourceManager.GetString("rls_K", resourceCulture);
            }
        }
        
        public static string rls_LD {
            get {
                return ResourceManager.GetString("rls_LD", resourceCulture);
            }
        }
        
        public static string rls_Length {
            get {
                return ResourceManager.GetString("rls_Length", resourceCulture);
            }
        }
        
        public static string rls_Material {
            get {
                return ResourceManager.GetString("rls_Material", resourceCulture);
            }
        }
        
        public static string rls_Name {
            get {
                return ResourceManager.GetString("rls_Name", resourceCulture);
            }
        }
        
        public static string rls_ND {
            get {
                return ResourceManager.GetString("rls_ND", resourceCulture);
            }
        }
        
        public static string rls_NDWithInch {
            get {
                return ResourceManager.GetString("rls_NDWithInch", resourceCulture);
            }
        }
        
        public static string rls_Order {
            get {
                return ResourceManager.GetString("rls_Order", resourceCulture);
            }
        }
        
        public static string rls_PipeFitting {
            get {
                return ResourceManager.GetString("rls_PipeFitting", resourceCulture);
            }
        }
        
        public static string rls_Piping {
            get {
                return ResourceManager.GetString("rls_Piping", resourceCulture);
            }
        }
        
        public static string rls_PSV {
            get {
                return ResourceManager.GetString("rls_PSV", resourceCulture);
            }
        }
        
        public static string rls_PSV_inlet_flange {
            get {
                return ResourceManager.GetString("rls_PSV_inlet_flange", resourceCulture);
            }
        }
        
        public static string rls_PSV_outlet_flange {
            get {
                return ResourceManager.GetString("rls_PSV_outlet_flange", resourceCulture);
            }
        }
        
        public static string rls_Quantity {
            get {
                return ResourceManager.GetString("rls_Quantity", resourceCulture);
            }
        }
        
        public static string rls_RD {
            get {
                return ResourceManager.GetString("rls_RD", resourceCulture);
            }
        }
        
        public static string rls_RD_inlet_flange {
            get {
                return ResourceManager.GetString("rls_RD_inlet_flange", resourceCulture);
            }
        }
        
        public static string rls_RD_outlet_flange {
            get {
                return ResourceManager.GetString("rls_RD_outlet_flange", resourceCulture);
            }
        }
        
        public static string rls_Re_Order {
            get {
                return ResourceManager.GetString("rls_Re_Order", resourceCulture);
            }
        }
        
        public static string rls_Remove {
            get {
                return ResourceManager.GetString("rls_Remove", resourceCulture);
            }
        }
        
        public static string rls_Roughness {
            get {
                return ResourceManager.GetString("rls_Roughness", resourceCulture);
            }
        }
        
        public static string rls_Schedule {
            get {
                return ResourceManager.GetString("rls_Schedule", resourceCulture);
            }
        }
        
        public static string rls_Source {
            get {
                return ResourceManager.GetString("rls_Source", resourceCulture);
            }
        }
        
        public static string rls_Swage {
            get {
                return ResourceManager.GetString("rls_Swage", resourceCulture);
            }
        }
        
        public static string rls_TeeMethod_V11 {
            get {
                return ResourceManager.GetString("rls_TeeMethod_V11", resourceCulture);
            }
        }
        
        public static string rls_ThicknessWithInch {
            get {
                return ResourceManager.GetString("rls_ThicknessWithInch", resourceCulture);
            }
        }
    }
}
