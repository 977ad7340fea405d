namespace BelneLia.LanroVex.Localization.Properties {


    public partial class Resources {
        
        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_7 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_7", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_API_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_API_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D1160_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D1160_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86CRK_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86CRK_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Molecular_weight_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Molecular_weight_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Specific_gravity_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Specific_gravity_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_TBP_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_TBP_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Vacuum_at_10_mmHg_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionItem_Text_Vacuum_at_10_mmHg_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_ {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pressure_ {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pressure_", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_All_streams {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_All_streams", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_API_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D1160_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D2887_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_ASTM_D86CRK_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Molecular_weight_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Specific_gravity_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Streams {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Streams", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_TBP_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Display_Vacuum_at_10_mmHg_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_6 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_6", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_7 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_7", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_8 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_8", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_API_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_API_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D1160_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D1160_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D2887_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D2887_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86CRK_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_ASTM_D86CRK_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Molecular_weight_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Molecular_weight_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Specific_gravity_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Specific_gravity_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_TBP_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_TBP_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Vacuum_at_10_mmHg_curve {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionItem_Text_Vacuum_at_10_mmHg_curve", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_ {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_", resourceCulture);
            }
        }

        public static string MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pressure_ {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pressure_", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", resourceCulture);
            }
        }

        public static string MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
            get {
                return ResourceManager.GetString("MMDistl_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content10", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content11", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content12", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content13", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content14", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content15", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content16", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content17", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content4", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content5", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content6", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content7", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content8", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Content9", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Label0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Label0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Label1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Label1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Label2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Label2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMF_Label3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMF_Label3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader4", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_MMFHeader5", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox3_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox4_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox4_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_MMComboBox4_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_MMComboBox4_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_ogrDrovel_MultiMap_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_ogrDrovel_MultiMap_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_ogrDrovel_MultiMap_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_ogrDrovel_MultiMap_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content4", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMF_Content5", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMFHeader0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_MMFHeader1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Conver_spnNpoint_label {
            get {
                return ResourceManager.GetString("MMDryer_Input_Conver_spnNpoint_label", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content3", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content4", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content5", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Content6", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Label0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Label0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMF_Label1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMF_Label1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMFHeader0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_MMFHeader1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMDryer_Input_Entrain_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_MMF_Content0", resourceCulture);
            }
        }

        public static string MMDryer_Input_Entrain_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }

        public static string MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Entrainment_curve {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Entrainment_curve", resourceCulture);
            }
        }

        public static string MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Overall_entrainment {
            get {
                return ResourceManager.GetString("MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Overall_entrainment", resourceCulture);
            }
        }

        public static string MMDryer_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDryer_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMDryer_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDryer_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMDryer_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDryer_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMDryer_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDryer_Input_MMFHeader3", resourceCulture);
            }
        }
    }
}
