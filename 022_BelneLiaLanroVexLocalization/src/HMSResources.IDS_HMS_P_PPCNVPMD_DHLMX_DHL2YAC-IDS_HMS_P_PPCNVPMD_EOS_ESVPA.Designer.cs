namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {

        #region Identifers
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2YAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2YAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2YAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2YAS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHLMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHLMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLPC_DHLPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLPC_DHLPC00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLS_DHLSPOLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLS_DHLSPOLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLS_DHLSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLS_DHLSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLS_DHLSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLS_DHLSUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHS_DHS0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHS_DHS0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHS_DHSREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHS_DHSREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHS_DHSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHS_DHSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHSMX_DHS2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHSMX_DHS2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHSMX_DHSMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHSMX_DHSMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHV_DHV0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHV_DHV0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHV_DHV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHV_DHV0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHV_DHVREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHV_DHVREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHV_DHVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHV_DHVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVL_DHVLCC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVL_DHVLCC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVL_DHVLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVL_DHVLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVL_DHVLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVL_DHVLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVL_DHVLWTSN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVL_DHVLWTSN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHV2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHV2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHV2WYAH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHV2WYAH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHV2YAH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHV2YAH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHV2YAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHV2YAS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVMX_DHVMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVMX_DHVMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVS_DHVSGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVS_DHVSGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVS_DHVSPOLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVS_DHVSPOLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVS_DHVSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVS_DHVSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHVS_DHVSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHVS_DHVSUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DL0NST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DL0NST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DL0WC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DL0WC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DL0WCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DL0WCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DL0WCV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DL0WCV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DL_DLOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DL_DLOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1BPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1BPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1NST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1NST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1WC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1WC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1WCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1WCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DL1WCV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DL1WCV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DLMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DLMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DLMX_DLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DLMX_DLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSL_DSL0HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSL_DSL0HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSL_DSL0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSL_DSL0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSL_DSLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSL_DSLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSLMX_DSL2HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSLMX_DSL2HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSLMX_DSL2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSLMX_DSL2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSLMX_DSL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSLMX_DSL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSS_DSSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSS_DSSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSSMX_DSS2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSSMX_DSS2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSV_DSV0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSV_DSV0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSV_DSVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSV_DSVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSVMX_DSV2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSVMX_DSV2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DSVMX_DSV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DSVMX_DSV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DV_DV0CEWL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DV_DV0CEWL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DV_DV0DKK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DV_DV0DKK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DV_DV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DV_DV0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DV_DVOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DV_DVOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX_DV1CEWL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX_DV1CEWL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX_DV1DKK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX_DV1DKK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX_DV1USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX_DV1USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX_DVMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX_DVMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DVMX_DVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DVMX_DVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESAMINE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESAMINE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESBWRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESBWRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESCSTBWR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESCSTBWR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESGLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESGLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESGLY0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESGLY0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESH2O {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESH2O", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHPR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHPR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSPR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSPR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSRK0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSRK0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESHSSRK0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESHSSRK0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESIAP97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESIAP97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESLKP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESLKP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESNTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESNTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPCSFT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPCSFT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPHC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPHC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPHCNP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPHCNP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPLRKS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPLRKS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPLSFT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPLSFT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPLSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPLSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPRH2O {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPRH2O", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPRSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPRSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPRV1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPRV1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPRV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPRV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPRWS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPRWS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESPSAFT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESPSAFT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRK2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRK2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSML {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSML", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSV1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSV1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKSWS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKSWS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESRKU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESSTEAM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESSTEAM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESUSR20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESUSR20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESVPA", resourceCulture);
            }
        }
        #endregion
        
    }
}
