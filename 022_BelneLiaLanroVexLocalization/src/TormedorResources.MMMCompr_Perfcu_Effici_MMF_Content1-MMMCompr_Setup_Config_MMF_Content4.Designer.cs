namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class TormedorResources {
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFText0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFText0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFText1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFText1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFText2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFText2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Effici_MMFText3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Effici_MMFText3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Sspecs_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Sspecs_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Perfcu_Wspecs_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Perfcu_Wspecs_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Cooler_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Cooler_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Profil_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Profil_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Stagec_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Stagec_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Utility_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Utility_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMMCompr_Result_Wheelc_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMMCompr_Result_Wheelc_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMCompr_Setup_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMCompr_Setup_Config_MMF_Content4", resourceCulture);
            }
        }
    }
}
