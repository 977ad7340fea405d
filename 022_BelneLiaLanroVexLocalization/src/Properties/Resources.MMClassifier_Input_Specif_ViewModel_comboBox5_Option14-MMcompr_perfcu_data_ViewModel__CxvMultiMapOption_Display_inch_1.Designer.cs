#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {

        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option14 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option14", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option5 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option6 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option7 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option7", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option8 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option8", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Option9 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Option9", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt10 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt10", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt11 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt11", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt12 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt12", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt13 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt13", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt14 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt14", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt5 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt6 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt7 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt7", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt8 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt8", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt9 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt9", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option3 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option4 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option2 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_VelCurve_MMF_Label0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_VelCurve_MMF_Label0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_VelCurve_MMF_Label1 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_VelCurve_MMF_Label1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Input_VelCurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMClassifier_Input_VelCurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_SepEff_grdSepEff_Label1 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_SepEff_grdSepEff_Label1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_SepEff_grdSepEff_Label2 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_SepEff_grdSepEff_Label2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content1 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content1", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content2 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content2", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content3 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content3", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content4 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content4", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content5 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content5", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Content6 {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Content6", resourceCulture);
            }
        }
        
        public static string MMClassifier_Result_Summary_fraResults_Header {
            get {
                return ResourceManager.GetString("MMClassifier_Result_Summary_fraResults_Header", resourceCulture);
            }
        }
        
        public static string MMCO2Emis_Summary_Summary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Hierarchy_ {
            get {
                return ResourceManager.GetString("MMCO2Emis_Summary_Summary_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Hierarchy_", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Petroleum_ViewModel__CxvCmdButtonProperty_ToolTipText_Assay_Library {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Petroleum_ViewModel__CxvCmdButtonProperty_ToolTipText_Assay_Library", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Electrolyte_Wizard {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Electrolyte_Wizard", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Find_Components {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Find_Components", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Reorder_Components {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Reorder_Components", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Review {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_Review", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_SFE_Assistant {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_SFE_Assistant", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_User_Defined {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvCmdButtonProperty_ToolTipText_User_Defined", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Assay {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Assay", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Blend {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Blend", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Conventional {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Conventional", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Hypothetical_liquid {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Hypothetical_liquid", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Nonconventional {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Nonconventional", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Oligomer {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Oligomer", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Polymer {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Polymer", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Pseudocomponent {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Pseudocomponent", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Segment {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Segment", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Solid {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__CxvMultiMapOption_Display_Solid", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__Reorder_Message1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__Reorder_Message1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__Reorder_Message2 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__Reorder_Message2", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_ViewModel__Reorder_Title {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_ViewModel__Reorder_Title", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_ViewModel__Tab3Header_Databanks {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_ViewModel__Tab3Header_Databanks", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_ViewModel__Tab3Header_Enterprise_Database {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_ViewModel__Tab3Header_Enterprise_Database", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Range_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Range_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_ViewModel__Diagnostics_ShortName {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_ViewModel__Diagnostics_ShortName", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Active {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Active", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_cboStat_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_cboStat_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Converged {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Converged", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Inactive {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Inactive", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Violated {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Violated", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_ViewModel__CxvMultiMapOption_Display_Instantaneous", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_ViewModel_MMOptionGroup1_MultiMap_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__ {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atm_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atmg {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_atmg", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bar_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_bara_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_barg {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_barg", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Btu_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Btu_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_cal_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_cal_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_head {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_head", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_head_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_head_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_ft_lbf_sec", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_GCal_hr {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_GCal_hr", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_GW {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_GW", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head_Coef {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head_Coef", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_hp {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_hp", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Hz {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Hz", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_VAC {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_Hg_VAC", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_g {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_g", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_VAC {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_60F_VAC", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_g {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_g", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_VAC {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_in_water_VAC", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_inch {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_inch", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_inch_1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_inch_1", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
