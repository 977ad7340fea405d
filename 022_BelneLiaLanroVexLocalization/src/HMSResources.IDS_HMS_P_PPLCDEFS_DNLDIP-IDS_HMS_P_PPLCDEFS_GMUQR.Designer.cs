namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPLCDEFS_DNLDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLEXSAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLEXSAT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLRACK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLRACK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNSDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNSDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNSTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNSTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DRUSR1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DRUSR1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DRUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DRUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DSL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DSL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DSS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DSS2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DSSFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DSSFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DSTARL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DSTARL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DSV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DSV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DV1UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DV1UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DVBLNC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DVBLNC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ECHEF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ECHEF1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ECHEF2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ECHEF2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ECHEF3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ECHEF3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ECHEF4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ECHEF4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ECPIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ECPIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDBVOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDBVOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESA0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESA0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESA1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESA1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESA2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESA2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDESD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDESD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDSFM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDSFM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDSFNA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDSFNA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDSFND {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDSFND", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDSFPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDSFPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EDSFUK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EDSFUK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EEPSHB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EEPSHB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EESCIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EESCIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EFDPTYP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EFDPTYP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_EKAPHB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_EKAPHB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELEMNT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELEMNT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELKOMG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELKOMG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELKOML {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELKOML", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELKPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELKPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELKTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELKTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ELKVCL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ELKVCL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ENTUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ENTUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESCAIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESCAIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESCBIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESCBIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESCCIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESCCIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESCDIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESCDIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESFKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESFKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESHBDB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESHBDB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESHFK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESHFK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESIGMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESIGMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESU2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESU2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESU2B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESU2B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ESUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ESUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FBP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FBP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FHCHI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FHCHI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FHSIZE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FHSIZE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FLASHPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FLASHPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FLML {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FLML", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FLMU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FLMU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_FREEZEPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_FREEZEPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GENPRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GENPRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GL2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GL2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GLXSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GLXSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GLYABV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GLYABV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GLYKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GLYKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GLYLMN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GLYLMN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPB0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPB0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPB1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPB1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPB2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPB2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPB3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPB3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMBPTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMBPTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMCONS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMCONS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELCN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELCN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMELUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMELUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMENCC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMENCC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMENCD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMENCD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMENCE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMENCE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMENCN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMENCN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMLDC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMLDC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMMRGB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMMRGB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMMRGO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMMRGO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPLYO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPLYO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPLYP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPLYP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTB0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTB0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTB1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTB1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTB2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTB2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTB3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTB3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTP3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTP3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTP4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTP4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMPTTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMPTTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMREC0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMREC0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMREC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMREC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMREC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMREC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMRENA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMRENA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMRENB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMRENB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMRENC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMRENC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMREND {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMREND", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMRKTB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMRKTB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMRKTO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMRKTO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSAAO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSAAO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSAEI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSAEI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSALF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSALF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSHSC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSHSC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSHSP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSHSP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSHVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSHVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSHXL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSHXL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSSIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSSIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMSSIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMSSIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFB4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFB4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFDQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFDQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFDR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFDR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFLQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFLQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFLR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFLR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFPQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFPQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUFVQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUFVQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUQA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUQA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUQB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUQB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUQQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUQQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUQQ1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUQQ1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_GMUQR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_GMUQR", resourceCulture);
            }
        }
    }
}
