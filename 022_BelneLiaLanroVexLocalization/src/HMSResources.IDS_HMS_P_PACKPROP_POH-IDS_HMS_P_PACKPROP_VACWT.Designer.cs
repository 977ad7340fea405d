namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PACKPROP_POH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_POH25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POH25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_POURCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POURCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_POURP_R1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POURP_R1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_POURP_R2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POURP_R2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_POURPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_POURPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PPMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PPMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PRES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PRES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PRMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PRMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PRPT_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PRPT_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PSOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PSOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D63 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D63", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D75 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D75", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_Q0D95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_Q0D95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_QVALGRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_QVALGRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_QVALNET {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_QVALNET", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RAT_MLFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RAT_MLFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RAT_MSFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RAT_MSFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RAT_VLFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RAT_VLFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_REFICRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_REFICRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_REFIDX_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_REFIDX_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_REFINDEX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_REFINDEX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_REIDVP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_REIDVP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RELHUMID {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RELHUMID", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHOLSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHOLSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHOMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHOMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHOST_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHOST_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHOST_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHOST_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RHOSTD_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RHOSTD_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RIDX_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RIDX_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ROC_NO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ROC_NO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ROCNCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ROCNCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RON_C_R1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RON_C_R1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RON_C_R2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RON_C_R2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RON_C_R3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RON_C_R3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RON_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RON_L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVP_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVP_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVP_ASTM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVP_ASTM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVP_P2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVP_P2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVP_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVP_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_RVPCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_RVPCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_S {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_S", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_S_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_S_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SG_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SG_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SGAIR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SGAIR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SGSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SGSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIG_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIG_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIGMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIGMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIGMAMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIGMAMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SIGMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SIGMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SMD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SMD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SMOKCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SMOKCRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_SMOKEPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SMOKEPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SMOKPT_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SMOKPT_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SODIUM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SODIUM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLINDEX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLINDEX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLUBC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLUBC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLUBM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLUBM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLUBW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLUBW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SOLUBWC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SOLUBWC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SONVEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SONVEL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SONVELMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SONVELMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SSOLFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SSOLFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SSOLUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SSOLUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SSOLUBC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SSOLUBC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SSOLUBW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SSOLUBW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SSOLUBWC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SSOLUBWC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_STRMCOST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_STRMCOST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_STRMERR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_STRMERR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SULFCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SULFCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SULFUR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SULFUR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SULFUR_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SULFUR_W", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SULMER_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SULMER_W", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SUM_MLFL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SUM_MLFL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SUM_MLFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SUM_MLFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SUM_MSFL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SUM_MSFL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SUM_MSFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SUM_MSFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_SUM_VLFR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_SUM_VLFR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBP_95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBP_95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPCRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPCRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPLV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPLV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPTWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPTWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBPWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBPWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TBUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TBUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TCLOUD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TCLOUD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TCLOUDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TCLOUDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TCLOUDU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TCLOUDU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TCMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TCMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TDEW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TDEW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TEMP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TEMP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TFAPP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TFAPP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TFAPP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TFAPP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TFREEZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TFREEZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TFRZMARG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TFRZMARG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TFTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TFTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_THRMDIFF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_THRMDIFF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_THYDRATE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_THYDRATE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TLIQ2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TLIQ2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TLVCONC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TLVCONC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TM", resourceCulture);
            }
        }
                
        public static string IDS_HMS_P_PACKPROP_TOT_NCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TOT_NCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TOTAL_N2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TOTAL_N2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TRMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TRMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TRUEFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TRUEFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TRUEFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TRUEFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TRUEMW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TRUEMW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TSOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TSOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TWAPP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TWAPP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TWAPP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TWAPP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_TWTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_TWTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_U {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_U", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_U_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_U_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_U_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_U_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_UMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_UMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_UMX_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_UMX_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_UMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_UMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_UOPKCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_UOPKCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_V", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_V_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_V_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_V_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_V_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VABP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VABP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACCRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACCRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACLV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACLV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACTWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACTWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_VACWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_VACWT", resourceCulture);
            }
        }
    }
}
