namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel40 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel40", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel41 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel41", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel42 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel42", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel43 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel43", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel44 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel44", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel45 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel45", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel46 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel46", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_TotalDCVolume {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_TotalDCVolume", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Bystage_ViewLabel {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Bystage_ViewLabel", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Results_Bystage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Results_Bystage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Results_Bytray {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Results_Bytray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Results_Messages {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Results_Messages", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_AverageDCChokeFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_AverageDCChokeFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_AverageDCExitVelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_AverageDCExitVelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_AverageDCResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_AverageDCResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_AverageDCVelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_AverageDCVelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_AverageWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_AverageWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Backup {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Backup", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Export {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Export", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Filename {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Filename", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Location {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Location", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxApproach {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxApproach", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxAverageWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxAverageWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Maxbackup {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Maxbackup", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxbaTrspace {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxbaTrspace", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxCsActiveArea {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxCsActiveArea", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxDcbackupFactor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxDcbackupFactor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxDcbackupTray {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxDcbackupTray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxDcomerTray {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxDcomerTray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxDowncomerChoke {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxDowncomerChoke", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxDowncomerLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxDowncomerLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Maxflfactor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Maxflfactor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxHieghtOverWeir {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxHieghtOverWeir", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxJetFlood {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxJetFlood", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxJetfloodFactor {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxJetfloodFactor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxJetfloodTray {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxJetfloodTray", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Maxvedevelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Maxvedevelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Maxvelocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Maxvelocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MaxWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MaxWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Panel {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Panel", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Satge {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Satge", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Secdiameter {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Secdiameter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_SecHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_SecHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Secpdrop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Secpdrop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_SectionResidenceTime {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_SectionResidenceTime", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_SectionSummaryHeader {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_SectionSummaryHeader", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Selvenpackage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Selvenpackage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_TotalDCVolume {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_TotalDCVolume", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_TotalSecHeadLoss {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_TotalSecHeadLoss", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_TotalSecHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_TotalSecHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_TotalSecpdrop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_TotalSecpdrop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_TrayWithWeeping {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_TrayWithWeeping", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Rating_Summar_Velocity {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Rating_Summar_Velocity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_RebalanceDowncomers {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_RebalanceDowncomers", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Results_Summar_CalculatedDiameter {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Results_Summar_CalculatedDiameter", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Results_Summar_RateBasedDesign {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Results_Summar_RateBasedDesign", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_SectionsManager_Header0 {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_SectionsManager_Header0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Design {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Design", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_EndStage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_EndStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Name {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Name", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Packed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Packed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_PackingType {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_PackingType", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_PressureDrop {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_PressureDrop", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Profiles {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Profiles", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Results {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Results", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_SectionType {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_SectionType", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Specifications {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Specifications", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_StartStage {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_StartStage", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Stchlmair {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Stchlmair", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Sizing_Trayed {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Sizing_Trayed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_SweptBackWeirs {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_SweptBackWeirs", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Tab_Flooding {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Tab_Flooding", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_TotalDowncomerHeight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TotalDowncomerHeight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_TotalWeirLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TotalWeirLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_TraySpacing {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TraySpacing", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_TrayWithMaximumWeirLoading {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_TrayWithMaximumWeirLoading", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Value {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Value", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_ValveLegLength {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ValveLegLength", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_ValveMaterial {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ValveMaterial", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_ValveThickness {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_ValveThickness", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_Weirheight {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_Weirheight", resourceCulture);
            }
        }
        
        public static string MMRadfrac_ColumnInternals_WeirModifications {
            get {
                return ResourceManager.GetString("MMRadfrac_ColumnInternals_WeirModifications", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText11", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText12", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText13", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText14", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText15", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText16", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText17", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText18", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText19", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText20", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText21", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText22", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText23", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText24", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText25", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText26", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText27", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText28", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText29 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText29", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText30 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText30", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText31 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText31", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText32 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText32", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText33 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText33", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText34 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText34", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText35 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText35", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText36 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText36", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText37 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText37", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText38 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText38", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText39 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText39", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText40 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText40", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText41 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText41", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText42 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText42", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText43 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText43", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText44 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText44", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText45 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText45", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText46 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText46", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText47 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText47", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText48 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText48", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText49 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText49", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText8", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Advanc_MMFText9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Advanc_MMFText9", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Algori_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Algori_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Algori_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Algori_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Conver_Algori_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Conver_Algori_MMF_Content10", resourceCulture);
            }
        }
    }
}
