namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        #region Membres de HMSResources
        public static string IDS_HMS_P_PPCMATTR_CDSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CDSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CISFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CISFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CISFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CISFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_COALMISC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_COALMISC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CPSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CPSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CPSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CPSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CVSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CVSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_CVSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_CVSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DIAN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DIAN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DIAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DIAS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DIAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DIAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DIAW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DIAW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DIAZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DIAZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DPW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DPW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DPZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DPZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DYADFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DYADFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_DYADFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_DYADFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_EFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_EFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_FLCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_FLCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_FMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_FMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_FSCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_FSCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_GENANAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_GENANAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LDPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LDPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LDPW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LDPW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LEFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LEFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LEFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LEFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LFMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LFMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LMWN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LMWN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LMWSEG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LMWSEG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LMWW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LMWW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LPDI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LPDI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LPFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LPFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSDPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSDPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSDPW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSDPW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSEFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSEFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSEFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSEFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSEQL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSEQL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSFMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSFMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSMWN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSMWN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSMWSEG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSMWSEG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSMWW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSMWW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSPDI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSPDI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSPFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSPFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSSEQL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSSEQL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSSMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSSMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LSZMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LSZMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_LZMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_LZMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_MACROSTA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_MACROSTA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_MWN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_MWN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_MWSEG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_MWSEG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_MWW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_MWW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_MWZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_MWZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PDD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PDD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PDI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PDI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PDV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PDV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PROXANAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PROXANAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PSDFMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PSDFMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PSDSMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PSDSMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PSDTMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PSDTMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_PSDZMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_PSDZMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SDPN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SDPN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SDPW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SDPW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SDPZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SDPZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SEFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SEFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SEQL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SEQL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SFLCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SFLCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SFMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SFMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SFSCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SFSCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SLCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SLCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SMWN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SMWN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SMWSEG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SMWSEG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SMWW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SMWW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SMWZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SMWZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SPDI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SPDI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SPFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SPFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SSCB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SSCB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SSEQL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SSEQL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SSMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SSMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_STMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_STMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SULFANAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SULFANAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_SZMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_SZMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_TMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_TMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_ULTANAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_ULTANAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_VOLN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_VOLN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_VOLV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_VOLV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_VOLZ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_VOLZ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCMATTR_ZMOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCMATTR_ZMOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL_DGL0HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL_DGL0HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL_DGL0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL_DGL0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL_DGL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL_DGL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL_DGLREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL_DGLREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGL_DGLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGL_DGLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGLMX_DGL2HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGLMX_DGL2HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGLMX_DGL2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGLMX_DGL2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGLMX_DGL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGLMX_DGL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGLMX_DGLMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGLMX_DGLMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGS_DGS0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGS_DGS0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGS_DGSREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGS_DGSREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGS_DGSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGS_DGSTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGSMX_DGS2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGSMX_DGS2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGSMX_DGSMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGSMX_DGSMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGV_DGV0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGV_DGV0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGV_DGV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGV_DGV0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGV_DGVREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGV_DGVREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGV_DGVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGV_DGVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGVMX_DGV2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGVMX_DGV2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGVMX_DGV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGVMX_DGV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DGVMX_DGVMXREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DGVMX_DGVMXREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL009P {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL009P", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL01PH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL01PH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL02PH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL02PH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0BPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0BPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0CAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0CAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0DIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0DIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0HREF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0HREF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHL0WCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHL0WCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHLELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHLELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHLREP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHLREP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHL_DHLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHL_DHLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2CAVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2CAVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2HCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2HCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2HLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2HLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2WYAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2WYAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_DHLMX_DHL2WYAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_DHLMX_DHL2WYAS", resourceCulture);
            }
        }
        #endregion
    }
}
