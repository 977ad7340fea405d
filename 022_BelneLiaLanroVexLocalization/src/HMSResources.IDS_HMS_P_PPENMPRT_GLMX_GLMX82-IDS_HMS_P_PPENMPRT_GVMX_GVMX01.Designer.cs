#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {

        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX82", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX83", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX85", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX86", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX87", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX88", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX89", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX90", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX91", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX92", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX93", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX94", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX95", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX96", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX97", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX98", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMX99", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXA4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXA4", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXCA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXCPA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXCS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXEES", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXEHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXEHG", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXELC", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXELC1", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXELC2", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXELK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXES", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXESF", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXFH", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXGE08", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXH1", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXH2", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXH3", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXH4", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXH5", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXHLK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXHS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXMLS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXNS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXO1", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXP", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPC", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPR78", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPTHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPTHG", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXPUF", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR01", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR02", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR03", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR04", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR05", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR06", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR07", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXR08", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXREFP", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXSF", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXSL", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXUFV", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXUSR2", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXV8", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXVT", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXWS95", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GLMX_GLMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GLMX_GLMXWS97", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS01", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS02", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS03", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS04", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS05", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS06", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GS40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GS40", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GSCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GSCA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GSDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GSDVK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GS_GSREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GS_GSREFP", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX01", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX02", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX03", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX04", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX05", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX06", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMX40", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMXCA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMXDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMXDVK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMXREFP", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GSMX_GSMXUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GSMX_GSMXUSR2", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV00", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV006", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV01", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV03", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV04", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV05", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV06", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV07", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV08", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV09", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV10", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV121", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV19", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV20", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV21", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV22", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV23", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV24", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV25", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV26", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV40", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GV901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GV901", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVCA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVCPA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVEES", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVELK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVESF", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVGE08", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVH1", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVH2", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVH3", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVH4", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVH5", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVHLK", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVMLS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVPA", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVPC", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVPR78", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVPS", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR01", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR02", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR03", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR04", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR05", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR06", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR07", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVR08", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVREFP", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVSF", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVSL", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVVT", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVWS95", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GV_GVWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GV_GVWS97", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX00", resourceCulture);
            }
        }
        public static string IDS_HMS_P_PPENMPRT_GVMX_GVMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_GVMX_GVMX01", resourceCulture);
            }
        }
    }
}
