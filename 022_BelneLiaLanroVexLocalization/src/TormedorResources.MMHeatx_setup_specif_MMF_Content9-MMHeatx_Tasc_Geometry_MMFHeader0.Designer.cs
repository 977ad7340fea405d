namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMHeatx_setup_specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_KettleReboiler {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_KettleReboiler", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_Plate {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Plate", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_ShellTube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_ShellTube", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_Thermosyphon {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Thermosyphon", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_Tip_Size {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Tip_Size", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_Tip_SizeTempl {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Tip_SizeTempl", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMF_Tip_TranUA {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMF_Tip_TranUA", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_CalculateNumberOfShells {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_CalculateNumberOfShells", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_Cocurrent {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_Cocurrent", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_Countercurrent {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_Countercurrent", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_Shell {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_Shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_ShellsInSeries {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_ShellsInSeries", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Option_Tube {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Option_Tube", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Reconcile {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Reconcile", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SizeExchanger {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SizeExchanger", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SizeRigorous_Errorcheck {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SizeRigorous_Errorcheck", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SizeRigorous_Ineo {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SizeRigorous_Ineo", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SizeRigorous_Inputchanged {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SizeRigorous_Inputchanged", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SizeRigorous_Noresults {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SizeRigorous_Noresults", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SpecifyGeometry {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SpecifyGeometry", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SpecifyGeometry_Ineo {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SpecifyGeometry_Ineo", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_SpecifyGeometry_Inputchanged {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_SpecifyGeometry_Inputchanged", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_ViewResults {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_ViewResults", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText12 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText13 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText13", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText14 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText14", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText15 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText15", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText16 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText16", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText17 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText17", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Utility_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Utility_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Utility_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Utility_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Utility_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Utility_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Utility_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Utility_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_Browse {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_Browse", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_Size {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_Size", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_Size_Tooltip {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_Size_Tooltip", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_SizeInteractively {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_SizeInteractively", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_SizeInteractivelyUsingTemplate {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_SizeInteractivelyUsingTemplate", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_TemplateFile {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_TemplateFile", resourceCulture);
            }
        }
        
        public static string MMHeatx_SizeExchanger_Title {
            get {
                return ResourceManager.GetString("MMHeatx_SizeExchanger_Title", resourceCulture);
            }
        }
        
        public static string MMHeatx_SpecifyGeoemtry_Convert_Tooltip {
            get {
                return ResourceManager.GetString("MMHeatx_SpecifyGeoemtry_Convert_Tooltip", resourceCulture);
            }
        }
        
        public static string MMHeatx_SpecifyGeoemtry_Title {
            get {
                return ResourceManager.GetString("MMHeatx_SpecifyGeoemtry_Title", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Holdup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_LMTD_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_LMTD_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Pdrop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Pdrop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Tasc_Geometry_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Tasc_Geometry_MMFHeader0", resourceCulture);
            }
        }
    }
}
