namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PPLCDEFS_VLQKIJ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLQKIJ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VLSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VLTAIT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VLTAIT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VNRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VNRTL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VOLVW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VOLVW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VS0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VS0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VS2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VS2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VS2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VS2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VSPO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VSPO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VSPOLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VSPOLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VSTCTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VSTCTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTHETA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTHETA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTHPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTHPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTHSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTHSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTPRC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTPRC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTPRPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTPRPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTPRTC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTPRTC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VTPRTW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VTPRTW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VV0UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VV0UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VV2U2A {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VV2U2A", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_VV2UA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_VV2UA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WAGNER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WAGNER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WAGNER25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WAGNER25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WARMIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WARMIDX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WATSOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WATSOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WILSON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WILSON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_WSNVOL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_WSNVOL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_XYZE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_XYZE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ZC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ZC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ZCLUC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ZCLUC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ZCRKU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ZCRKU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ZCTRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ZCTRAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPLCDEFS_ZWITTER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPLCDEFS_ZWITTER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_AQU_DATA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_AQU_DATA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_AQU_EST1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_AQU_EST1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_AQU_EST2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_AQU_EST2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_ASPEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_ASPEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_BROCK_BI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_BROCK_BI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_DATA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_DATA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_DEFINITI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_DEFINITI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_GUNN_YAM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_GUNN_YAM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_HELGESON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_HELGESON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_HG_AQU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_HG_AQU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_HG_CRIS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_HG_CRIS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_HG_EST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_HG_EST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_LEE_KESL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_LEE_KESL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_LETSOU_S {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_LETSOU_S", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_MANI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_MANI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_MCLEOD_S {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_MCLEOD_S", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_RIEDEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_RIEDEL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_SATO_RIE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_SATO_RIE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_SIMPLE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_SIMPLE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_THERMO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_THERMO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_UNIF_LL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_UNIF_LL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMETHOD_VETERE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMETHOD_VETERE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_DVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_DVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_7", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GLMX_8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GLMX_8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GSMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GSMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GSMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GSMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GSMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GVMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_GVMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_GVMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HCSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HCSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HCSL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HCSL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HLMX_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HLMX_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HSMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HSMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HSMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HSMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HSMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HVMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_HVMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_HVMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KSMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KV_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KV_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KV_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KV_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_KVMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_KVMX_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MULMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MULMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MULMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MULMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MULMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MULMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MULMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MULMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUV_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUV_3", resourceCulture);
            }
        }
    }
}
