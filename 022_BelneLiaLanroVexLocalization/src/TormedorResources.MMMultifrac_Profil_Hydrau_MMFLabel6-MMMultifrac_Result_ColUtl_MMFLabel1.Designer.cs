namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Hydrau_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Hydrau_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Keydsp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Keydsp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Keydsp_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Keydsp_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_KValue_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_KValue_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_Target_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_Target_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TPFQ_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TPFQ_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Profil_TrayRe_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Profil_TrayRe_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_Freewa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_Freewa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_Freewa_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_Freewa_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_Freewa_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_Freewa_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Proper_ProSec_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Proper_ProSec_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_RebHcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_RebHcu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Profil_MMFText0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Profil_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Prope2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Prope2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Prope2_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Prope2_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Prope2_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Prope2_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Proper_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Report_Pseudo_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Report_Pseudo_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Design_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Design_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_SplitF_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_SplitF_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_SplitF_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_SplitF_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ResSum_Vary_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMultifrac_ResSum_Vary_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Result_ColUtl_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Result_ColUtl_MMFLabel1", resourceCulture);
            }
        }
    }
}
