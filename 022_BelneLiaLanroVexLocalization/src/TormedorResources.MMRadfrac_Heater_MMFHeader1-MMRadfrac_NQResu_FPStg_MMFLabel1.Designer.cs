namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
		
		public static string MMRadfrac_Heater_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_MMFHeader1", resourceCulture);
            }
        }
		
        public static string MMRadfrac_Heater_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_MMFHeader3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Sidedu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Sidedu_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Sidedu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Sidedu_MMFLabel0", resourceCulture);
            }
        }
		
        public static string MMRadfrac_Heater_Sidedu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Sidedu_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Sidedu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Sidedu_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content0", resourceCulture);
            }
        }
		
        public static string MMRadfrac_Heater_Utilit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content10", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content11", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content6", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content7", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content8", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMF_Content9", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFHeader0", resourceCulture);
            }
        }
		
        public static string MMRadfrac_Heater_Utilit_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFHeader3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFHeader4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel0", resourceCulture);
            }
        }
		
        public static string MMRadfrac_Heater_Utilit_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel10", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel11", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel12", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel13", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel14", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel15", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel16", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel6", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel7", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel8", resourceCulture);
            }
        }
		
		public static string MMRadfrac_Heater_Utilit_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_MMFLabel9", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_Additi_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_Additi_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_MMFHeader0", resourceCulture);
            }
        }
		
        public static string MMRadfrac_ICSHcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_ICSHcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ICSHcu_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Compos_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Holdup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Holdup_MMFLabel4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_HTrans_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_HTrans_MMFLabel5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_InArea_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_InArea_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_InArea_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_InArea_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_InArea_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_InArea_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_InArea_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_InArea_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_InArea_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_InArea_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Kvalue_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Kvalue_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Kvalue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Kvalue_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader6", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MMFHeader7", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MTrans_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MTrans_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_MTrans_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Reacti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Reacti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Reacti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_MMF_Content2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Reacti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Reacti_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Temper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Temper_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Temper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Temper_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Temper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Temper_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Temper_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Temper_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_IntPrf_Temper_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Temper_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_FPLoca_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_PADLoca_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content6", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content7", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content8", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMF_Content9", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQCurve_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_Specif_MMFHeader2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel6", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel7", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_BasRes_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_MMFLabel8", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content2", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content3", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content4", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMF_Content5", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_Compsi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_FPStg_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMF_Content0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_FPStg_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFHeader0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_FPStg_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFHeader1", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_FPStg_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFLabel0", resourceCulture);
            }
        }
		
		public static string MMRadfrac_NQResu_FPStg_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_MMFLabel1", resourceCulture);
            }
        }
    }
}
