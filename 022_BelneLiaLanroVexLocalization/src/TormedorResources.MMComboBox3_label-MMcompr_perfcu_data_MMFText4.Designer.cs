namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMComboBox3_label {
            get {
                return ResourceManager.GetString("MMComboBox3_label", resourceCulture);
            }
        }
        
        public static string MMComboBox4_label {
            get {
                return ResourceManager.GetString("MMComboBox4_label", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFOptionsHeader1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Databank_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Databank_MMFSelectionHeader1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_NonConven_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_NonConven_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Petroleum_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Petroleum_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Petroleum_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Petroleum_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Petroleum_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Petroleum_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Petroleum_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Petroleum_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_CAS {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_CAS", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMComp_Spec_Input_Selection_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMComp_Spec_Input_Selection_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Connections {
            get {
                return ResourceManager.GetString("MMComparator_Input_Connections", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_GroupBox_Head1 {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_GroupBox_Head1", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_GroupBox_Head2 {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_GroupBox_Head2", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_GroupBox_Head3 {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_GroupBox_Head3", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_PV2_Block {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_PV2_Block", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_PV2_Sentence {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_PV2_Sentence", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_PV2_Stream {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_PV2_Stream", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_PV2_Type {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_PV2_Type", resourceCulture);
            }
        }
        
        public static string MMComparator_Input_Setup_Connections_PV2_Variable {
            get {
                return ResourceManager.GetString("MMComparator_Input_Setup_Connections_PV2_Variable", resourceCulture);
            }
        }
        
        public static string MMComparator_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComparator_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComparator_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComparator_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComparator_Result_Summar_Label0 {
            get {
                return ResourceManager.GetString("MMComparator_Result_Summar_Label0", resourceCulture);
            }
        }
        
        public static string MMComparator_Result_Summar_Label1 {
            get {
                return ResourceManager.GetString("MMComparator_Result_Summar_Label1", resourceCulture);
            }
        }
        
        public static string MMComparator_Result_Summar_Label2 {
            get {
                return ResourceManager.GetString("MMComparator_Result_Summar_Label2", resourceCulture);
            }
        }
        
        public static string MMCompAttr_Input_Create_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompAttr_Input_Create_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompAttr_Input_Create_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCompAttr_Input_Create_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCompAttr_Input_Create_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCompAttr_Input_Create_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCompAttr_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompAttr_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompAttr_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompAttr_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Range_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Range_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Range_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Range_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Range_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Range_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Range_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Range_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMCompgrp_Input_Selection_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMCompgrp_Input_Selection_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComplex_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMComplex_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Optimi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Optimi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Optimi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Optimi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Optimi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Optimi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Optimi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Optimi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMComplex_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Constr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Constr_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Manipu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Manipu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Manipu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Manipu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Manipu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Manipu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Manipu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Manipu_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Manipu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Manipu_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComplex_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMComplex_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMComplex_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMComplex_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplex_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplst_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplst_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplst_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMComplst_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMComplst_Input_Selection_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMComplst_Input_Selection_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMComplst_Input_Selection_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMComplst_Input_Selection_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMComplst_Input_Selection_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMComplst_Input_Selection_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_Dynam_Model_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompr_Dynam_Model_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_CorrLab {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_CorrLab", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_CorrNo {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_CorrNo", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_CorrNo_Tip {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_CorrNo_Tip", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_CorrYes {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_CorrYes", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_CorrYes_Tip {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_CorrYes_Tip", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_DesPre {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_DesPre", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_DesTemp {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_DesTemp", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Punit {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Punit", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_Tunit {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_Tunit", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_unitP_tip {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_unitP_tip", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMF_unitT_tip {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMF_unitT_tip", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeader9 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeader9", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFHeaderDes {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFHeaderDes", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText0 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText0", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText1 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText1", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText10 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText10", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText11 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText11", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText12 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText12", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText13 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText13", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText14 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText14", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText2 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText2", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText3 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText3", resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_data_MMFText4 {
            get {
                return ResourceManager.GetString("MMcompr_perfcu_data_MMFText4", resourceCulture);
            }
        }
    }
}
