namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Pressure'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display" +
                        "_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Temperature'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display" +
                        "_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption" +
                        "_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_2'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMBatchOp_Input_Streams_ViewModel__cboClassification_MultiMapOption" +
                        "_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass {
            get {
                return ResourceManager.GetString("MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumul" +
                        "ative_mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMBatchOp_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_" +
                        "flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor {
            get {
                return ResourceManager.GetString("MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Rea" +
                        "ctor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent {
            get {
                return ResourceManager.GetString("MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Ven" +
                        "t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Ven" +
                        "t_accumulator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n {
            get {
                return ResourceManager.GetString("MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewPr" +
                        "ompt_Enter_a_name_or_accept_default_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set {
            get {
                return ResourceManager.GetString("MMBatchOp_Reactions_React_ViewModel__CxvVariableProperty_CreateNewTi" +
                        "tle_New_Reaction_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_Feed_View_MIXED'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_Feed_View_MIXED {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_Feed_View_MIXED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_HoldupComposition_View_Mass'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_HoldupComposition_View_Mass {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_HoldupComposition_View_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_HoldupComposition_View_Mole'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_HoldupComposition_View_Mole {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_HoldupComposition_View_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_Rates_View_Mass'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_Rates_View_Mass {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_Rates_View_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_Rates_View_Mole'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_Rates_View_Mole {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_Rates_View_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_Vent_View_Mass'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_Vent_View_Mass {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_Vent_View_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Result_Vent_View_Mole'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Result_Vent_View_Mole {
            get {
                return ResourceManager.GetString("MMBatchOp_Result_Vent_View_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Specify_flow'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Specify_flow {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Specify" +
                        "_flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Use_inlet_flow'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Use_inlet_flow {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Use_inle" +
                        "t_flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_reactor_pressure'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calculate_reactor_pressure {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Calcula" +
                        "te_reactor_pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constan" +
                        "t_coolant_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Consta" +
                        "nt_heat_duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Consta" +
                        "nt_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_t" +
                        "ransfer_user_subroutine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid" +
                        "_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid" +
                        "_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid" +
                        "_Only_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify" +
                        "_reactor_pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure_profile'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify_reactor_pressure_profile {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Specify" +
                        "_reactor_pressure_profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_" +
                        "Liquid_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_" +
                        "Liquid_DirtyWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_" +
                        "Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_" +
                        "Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_" +
                        "Only_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phase" +
                        "s__organic_and_dirty_water__are_con", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phase" +
                        "s__organic_and_pure_water__are_cons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phase" +
                        "s__vapor_and_liquid__are_considered_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phase" +
                        "s__vapor__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phase" +
                        "s__vapor__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phase" +
                        "s__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_" +
                        "single_liquid_phase_exists__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_" +
                        "vapor_phase_exists__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liqui" +
                        "d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liqui" +
                        "d_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_2'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Streams_ViewModel__CxvMultiMapOption_Display_Liqui" +
                        "d_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_R" +
                        "eactor_accumulated_mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_composition'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_composition {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_R" +
                        "eactor_liquid_molar_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_mass_composition'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_mass_composition {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_R" +
                        "eactor_mass_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_composition'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_composition {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_R" +
                        "eactor_molar_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_composition'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_composition {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_R" +
                        "eactor_vapor_molar_composition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display" +
                        "_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display" +
                        "_Liquid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid2'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display" +
                        "_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Total'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Total {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display" +
                        "_Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Vapor'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Vapor {
            get {
                return ResourceManager.GetString("MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display" +
                        "_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOptions_SM_Integrator_AtModelD'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelD {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOptions_SM_Integrator_AtModelDisUnitPro'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelDisUnitPro {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelDisUnitPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchOptions_SM_Integrator_NoReInit'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_NoReInit {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_NoReInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0_" +
                        "__Saturated_steam_table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1_" +
                        "__Saturated_primary_package", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2_" +
                        "__Unsaturated_primary_package", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3___No_correction'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3" +
                        "___No_correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4_" +
                        "__Water_solubility_is_one", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5_" +
                        "__Unsaturated_steam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_components'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_components {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_True_components'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_True_components {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Tru" +
                        "e_components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_ColumnInternals_Section_Type_Packed'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_ColumnInternals_Section_Type_Packed {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Section_Type_Packed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_ColumnInternals_Section_Type_Packed_Vendor'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_ColumnInternals_Section_Type_Packed_Vendor {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Section_Type_Packed_Vendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_ColumnInternals_Section_Type_Trayed'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_ColumnInternals_Section_Type_Trayed {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Section_Type_Trayed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_ColumnInternals_Section_Type_Trayed_Vendor'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_ColumnInternals_Section_Type_Trayed_Vendor {
            get {
                return ResourceManager.GetString("MMBatchSep_ColumnInternals_Section_Type_Trayed_Vendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Config_ViewModel__CxvMultiMapOption_BatchColumn'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Config_ViewModel__CxvMultiMapOption_BatchColumn {
            get {
                return ResourceManager.GetString("MMBatchSep_Config_ViewModel__CxvMultiMapOption_BatchColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Config_ViewModel__CxvMultiMapOption_Pot'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Config_ViewModel__CxvMultiMapOption_Pot {
            get {
                return ResourceManager.GetString("MMBatchSep_Config_ViewModel__CxvMultiMapOption_Pot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_HeatingCooling_Cooling'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_HeatingCooling_Cooling {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Hea" +
                        "tingCooling_Cooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_HeatingCooling_Heating'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_HeatingCooling_Heating {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Hea" +
                        "tingCooling_Heating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Pha" +
                        "se_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Pha" +
                        "se_Liquid1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid2'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Liquid2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Pha" +
                        "se_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Vapor'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Phase_Vapor {
            get {
                return ResourceManager.GetString("MMBatchSep_Controllers_Connections_ViewModel__CxvMultiMapOption_Pha" +
                        "se_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_CxvMultiMapOption_Energy_balance'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_CxvMultiMapOption_Energy_balance {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_CxvMultiMapOption_Energy_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_CxvMultiMapOption_High_gain_controller'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_CxvMultiMapOption_High_gain_controller {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_CxvMultiMapOption_High_gain_control" +
                        "ler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_Property_method'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_Property_method {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_Property_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_Property_method_rigorous'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_Property_method_rigorous {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_Property_method_rigorous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_PropertyMode_Local'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_PropertyMode_Local {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_PropertyMode_Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_PropertyMode_Mixed'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_PropertyMode_Mixed {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_PropertyMode_Mixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_PropertyMode_Rigorous'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_PropertyMode_Rigorous {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_PropertyMode_Rigorous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_VapFracOp1'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_VapFracOp1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_VapFracOp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Convergence_Advanced_VapFracOp2'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Convergence_Advanced_VapFracOp2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Convergence_Advanced_VapFracOp2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Method_Component'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Method_Component {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Method_Component", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Method_Ideal'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Method_Ideal {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Method_Ideal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Method_Stage'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Method_Stage {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Method_Stage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Tab_Efficiencies'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Tab_Efficiencies {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Tab_Efficiencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Type_Murphree'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Type_Murphree {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Type_Murphree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Effici_Effici_Type_Vaporization'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Effici_Effici_Type_Vaporization {
            get {
                return ResourceManager.GetString("MMBatchSep_Effici_Effici_Type_Vaporization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Global" +
                        "script", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMBatchSep_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_PotContents_DumptoDistillateRxr'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_PotContents_DumptoDistillateRxr {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_PotContents_DumptoDistillateRxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_PotContents_LeaveInPlace'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_PotContents_LeaveInPlace {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_PotContents_LeaveInPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_RDrumContents_DumptoDistillateRxr'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_RDrumContents_DumptoDistillateRxr {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_RDrumContents_DumptoDistillateRxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_RDrumContents_LeaveInPlace'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_RDrumContents_LeaveInPlace {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_RDrumContents_LeaveInPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_RDrumContents_Recycle'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_RDrumContents_Recycle {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_RDrumContents_Recycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_TrayPack_DumptoDistillateRxr'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_TrayPack_DumptoDistillateRxr {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_TrayPack_DumptoDistillateRxr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_FinalCon_Main_TrayPack_LeaveInPlace'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_FinalCon_Main_TrayPack_LeaveInPlace {
            get {
                return ResourceManager.GetString("MMBatchSep_FinalCon_Main_TrayPack_LeaveInPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_Coil_bottom_height'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_Coil_bottom_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Coil_bottom_height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_Coil_top_height'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_Coil_top_height {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_Coil_top_height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsCooling_lmtd'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsCooling_lmtd {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsCooling_lmtd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsCooling_SpecifiedDuty'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsCooling_SpecifiedDuty {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsCooling_SpecifiedDuty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsCooling_SpecifiedMedium_Temperature'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsCooling_SpecifiedMedium_Temperature {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsCooling_SpecifiedMedium_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsHeating_Lmtd'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsHeating_Lmtd {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_Lmtd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsHeating_MassBoilupRate'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsHeating_MassBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_MassBoilupRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the formatted resource string corresponding to the key 'MMBatchSep_HeatXfer_CoilsHeating_MoleBoilupRate'.
        ///   Change Culture to refer to specific locale
        /// </summary>
        public static string MMBatchSep_HeatXfer_CoilsHeating_MoleBoilupRate {
            get {
                return ResourceManager.GetString("MMBatchSep_HeatXfer_CoilsHeating_MoleBoilupRate", resourceCulture);
            }
        }
    }
}
