namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMPetrofrac_Analys_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Analys_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Analys_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Analys_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText7", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_Connec_MMFText8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_Connec_MMFText8", resourceCulture);
            }
        }

        public static string MMPetrofrac_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Connec_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel10", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel11", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel12", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel13", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel14", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel15", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel16", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel7", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel8", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_Hydrau_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_Hydrau_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_MMFHeader3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Dynam_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Dynam_MMFHeader4", resourceCulture);
            }
        }

        public static string MMPetrofrac_DynamHT_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_DynamHT_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_DynamHT_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_DynamHT_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_DynamHT_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_DynamHT_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Compon_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Compon_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Option_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Effici_Stage_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Effici_Stage_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_FlowRa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_FlowRa_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_FlowRa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_FlowRa_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_FlowRa_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_FlowRa_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_FlowRa_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_FlowRa_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_FlowRa_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_FlowRa_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMF_Content6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Genera_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Genera_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Temper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Temper_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Temper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Temper_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Temper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Temper_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Estima_Temper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Estima_Temper_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Hcurve_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Heatst_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Heatst_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Sidedu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Sidedu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Sidedu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Sidedu_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Sidedu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Sidedu_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Heater_Sidedu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Heater_Sidedu_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_Additi_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_Additi_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_ICSHcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_ICSHcu_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_MMFHeader3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_MMFHeader4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content5", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMF_Content6", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Option_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Pressu_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Pressu_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Pressu_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Pressu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Pressu_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PacRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_PacRat_Profil_MMFLabel4", resourceCulture);
            }
        }
    }
}
