namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PCPROPS_DHFORM_DHFMONT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHFORM_DHFMONT2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_DHFORM_DHFMUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHFORM_DHFMUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_DHFORM_DHFMZERO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHFORM_DHFMZERO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_DHVL_DHVLKIST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHVL_DHVLKIST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_DHVL_DHVLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHVL_DHVLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_DHVL_DHVLVET {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_DHVL_DHVLVET", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_HCSOL_HSOLASPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_HCSOL_HSOLASPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_HCSOL_HSOLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_HCSOL_HSOLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MUL_MULUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MUL_MULUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MUL_MULUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MUL_MULUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MUL_MULWAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MUL_MULWAT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_HS_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_HS_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWASPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWASPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWEXTAPI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWEXTAPI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWEXTTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWEXTTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWHS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWHYSTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWHYSTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWRZAPI5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWRZAPI5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWRZH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWRZH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWRZI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWRZI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWSTAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWSTAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_MW_MWWINN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_MW_MWWINN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_KL_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_KL_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMEGADEF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMEGADEF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMEGAKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMEGAKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMEGAPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMEGAPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMEGAUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMEGAUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMGEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMGEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMGEDMIS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMGEDMIS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMGEXTLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMGEXTLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMGTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMGTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMGXTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMGXTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_OMEGA_OMHYSTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_OMEGA_OMHYSTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCASPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCASPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCCAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCCAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCEXTEDM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCEXTEDM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCEXTTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCEXTTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCHYSTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCHYSTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCRZAPI5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCRZAPI5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCRZI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCRZI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PC_PCWINN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PC_PCWINN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_BK_10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_BK_10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLKLMOD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLKLMOD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLMB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLMB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLMBMOD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLMBMOD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLPSMOD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLPSMOD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLSWAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLSWAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_PL_PLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_PL_PLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_RKSKIJ_API78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_RKSKIJ_API78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_RKSKIJ_API87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_RKSKIJ_API87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_RKSKIJ_KIJUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_RKSKIJ_KIJUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_RKSKIJ_KIJUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_RKSKIJ_KIJUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCASPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCASPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCCAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCCAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCEXTCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCEXTCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCHYSTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCHYSTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCRZAPI5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCRZAPI5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCRZI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCRZI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCSTAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCSTAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCWINN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCWINN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCXTWU1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCXTWU1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TC_TCXTWU2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TC_TCXTWU2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TCBWR_TCBWRUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TCBWR_TCBWRUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_TCBWR_TCSTAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_TCBWR_TCSTAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCEDMIS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCEDMIS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCEXTTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCEXTTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCHYSTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCHYSTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCKL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCKL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCRDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCRDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCSTAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCSTAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCTWU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCTWU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VC_VCUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VC_VCUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VCBWR_VCBWRUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VCBWR_VCBWRUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VCBWR_VCSTAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VCBWR_VCSTAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VL_VLCAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VL_VLCAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VL_VLRKT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VL_VLRKT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_VL_VLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_VL_VLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_WATSOL_KEROSENE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_WATSOL_KEROSENE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_WATSOL_WSOLAPI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_WATSOL_WSOLAPI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_WATSOL_WSOLASPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_WATSOL_WSOLASPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_WATSOL_WSOLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_WATSOL_WSOLUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PCPROPS_WATSOL_WSOLUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PCPROPS_WATSOL_WSOLUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_CHGPAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_CHGPAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_CPIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_CPIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_CPL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_CPL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_CPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_CPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DELTA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DELTA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DGAQHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DGAQHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DGFORM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DGFORM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DGSFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DGSFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DHAQHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DHAQHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DHFORM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DHFORM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DHSFRM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DHSFRM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_DHVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_DHVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_KL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_KL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_KV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_KV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_MUL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_MUL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_MUV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_MUV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_NRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_NRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_OMEGA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_OMEGA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_OMEGHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_OMEGHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_PARC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_PARC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_PC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_PC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_PL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_PL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_S25HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_S25HG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_SIGMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_SIGMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_SRKKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_SRKKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_TB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_TB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_TC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_TC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_UNIQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_UNIQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_UNIQUACQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_UNIQUACQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_UNIQUACR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_UNIQUACR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_VC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_VC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_VL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_VL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_WILSON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_WILSON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCESPRP_ZC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCESPRP_ZC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_BIOCOMP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_BIOCOMP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_BIOSTATE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_BIOSTATE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_BLOCKN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_BLOCKN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CACLASS0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CACLASS0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSR1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSR1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSR3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSR3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSR4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSR4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSR5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSR5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSRA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSRB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSRB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSRC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSRC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSRD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSRD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CAUSRE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CAUSRE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CDSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CDSFLOW", resourceCulture);
            }
        }
    }
}
