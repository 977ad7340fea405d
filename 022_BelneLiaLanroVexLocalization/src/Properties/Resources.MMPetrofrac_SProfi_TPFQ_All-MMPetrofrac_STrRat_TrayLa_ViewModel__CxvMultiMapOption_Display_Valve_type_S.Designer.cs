namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPetrofrac_SProfi_TPFQ_All {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_All", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_AllMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_AllMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_AllMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_AllMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_AllStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_AllStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_FPMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_FPMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_FPMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_FPMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_FPStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_FPStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_HeatdutyEnthalpy {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_HeatdutyEnthalpy", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SFMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SFMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SFMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SFMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SFStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SFStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SummaryMass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SummaryMass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SummaryMole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SummaryMole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_SummaryStdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_SummaryStdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Connec_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage" +
                        "", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_s" +
                        "tage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_ViewModel__CxvMultiMapOption_Display_Reboiler_duty_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_ViewModel__CxvMultiMapOption_Display_Reboiler_duty_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_ViewModel__CxvMultiMapOption_Display_Stripping_steam_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_ViewModel__CxvMultiMapOption_Display_Stripping_steam_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_ViewModel__CxvSpecOption_Display_Bottom_product {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_ViewModel__CxvSpecOption_Display_Bottom_product", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_ViewModel__CxvSpecOption_Display_Main_column_draw {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_ViewModel__CxvSpecOption_Display_Main_column_draw", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_heater___Cooler_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_heater___Cooler_duty" +
                        "", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature_change {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature_change" +
                        "", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stripper_pressure_drop_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stripper_pressure_drop_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_numb" +
                        "er_of_rows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_act" +
                        "ive_area_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S", resourceCulture);
            }
        }
    }
}
