namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A typed designer class which provides culture specific properties and bindable resources.
    /// </summary>
    public partial class Resources {
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Countercurrent {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Countercurrent" +
                        "", resourceCulture);
            }
        }

        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Design" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Detailed {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Detailed" +
                        "", resourceCulture);
            }
        }

        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Exchanger_duty {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Exchanger_duty" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Heat_exchanger {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Heat_exchanger" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot___cold_outlet_temperature_approach {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot___cold_" +
                        "outlet_temperature_approach", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_inlet_cold_outlet_temperature_differen {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_inlet_col" +
                        "d_outlet_temperature_differen", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_outlet_cold_inlet_temperature_differen {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_outlet_co" +
                        "ld_inlet_temperature_differen", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_degrees_subcooling {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_o" +
                        "utlet_degrees_subcooling", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_o" +
                        "utlet_temperature", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_decrease {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_o" +
                        "utlet_temperature_decrease", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Hot_stream_o" +
                        "utlet_vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Kettle_reboiler {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Kettle_reboil" +
                        "er", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Maximum_fouling {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Maximum_foul" +
                        "ing", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_passes {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_pass" +
                        "es", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_passes_NumberOfShells {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Multiple_pass" +
                        "es_NumberOfShells", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Plate {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Plate", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Rating {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Rating", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell__Tube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shell__Tube" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shortcut {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Shortcut", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Simulation", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_AirCooled {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Air" +
                        "Cooled", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shell_Tube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Size_EDR_Shel" +
                        "l_Tube", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Tube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Display_Tube", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_In_a_Kettle_Reboiler__the_tube_bundle_sits_ {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_In_a_Kettle_R" +
                        "eboiler__the_tube_bundle_sits_", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_In_a_thermosiphon__the_flow_of_the__boiling {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_In_a_thermosi" +
                        "phon__the_flow_of_the__boiling", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_Program_treats_it_as_typical_shell_and_tube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel__CxvMultiMapOption_Prompt_Program_treat" +
                        "s_it_as_typical_shell_and_tube", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel_Delete_exchanger_area_spec {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel_Delete_exchanger_area_spec", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel_Delete_existing_area_spec {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel_Delete_existing_area_spec", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel_MaxFouling_Error {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel_MaxFouling_Error", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewModel_No_UA_transferred {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewModel_No_UA_transferred", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Cold_side_flow_only {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Cold_side_fl" +
                        "ow_only", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Constant_U_value_ {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Constant_U_v" +
                        "alue_", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Exchanger_geometry {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Exchanger_g" +
                        "eometry", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Film_coefficients {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Film_coeffi" +
                        "cients", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_and_cold_side_flow {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_and_col" +
                        "d_side_flow", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_side_flow_only {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_side_fl" +
                        "ow_only", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Phase_specific_values {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Phase_specif" +
                        "ic_values", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Power_law_expression {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Power_law_e" +
                        "xpression", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_User_subrout" +
                        "ine", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_ViewModel_MMLBUText1_var1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_ViewModel_MMLBUText1_var1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeRigorous_ImportFile {
            get {
                return ResourceManager.GetString("MMHeatx_SizeRigorous_ImportFile", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeRigorous_SaveEDRFile_Title {
            get {
                return ResourceManager.GetString("MMHeatx_SizeRigorous_SaveEDRFile_Title", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeRigorous_SelectEDTFile {
            get {
                return ResourceManager.GetString("MMHeatx_SizeRigorous_SelectEDTFile", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Pointwise {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Pointwise", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Single {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Single", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_degrees_superheat {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_strea" +
                        "m_outlet_degrees_superheat", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_strea" +
                        "m_outlet_temperature", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_approach {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_strea" +
                        "m_outlet_temperature_approach", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_temperature_increase {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_strea" +
                        "m_outlet_temperature_increase", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_stream_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Cold_strea" +
                        "m_outlet_vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Design", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Exchanger_duty {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Exchanger_" +
                        "duty", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_degrees_subcooling {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream" +
                        "_outlet_degrees_subcooling", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream" +
                        "_outlet_temperature", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_approach {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream" +
                        "_outlet_temperature_approach", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_temperature_decrease {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream" +
                        "_outlet_temperature_decrease", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream_outlet_vapor_fraction {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Hot_stream" +
                        "_outlet_vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Rating {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Rating", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMHetran_Input_Bjfile_ViewModel__CxvMultiMapOption_Display_Simulation" +
                        "", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Dirty" +
                        "Water", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater_1 {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Dirty" +
                        "Water_1", resourceCulture);
            }
        }
        
        public static string MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMHetran_Input_flash_ViewModel__CxvMultiMapOption_Display_Liquid_Free" +
                        "Water", resourceCulture);
            }
        }
    }
}
