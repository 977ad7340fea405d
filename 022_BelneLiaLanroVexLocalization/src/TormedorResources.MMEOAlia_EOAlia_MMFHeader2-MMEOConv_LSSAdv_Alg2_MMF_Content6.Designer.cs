namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMEOAlia_EOAlia_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOAlia_EOAlia_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOAlia_EOAlia_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOAlia_EOAlia_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOAlia_EOAlia_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOAlia_EOAlia_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMEOAlia_EOAlia_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOAlia_EOAlia_Setup_MMFLabel1", resourceCulture);
            }
        }

        public static string MMEOConnect_Connec_Connec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Worksp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Worksp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Search_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Search_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg1_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMEOConv_LSSAdv_Alg2_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMEOConv_LSSAdv_Alg2_MMF_Content6", resourceCulture);
            }
        }
    }
}
