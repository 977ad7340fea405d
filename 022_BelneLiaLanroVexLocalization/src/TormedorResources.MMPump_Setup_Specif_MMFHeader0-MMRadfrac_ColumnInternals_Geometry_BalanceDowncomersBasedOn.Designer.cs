namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMPump_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPump_Setup_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPump_Setup_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPump_UserSu_UserCu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPump_UserSu_UserCu_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPureDataBank_Input_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPureDataBank_Input_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPureDataBank_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPureDataBank_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPureDataBank_Input_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPureDataBank_Input_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPureDataBank_Input_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPureDataBank_Input_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFText0 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFText0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_Main_MMFText1 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_Main_MMFText1", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMQTVec_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMQTVec_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMQTVec_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMQTVec_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMQTVec_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Compon_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Compon_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Compon_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Compon_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Compon_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Compon_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_ObjMan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_ObjMan_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_ObjMan_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_ObjMan_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Result_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Result_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Result_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Result_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Adjust_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Adjust_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_Analys_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_Analys_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_Analys_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_Analys_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_Analys_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_Analys_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Analys_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Analys_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_CA_Design_HydraulicLimit {
            get {
                return ResourceManager.GetString("MMRadfrac_CA_Design_HydraulicLimit", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_aeration_Factormultiplier {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_aeration_Factormultiplier", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_average_Dcdensity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_average_Dcdensity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_cboflocal_Method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_cboflocal_Method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_cbomaxDclaodingmethod_Method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_cbomaxDclaodingmethod_Method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_cbomaxDloading_Method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_cbomaxDloading_Method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_cbomaxPdropreport_Method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_cbomaxPdropreport_Method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_cboweep_Method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_cboweep_Method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_DesignFactors {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_DesignFactors", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_DowncomerDesignBasis {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_DowncomerDesignBasis", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_FrothDensity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_FrothDensity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_HydraulicPlotsLimits {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_HydraulicPlotsLimits", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_maxiaccept_Pdrop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_maxiaccept_Pdrop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_Maximum {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_Maximum", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_maxiper_Jetflood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_maxiper_Jetflood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_maxiper_liquidEntrain {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_maxiper_liquidEntrain", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_maxipercent_Downcomer {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_maxipercent_Downcomer", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_Minimum {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_Minimum", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_minimumdcarea_Totaltrayerea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_minimumdcarea_Totaltrayerea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_OldCorr {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_OldCorr", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_over_designFactor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_over_designFactor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_perJetflood_design {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_perJetflood_design", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_system_Formingfactor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_system_Formingfactor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_warning_Status {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_warning_Status", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_weirloading_Maxweirload {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_weirloading_Maxweirload", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnAna_Designparam_weirloading_Minmax {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnAna_Designparam_weirloading_Minmax", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_ActualSideWeirLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ActualSideWeirLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_AddNew {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_AddNew", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_AddNew_Tooltip {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_AddNew_Tooltip", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_CenterDowncomerChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_CenterDowncomerChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_CenterWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_CenterWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDAveragedWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDAveragedWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCApparentResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCApparentResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCExitVelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCExitVelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCVelocityTop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCVelocityTop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDLongestDCVolume {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDLongestDCVolume", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCApparentResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCApparentResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCExitVelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCExitVelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCVelocityTop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCVelocityTop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDMedianDCVolume {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDMedianDCVolume", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCApparentResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCApparentResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCExitVelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCExitVelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCVelocityTop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCVelocityTop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_MDShortestDCVolume {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_MDShortestDCVolume", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_OffcenterDowncomerChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_OffcenterDowncomerChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_OffcenterInsideWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_OffcenterInsideWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_OffcenterOutsideWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_OffcenterOutsideWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_SideDowncomerChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_SideDowncomerChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_SideWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_SideWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_UnaeratedDCBackup {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_UnaeratedDCBackup", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_UnaeratedFracDCBackup {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_UnaeratedFracDCBackup", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Bystage_UnaeratedHWeir {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Bystage_UnaeratedHWeir", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_CheckBox_Perform_Flooding_Calculations {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_CheckBox_Perform_Flooding_Calculations", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_ClearLiquidHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ClearLiquidHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Compatibility {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Compatibility", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_DeckThickness {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DeckThickness", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_DesignParameters {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DesignParameters", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Diameter {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Diameter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_DowncomerCrossArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DowncomerCrossArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_DPDM {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_DPDM", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Duplicate_Tooltip {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Duplicate_Tooltip", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_EffectiveSideWeirLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_EffectiveSideWeirLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Flooding_Calculation_method {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_Calculation_method", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Flooding_Foaming_factor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_Foaming_factor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Flooding_percent_Downcomer_escape_area {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Flooding_percent_Downcomer_escape_area", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_ActiveAreaUnderDC {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_ActiveAreaUnderDC", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Geometry_BalanceDowncomersBasedOn {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Geometry_BalanceDowncomersBasedOn", resourceCulture);
            }
        }
    }
}
