namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_ViewModel__fraDynHTSpec_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_CSTR", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dyncsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dyncsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dyncsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dyncsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dyncsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dyncsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dynsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dynsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dynsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dynsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_dynsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_dynsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_sht0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_sht0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_sht12_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_sht12_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_tab0_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_tab0_var_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_tab1_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_tab1_var_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_tab2_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_tab2_var_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_tab3_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_tab3_var_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_ucsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_ucsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_ucsh1_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_ucsh1_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Dynam_ViewModel_ucsh2_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_ViewModel_ucsh2_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__DeleteReaction_Message {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__DeleteReaction_Message", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__DeleteReaction_Title {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__DeleteReaction_Title", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__Edit_Message {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__Edit_Message", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__Edit_Title {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__Edit_Title", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__ShortName_Component_Reaction_Mapping {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__ShortName_Component_Reaction_Mapping", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Compon_ViewModel__ShortName_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Compon_ViewModel__ShortName_Select_Reaction_Type", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_Lump_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Comp_ID_ {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Comp_ID_", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__SetupNew_Message {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__SetupNew_Message", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__SetupNew_Message_Delump {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__SetupNew_Message_Delump", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__SetupNew_Title {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__SetupNew_Title", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__SetupNew_Title_Delump {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__SetupNew_Title_Delump", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping", resourceCulture);
            }
        }
        
        public static string MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping_Delump {
            get {
                return ResourceManager.GetString("MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping_Delump", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_InletHeatStream {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Pressure {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Pressure", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltTemperature_VaporFraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltTemperature_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Inlet_HeatStream {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Inlet_HeatStream", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
    }
}
