namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV901", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VVWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VVWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX22", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VVMX_VVMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VVMX_VVMXWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_WSL_COMBINED {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_WSL_COMBINED", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_WSL_KEROSENE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_WSL_KEROSENE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_WSL_STRIPPER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_WSL_STRIPPER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_WSL_WATSOL00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_WSL_WATSOL00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL003 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL003", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL004 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL004", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL006", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL019 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL019", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL0E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL0EN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL22", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGL901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGL901", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLELC0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLELC0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLELC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLHCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLHCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLIF97", resourceCulture);
            }
        }
    }
}
