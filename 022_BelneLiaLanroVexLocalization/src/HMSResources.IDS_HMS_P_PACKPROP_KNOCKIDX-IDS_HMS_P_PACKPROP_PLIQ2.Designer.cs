namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_PACKPROP_KNOCKIDX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KNOCKIDX", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_KVISC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KVISC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KVISCCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KVISCCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KVL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KVL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_KVL2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_KVL2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_L1FRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_L1FRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_L2FRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_L2FRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHV_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHV_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHV_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHV_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHVML_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHVML_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHVML_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHVML_15", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHVMS_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHVMS_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LHVMS_15 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LHVMS_15", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_LUM_NCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LUM_NCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LUMI_NO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LUMI_NO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_LUMINO_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_LUMINO_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MABP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MABP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MABP_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MABP_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MABP_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MABP_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MAGDEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MAGDEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MAPP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MAPP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MAPP2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MAPP2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSBETA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSBETA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSCONC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSCONC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLBR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLBR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLCL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLCL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLHE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLHE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRBR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRBR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRCL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRCL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRHE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRHE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSFRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSFRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSHMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSHMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSL1FR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSL1FR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSL2FR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSL2FR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSLFRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSLFRA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSRHO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSRHO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSRHOM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSRHOM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSSFRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSSFRA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MASSSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSSMX", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_MASSVFRA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSVFRA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_MASSVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MASSVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MAVAILMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MAVAILMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MCHEMPOT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MCHEMPOT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MERCAPTA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MERCAPTA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MERCCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MERCCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_METAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_METAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_METALCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_METALCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ML_LOAD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ML_LOAD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOC_NO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOC_NO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOCNCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOCNCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLECONC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLECONC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLBR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLBR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLCL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLCL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLHE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLHE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLOW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRBR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRBR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRCL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRCL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRHE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRHE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOLEFRS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOLEFRS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOMENT0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOMENT0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOMENT1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOMENT1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOMENT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOMENT2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOMENT3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOMENT3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MOMENT4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MOMENT4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MON_C_R1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MON_C_R1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MON_C_R2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MON_C_R2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MON_C_R3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MON_C_R3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MON_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MON_L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MRHOLSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MRHOLSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MTRUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MTRUE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MUMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MUMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MVLSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MVLSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MVLSTDMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MVLSTDMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MVVSTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MVVSTD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MVVSTDMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MVVSTDMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MWCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MWCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MWCRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MWCRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_MWMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_MWMX", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_N_2A_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_N_2A_V", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_N_A_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_N_A_V", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_N2_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_N2_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_NAPHCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NAPHCRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NAPHTH_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NAPHTH_V", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NAPHTH_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NAPHTH_W", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NAPHTHEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NAPHTHEN", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NICKCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NICKCRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NICKEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NICKEL", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NICKEL_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NICKEL_R", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_NITROGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_NITROGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_OLEFCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OLEFCRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_OLEFIN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OLEFIN", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_OLEFIN_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OLEFIN_V", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_OLEFIN_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OLEFIN_W", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_OSMOPH2O {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OSMOPH2O", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_OSMOT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OSMOT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_OXYGCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OXYGCRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_OXYGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_OXYGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PARACRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PARACRV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_PARAFF_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PARAFF_V", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_PARAFF_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PARAFF_W", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PACKPROP_PARAFFIN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PARAFFIN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PBUB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PBUB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PCLOUD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PCLOUD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PCLOUDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PCLOUDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PCLOUDU {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PCLOUDU", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PCMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PCMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PDEW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PDEW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PH25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PH25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PH2OTDEW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PH2OTDEW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PHI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PHI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PHIMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PHIMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PHIPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PHIPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PHYDRATE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PHYDRATE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_PLIQ2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_PLIQ2", resourceCulture);
            }
        }
    }
}
