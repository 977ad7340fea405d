namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Compute_using_user_subroutine {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Compute_using_user_subroutine", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Fluid {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Fluid", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Inner_diameter_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Inner_diameter_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_angle_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_angle_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_rise_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Pipe_rise_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Solids {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Solids", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Use_pipe_schedules {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Use_pipe_schedules", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_PipePa_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Adiabatic__zero_duty_ {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Adiabatic__zero_duty_", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Perform_energy_balance {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Perform_energy_balance", resourceCulture);
            }
        }
        
        public static string MMPipe_BasicI_Therma_ViewModel_lbtuT_OUT_t_out_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMPipe_BasicI_Therma_ViewModel_lbtuT_OUT_t_out_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD1 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD1", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD2 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD2", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_UBFD4 {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_UBFD4", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing {
            get {
                return ResourceManager.GetString("MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Thermal {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Thermal", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined_1", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave", resourceCulture);
            }
        }
        
        public static string MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave_1", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Actual_gas_density {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Actual_gas_density", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Calculate_holdup {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Calculate_holdup", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Modified_gas_density {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Modified_gas_density", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Niklin_modification {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Niklin_modification", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Original_Orkiszewski {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Original_Orkiszewski", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Set_holdup {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_ViewModel__CxvMultiMapOption_Display_Set_holdup", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_change {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_change", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Newton_method {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Newton_method", resourceCulture);
            }
        }
        
        public static string MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Set_pressure_change_to_zero {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Set_pressure_change_to_zero", resourceCulture);
            }
        }
        
        public static string MMPipeline_Dialog_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Segment_No_ {
            get {
                return ResourceManager.GetString("MMPipeline_Dialog_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Segment_No_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Pressure_drops {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Pressure_drops", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Inlet_Stream {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Inlet_Stream", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Outlet_Stream {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionItem_Display_Outlet_Stream", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Energy_balance {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Energy_balance", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Inlet_to_outlet {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Inlet_to_outlet", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Outlet_to_inlet {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_Outlet_to_inlet", resourceCulture);
            }
        }
        
        public static string MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_supplied_temp__profile {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_ViewModel__CxvMultiMapOption_Display_User_supplied_temp__profile", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_pressure {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_inlet_pressure", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_energy_balance_with_surroundings {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_energy_balance_with_surroundings", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_step {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Do_flash_at_each_step", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_node_coordinates {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_node_coordinates", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_segment_length_and_angle {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Enter_segment_length_and_angle", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Interpolate_from_property_grid", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream_flow {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reference_outlet_stream_flow", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Specify_temperature_profile_ {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Specify_temperature_profile_", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_inlet_stream_flow {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_ViewModel__CxvMultiMapOption_Display_Use_inlet_stream_flow", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Complete {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Complete", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_Connec_ViewModel_Segment_Data {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Connec_ViewModel_Segment_Data", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_DirtyWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_FreeWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_dirty_ {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__and_a_dirty_", resourceCulture);
            }
        }
    }
}
