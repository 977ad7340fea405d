namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPLCDEFS_CETANE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CETANE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CHARGE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CHARGE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CHGPAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CHGPAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CHI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CHI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CHNULL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CHNULL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CIGTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CIGTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CLOUDPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CLOUDPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CLSK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CLSK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CLSKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CLSKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CLSKV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CLSKV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CMPDEP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CMPDEP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_COCARBON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_COCARBON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_COMPHL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_COMPHL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CP1C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CP1C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CP2C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CP2C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAAIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAAIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAAT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAAU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAAU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAEIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAEIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAQ0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAQ0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPATC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPATC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPAVIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPAVIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPCVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPCVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPCVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPCVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPDIEC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPDIEC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIALEE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIALEE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIAPI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIAPI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIGDP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIGDP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIGDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIGDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIGHY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIGHY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIGPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIGPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIGYM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIGYM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPINT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPINT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPITMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPITMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIWEOS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIWEOS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIXP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIXP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIXP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIXP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPIXP3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPIXP3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLBPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLBPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLIKC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLIKC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLPDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLPOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLPOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLTDECS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLTDECS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLXP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLXP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPLXP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPLXP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSDIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSPO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSPO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSPOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSPOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSTMLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSTMLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CPSXP7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CPSXP7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CRITMW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CRITMW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_CSACVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_CSACVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DCPLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DCPLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DELTA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DELTA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DELTAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DELTAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DELTAH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DELTAH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DELTAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DELTAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DENGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DENGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DENIGT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DENIGT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DEQ127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DEQ127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGAQFM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGAQFM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGAQHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGAQHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGCON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGCON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGCONM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGCONM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGFORM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGFORM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGFVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGFVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGFVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGFVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGLFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGLFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGS0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGS2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGSFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGSFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGSUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGSUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGSUBM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGSUBM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DGV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DGV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHAQFM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHAQFM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHAQHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHAQHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHBFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHBFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHCON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHCON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHCONM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHCONM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHFGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHFGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHFORM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHFORM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHFUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHFUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHFVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHFVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHFVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHFVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHL2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHLCVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHLCVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHLFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHLFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHLSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHLSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHLSPL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHLSPL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHLSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHLSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHS0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHS2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHSFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHSFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHSUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHSUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHSUBM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHSUBM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLDP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLDP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLTDEW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLTDEW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVLWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVLWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVSPL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVSPL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DHVSUA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DHVSUA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DL0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DL1UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DL1UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DLNGC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DLNGC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DLWC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DLWC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNCVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNCVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNCVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNCVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNGVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNGVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNGVKM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNGVKM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_DNLCOSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_DNLCOSTD", resourceCulture);
            }
        }
    }
}
