namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3810 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3810", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3820 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3820", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3830 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3830", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3840 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3840", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3870 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3870", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3880 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3880", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3890 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3890", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3895 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3895", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3910 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3910", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3915 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3915", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3920 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3920", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3925 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3925", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3930 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3930", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3935 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3935", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3940 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3940", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3960", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3965 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3965", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3970 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3970", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_4060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_4060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_4065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_4065", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_ASPEN_BM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_ASPEN_BM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_BINARY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_BINARY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_ENRTL_RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_ENRTL_RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_EOS_LIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_EOS_LIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_HENRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_HENRY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_HYSYS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_HYSYS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_LLE_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_LLE_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_LLE_LIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_LLE_LIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_PC_SAFT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_PC_SAFT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_POLYPCSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_POLYPCSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_SRK_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_SRK_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_VLE_HOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_VLE_HOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_VLE_IG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_VLE_IG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_VLE_LIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_VLE_LIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BDBANK_VLE_RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BDBANK_VLE_RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BIPHCLAS_CIPSD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BIPHCLAS_CIPSD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BIPHCLAS_CISOLID {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BIPHCLAS_CISOLID", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BIPHCLAS_MIXED {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BIPHCLAS_MIXED", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BIPHCLAS_NC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BIPHCLAS_NC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BIPHCLAS_NCPSD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BIPHCLAS_NCPSD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_CONVEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_CONVEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MCINCPSD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MCINCPSD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MIXCINC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MIXCINC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MIXCIPSD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MIXCIPSD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MIXCISLD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MIXCISLD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MIXNC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MIXNC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_BISTCLAS_MIXNCPSD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_BISTCLAS_MIXNCPSD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_ASSAY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_ASSAY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_BIO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_BIO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_BLEND {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_BLEND", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_CONV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_CONV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_HYPO_LIQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_HYPO_LIQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_NC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_NC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_OLIGOMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_OLIGOMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_POLYMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_POLYMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_PSEUDO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_PSEUDO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_SEGMENT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_SEGMENT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_COMTYPE_SOLID {
            get {
                return ResourceManager.GetString("IDS_HMS_P_COMTYPE_SOLID", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_AQU92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_AQU92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_AQUEOUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_AQUEOUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_ASPENPCD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_ASPENPCD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_BPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_BPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_COMBUST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_COMBUST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_INORGANIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_INORGANIC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_POLYMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_POLYMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_PURE856 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_PURE856", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_PURECOMP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_PURECOMP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_SEGMENT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_SEGMENT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DBANK_SOLIDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DBANK_SOLIDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_ALPHA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_ALPHA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPLMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPLMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPSMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPSMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_CPVMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_CPVMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_DLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_DLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_DVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_DVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GAMINF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GAMINF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GAMMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GAMMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GAMMAM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GAMMAM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GAMMAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GAMMAS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GEN_TPXX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GEN_TPXX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GEN_TPXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GEN_TPXY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_GLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_GLXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_HENRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_HENRY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_HLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_HLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_HLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_HLXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_HSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_HSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_HVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_HVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_KLL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_KLL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_KLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_KLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_KSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_KSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_KVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_KVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_KVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_KVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_MULMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_MULMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_MUVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_MUVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_OSMOT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_OSMOT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_PH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_PH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_PXX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_PXX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_PXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_PXY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_RHOLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_RHOLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_RHOSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_RHOSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_RHOVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_RHOVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_SIGLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_SIGLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPXX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPXX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPXXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPXXY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPXY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TPZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TPZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TXX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TXX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_TXY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_TXY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_USER_X {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_USER_X", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_USER_Y {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_USER_Y", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_USERI_X {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_USERI_X", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_USERI_Y {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_USERI_Y", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_VLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_VLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_VSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_VSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPROPS_VVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPROPS_VVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPL_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPL_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPS_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPS_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_CPV_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_CPV_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_DHLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_DHLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_DHVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_DHVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_DHVS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_DHVS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_HL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_HL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_HS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_HS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_HV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_HV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_KL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_KL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_KS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_KS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_KV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_KV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_MUL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_MUL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_MUV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_MUV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_PL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_PL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_PS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_PS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_RHOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_RHOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_RHOS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_RHOS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_RHOV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_RHOV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_SIGL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_SIGL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_TP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_TP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_USER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_USER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_VL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_VL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_DRSPURE_VS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_DRSPURE_VS", resourceCulture);
            }
        }
    }
}
