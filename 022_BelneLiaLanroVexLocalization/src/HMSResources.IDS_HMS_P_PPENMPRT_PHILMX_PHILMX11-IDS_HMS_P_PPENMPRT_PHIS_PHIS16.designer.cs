namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX1E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX1E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX1Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX1Q", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX22", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX27 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX27", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX31", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX33 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX33", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX34 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX34", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX35 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX35", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX36 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX36", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX37 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX37", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX38 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX38", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX39 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX39", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX51 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX51", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX57 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX57", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX58 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX58", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX59 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX59", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX60 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX60", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX61 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX61", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX67 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX67", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX68 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX68", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX69 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX69", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX71 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX71", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX77 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX77", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX79 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX79", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX81", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX82", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX83", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX84 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX84", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX85", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX86", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX88", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX89", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX91", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX93", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX94", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX96", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX98", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMX99", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXA4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXEP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXHS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXNS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXV8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHILMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHILMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMGPSW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMGPSW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXEL1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXEL1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXEL2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXEL2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXRGS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXRGS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHILMX_PHLMXRMB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHILMX_PHLMXRMB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_PHIS_PHIS16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_PHIS_PHIS16", resourceCulture);
            }
        }
    }
}
