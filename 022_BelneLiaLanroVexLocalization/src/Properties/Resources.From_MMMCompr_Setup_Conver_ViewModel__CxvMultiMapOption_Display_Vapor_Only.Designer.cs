#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    
    public partial class Resources {

        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_flash__N {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_flash__N", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy_flas {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy_flas", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Duty {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Duty", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Outlet_Temp {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Outlet_Temp", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Temp_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Temp_Ratio", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Free_water {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Free_water", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Organic_liquid {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Organic_liquid", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Total_liquid {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Total_liquid", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Brake_HP {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Brake_HP", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Disch_Pres {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Disch_Pres", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }

        public static string MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Specs_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head_Coeff {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Head_Coeff", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Change {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Change", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Ratio {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", resourceCulture);
            }
        }

        public static string MMMCompr_Subrou_Specif_ViewModel_MMLabel3_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMCompr_Subrou_Specif_ViewModel_MMLabel3_state_DisabledPrompt", resourceCulture);
            }
        }

        public static string MMMeasur_Input_AllInp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Index_ {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Index_", resourceCulture);
            }
        }

        public static string MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMeasur_Input_AllInp_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution", resourceCulture);
            }
        }

        public static string MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }

        public static string MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mode {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mode", resourceCulture);
            }
        }

        public static string MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMMeasur_Input_EOopti_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Model {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Model", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Offset {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Offset", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Plant {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Plant", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Connections {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Connections", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Param_Offset {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Param_Offset", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Values {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Values", resourceCulture);
            }
        }

        public static string MMMeasur_Input_Values_ViewModel__ShortName_AllInput {
            get {
                return ResourceManager.GetString("MMMeasur_Input_Values_ViewModel__ShortName_AllInput", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components", resourceCulture);
            }
        }

        public static string MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species {
            get {
                return ResourceManager.GetString("MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_species", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Dynamic_heat_exchanger__The_shell_and_tube_e {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Dynamic_heat_exchanger__The_shell_and_tube_e", resourceCulture);
            }
        }

        public static string MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Instantaneous_heat_exchanger__No_dynamic_eff {
            get {
                return ResourceManager.GetString("MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Instantaneous_heat_exchanger__No_dynamic_eff", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Dew_Pt_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Dew_Pt_", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Error {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Error", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_OK {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_OK", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_Heat_duty {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_Heat_duty", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_LIQUID_MOLEFLOW {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_LIQUID_MOLEFLOW", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_LIQUID_MOLEFRAC {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_LIQUID_MOLEFRAC", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_Pressure {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_Pressure", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_Temperature {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_Temperature", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_TOTAL_PRES {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_TOTAL_PRES", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_TOTAL_TEMP {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_TOTAL_TEMP", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_Vapor_fraction", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_VAPOR_MOLEFLOW {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_VAPOR_MOLEFLOW", resourceCulture);
            }
        }

        public static string MMMHeatx_Hcurve_Result_ViewModel_VAPOR_MOLEFRAC {
            get {
                return ResourceManager.GetString("MMMHeatx_Hcurve_Result_ViewModel_VAPOR_MOLEFRAC", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Flasht_ViewModel_MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Flasht_ViewModel_MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Flasht_ViewModel_MMFrame2_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Flasht_ViewModel_MMFrame2_state_DisabledPrompt", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Fraction_of_total_duty_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Fraction_of_total_duty_", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Leakage_amount_ {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Leakage_amount_", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Sub {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Sub", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Super {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deg_Super", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Fraction_of_heat_duty {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Fraction_of_heat_duty", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty", resourceCulture);
            }
        }

        public static string MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMMHeatx_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
