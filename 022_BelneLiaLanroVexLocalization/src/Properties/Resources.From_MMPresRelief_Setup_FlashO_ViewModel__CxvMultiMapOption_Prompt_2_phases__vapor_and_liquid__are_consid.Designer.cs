namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists__1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists__1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Maximum_loss__percent__ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Maximum_loss__percent__", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Percent_of_MAWP_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Percent_of_MAWP_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_10__rule {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_10__rule", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_97__rule {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_97__rule", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_User_specified_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_User_specified_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Specify_the_maximum_allowed_tail_pipe_p {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Specify_the_maximum_allowed_tail_pipe_p", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_10__rule_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_10__rule_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_97__rule_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_97__rule_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Actual {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Actual", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Code {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Code", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Dynamic_run_with_specified_heat_flux_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Dynamic_run_with_specified_heat_flux_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Dynamic_run_with_vessel_engulfed_by_f {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Dynamic_run_with_vessel_engulfed_by_f", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Steady_state_flow_rating_of_relief_sy {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Steady_state_flow_rating_of_relief_sy", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Steady_state_flow_rating_of_relief_va {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Scenar_ViewModel__CxvMultiMapOption_Display_Steady_state_flow_rating_of_relief_va", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_StdVol_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_StdVol_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_is_used_as_the_m {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_is_used_as_the_m", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_is_used_as_th {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_is_used_as_th", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_TailPi_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_TailPi_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_FuncGr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Method_ {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_FuncGr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Method_", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Benzene_ring {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Benzene_ring", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Double_bond {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Double_bond", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__5_member_ring {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__5_member_ring", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__6_member_ring {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__6_member_ring", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__7_member_ring {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__7_member_ring", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__hydrocarbon_chain {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__hydrocarbon_chain", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Single_bond {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Single_bond", resourceCulture);
            }
        }
        
        public static string MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Triple_bond {
            get {
                return ResourceManager.GetString("MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Triple_bond", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flowsheet_section_ID_ {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Flowsheet_section_ID_", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Ass {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Ass", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_FlowSect_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Ass1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_FlowSect_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Ass1", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assis {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assis", resourceCulture);
            }
        }
        
        public static string MMProp_Spec_Input_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assis1 {
            get {
                return ResourceManager.GetString("MMProp_Spec_Input_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assis1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Cmp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Cmp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_New {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_New", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Do_not_estimate_any_parameters {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Do_not_estimate_any_parameters", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_all_missing_parameters {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_all_missing_parameters", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_only_the_selected_parameters {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Estimate_only_the_selected_parameters", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Inp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Inp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Out_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Out_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Out_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Out_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_", resourceCulture);
            }
        }
        
        public static string MMPropEsti_Out_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_ {
            get {
                return ResourceManager.GetString("MMPropEsti_Out_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Dry {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Dry", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Solid {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Solid", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Total {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Total", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Wet {
            get {
                return ResourceManager.GetString("MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Wet", resourceCulture);
            }
        }
        
        public static string MMPseudo_Input_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_ {
            get {
                return ResourceManager.GetString("MMPseudo_Input_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_", resourceCulture);
            }
        }
        
        public static string MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Advanced_layout {
            get {
                return ResourceManager.GetString("MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Advanced_layout", resourceCulture);
            }
        }
        
        public static string MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_API_Gravity {
            get {
                return ResourceManager.GetString("MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_API_Gravity", resourceCulture);
            }
        }
        
        public static string MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Basic_layout {
            get {
                return ResourceManager.GetString("MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Basic_layout", resourceCulture);
            }
        }
        
        public static string MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density {
            get {
                return ResourceManager.GetString("MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density", resourceCulture);
            }
        }
    }
}
