namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Identify_atoms_for_all_components_in_the_m {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Identify_atoms_for_all_components_in_the_m", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Retrieve_atom_matrix_from_databank_or_para {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_ViewModel__CxvMultiMapOption_Display_Retrieve_atom_matrix_from_databank_or_para", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_ViewModel__fraEnergyBal_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_ViewModel__fraEnergyBal_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_ViewModel__fraTempEst_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_ViewModel__fraTempEst_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_ {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_ {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_ViewModel__Solid_Phases_ShortName {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_ViewModel__Solid_Phases_ShortName", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_PFR", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_ViewModel__fraDynVesselGeom_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_ViewModel__dyncsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_ViewModel__dyncsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_ViewModel__sht0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_ViewModel__sht0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_ViewModel__tab0_var_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_ViewModel__tab0_var_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_ViewModel__ucsh0_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_ViewModel__ucsh0_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line1_Phase {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line1_Phase", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line2_Phase_type {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line2_Phase_type", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line3_Phase_fraction {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line3_Phase_fraction", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line4_Placed_in_outlet_stream {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line4_Placed_in_outlet_stream", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line5_Total_flow {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line5_Total_flow", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line6_Component {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line6_Component", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_RGibbs_assigns_phases_to_outlet_streams {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_RGibbs_assigns_phases_to_outlet_streams", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_Use_key_components____cutoff_mole_fractio {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_Use_key_components____cutoff_mole_fractio", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_30 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_31 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_32 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_33 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_34 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_34", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_35 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_35", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_36 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_36", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_37 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_37", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_38 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_38", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_39 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_39", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_40 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_40", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_41 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_41", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_42 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_42", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_43 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_43", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_44 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_44", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_45 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_45", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_46 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_46", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Define_phases_in_which_products_appear {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Define_phases_in_which_products_appear", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Identify_possible_products {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Identify_possible_products", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq_SolidSoln {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq_SolidSoln", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2_SolidSoln {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq2_SolidSoln", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3_SolidSoln {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq3_SolidSoln", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_ViewModel__CxvMultiMapOption_Display_Liq1_Liq4", resourceCulture);
            }
        }
    }
}
