namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMRBatch_Profil_ComponentRatesTab {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_ComponentRatesTab", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_Lable_Phase {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_Lable_Phase", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Accumulated {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Accumulated", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Cake {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Cake", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Composition {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Composition", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Filtrate {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Filtrate", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Mass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Mass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Mole {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Mole", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Suspension {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Suspension", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Vent {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Vent", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Compos_MMoption_Vessel {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Compos_MMoption_Vessel", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_ComposFilHeader {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_ComposFilHeader", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_ComposHeader {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_ComposHeader", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Coefvariation {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Coefvariation", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_D50 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_D50", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Meansize {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Meansize", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Moment0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Moment0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Moment1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Moment1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Moment2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Moment2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Moment3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Moment3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Moment4 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Moment4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Skewness {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Skewness", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Stddev {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Stddev", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_GridHeader_Time {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_GridHeader_Time", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Crystal_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Crystal_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_CustomReactionsTab {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_CustomReactionsTab", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Feed_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Feed_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_AccumulatedFiltrateVolume {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_AccumulatedFiltrateVolume", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_CakeSolidMassFraction {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_CakeSolidMassFraction", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_CakeThickness {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_CakeThickness", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_CakeTotalMass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_CakeTotalMass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_CalculatedCakeSaturation {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_CalculatedCakeSaturation", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_FilterCakeResistance {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_FilterCakeResistance", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_FiltrateVolumeFlow {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_FiltrateVolumeFlow", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_PressureDrop {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_PressureDrop", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Filtration_Time {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Filtration_Time", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_DrawMass {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_DrawMass", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel16", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel17", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel18", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel19", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel20", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel21", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel22", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Overal_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Overal_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_ReactionRatesTab {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_ReactionRatesTab", resourceCulture);
            }
        }
        
        public static string MMRBatch_Profil_User_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Profil_User_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_AProp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_AProp_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_AProp_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_AProp_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_Profil_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_Profil_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_Profil_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_Profil_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_RProp_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_RProp_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Report_VProp_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Report_VProp_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_Distrib_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_Distrib_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Filtration_CakeThickC {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Filtration_CakeThickC", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Filtration_CapPresC {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Filtration_CapPresC", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Filtration_PorosityC {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Filtration_PorosityC", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Filtration_TotalArea {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Filtration_TotalArea", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRbatch_Result_PolyAttr_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRbatch_Result_PolyAttr_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Result_TabHeader_Filtration {
            get {
                return ResourceManager.GetString("MMRBatch_Result_TabHeader_Filtration", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Contro_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Contro_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Controller_VF_MaxVentFlow {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Controller_VF_MaxVentFlow", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Controller_VF_Parameters {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Controller_VF_Parameters", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Controller_VF_ProportionalGain {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Controller_VF_ProportionalGain", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Controller_VF_SetPoint {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Controller_VF_SetPoint", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_Feed_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Feed_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMRBatch_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_MMFHeader4", resourceCulture);
            }
        }
    }
}
