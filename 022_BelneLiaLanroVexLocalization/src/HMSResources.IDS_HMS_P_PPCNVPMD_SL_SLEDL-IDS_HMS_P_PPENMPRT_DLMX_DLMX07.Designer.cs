namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPCNVPMD_SL_SLEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SL_SLEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SL_SLEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SL_SLEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SL_SLEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SL_SLEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SL_SLFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SL_SLFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SL_SLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SL_SLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX_SLMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX_SLMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX_SLMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX_SLMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX_SLMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX_SLMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX_SLMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX_SLMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SLMX_SLMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SLMX_SLMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SS_SS0POL1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SS_SS0POL1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SS_SS0POLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SS_SS0POLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SS_SSFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SS_SSFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SS_SSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SS_SSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV_SVEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV_SVEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV_SVEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV_SVEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV_SVEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV_SVEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV_SVFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV_SVFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SV_SVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SV_SVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX_SVMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX_SVMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX_SVMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX_SVMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX_SVMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX_SVMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX_SVMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX_SVMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_SVMX_SVMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_SVMX_SVMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_TG0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_TG0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_TM0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_TM0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0BPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0BPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0CAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0CAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0CONS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0CONS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0CPRKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0CPRKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0CTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0CTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0GLYCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0GLYCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0HPRCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0HPRCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0HSPCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0HSPCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0HSRKC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0HSRKC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0HSSCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0HSSCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0MRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0MRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0RKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0RKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0TAIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0TAIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VL_VLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VL_VLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VAQCLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VAQCLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VAQDH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VAQDH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VAQHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VAQHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL0STD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL0STD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2API5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2API5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2CAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2CAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2CPRKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2CPRKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2CTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2CTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2GLYCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2GLYCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2HPRCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2HPRCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2HSPCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2HSPCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2HSRKC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2HSRKC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2HSSCT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2HSSCT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2IDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2IDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2MRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2MRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2QUAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2QUAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2RKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2RKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2TAIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2TAIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VL2VKRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VL2VKRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLAPI92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLAPI92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMXRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLMX_VLMXSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLMX_VLMXSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLPM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLPM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLPM_VL1BROC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLPM_VL1BROC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VLPM_VL1USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VLPM_VL1USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VS0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VS0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VS0POLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VS0POLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VS0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VS0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VSFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VSFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VSRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VSRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VS_VSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VS_VSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VS2IDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VS2IDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VS2IS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VS2IS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VS2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VS2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VS2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VS2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VSMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VSMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VSMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VSMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VSMX_VSMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VSMX_VSMXRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VV0IG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VV0IG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VV0RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VV0RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VV0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VV_VVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VV_VVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VV2IDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VV2IDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VV2IG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VV2IG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VV2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VV2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_VVMX_VVMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_VVMX_VVMXRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_WHNRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_WHNRY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_WHNRY_WHENRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_WHNRY_WHENRY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_WSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_WSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_WSL_WSL001 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_WSL_WSL001", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_WSL_WSL002 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_WSL_WSL002", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DL_DL01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DL_DL01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DL_DL02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DL_DL02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DL_DL03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DL_DL03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DL_DL04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DL_DL04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DL_DLO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DL_DLO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_DLMX_DLMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_DLMX_DLMX07", resourceCulture);
            }
        }
    }
}
