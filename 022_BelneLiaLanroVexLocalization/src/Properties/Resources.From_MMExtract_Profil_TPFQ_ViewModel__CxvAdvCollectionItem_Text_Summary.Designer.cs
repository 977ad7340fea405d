namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Text_Summary", resourceCulture);
            }
        }

        public static string MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMExtract_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_repor {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_repor", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stages {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stages", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater__ {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater__", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_characters_ {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_characters_", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_ {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_characters_ {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_characters_", resourceCulture);
            }
        }

        public static string MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_ {
            get {
                return ResourceManager.GetString("MMExtract_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_", resourceCulture);
            }
        }

        public static string MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }

        public static string MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Adiabatic {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Adiabatic", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heat_duty_profile {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_heat_duty_profile", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_temperature_profile {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_temperature_profile", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }

        public static string MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMExtract_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_4", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_5", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_6", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_4", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_4", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_4", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboMode_mode_Design {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboMode_mode_Design", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboMode_mode_Simulation {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboMode_mode_Simulation", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_4", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_drop {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_drop", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Time {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Time", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_3", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LL_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LL_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LL_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LL_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LLvapor_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LLvapor_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LP_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LP_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LP_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LP_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_LPvapor_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_LPvapor_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SL_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SL_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SL_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SL_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SLvapor_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SLvapor_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SP_Prompt {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SP_Prompt", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewModel_SP_Var {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewModel_SP_Var", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_1", resourceCulture);
            }
        }

        public static string MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_2", resourceCulture);
            }
        }

        public static string MMfabfMMfabfl_Input_Specif_ViewModel_LP_Varl_Input_Specif_ViewModel_Solidsplit_Var {
            get {
                return ResourceManager.GetString("MMfabfMMfabfl_Input_Specif_ViewModel_LP_Varl_Input_Specif_ViewModel_Solidsplit_Var", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }

        public static string MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMFeedbl_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
    }
}
