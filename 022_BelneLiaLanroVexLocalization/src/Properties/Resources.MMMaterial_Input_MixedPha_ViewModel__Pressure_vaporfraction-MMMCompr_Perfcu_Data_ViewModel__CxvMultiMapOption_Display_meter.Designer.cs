namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Pressure_vaporfraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Pressure_vaporfraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Substream_name {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Substream_name", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Temperature_pressure {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Temperature_pressure", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel__Temperature_vaporfraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel__Temperature_vaporfraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel_LogNormal {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel_LogNormal", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_MixedPha_ViewModel_Normal {
            get {
                return ResourceManager.GetString("MMMaterial_Input_MixedPha_ViewModel_Normal", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_GGS {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_GGS", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_Log_Normal {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_Log_Normal", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_RRSB {
            get {
                return ResourceManager.GetString("MMMaterial_Input_NCSolid_ViewModel__CxvMultiMapOption_Display_RRSB", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMMaterial_Input_Substr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_ {
            get {
                return ResourceManager.GetString("MMMaterial_Input_Substr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_name_", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_All_streams {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_All_streams", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams", resourceCulture);
            }
        }
        
        public static string MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams {
            get {
                return ResourceManager.GetString("MMMaterial_Result_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel_MMFrame2_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel_MMFrame2_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel_MMLBUText1_ir {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel_MMLBUText1_ir", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMMcompr_Dynam_Model_ViewModel_MMTextBox1_gear_ratio {
            get {
                return ResourceManager.GetString("MMMcompr_Dynam_Model_ViewModel_MMTextBox1_gear_ratio", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve__1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve__1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map_ {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map_", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Map__3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atm_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atmg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_atmg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bar_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_bara_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_barg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_barg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Btu_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Btu_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_head {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_GCal_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_GCal_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_GW {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_GW", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Head_Coef {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_Head_Coef", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_hp {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_hp", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_VAC {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_Hg_VAC", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_g {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_g", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_VAC {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_60F_VAC", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_g {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_g", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_VAC {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_in_water_VAC", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_inch {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_inch", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_inch_head {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_inch_head", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_J_kg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_J_kg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kCal_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kCal_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_m_sqsec_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcm_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcmg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kg_sqcmg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kJ_kg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kJ_kg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_km_kgf_kg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_km_kgf_kg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPa_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPag {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kPag", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kW {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_kW", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lb_ft_sqsec_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_lbf_sqft_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_m_kgf_kg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_m_kgf_kg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar_1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar_2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbar_2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbarg {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_mbarg", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MBtu_hr {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_MBtu_hr", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_meter {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Data_ViewModel__CxvMultiMapOption_Display_meter", resourceCulture);
            }
        }
    }
}
