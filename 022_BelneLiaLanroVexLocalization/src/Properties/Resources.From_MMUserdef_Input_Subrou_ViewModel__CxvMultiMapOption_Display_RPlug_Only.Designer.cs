namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RPlug_Only {
            get {
                return ResourceManager.GetString("MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RPlug_Only", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Binary_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Binary_parameters", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Electrolyte_pair_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Electrolyte_pair_parameters", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_binary_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_binary_parameters", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Group_parameters", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Non_conventional_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Non_conventional_parameters", resourceCulture);
            }
        }
        
        public static string MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Pure_component_parameters {
            get {
                return ResourceManager.GetString("MMUserParameter_In_Para_ViewModel__CxvMultiMapOption_Display_Pure_component_parameters", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Always_flash {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Always_flash", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Assay_curve_property {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Assay_curve_property", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Blending_calculation_provided_in_user_su {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Blending_calculation_provided_in_user_su", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash_for_total_phase_stream_prop {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash_for_total_phase_stream_prop", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mass_fraction_averaging {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mass_fraction_averaging", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mixture_property {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mixture_property", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mole_fraction_averaging {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mole_fraction_averaging", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_or_partial_property {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_or_partial_property", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_liquid_volume_averaging {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_liquid_volume_averaging", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_property {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_property", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_Convers_Apsen_Properties {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_Convers_Apsen_Properties", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_Aspen_Plu {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_Aspen_Plu", resourceCulture);
            }
        }
        
        public static string MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_user_subr {
            get {
                return ResourceManager.GetString("MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_user_subr", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Calcul_ViewModel__chkCavIndex_calc_cavindex_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMValve_Input_Calcul_ViewModel__chkCavIndex_calc_cavindex_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Set_equal_to_choked_outlet_pressure {
            get {
                return ResourceManager.GetString("MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Set_equal_to_choked_outlet_pressure", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Specify_minimum_outlet_pressure {
            get {
                return ResourceManager.GetString("MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Specify_minimum_outlet_pressure", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Use_lower_limit_for_simulation {
            get {
                return ResourceManager.GetString("MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Use_lower_limit_for_simulation", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display___Opening_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display___Opening_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Adiabatic_flash_for_specified_outlet_press {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Adiabatic_flash_for_specified_outlet_press", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure_for_specified_va {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure_for_specified_va", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_valve_flow_coefficient_for_speci {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_valve_flow_coefficient_for_speci", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Flow_coef_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Flow_coef_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Outlet_pressure_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Outlet_pressure_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Pressure_drop_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Equal_percentage {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Equal_percentage", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Hyperbolic {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Hyperbolic", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Linear {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Linear", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Parabolic {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Parabolic", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Quick_opening {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Quick_opening", resourceCulture);
            }
        }
        
        public static string MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Square_root {
            get {
                return ResourceManager.GetString("MMValve_Input_ValveP_ViewModel__CxvMultiMapOption_Display_Square_root", resourceCulture);
            }
        }
        
        public static string MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Choking_is_not_checked {
            get {
                return ResourceManager.GetString("MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Choking_is_not_checked", resourceCulture);
            }
        }
        
        public static string MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_choked {
            get {
                return ResourceManager.GetString("MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_choked", resourceCulture);
            }
        }
        
        public static string MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_not_choked {
            get {
                return ResourceManager.GetString("MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_not_choked", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_OprOpt_ViewModel_MMOptionGroup2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_ViewModel_Annulargap_Prompt", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_ViewModel_Annulargap_Var {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_ViewModel_Annulargap_Var", resourceCulture);
            }
        }
        
        public static string MMVscrub_Input_Specif_ViewModel_cboScrubType_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMVscrub_Input_Specif_ViewModel_cboScrubType_MultiMapOption_1", resourceCulture);
            }
        }
    }
}
