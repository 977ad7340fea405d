#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class TormedorResources {

        public static string MMRadfrac_RatSep_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Conver_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content7", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content8", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMF_Content9", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Diagno_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_MMFHeader_StructuredPacking {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_MMFHeader_StructuredPacking", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSep_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSep_Param_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_HeatTr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_HeatTr_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_Holdup_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_InArea_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_InArea_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MassTr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MassTr_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_RatSub_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_RatSub_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Conver_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Conver_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Conver_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Holdup_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Holdup_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Holdup_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Holdup_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Holdup_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Reside_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Reside_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Reacti_Specif_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Reacti_Specif_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_Additi_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_Additi_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_RebHcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_RebHcu_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMF_Content7", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFOptionsHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFOptionsHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFOptionsHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFSelectionHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Coltar_MMFSelectionHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Coltar_MMFSelectionHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Profil_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Profil_MMFText0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Prope2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Prope2_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Prope2_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Prope2_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Prope2_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Prope2_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Proper_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Target_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Target_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Report_Target_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Report_Target_MMF_Content2", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
