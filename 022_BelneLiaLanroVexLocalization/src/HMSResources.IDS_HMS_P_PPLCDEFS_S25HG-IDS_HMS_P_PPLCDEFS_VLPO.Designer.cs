namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
          
       
        public static string IDS_HMS_P_PPLCDEFS_S25HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_S25HG", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SAFTM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SAFTM", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SAFTR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SAFTR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SAFTU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SAFTU", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SAFTV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SAFTV", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SFTEPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SFTEPS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SFTKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SFTKIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SFTLIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SFTLIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SG", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE3", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE4", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE5", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE6", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBE7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBE7", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF3", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF4", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF5", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF6", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPBF7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPBF7", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE3", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE4", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE5", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE6", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRE7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRE7", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF3", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF4", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF5", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF6", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SGPRF7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SGPRF7", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIG0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIG0UA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIG2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIG2UA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGDIP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGISTE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGISTE", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGPDS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGPDS14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGPDS14", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGPO", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGTDEW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGTDEW", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SIGU2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SIGU2A", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SLETIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SLETIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SLKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SLKIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SLPSTR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SLPSTR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SLRSTR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SLRSTR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SLTSTR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SLTSTR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLCMP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLCMP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLKIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLOMG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLOMG", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLPC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLTC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLWF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLWF", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLWK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLWK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMLZRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMLZRA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SMOKEPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SMOKEPT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKAIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKAIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKBIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKBIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKGLP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKGLP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKKIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKLIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKLIJ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKMCP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKMCP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKMLP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKMLP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKOMG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKOMG", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKPC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKPOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKPOL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKSRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKSRP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKTC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKTWUP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKTWUP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKWF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKWF", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKWK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKWK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SRKZRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SRKZRA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_STKPAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_STKPAR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SULFUR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SULFUR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SVRDIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SVRDIP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_SVRPDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_SVRPDS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TB", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TBRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TBRKU", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCBWR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCBWR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCCLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCCLS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCGLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCGLY", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCHPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCHPR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCHSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCHSRK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCLK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCLKP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCLKP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCLUC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCLUC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCONHI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCONHI", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCONHL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCONHL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCPR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCPRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCPRS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCRKA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCRKA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCRKS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCRKS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCRKSS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCRKSS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCRKU", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TCTRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TCTRAP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TFP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TGVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TGVK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_THRSWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_THRSWT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TMER", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TMVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TMVK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TOTAL_N2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TOTAL_N2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TPP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TPP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TPT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREF1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREF2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREF2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREF3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREF3", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREFHI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREFHI", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREFHL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREFHL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TREFHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TREFHS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TRNSWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TRNSWT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TRUEMW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TRUEMW", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_TSTARL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_TSTARL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UFGRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UFGRP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UFGRPD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UFGRPD", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UFGRPL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UFGRPL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UNIFDM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UNIFDM", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UNIFLB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UNIFLB", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UNIFPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UNIFPS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UNIFVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UNIFVT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_UNIQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_UNIQ", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VANADIUM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VANADIUM", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VANL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VANL", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VANLCN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VANLCN", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VAPCOD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VAPCOD", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VB", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VBRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VBRKU", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCBWR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCBWR", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCCLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCCLS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCLKP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCLKP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCRKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCRKT", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCRKU", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VCTRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VCTRAP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VISIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VISIDX", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VKGRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VKGRP", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VL0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VL0UA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VL1UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VL1UA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VL2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VL2U2A", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VL2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VL2UA", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLBROC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLBROC", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLCLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLCLK", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLCONS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLCONS", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLCVT1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLCVT1", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLCVT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLCVT2", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLOCKIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLOCKIDX", resourceCulture);
            }
        }
        
       
        public static string IDS_HMS_P_PPLCDEFS_VLPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLPO", resourceCulture);
            }
        }
    }
}
