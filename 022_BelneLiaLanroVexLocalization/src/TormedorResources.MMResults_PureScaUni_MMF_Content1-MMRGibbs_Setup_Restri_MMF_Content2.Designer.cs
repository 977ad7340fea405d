namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMResults_PureScaUni_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_Copy {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_Copy", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFText0 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFText0", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFText1 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFText1", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFText2 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFText2", resourceCulture);
            }
        }
        
        public static string MMResults_PureTDep_MMFText3 {
            get {
                return ResourceManager.GetString("MMResults_PureTDep_MMFText3", resourceCulture);
            }
        }
        
        public static string MMResults_PureUni_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMResults_PureUni_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMResults_PureUni_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMResults_PureUni_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Atom_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Atom_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Conver_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Conver_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_Estima_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_Estima_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Advanc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Advanc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_BlockO_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRGibbs_BlockO_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Edit_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Edit_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_4 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_5 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_DB_Solids_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_DB_Solids_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Atom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Atom_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Atom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Atom_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Atom_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Atom_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Equil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Equil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Equil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Equil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Equil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Equil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Phase_MMFText5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Phase_MMFText5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_PureSo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_PureSo_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_PureSo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_PureSo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_PureSo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_PureSo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Assign_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Assign_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Inerts_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Inerts_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Inerts_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Inerts_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Inerts_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Inerts_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Inerts_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Inerts_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_MMF_Content2", resourceCulture);
            }
        }
    }
}
