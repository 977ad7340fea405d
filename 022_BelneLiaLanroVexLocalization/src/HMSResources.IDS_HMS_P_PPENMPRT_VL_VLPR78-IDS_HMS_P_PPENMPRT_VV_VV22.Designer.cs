namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLTDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLTDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VL_VLWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VL_VLWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_MULMQUAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_MULMQUAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMAQUAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMAQUAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX0E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX0EN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX0Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX0Q", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX15A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX15A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX18A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX18A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX18B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX18B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX18C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX18C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX18D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX18D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX22", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX23", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX24", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX26", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX27 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX27", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXGE08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH1CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH1CT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH2CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH2CT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH3CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH3CT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH4CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH4CT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXH5CT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXH5CT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXNRHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXNRHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXPTHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXPTHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXQUAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXQUAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXTAIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXTAIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXTDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXTDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXVKRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXVKRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VLMX_VLMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VLMX_VLMXWS97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VS00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VS00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VS01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VS40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VS40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VSCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VSCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VSDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VSDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VSREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VSREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VS_VSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VS_VSUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VSMX_VSMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VSMX_VSMXUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV006", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_VV_VV22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_VV_VV22", resourceCulture);
            }
        }
    }
}
