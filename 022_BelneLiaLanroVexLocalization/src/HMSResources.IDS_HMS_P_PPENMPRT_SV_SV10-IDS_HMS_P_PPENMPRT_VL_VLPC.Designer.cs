namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV121", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV19", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV20", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV21", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV22", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SV26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV901", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVCA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVESF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVGE08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVH1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVH5", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVPC", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVPR78", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SV_SVR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SVWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SVWS97", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX00", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX12", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX13", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX14", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX19", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX20", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX22", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX40", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX41", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX42", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX43", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX44", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX45", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX46", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMX90", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXCA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXCPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXEES", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXELK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXESF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXGE08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXH1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXH5", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXHLK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXMLS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXO1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXPC", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXPR78", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXPS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXR08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXREFP", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXSF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXSL", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXVT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXWS95", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_SVMX_SVMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SVMX_SVMXWS97", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL006", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL09", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL10", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL121", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL19", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL20", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL21", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL22", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL26", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL40", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VL901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VL901", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLCA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLCPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLDVK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLEES", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLELK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLESF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLGE08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH1CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH1CT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH2CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH2CT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH3CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH3CT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH4CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH4CT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH5", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLH5CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLH5CT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLMLS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLMRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLMRK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_VL_VLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLPC", resourceCulture);
            }
        }
    }
}
