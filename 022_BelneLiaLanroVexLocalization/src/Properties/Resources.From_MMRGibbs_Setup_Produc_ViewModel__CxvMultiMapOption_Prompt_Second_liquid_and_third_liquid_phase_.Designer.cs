namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_third_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_and_third" +
                        "_liquid_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_liquid_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_solid_solution_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Second_solid_solution_ph" +
                        "ase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_any_solid_solution_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_any_sol" +
                        "id_solution_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fifth_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fifth_l" +
                        "iquid_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fourth_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_and_fourth_" +
                        "liquid_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Third_liquid_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__any_liquid_and_any_solid_solution_p {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__any_liquid_and_an" +
                        "y_solid_solution_p", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_any_solid_solution {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_a" +
                        "ny_solid_solution", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_second_liquid_phas {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_s" +
                        "econd_liquid_phas", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_third_liquid_phase {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__first_liquid_and_t" +
                        "hird_liquid_phase", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_any_solid_solutio {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_" +
                        "any_solid_solutio", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_third_liquid_phas {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__second_liquid_and_" +
                        "third_liquid_phas", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__third_liquid_and_any_solid_solution {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor__third_liquid_and_a" +
                        "ny_solid_solution", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_any_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_any_liquid_pha" +
                        "se_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fifth_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fifth_liquid_ph" +
                        "ase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_first_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_first_liquid_ph" +
                        "ase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fourth_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_fourth_liquid_p" +
                        "hase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_second_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_second_liquid_p" +
                        "hase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_third_liquid_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_and_third_liquid_ph" +
                        "ase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_phase_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Prompt_Vapor_phase_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Entire_system_with_temperature_approach {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Entire_system_with_temp" +
                        "erature_approach", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Individual_reaction {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Individual_reaction", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Molar_extent {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Molar_extent", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Temp__approach {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__CxvMultiMapOption_Display_Temp__approach", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__DBEditForm_ShortName {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__DBEditForm_ShortName", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__DeleteReaction_Message {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__DeleteReaction_Message", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_ViewModel__EditReaction_Message {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_ViewModel__EditReaction_Message", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibrium_and_chemical_ {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibr" +
                        "ium_and_chemical_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibrium_only {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_phase_equilibr" +
                        "ium_only", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equilibrium___specify_d {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equili" +
                        "brium___specify_d", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equilibrium___specify_t {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Restrict_chemical_equili" +
                        "brium___specify_t", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_thermodyna" +
                        "mic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Mixture_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_ViewModel__CxvMultiMapOption_Display_Pure_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Affected {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Affected", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Option_Code {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Option_Code", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Major_property", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Mixture_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Pure_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Display_Subordinate_property", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_3 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_3", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_4 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_4", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_5 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_5", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_6 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_6", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_All {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_All", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Major_property {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Major_property", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Mixture_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Mixture_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Mixture_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Mixture_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Pure_thermodynamic {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Pure_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Pure_transport {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Pure_transport", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Subordinate_property {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionItem_Text_Subordinate_property", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_ {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_route_ {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Propert" +
                        "y_route_", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Build {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Build", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Edit {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_Edit", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_OptCode {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_OptCode", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvCmdButtonProperty_ToolTipText_View", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_thermodynamic {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_transport {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Mixture_transport", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_thermodynamic", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_transport {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_ViewModel__CxvMultiMapOption_Display_Pure_transport", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
    }
}
