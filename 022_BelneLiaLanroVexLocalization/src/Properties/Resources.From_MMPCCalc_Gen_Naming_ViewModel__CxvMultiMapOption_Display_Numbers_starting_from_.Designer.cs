namespace BelneLia.LanroVex.Localization.Properties{
    
    
    public partial class Resources {
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from_ {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from_", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from__1 {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Numbers_starting_from__1", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature_1 {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_Upper_cut_temperature_1", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list_1 {
            get {
                return ResourceManager.GetString("MMPCCalc_Gen_Naming_ViewModel__CxvMultiMapOption_Display_User_defined_list_1", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionItem_Display_Absolute_viscosity {
            get {
                return ResourceManager.GetString("MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionItem_Display_Absolute_viscosity", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionItem_Display_Kinematic_viscosity {
            get {
                return ResourceManager.GetString("MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionItem_Display_Kinematic_viscosity", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_ {
            get {
                return ResourceManager.GetString("MMPCCalc_Result_Viscos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_", resourceCulture);
            }
        }
        
        public static string MMPCCalc_Result_Viscos_ViewModel__ViscosityCaption {
            get {
                return ResourceManager.GetString("MMPCCalc_Result_Viscos_ViewModel__ViscosityCaption", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_API__3rd_Ed_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_API__3rd_Ed_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_API__5th_Ed_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_API__5th_Ed_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al__1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al__1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al__2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_Brule_et_al__2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCBWRU_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCRKIU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCRKIU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCRKIU2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_EOS_ViewModel__CxvMultiMapOption_Display_User_routine_PCRKIU2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API___procedure_9A1_5 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API___procedure_9A1_5", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API__Kerosene_line {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API__Kerosene_line", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API_Hybrid {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_API_Hybrid", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_RensaVex_Cavett {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_RensaVex_Cavett", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_RensaVex_Default {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_RensaVex_Default", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Aspen_model {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Aspen_model", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Aspen_model_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Aspen_model_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Brule_et_al_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Brule_et_al_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Cavett {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Cavett", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Defaults_to_zero {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Defaults_to_zero", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Defaults_to_zero_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Defaults_to_zero_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API97 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API97", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API97_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Edmister_API97_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Kistiakowsky {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Kistiakowsky", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Mathias_and_Monks {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Mathias_and_Monks", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Simplified_Lee_Kesler {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Simplified_Lee_Kesler", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Tsang_Aspen", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCCPGU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCCPGU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDGFU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDGFU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDHFU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDHFU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDHVU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCDHVU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCHSLU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCHSLU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCWSLU {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCWSLU", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCWSLU2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_User_routine_PCWSLU2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Vetere {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Heat_ViewModel__CxvMultiMapOption_Display_Vetere", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Aspen_extended_Twu_generalized {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Aspen_extended_Twu_generalized", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_3 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_Extended_Twu_3", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_extended_Twu_generalized {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_RensaVex_extended_Twu_generalized", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_BK_10_model {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_BK_10_model", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al__1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al__1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al__2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Brule_et_al__2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Cavett_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Defining_relation {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Defining_relation", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_3 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_3", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_4 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_EDL_CHEF_correlation_4", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Edmister {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Edmister", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Edmister_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Edmister_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_API__Riazi__1980_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_API__Riazi__1980_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Cavett {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Cavett", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Edmister {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Edmister", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Lee_Kesler {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Lee_Kesler", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Extended_Twu_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Hariu_and_Sage {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Hariu_and_Sage", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Harui_and_Sage_Aspen {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Harui_and_Sage_Aspen", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee__For_compatibility_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee__For_compatibility_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_3 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_3", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_4 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Kesler_and_Lee_4", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Lee_and_Kesler__Aspen {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Lee_and_Kesler__Aspen", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Lee_Kesler {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Lee_Kesler", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell__For_compatibility_1_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell__For_compatibility_1_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell__For_compatibility_2_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Maxwell_Bonnell__For_compatibility_2_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Rackett {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Rackett", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980__1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980__1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980__2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1980__2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986___heavy_petro_ {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986___heavy_petro_", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986__1 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986__1", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986__2 {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riazi__1986__2", resourceCulture);
            }
        }
        
        public static string MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riedel {
            get {
                return ResourceManager.GetString("MMPCProp_Spec_Spec_ViewModel__CxvMultiMapOption_Display_Riedel", resourceCulture);
            }
        }
    }
}
