namespace BelneLia.LanroVex.Localization.Properties {
    /*
     * Strongly-typed resource class, for looking up localized strings, etc.
     */
    public partial class Resources {
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Fire {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Fire", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Mass_density {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Mass_density", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Pressure {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Temperature {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionItem_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_VesMas_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesMas_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Accumulator_total {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Accumulator_total", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vent_total {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vent_total", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_liquid {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_liquid", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_total {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_total", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_vapor {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionItem_Display_Vessel_vapor", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Location___Phase_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Location___Phase_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Flanged_Welded", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_ViewModel__CxvMultiMapOption_Display_Screwed", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_will_be_used_as_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_will_be_used_as_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_will_be_used_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_will_be_used_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_ {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Above {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Above", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Below {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Below", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Conversion {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Conversion", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mass_fraction_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Mole_fraction_2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Moles_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Simulation_time {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Simulation_time", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_Accumulator {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_Accumulator", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_mass_flow_rate {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_mass_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_molar_flow_rate {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vent_molar_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_pressure {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_pressure", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_temperature {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_ViewModel__CxvMultiMapOption_Display_Vessel_temperature", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Gas_or_2_phase {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Gas_or_2_phase", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Liquid_only {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Liquid_only", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk_combinat {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk_combinat", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Rupture_disk {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Rupture_disk", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates__Gas_or_2_Phase_Service_is_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates__Gas_or_2_Phase_Service_is_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates_Liquid_Service_is_used_for_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_ViewModel__CxvMultiMapOption_Prompt_Indicates_Liquid_Service_is_used_for_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_In_Projecting {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_In_Projecting", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Rounded {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Rounded", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Square {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Square", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display__ {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display__", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Actual {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Actual", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Fire {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Fire", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_ {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }
    }
}
