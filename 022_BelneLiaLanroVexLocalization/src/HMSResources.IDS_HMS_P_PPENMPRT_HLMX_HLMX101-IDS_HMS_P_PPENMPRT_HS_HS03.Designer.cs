namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX15A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX15A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX15M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX15M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX18A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX18A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX18B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX18B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX31", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX33 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX33", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX34 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX34", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX51 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX51", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX57 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX57", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX58 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX58", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX59 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX59", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX60 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX60", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX61 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX61", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX67 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX67", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX68 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX68", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX69 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX69", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX71 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX71", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX77 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX77", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX79 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX79", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX81", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX82", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX83", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX84 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX84", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX85", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX86", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX88", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX89", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX91", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX93", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX94", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX96", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX98", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMX99", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXEHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXEHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXELC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFHRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFHRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFV1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFV1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXFVRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXFVRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXHS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXNS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXP00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXP00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXP02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXP02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPTHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPTHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPUF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXPURK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXPURK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXUF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXUF1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXUF2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXUF2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXUFV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXV8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HLMX_HLMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HLMX_HLMXWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HS_HS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HS_HS01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HS_HS02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HS_HS02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_HS_HS03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_HS_HS03", resourceCulture);
            }
        }
    }
}
