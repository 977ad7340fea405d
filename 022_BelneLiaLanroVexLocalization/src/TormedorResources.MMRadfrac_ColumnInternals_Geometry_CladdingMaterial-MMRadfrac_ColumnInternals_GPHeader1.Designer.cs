namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMRadfrac_ColumnInternals_Geometry_CladdingMaterial {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_CladdingMaterial", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_DeckThickness {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_DeckThickness", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Discharge_coefficient {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Discharge_coefficient", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_DowncomerArrangement {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_DowncomerArrangement", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_EndStage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_EndStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Fractional_active_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Fractional_active_area", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Fractional_hole_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Fractional_hole_area", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_HoleArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_HoleArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_LiqFlowOpt {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_LiqFlowOpt", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Name {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Name", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumberOfDowncomers {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumberOfDowncomers", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumberOfHoles {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumberOfHoles", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumberOfPhases {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumberOfPhases", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumOfCaps {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumOfCaps", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumOfCapsPerArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumOfCapsPerArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumOfValves {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumOfValves", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_NumOfValvesPerArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_NumOfValvesPerArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackingDesignParameters {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackingDesignParameters", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackingProfiles {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackingProfiles", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackingResults {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackingResults", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackingSizingParameters {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackingSizingParameters", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackingSpecifications {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackingSpecifications", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PackType {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PackType", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_PicketFenceWeirs {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_PicketFenceWeirs", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_RatingInformation {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_RatingInformation", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_RatingResults {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_RatingResults", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_RebalanceDowncomers {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_RebalanceDowncomers", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_SectionType {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_SectionType", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ShellMaterial {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ShellMaterial", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_SizingInformation {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_SizingInformation", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_StartStage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_StartStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TrayDesignParameters {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TrayDesignParameters", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Trayed_DC {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Trayed_DC", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Trayed_FAA {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Trayed_FAA", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Trayed_FHA {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Trayed_FHA", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Trayed_PFC {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Trayed_PFC", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TrayMaterial {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TrayMaterial", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TrayProfiles {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TrayProfiles", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TrayResults {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TrayResults", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TraySizingParameters {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TraySizingParameters", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TraySpacing {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TraySpacing", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TraySpecifications {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TraySpecifications", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_TrayType {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_TrayType", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Type_Packed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_Packed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Type_Trayed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Type_Trayed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_Units {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_Units", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_VapFlowOpt {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_VapFlowOpt", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ViewHydraulicPlots {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewHydraulicPlots", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewModel_DowncomersBasedGroup_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ViewResults {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ViewResults", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeometrySummary {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeometrySummary", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_BubblingArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_BubblingArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caActivearea_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caActivearea_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caDiameter_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caDiameter_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caDowncomerperactive_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caDowncomerperactive_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caNumofpass_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caNumofpass_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caSideDowncomerarea_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caSideDowncomerarea_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caStage_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caStage_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_caTotalarea_var1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_caTotalarea_var1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content12 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content13 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content14 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content15 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content16 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content17 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content18 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content19 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content20 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content21 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content22 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content23 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content25 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content26 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content27 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content28 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content29 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content30 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content30", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content31 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content31", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content32 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content32", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Crossarea_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Crossarea_Content11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerEndGap {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerEndGap", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerLocation {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerLocation", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerSpacing {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerSpacing", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_DowncomerWidth {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_DowncomerWidth", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_FlowPathLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_FlowPathLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_HoleDiameter {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_HoleDiameter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_LegLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_LegLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_LimitingConditions {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_LimitingConditions", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_LiquidExitArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_LiquidExitArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Location {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Location", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_DowncomerGeometry {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_DowncomerGeometry", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_Panels {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_Panels", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_TrayGeometry {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_TrayGeometry", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_TraySection {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_TraySection", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_WeirGeometry {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFHeader1_WeirGeometry", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_NumberOfDowncomers {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_NumberOfDowncomers", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Numstage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Numstage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_OffCenter_Label {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_OffCenter_Label", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_OffCenterInside {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_OffCenterInside", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_PanelA {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_PanelA", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_PanelB {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_PanelB", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_PanelC {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_PanelC", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_PanelD {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_PanelD", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Total {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Total", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerExitArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerExitArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_TotalDowncomerHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_TotalWeirLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_TotalWeirLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Tray {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Tray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Unit {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Unit", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Units {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Units", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GeoSummary_Weirlength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GeoSummary_Weirlength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_GPHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_GPHeader1", resourceCulture);
            }
        }
    }
}
