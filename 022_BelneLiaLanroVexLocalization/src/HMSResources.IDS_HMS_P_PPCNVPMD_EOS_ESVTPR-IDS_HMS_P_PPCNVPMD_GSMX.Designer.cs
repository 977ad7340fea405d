namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPCNVPMD_EOS_ESVTPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS_ESVTPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESBWR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESBWR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESBWRS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESBWRS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESCPA0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESCPA0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESH2O0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESH2O0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESHF0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESHF0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESHOC0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESHOC0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESIAP970 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESIAP970", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESIG0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESIG0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESLKP0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESLKP0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESNTH0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESNTH0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPCSFT0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPCSFT0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPLRKS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPLRKS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPLSFT0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPLSFT0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPLSL0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPLSL0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPR20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPR20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPR780 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPR780", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPRSTD0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPRSTD0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPRV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPRV10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPRV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPRV20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPRWS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPRWS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESPSAFT0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESPSAFT0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRK0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRK0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRK20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRK20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKA0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKA0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSML0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSML0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSTD0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSTD0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSV10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSV20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSW0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSW0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKSWS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKSWS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESRKU0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESRKU0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESSRK0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESSRK0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESSTEAM0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESSTEAM0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESUSR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESUSR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESVPA0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESVPA0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_EOS0_ESVTPR0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_EOS0_ESVTPR0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_COSMOSAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_COSMOSAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_ENRTLSAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_ENRTLSAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMCHNULL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMCHNULL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMCONS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMCONS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMELCUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMELCUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMENRHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMENRHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTLQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTLQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMENRTLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMEPNRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMEPNRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMIDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMIDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMMARGUL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMMARGUL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMMNRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMMNRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMMSA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMMSA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLPM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLPM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMNRTLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMPOLUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMPOLUF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMPOLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMPOLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMPT1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMPT1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMPT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMPT2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMPT3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMPT3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMREDKIS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMREDKIS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMRENON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMRENON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFDMD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFDMD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFFV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFLBY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFLBY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFMHV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFMHV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFPSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFPSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFR3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFR3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFR4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFR4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUFVTPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUFVTPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUQUAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUQUAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMVANLAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMVANLAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMWILSON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMWILSON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMWIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMWIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMWSNVOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMWSNVOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_GMXSH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_GMXSH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_HANSEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_HANSEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMMA_NRTLSAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMMA_NRTLSAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMPC_GAMPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMPC_GAMPC00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMPC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMPC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GAMPC1_GAMPC100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GAMPC1_GAMPC100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIG2ELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIG2ELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIG2HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIG2HG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGELCQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGELCQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGELCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGELCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGMX_GIG2ELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGMX_GIG2ELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGMX_GIG2HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGMX_GIG2HG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGMX_GIGELCQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGMX_GIGELCQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GIGMX_GIGELCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GIGMX_GIGELCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GL0BRD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GL0BRD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GL0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GL0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GLEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GLEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GLEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GLEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GLEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GLEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GLFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GLFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GL_GLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GL_GLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GAQELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GAQELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GAQPT1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GAQPT1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GAQPT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GAQPT2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GAQPT3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GAQPT3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GL2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GL2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GLMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GLMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GLMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GLMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GLMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GLMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GLMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GLMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GLMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GLMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GMXELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GMXENRHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GMXENRHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLMX_GMXENRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLMX_GMXENRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLREL_GLRELELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLREL_GLRELELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLREL_GLRELNRT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLREL_GLRELNRT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GLXS_GLXSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GLXS_GLXSUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GS0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GS0DVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GS0POL1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GS0POL1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GS0POLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GS0POLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GS0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GS0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GSFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GSFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GS_GSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GS_GSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSMX", resourceCulture);
            }
        }
    }
}
