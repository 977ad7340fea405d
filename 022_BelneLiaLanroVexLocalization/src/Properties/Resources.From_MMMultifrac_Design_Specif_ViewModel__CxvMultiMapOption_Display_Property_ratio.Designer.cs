namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_value {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_value", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_ {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Organic {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Organic", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Stage_duty {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Stage_duty", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report {
            get {
                return ResourceManager.GetString("MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_ {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_ {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_ {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
    }
}
