namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHISBWRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHISBWRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHISCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHISCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHISREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHISREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHISUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHISUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX16", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHISMXUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHISMXUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHISMX_PHSMREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHISMX_PHSMREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV003 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV003", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV004 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV004", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV006", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV019 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV019", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIV901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIV901", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIV_PHIVWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIV_PHIVWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX36 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX36", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX37 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX37", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX38 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX38", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX39 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX39", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHIVMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMGPSW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMGPSW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIVMX_PHVMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIVMX_PHVMXMLS", resourceCulture);
            }
        }
    }
}
