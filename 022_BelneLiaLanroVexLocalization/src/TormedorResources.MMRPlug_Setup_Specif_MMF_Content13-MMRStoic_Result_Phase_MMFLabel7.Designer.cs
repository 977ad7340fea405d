namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorResources {

        public static string MMRPlug_Setup_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content13", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content14", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content15", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content16", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content17", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content18", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content19", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content20", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content21", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content22", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content7", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content8", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content9", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader5", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader6", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader7", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader8", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFHeader9 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFHeader9", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel5", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel6", resourceCulture);
            }
        }

        public static string MMRPlug_Setup_Specif_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMFLabel7", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Heat_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Heat_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Holdup_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Kinet_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Kinet_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRPlug_User_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_User_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_User_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_User_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRPlug_User_Pres_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Pres_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRPlug_User_Variab_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Variab_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Variab_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Variab_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Variab_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Variab_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRPlug_User_Variab_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Variab_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRPlug_User_Variab_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_User_Variab_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRStoic_BlkOpt_OpenOption {
            get {
                return ResourceManager.GetString("MMRStoic_BlkOpt_OpenOption", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_FlaOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_FlaOpt_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRStoic_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Conver_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRStoic_DB_Edit_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_DB_Edit_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRStoic_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRStoic_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRStoic_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRStoic_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRStoic_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_HT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_HT_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRstoic_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRstoic_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader5", resourceCulture);
            }
        }

        public static string MMRStoic_Result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_MMFHeader6", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel5", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel6", resourceCulture);
            }
        }

        public static string MMRStoic_Result_Phase_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRStoic_Result_Phase_MMFLabel7", resourceCulture);
            }
        }
    }
}
