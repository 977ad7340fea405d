namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMFlash3_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Entrai_ViewModel_fraSolEnt_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Entrai_ViewModel_fraSolEnt_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Addinp_AddAft_ViewModel_LabelText1 {
            get {
                return ResourceManager.GetString("MMFlowsh_Addinp_AddAft_ViewModel_LabelText1", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Addinp_AddAft_ViewModel_LabelText2 {
            get {
                return ResourceManager.GetString("MMFlowsh_Addinp_AddAft_ViewModel_LabelText2", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Addinp_AddBefore_ViewModel_LabelText1 {
            get {
                return ResourceManager.GetString("MMFlowsh_Addinp_AddBefore_ViewModel_LabelText1", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Addinp_AddBefore_ViewModel_LabelText2 {
            get {
                return ResourceManager.GetString("MMFlowsh_Addinp_AddBefore_ViewModel_LabelText2", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Title_AddBlock {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Title_AddBlock", resourceCulture);
            }
        }
        
        public static string MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Title_AddStream {
            get {
                return ResourceManager.GetString("MMFlowsh_Input_Flowsh_ViewModel__MSGBox_Title_AddStream", resourceCulture);
            }
        }
        
        public static string MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__cboGastype_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__ogrSpecdrop_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Gastri_ViewModel__ogrSpecPerf_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_PSD_ViewModel__CxvMultiMapOption_Display_Constant {
            get {
                return ResourceManager.GetString("MMflubed_Input_PSD_ViewModel__CxvMultiMapOption_Display_Constant", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_PSD_ViewModel__CxvMultiMapOption_Display_Keep_PSD {
            get {
                return ResourceManager.GetString("MMflubed_Input_PSD_ViewModel__CxvMultiMapOption_Display_Keep_PSD", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboGeldart_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboMfvelc_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboModel_MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__cboTdhmodel_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__ogrMinifluVel_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMflubed_Input_Specif_ViewModel__ogrOperation_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Bottom {
            get {
                return ResourceManager.GetString("MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Total {
            get {
                return ResourceManager.GetString("MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Total", resourceCulture);
            }
        }
        
        public static string MMflubed_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMflubed_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Add_ViewModel__Label_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMFreerad_React_Add_ViewModel__Label_Select_Reaction_Type", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Edit_ViewModel__Label_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMFreerad_React_Edit_ViewModel__Label_Select_Reaction_Type", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_All_moments {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_All_moments", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Selected_moments {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Selected_moments", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1 {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvMultiMapOption_Display_Auto_Off {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvMultiMapOption_Display_Auto_Off", resourceCulture);
            }
        }
        
        public static string MMFreerad_React_React_ViewModel__CxvMultiMapOption_Display_Auto_On {
            get {
                return ResourceManager.GetString("MMFreerad_React_React_ViewModel__CxvMultiMapOption_Display_Auto_On", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMFsplit_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
    }
}
