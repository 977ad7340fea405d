namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMRegress_Out_RDev_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_RDev_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Residal_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Residal_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_Column_DataSet {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_Column_DataSet", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_Column_SOSPercentage {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_Column_SOSPercentage", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_Column_SOSValue {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_Column_SOSValue", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_ContributionError {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_ContributionError", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Sos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Sos_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRegress_Out_Summ_MMF_BtnUpdate {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMF_BtnUpdate", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMF_BtnUpdate_Tooltip {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMF_BtnUpdate_Tooltip", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Summ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Summ_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_XDev_DB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_XDev_DB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRegress_Out_Xprop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRegress_Out_Xprop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Conver_MMFHeader2", resourceCulture);
            }
        }

        public static string MMREquil_Input_Entrai_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Entrai_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Entrai_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Entrai_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Entrai_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Entrai_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Entrai_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Entrai_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Entrai_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Entrai_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMREquil_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Keq_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Keq_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Keq_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Keq_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Keq_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Keq_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Keq_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Keq_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMREquil_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMREquil_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMREquil_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMREquil_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMREquil_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMREquil_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_Binary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_Binary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_Binary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMResults_Binary_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMResults_Binary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMResults_Binary_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFText0 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFText0", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFText1 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFText1", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFText2 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFText2", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFText3 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFText3", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_MMFText4 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_MMFText4", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFText0 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFText0", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFText1 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFText1", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFText2 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFText2", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFText3 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFText3", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_MMFText4 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_MMFText4", resourceCulture);
            }
        }
        
        public static string MMResults_BinUni_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_BinUni_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_BinUni_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMResults_BinUni_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMResults_BinUni_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMResults_BinUni_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_Pair_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMResults_Pair_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMResults_Pair_Params_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMResults_Pure_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_Pure_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_Pure_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMResults_Pure_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMResults_Pure_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMResults_Pure_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMF_Content0", resourceCulture);
            }
        }
    }
}
