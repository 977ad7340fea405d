namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMHeatx_TQCurve_ColdPres {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_ColdPres", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_ColdStatus {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_ColdStatus", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_ColdStream {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_ColdStream", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_ColdTemp {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_ColdTemp", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_ColdVF {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_ColdVF", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_CurveID {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_CurveID", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HeatDuty {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HeatDuty", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HotPres {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HotPres", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HotStatus {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HotStatus", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HotStream {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HotStream", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HotTemp {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HotTemp", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_HotVF {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_HotVF", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_Inlet {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_Inlet", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_InOut {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_InOut", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_Npoints {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_Npoints", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_Outlet {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_Outlet", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_PresProf {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_PresProf", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_TQCalc {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_TQCalc", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_TQCurveSetup {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_TQCurveSetup", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_TQProfiles {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_TQProfiles", resourceCulture);
            }
        }
        
        public static string MMHeatx_TQCurve_User {
            get {
                return ResourceManager.GetString("MMHeatx_TQCurve_User", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_HenryC_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_HenryC_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_HenryC_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_HenryC_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_HenryC_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_HenryC_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_RewHen_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_RewHen_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_RewHen_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_RewHen_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_RewHen_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_RewHen_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMHenryComps_Input_RewHen_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMHenryComps_Input_RewHen_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHier_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHier_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHier_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHier_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHier_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHier_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHier_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHier_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHier_Strcla_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHier_Strcla_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHier_Strcla_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHier_Strcla_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHier_Strcla_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHier_Strcla_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Calcul_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Calcul_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Radiant_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Radiant_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_ImmBundle_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_ImmBundle_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText10 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText11 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText12 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText13 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText13", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Result_Radiant_MMFText9 {
            get {
                return ResourceManager.GetString("MMHXFlux_Result_Radiant_MMFText9", resourceCulture);
            }
        }
    }
}
