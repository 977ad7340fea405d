namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_Utility {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_Utility", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Report {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Report", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Use_import_export_variables {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Use_import_export_variables", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_ {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_w {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_w", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            get {
                return ResourceManager.GetString("MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Blocks {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Export_variable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Export_variable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Import_variable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Import_variable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Model_Utility {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Model_Utility", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Reactions {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Reactions", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Streams {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Tear_variable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Tear_variable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable {
            get {
                return ResourceManager.GetString("MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Empty {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Empty", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_normally {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_normally", resourceCulture);
            }
        }
        
        public static string MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_with_errors {
            get {
                return ResourceManager.GetString("MMCalcul_Result_Summar_ViewModel__CxvMultiMapOption_Display_Results_completed_with_errors", resourceCulture);
            }
        }
        
        public static string MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox1_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox2_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox3_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Classi_ViewModel__MMComboBox4_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__CxvMultiMapOption_Display_Dry {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__CxvMultiMapOption_Display_Dry", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__CxvMultiMapOption_Display_Wet {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__CxvMultiMapOption_Display_Wet", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox2_MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox4_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox4_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel__MMComboBox4_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel__MMComboBox4_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox2_MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox3_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox3_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox4_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox4_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Deliqu_ViewModel_MMComboBox4_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Deliqu_ViewModel_MMComboBox4_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_ResMoi_Content1 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_ResMoi_Content1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_ResMoi_Content2 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_ResMoi_Content2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_SepEff_Content1 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_SepEff_Content1", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_SepEff_Content2 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_SepEff_Content2", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMCfuge_Result_Summar_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMCfuge_Result_Summar_MMF_Content16", resourceCulture);
            }
        }
    }
}
