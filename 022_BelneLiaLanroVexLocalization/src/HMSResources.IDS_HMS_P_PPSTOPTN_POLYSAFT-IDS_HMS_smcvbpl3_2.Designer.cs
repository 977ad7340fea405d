namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPSTOPTN_POLYSAFT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_POLYSAFT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_POLYSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_POLYSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_POLYSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_POLYSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_POLYUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_POLYUF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_POLYUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_POLYUFV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_PPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_PPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_PR_BM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_PR_BM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_PRMHV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_PRMHV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_PRWS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_PRWS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_PSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_PSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_REFPROP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_REFPROP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RK_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RK_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RK_SOAVE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RK_SOAVE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RKS_BM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RKS_BM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RKSMHV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RKSMHV2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RKSWS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RKSWS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RTOMXB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RTOMXB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RTOPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RTOPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RTORK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RTORK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RTOSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RTOSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_RTOSTM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_RTOSTM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SOLIDS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SOLIDS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SR_POLAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SR_POLAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SRK_ML {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SRK_ML", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SRKKD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SRKKD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_STEAM_TA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_STEAM_TA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_STEAMNBS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_STEAMNBS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_STMNBS2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_STMNBS2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP0A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP0A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP10E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP10E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP11E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP11E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP15M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP15M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP15S {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP15S", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP15W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP15W", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP16", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP16B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP16B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP16S {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP16S", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP7L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP7L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP8E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP8E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9D {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9D", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_SYSOP9E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_SYSOP9E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIF_DMD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIF_DMD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIF_HOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIF_HOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIF_LBY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIF_LBY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIF_LL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIF_LL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIFAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIFAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIQ_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIQ_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIQ_HOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIQ_HOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIQ_NTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIQ_NTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIQ_RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIQ_RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_UNIQUAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_UNIQUAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VANL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VANL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VANL_HOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VANL_HOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VANL_NTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VANL_NTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VANL_RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VANL_RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VANLAAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VANLAAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_VTPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_VTPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_GLR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_GLR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_HF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_HF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_HOC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_HOC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_LR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_LR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_NTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_NTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_RK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_RK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILS_VOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILS_VOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSTOPTN_WILSON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSTOPTN_WILSON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pckeys {
            get {
                return ResourceManager.GetString("IDS_HMS_pckeys", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pckeys2 {
            get {
                return ResourceManager.GetString("IDS_HMS_pckeys2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_phelpmsg {
            get {
                return ResourceManager.GetString("IDS_HMS_phelpmsg", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pladdcol_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_pladdcol_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pladdcol_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_pladdcol_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pladdcol_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_pladdcol_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pladdcol_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_pladdcol_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pladdcol_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_pladdcol_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plex_exhausted {
            get {
                return ResourceManager.GetString("IDS_HMS_plex_exhausted", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_plmain_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_plmain_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pmntkeys {
            get {
                return ResourceManager.GetString("IDS_HMS_pmntkeys", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pvaxkeys {
            get {
                return ResourceManager.GetString("IDS_HMS_pvaxkeys", resourceCulture);
            }
        }
        
        public static string IDS_HMS_pvgkeys {
            get {
                return ResourceManager.GetString("IDS_HMS_pvgkeys", resourceCulture);
            }
        }
        
        public static string IDS_HMS_qcreopn_error {
            get {
                return ResourceManager.GetString("IDS_HMS_qcreopn_error", resourceCulture);
            }
        }
        
        public static string IDS_HMS_read_only_file {
            get {
                return ResourceManager.GetString("IDS_HMS_read_only_file", resourceCulture);
            }
        }
        
        public static string IDS_HMS_repeat_prop {
            get {
                return ResourceManager.GetString("IDS_HMS_repeat_prop", resourceCulture);
            }
        }
        
        public static string IDS_HMS_reused_atom {
            get {
                return ResourceManager.GetString("IDS_HMS_reused_atom", resourceCulture);
            }
        }
        
        public static string IDS_HMS_reused_param {
            get {
                return ResourceManager.GetString("IDS_HMS_reused_param", resourceCulture);
            }
        }
        
        public static string IDS_HMS_reuseloop {
            get {
                return ResourceManager.GetString("IDS_HMS_reuseloop", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_ADA {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_ADA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_COST {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_COST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_DRS {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_DRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_FLOWSHEET {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_FLOWSHEET", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_PCES {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_PCES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_PROP {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_PROP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_RUN_TYPE_TGS {
            get {
                return ResourceManager.GetString("IDS_HMS_RUN_TYPE_TGS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_samplen {
            get {
                return ResourceManager.GetString("IDS_HMS_samplen", resourceCulture);
            }
        }
        
        public static string IDS_HMS_shorthand_wait {
            get {
                return ResourceManager.GetString("IDS_HMS_shorthand_wait", resourceCulture);
            }
        }
        
        public static string IDS_HMS_sizlim {
            get {
                return ResourceManager.GetString("IDS_HMS_sizlim", resourceCulture);
            }
        }
        
        public static string IDS_HMS_SMbferm_alias {
            get {
                return ResourceManager.GetString("IDS_HMS_SMbferm_alias", resourceCulture);
            }
        }
        
        public static string IDS_HMS_SMbferm_delpr {
            get {
                return ResourceManager.GetString("IDS_HMS_SMbferm_delpr", resourceCulture);
            }
        }
        
        public static string IDS_HMS_SMbferm_pr {
            get {
                return ResourceManager.GetString("IDS_HMS_SMbferm_pr", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcalcul_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcalcul_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcalcul_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcalcul_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcalcul_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcalcul_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcalcul_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcalcul_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smchemis_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smchemis_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smchkfre_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smchkfre_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smchknvl_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smchknvl_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smchksto_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smchksto_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smchkstr_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smchkstr_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompgr_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompgr_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompgr_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompgr_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompgr_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompgr_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompgr_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompgr_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompon_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompon_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcompon_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcompon_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_SMcrysta_vent {
            get {
                return ResourceManager.GetString("IDS_HMS_SMcrysta_vent", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcvbpl3_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcvbpl3_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_smcvbpl3_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_smcvbpl3_2", resourceCulture);
            }
        }
    }
}
