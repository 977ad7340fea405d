namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX22", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX27 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX27", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX31", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMXWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HCSL_HCSOL01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HCSL_HCSOL01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL006", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL09", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_HL_HL0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL0E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL0EN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL16", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HL901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HL901", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLCPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_HL_HLDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLDVK0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLDVK0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLDVK1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLDVK1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLDVKD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLDVKD", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_HL_HLDVKRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLDVKRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENMPRT_HL_HLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HL_HLWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HL_HLWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX0E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX0EN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX0Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX0Q", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX100", resourceCulture);
            }
        }
    }
}
