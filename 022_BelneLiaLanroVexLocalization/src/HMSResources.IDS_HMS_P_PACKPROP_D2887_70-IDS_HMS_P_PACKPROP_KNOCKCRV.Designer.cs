namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PACKPROP_D2887_70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887_90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887_95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887_C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887CRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887CRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887CVV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887CVV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887LV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887LV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887T {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887T", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887TLV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887TLV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887WT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887WT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D3_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D3_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D3_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D3_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D4_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D4_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D63 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D63", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D75 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D75", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_FBP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_FBP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_IBP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_IBP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86_X {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86_X", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86CRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86CRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86CRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86CRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86CRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86CRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86LV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86LV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86LVCK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86LVCK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86T {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86T", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86TCK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86TCK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86TWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86TWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86TWTCK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86TWTCK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86WT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86WT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86WTCK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86WTCK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D86WTCRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D86WTCRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DENSITY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DENSITY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DG_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DG_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DG_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DG_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMIX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMIX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMIX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMIX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMIX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMIX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGPC_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGPC_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DGPC_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DGPC_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DH_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DH_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DH_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DH_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHPC_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHPC_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHPC_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHPC_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHVL_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHVL_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHVL_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHVL_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHVLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHVLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DHVLMXMS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DHVLMXMS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DON_C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DON_C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DRIVEIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DRIVEIDX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DRYCONC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DRYCONC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DS_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DS_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_DSMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_DSMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ELECCOND {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ELECCOND", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ENTHALPY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ENTHALPY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_EXERGYFL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_EXERGYFL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_EXERGYML {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_EXERGYML", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_EXERGYMS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_EXERGYMS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FAPP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FAPP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FAPP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FAPP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLASHCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLASHCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLASHPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLASHPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_PM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_PM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_R1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_R1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_R2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_R2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_R3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_R3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_R4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_R4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FLPT_TAG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FLPT_TAG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FREEZCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FREEZCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FREEZE_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FREEZE_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FREEZEPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FREEZEPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FUG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FUG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_FUGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_FUGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_G {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_G", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_G_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_G_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_G_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_G_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GAMMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GAMMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GAMPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GAMPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GAMUS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GAMUS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GAMUSAQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GAMUSAQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIG_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIG_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIG_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIG_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIGMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIGMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GIGMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GIGMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GMTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GMTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GRVCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GRVCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GRVCRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GRVCRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GXS_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GXS_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GXS_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GXS_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_GXTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_GXTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_H {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_H", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_H_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_H_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_H_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_H_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_H2ODEW_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_H2ODEW_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HCDEWPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HCDEWPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HCOMB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HCOMB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HEAT_CAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HEAT_CAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HFLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HFLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHV_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHV_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHV_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHV_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHVML_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHVML_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHVML_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHVML_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHVMS_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHVMS_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HHVMS_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HHVMS_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIG_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIG_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIG_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIG_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIGMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIGMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HIGMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HIGMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HNRYMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HNRYMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HXS_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HXS_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HXS_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HXS_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HYDROCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HYDROCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_HYDROGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_HYDROGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_IONSM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_IONSM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_IONSX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_IONSX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_IRON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_IRON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_IRON_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_IRON_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_IRONCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_IRONCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ISENEX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ISENEX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ISENEXMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ISENEXMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_K {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_K", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KINVISC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KINVISC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KLL2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KLL2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KNOCKCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KNOCKCRV", resourceCulture);
            }
        }
    }
}
