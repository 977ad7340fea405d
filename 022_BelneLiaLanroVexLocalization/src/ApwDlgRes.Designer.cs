namespace BelneLia.LanroVex.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ApwDlgRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ApwDlgRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.ApwDlgRes", typeof(ApwDlgRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccinfrreqtocomChkb {
            get {
                return ResourceManager.GetString("AccinfrreqtocomChkb", resourceCulture);
            }
        }
        
        public static string ACMModelHelpDialogTitle {
            get {
                return ResourceManager.GetString("ACMModelHelpDialogTitle", resourceCulture);
            }
        }
        
        public static string ActivationDashboardOptionLargeFormat {
            get {
                return ResourceManager.GetString("ActivationDashboardOptionLargeFormat", resourceCulture);
            }
        }
        
        public static string ActivationDashboardOptionOffFormat {
            get {
                return ResourceManager.GetString("ActivationDashboardOptionOffFormat", resourceCulture);
            }
        }
        
        public static string ActivationDashboardOptionSmallFormat {
            get {
                return ResourceManager.GetString("ActivationDashboardOptionSmallFormat", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_HeaderedContentControl_ActivationDashboard {
            get {
                return ResourceManager.GetString("AdvancedDialog_HeaderedContentControl_ActivationDashboard", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_HeaderedContentControl_CrashReporting {
            get {
                return ResourceManager.GetString("AdvancedDialog_HeaderedContentControl_CrashReporting", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_HeaderedContentControl_StreamResults {
            get {
                return ResourceManager.GetString("AdvancedDialog_HeaderedContentControl_StreamResults", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_InContextGuidance_Caption {
            get {
                return ResourceManager.GetString("AdvancedDialog_InContextGuidance_Caption", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_InContextGuidance_CfsRoot {
            get {
                return ResourceManager.GetString("AdvancedDialog_InContextGuidance_CfsRoot", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_InContextGuidance_CheckBox_Caption {
            get {
                return ResourceManager.GetString("AdvancedDialog_InContextGuidance_CheckBox_Caption", resourceCulture);
            }
        }
        
        public static string AdvancedDialog_StreamSummary_DefaultTemplate {
            get {
                return ResourceManager.GetString("AdvancedDialog_StreamSummary_DefaultTemplate", resourceCulture);
            }
        }
        
        public static string AdvanText {
            get {
                return ResourceManager.GetString("AdvanText", resourceCulture);
            }
        }
        
        public static string AllrowicomChkb {
            get {
                return ResourceManager.GetString("AllrowicomChkb", resourceCulture);
            }
        }
        
        public static string AskRunSimulation {
            get {
                return ResourceManager.GetString("AskRunSimulation", resourceCulture);
            }
        }
        
        public static string AvaprophaTabitem {
            get {
                return ResourceManager.GetString("AvaprophaTabitem", resourceCulture);
            }
        }
        
        public static string Blank {
            get {
                return ResourceManager.GetString("Blank", resourceCulture);
            }
        }
        
        public static string BrbacLbl {
            get {
                return ResourceManager.GetString("BrbacLbl", resourceCulture);
            }
        }
        
        public static string BrbrepLabl {
            get {
                return ResourceManager.GetString("BrbrepLabl", resourceCulture);
            }
        }
        
        public static string BribaLbl {
            get {
                return ResourceManager.GetString("BribaLbl", resourceCulture);
            }
        }
        
        public static string BringLabel {
            get {
                return ResourceManager.GetString("BringLabel", resourceCulture);
            }
        }
        
        public static string Browse1Btn {
            get {
                return ResourceManager.GetString("Browse1Btn", resourceCulture);
            }
        }
        
        public static string BrowseBtn {
            get {
                return ResourceManager.GetString("BrowseBtn", resourceCulture);
            }
        }
        
        public static string Button_Browse {
            get {
                return ResourceManager.GetString("Button_Browse", resourceCulture);
            }
        }
        
        public static string Button_Cancel {
            get {
                return ResourceManager.GetString("Button_Cancel", resourceCulture);
            }
        }
        
        public static string Button_Close {
            get {
                return ResourceManager.GetString("Button_Close", resourceCulture);
            }
        }
        
        public static string Button_Help {
            get {
                return ResourceManager.GetString("Button_Help", resourceCulture);
            }
        }
        
        public static string Button_No {
            get {
                return ResourceManager.GetString("Button_No", resourceCulture);
            }
        }
        
        public static string Button_OK {
            get {
                return ResourceManager.GetString("Button_OK", resourceCulture);
            }
        }
        
        public static string Button_Yes {
            get {
                return ResourceManager.GetString("Button_Yes", resourceCulture);
            }
        }
        
        public static string CalculationDialogAP_CheckBox_UpdateAuto {
            get {
                return ResourceManager.GetString("CalculationDialogAP_CheckBox_UpdateAuto", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancelBtn {
            get {
                return ResourceManager.GetString("CancelBtn", resourceCulture);
            }
        }
        
        public static string CancelPartialProcessCost {
            get {
                return ResourceManager.GetString("CancelPartialProcessCost", resourceCulture);
            }
        }
        
        public static string CancelPartialProcessCost3 {
            get {
                return ResourceManager.GetString("CancelPartialProcessCost3", resourceCulture);
            }
        }
        
        public static string CannotEnterPSV {
            get {
                return ResourceManager.GetString("CannotEnterPSV", resourceCulture);
            }
        }
        
        public static string casRegistryNumberDatagrid {
            get {
                return ResourceManager.GetString("casRegistryNumberDatagrid", resourceCulture);
            }
        }
        
        public static string ChangeSection_NEWID_AlreadyExists {
            get {
                return ResourceManager.GetString("ChangeSection_NEWID_AlreadyExists", resourceCulture);
            }
        }
        
        public static string ChangeSection_NEWID_ENTERNEWID {
            get {
                return ResourceManager.GetString("ChangeSection_NEWID_ENTERNEWID", resourceCulture);
            }
        }
        
        public static string ChangeSection_NEWID_ID {
            get {
                return ResourceManager.GetString("ChangeSection_NEWID_ID", resourceCulture);
            }
        }
        
        public static string ChangeSection_NEWID_INVALID {
            get {
                return ResourceManager.GetString("ChangeSection_NEWID_INVALID", resourceCulture);
            }
        }
        
        public static string ChangeSection_NEWID_LN {
            get {
                return ResourceManager.GetString("ChangeSection_NEWID_LN", resourceCulture);
            }
        }
        
        public static string ChangeSectionDialog_RadioButton_CreateNew {
            get {
                return ResourceManager.GetString("ChangeSectionDialog_RadioButton_CreateNew", resourceCulture);
            }
        }
        
        public static string ChangeSectionDialog_RadioButton_MoveTo {
            get {
                return ResourceManager.GetString("ChangeSectionDialog_RadioButton_MoveTo", resourceCulture);
            }
        }
        
        public static string ChangeSectionDialog_Title {
            get {
                return ResourceManager.GetString("ChangeSectionDialog_Title", resourceCulture);
            }
        }
        
        public static string chemicalFormulaDatagrid {
            get {
                return ResourceManager.GetString("chemicalFormulaDatagrid", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_CheckBox_Estimated {
            get {
                return ResourceManager.GetString("CleanParametersDialog_CheckBox_Estimated", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_CheckBox_Regressed {
            get {
                return ResourceManager.GetString("CleanParametersDialog_CheckBox_Regressed", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_CheckBox_Retrieved {
            get {
                return ResourceManager.GetString("CleanParametersDialog_CheckBox_Retrieved", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_GroupBox_ChooseType {
            get {
                return ResourceManager.GetString("CleanParametersDialog_GroupBox_ChooseType", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_RadioButton_CleanAll {
            get {
                return ResourceManager.GetString("CleanParametersDialog_RadioButton_CleanAll", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_RadioButton_CleanExcpetUSER {
            get {
                return ResourceManager.GetString("CleanParametersDialog_RadioButton_CleanExcpetUSER", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_RadioButton_CleanProperty {
            get {
                return ResourceManager.GetString("CleanParametersDialog_RadioButton_CleanProperty", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_RadioButton_PurgeIncomplete {
            get {
                return ResourceManager.GetString("CleanParametersDialog_RadioButton_PurgeIncomplete", resourceCulture);
            }
        }
        
        public static string CleanParametersDialog_Title {
            get {
                return ResourceManager.GetString("CleanParametersDialog_Title", resourceCulture);
            }
        }
        
        public static string ComponentDatagrid {
            get {
                return ResourceManager.GetString("ComponentDatagrid", resourceCulture);
            }
        }
        
        public static string ComponentsTabitem {
            get {
                return ResourceManager.GetString("ComponentsTabitem", resourceCulture);
            }
        }
        
        public static string Connections {
            get {
                return ResourceManager.GetString("Connections", resourceCulture);
            }
        }
        
        public static string ConsistencyTestFinished {
            get {
                return ResourceManager.GetString("ConsistencyTestFinished", resourceCulture);
            }
        }
        
        public static string ConsistencyTestRunning {
            get {
                return ResourceManager.GetString("ConsistencyTestRunning", resourceCulture);
            }
        }
        
        public static string CopyPureComponentParaDialog_Cancel {
            get {
                return ResourceManager.GetString("CopyPureComponentParaDialog_Cancel", resourceCulture);
            }
        }
        
        public static string CopyPureComponentParaDialog_OK {
            get {
                return ResourceManager.GetString("CopyPureComponentParaDialog_OK", resourceCulture);
            }
        }
        
        public static string CopyPureComponentParaDialog_OverwriteCheckbox {
            get {
                return ResourceManager.GetString("CopyPureComponentParaDialog_OverwriteCheckbox", resourceCulture);
            }
        }
        
        public static string CopyPureComponentParaDialog_Title {
            get {
                return ResourceManager.GetString("CopyPureComponentParaDialog_Title", resourceCulture);
            }
        }
        
        public static string CopyPureComponentWindow_Title {
            get {
                return ResourceManager.GetString("CopyPureComponentWindow_Title", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_Cancel {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_Cancel", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_Gird_Parameter {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_Gird_Parameter", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_OK {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_OK", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_OverwriteCheckbox {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_OverwriteCheckbox", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_Title {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_Title", resourceCulture);
            }
        }
        
        public static string CrashrepHdccont {
            get {
                return ResourceManager.GetString("CrashrepHdccont", resourceCulture);
            }
        }
        
        public static string Cumulative_Mass_Fraction {
            get {
                return ResourceManager.GetString("Cumulative_Mass_Fraction", resourceCulture);
            }
        }
        
        public static string CuststrChb {
            get {
                return ResourceManager.GetString("CuststrChb", resourceCulture);
            }
        }
        
        public static string DethermBrowserDialog_Title {
            get {
                return ResourceManager.GetString("DethermBrowserDialog_Title", resourceCulture);
            }
        }
        
        public static string DethermDialog_GroupBox_AvailComponents {
            get {
                return ResourceManager.GetString("DethermDialog_GroupBox_AvailComponents", resourceCulture);
            }
        }
        
        public static string DethermDialog_GroupBox_PropToSearch {
            get {
                return ResourceManager.GetString("DethermDialog_GroupBox_PropToSearch", resourceCulture);
            }
        }
        
        public static string DethermDialog_GroupBox_SelectedComponents {
            get {
                return ResourceManager.GetString("DethermDialog_GroupBox_SelectedComponents", resourceCulture);
            }
        }
        
        public static string Dialog_Title_LanroVex {
            get {
                return ResourceManager.GetString("Dialog_Title_LanroVex", resourceCulture);
            }
        }
        
        public static string EconomicAnalysisDialog_Button_Activate {
            get {
                return ResourceManager.GetString("EconomicAnalysisDialog_Button_Activate", resourceCulture);
            }
        }
        
        public static string EconomicAnalysisDialog_Button_LearnMore {
            get {
                return ResourceManager.GetString("EconomicAnalysisDialog_Button_LearnMore", resourceCulture);
            }
        }
        
        public static string EconomicAnalysisDialog_CheckBox_NotShowMeAgain {
            get {
                return ResourceManager.GetString("EconomicAnalysisDialog_CheckBox_NotShowMeAgain", resourceCulture);
            }
        }
        
        public static string EconomicAnalysisDialog_TextBlock_SimulationConverged {
            get {
                return ResourceManager.GetString("EconomicAnalysisDialog_TextBlock_SimulationConverged", resourceCulture);
            }
        }
        
        public static string EconomicAnalysisDialog_Title {
            get {
                return ResourceManager.GetString("EconomicAnalysisDialog_Title", resourceCulture);
            }
        }
        
        public static string EconomicErrorCaption {
            get {
                return ResourceManager.GetString("EconomicErrorCaption", resourceCulture);
            }
        }
        
        public static string EconomicMsgError {
            get {
                return ResourceManager.GetString("EconomicMsgError", resourceCulture);
            }
        }
        
        public static string EconomicMsgTip {
            get {
                return ResourceManager.GetString("EconomicMsgTip", resourceCulture);
            }
        }
        
        public static string EnergyAnalysisOptions {
            get {
                return ResourceManager.GetString("EnergyAnalysisOptions", resourceCulture);
            }
        }
        
        public static string EnterPSVWarning {
            get {
                return ResourceManager.GetString("EnterPSVWarning", resourceCulture);
            }
        }
        
        public static string EovarContent {
            get {
                return ResourceManager.GetString("EovarContent", resourceCulture);
            }
        }
        
        public static string EvaluateAll {
            get {
                return ResourceManager.GetString("EvaluateAll", resourceCulture);
            }
        }
        
        public static string EvaluateAllOnCurrentTab {
            get {
                return ResourceManager.GetString("EvaluateAllOnCurrentTab", resourceCulture);
            }
        }
        
        public static string EvaluateSelected {
            get {
                return ResourceManager.GetString("EvaluateSelected", resourceCulture);
            }
        }
        
        public static string EvaluationScope {
            get {
                return ResourceManager.GetString("EvaluationScope", resourceCulture);
            }
        }
        
        public static string ExportPackageDialog_Descrip_Label {
            get {
                return ResourceManager.GetString("ExportPackageDialog_Descrip_Label", resourceCulture);
            }
        }
        
        public static string ExportPackageDialog_FilePath {
            get {
                return ResourceManager.GetString("ExportPackageDialog_FilePath", resourceCulture);
            }
        }
        
        public static string ExportPackageDialog_FileType {
            get {
                return ResourceManager.GetString("ExportPackageDialog_FileType", resourceCulture);
            }
        }
        
        public static string ExportPackageDialog_PackageName_Label {
            get {
                return ResourceManager.GetString("ExportPackageDialog_PackageName_Label", resourceCulture);
            }
        }
        
        public static string ExportPackageDialog_Title {
            get {
                return ResourceManager.GetString("ExportPackageDialog_Title", resourceCulture);
            }
        }
        
        public static string FileDialog_CheckBox_AlwaysCreate {
            get {
                return ResourceManager.GetString("FileDialog_CheckBox_AlwaysCreate", resourceCulture);
            }
        }
        
        public static string FileDialog_TurboStart {
            get {
                return ResourceManager.GetString("FileDialog_TurboStart", resourceCulture);
            }
        }
        
        public static string FileDialog_TurboStartDesc {
            get {
                return ResourceManager.GetString("FileDialog_TurboStartDesc", resourceCulture);
            }
        }
        
        public static string FileDialogAP_Button_Edit {
            get {
                return ResourceManager.GetString("FileDialogAP_Button_Edit", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_AlwaysCreate {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_AlwaysCreate", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_AutoSave {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_AutoSave", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_AutoSave_Minutes_Label {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_AutoSave_Minutes_Label", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_FilesListed {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_FilesListed", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_Fortran {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_Fortran", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_UseCustom {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_UseCustom", resourceCulture);
            }
        }
        
        public static string FileDialogAP_CheckBox_UserModel {
            get {
                return ResourceManager.GetString("FileDialogAP_CheckBox_UserModel", resourceCulture);
            }
        }
        
        public static string FileDialogAP_HeaderedContentControl_CompoundFile {
            get {
                return ResourceManager.GetString("FileDialogAP_HeaderedContentControl_CompoundFile", resourceCulture);
            }
        }
        
        public static string FileDialogAP_HeaderedContentControl_FileIncluded {
            get {
                return ResourceManager.GetString("FileDialogAP_HeaderedContentControl_FileIncluded", resourceCulture);
            }
        }
        
        public static string FileDialogAP_HeaderedContentControl_Locations {
            get {
                return ResourceManager.GetString("FileDialogAP_HeaderedContentControl_Locations", resourceCulture);
            }
        }
        
        public static string FileDialogAP_HeaderedContentControl_SaveOptions {
            get {
                return ResourceManager.GetString("FileDialogAP_HeaderedContentControl_SaveOptions", resourceCulture);
            }
        }
        
        public static string FileDialogAP_Label_DefaultWorkingDirectory {
            get {
                return ResourceManager.GetString("FileDialogAP_Label_DefaultWorkingDirectory", resourceCulture);
            }
        }
        
        public static string FileDialogAP_Label_FavoriteDirectory {
            get {
                return ResourceManager.GetString("FileDialogAP_Label_FavoriteDirectory", resourceCulture);
            }
        }
        
        public static string FileDialogAP_Label_SaveDocuments {
            get {
                return ResourceManager.GetString("FileDialogAP_Label_SaveDocuments", resourceCulture);
            }
        }
        
        public static string FileDialogAP_Label_StartsWith {
            get {
                return ResourceManager.GetString("FileDialogAP_Label_StartsWith", resourceCulture);
            }
        }
        
        public static string FileDialogAP_RadioButton_APRBKB {
            get {
                return ResourceManager.GetString("FileDialogAP_RadioButton_APRBKB", resourceCulture);
            }
        }
        
        public static string FileDialogAP_RadioButton_APROP {
            get {
                return ResourceManager.GetString("FileDialogAP_RadioButton_APROP", resourceCulture);
            }
        }
        
        public static string FileDialogAP_TextBlock_SpecifyOptions {
            get {
                return ResourceManager.GetString("FileDialogAP_TextBlock_SpecifyOptions", resourceCulture);
            }
        }
        
        public static string FileDialogAP_TurboStartDesc {
            get {
                return ResourceManager.GetString("FileDialogAP_TurboStartDesc", resourceCulture);
            }
        }
        
        public static string FileIsAlreadyOpened_Label_FileOpened {
            get {
                return ResourceManager.GetString("FileIsAlreadyOpened_Label_FileOpened", resourceCulture);
            }
        }
        
        public static string FileIsAlreadyOpened_Title {
            get {
                return ResourceManager.GetString("FileIsAlreadyOpened_Title", resourceCulture);
            }
        }
        
        public static string FilesDialog_ChechBox_CustomStreamFormatFiles {
            get {
                return ResourceManager.GetString("FilesDialog_ChechBox_CustomStreamFormatFiles", resourceCulture);
            }
        }
        
        public static string FilesDialog_ChechBox_ExchangerDesign {
            get {
                return ResourceManager.GetString("FilesDialog_ChechBox_ExchangerDesign", resourceCulture);
            }
        }
        
        public static string FilesDialog_Label_TFFFileDirectory {
            get {
                return ResourceManager.GetString("FilesDialog_Label_TFFFileDirectory", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Button_LabelFont {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Button_LabelFont", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_3DIcon {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_3DIcon", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_AssignBlockName {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_AssignBlockName", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_AssignStreamName {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_AssignStreamName", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Calculators {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Calculators", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_DesignSpecs {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_DesignSpecs", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_DisplayBlockName {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_DisplayBlockName", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_DisplayStreamName {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_DisplayStreamName", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Error {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Error", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_HeatWork {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_HeatWork", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Inactive {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Inactive", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_MassFlowRate {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_MassFlowRate", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_MeasurementBlocks {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_MeasurementBlocks", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Measurements {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Measurements", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_MoleFlowRate {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_MoleFlowRate", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Others {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Others", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_PlaceBlocks {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_PlaceBlocks", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Pressure {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Pressure", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_ShowGrid {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_ShowGrid", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_ShowScale {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_ShowScale", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_SnapToGrid {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_SnapToGrid", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Temperature {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Temperature", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_TransferBlocks {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_TransferBlocks", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_VaporFraction {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_VaporFraction", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_VolumeFlowRate {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_VolumeFlowRate", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_CheckBox_Warning {
            get {
                return ResourceManager.GetString("FlowsheetDialog_CheckBox_Warning", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_ColorShouldBeUnique {
            get {
                return ResourceManager.GetString("FlowsheetDialog_ColorShouldBeUnique", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_Connections {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_Connections", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_DisplayAndConnection {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_DisplayAndConnection", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_Formatting {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_Formatting", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_GridSettings {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_GridSettings", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_Objects {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_Objects", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_PlacementOptions {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_PlacementOptions", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_ResultsDisplay {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_ResultsDisplay", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_StatusDisplay {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_StatusDisplay", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_StreamAndUnit {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_StreamAndUnit", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_Streams {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_Streams", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_HeaderedContentControl_View {
            get {
                return ResourceManager.GetString("FlowsheetDialog_HeaderedContentControl_View", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_BlockSpacingFactor {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_BlockSpacingFactor", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Color {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Color", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Format {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Format", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_GridSize {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_GridSize", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Label {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Label", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_LineType {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_LineType", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_PropSet {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_PropSet", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Scroll {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Scroll", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_SizeScaleFactor {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_SizeScaleFactor", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Style {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Style", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Terminator {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Terminator", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_UnitsOfMeasurement {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_UnitsOfMeasurement", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_UnitsOperations {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_UnitsOperations", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_UserDefinedStreamData {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_UserDefinedStreamData", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Width {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Width", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_Label_Zoom {
            get {
                return ResourceManager.GetString("FlowsheetDialog_Label_Zoom", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_SymbolShouldBeUnique {
            get {
                return ResourceManager.GetString("FlowsheetDialog_SymbolShouldBeUnique", resourceCulture);
            }
        }
        
        public static string FlowsheetDialog_TextBlock_SetStyles {
            get {
                return ResourceManager.GetString("FlowsheetDialog_TextBlock_SetStyles", resourceCulture);
            }
        }
        
        public static string FshtLockedSA {
            get {
                return ResourceManager.GetString("FshtLockedSA", resourceCulture);
            }
        }
        
        public static string FshtLockedSim {
            get {
                return ResourceManager.GetString("FshtLockedSim", resourceCulture);
            }
        }
        
        public static string HeatStream {
            get {
                return ResourceManager.GetString("HeatStream", resourceCulture);
            }
        }
        
        public static string Horizontal {
            get {
                return ResourceManager.GetString("Horizontal", resourceCulture);
            }
        }
        
        public static string IDExistsForScenario {
            get {
                return ResourceManager.GetString("IDExistsForScenario", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Button_PackageDetails {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Button_PackageDetails", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_About {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_About", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_ComponentHelp {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_ComponentHelp", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_ComponentVersion {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_ComponentVersion", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_COVersion {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_COVersion", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_Description {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_Description", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_Name {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_Name", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_PropPackages {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_PropPackages", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Label_Vendor {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Label_Vendor", resourceCulture);
            }
        }
        
        public static string ImportPackageDialog_Title {
            get {
                return ResourceManager.GetString("ImportPackageDialog_Title", resourceCulture);
            }
        }
        
        public static string InpcomchkHdcc {
            get {
                return ResourceManager.GetString("InpcomchkHdcc", resourceCulture);
            }
        }
        
        public static string InputTitle {
            get {
                return ResourceManager.GetString("InputTitle", resourceCulture);
            }
        }
        
        public static string InsertBlockDialog_Label_EnterID {
            get {
                return ResourceManager.GetString("InsertBlockDialog_Label_EnterID", resourceCulture);
            }
        }
        
        public static string InsertBlockDialog_Label_SelectType {
            get {
                return ResourceManager.GetString("InsertBlockDialog_Label_SelectType", resourceCulture);
            }
        }
        
        public static string InsertBlockDialog_RadioButton_AllTypes {
            get {
                return ResourceManager.GetString("InsertBlockDialog_RadioButton_AllTypes", resourceCulture);
            }
        }
        
        public static string InsertBlockDialog_RadioButton_CommonTypes {
            get {
                return ResourceManager.GetString("InsertBlockDialog_RadioButton_CommonTypes", resourceCulture);
            }
        }
        
        public static string InsertBlockDialog_Title {
            get {
                return ResourceManager.GetString("InsertBlockDialog_Title", resourceCulture);
            }
        }
        
        public static string Inverse {
            get {
                return ResourceManager.GetString("Inverse", resourceCulture);
            }
        }
        
        public static string iupacNameDatagrid {
            get {
                return ResourceManager.GetString("iupacNameDatagrid", resourceCulture);
            }
        }
        
        public static string KeyinbestacalChkb {
            get {
                return ResourceManager.GetString("KeyinbestacalChkb", resourceCulture);
            }
        }
        
        public static string LimitPrompt {
            get {
                return ResourceManager.GetString("LimitPrompt", resourceCulture);
            }
        }
        
        public static string Linear {
            get {
                return ResourceManager.GetString("Linear", resourceCulture);
            }
        }
        
        public static string Lines {
            get {
                return ResourceManager.GetString("Lines", resourceCulture);
            }
        }
        
        public static string LinesAndMarkers {
            get {
                return ResourceManager.GetString("LinesAndMarkers", resourceCulture);
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string Markers {
            get {
                return ResourceManager.GetString("Markers", resourceCulture);
            }
        }
        
        public static string Mass_Density_Distribution {
            get {
                return ResourceManager.GetString("Mass_Density_Distribution", resourceCulture);
            }
        }
        
        public static string Mass_Fraction {
            get {
                return ResourceManager.GetString("Mass_Fraction", resourceCulture);
            }
        }
        
        public static string MaterialStream {
            get {
                return ResourceManager.GetString("MaterialStream", resourceCulture);
            }
        }
        
        public static string Measurements {
            get {
                return ResourceManager.GetString("Measurements", resourceCulture);
            }
        }
        
        public static string Mesh {
            get {
                return ResourceManager.GetString("Mesh", resourceCulture);
            }
        }
        
        public static string MMForms_OperatingSteps_UnitPro_CollapseAll {
            get {
                return ResourceManager.GetString("MMForms_OperatingSteps_UnitPro_CollapseAll", resourceCulture);
            }
        }
        
        public static string MMForms_OperatingSteps_UnitPro_ExpandAll {
            get {
                return ResourceManager.GetString("MMForms_OperatingSteps_UnitPro_ExpandAll", resourceCulture);
            }
        }
        
        public static string molecularWeightDatagrid {
            get {
                return ResourceManager.GetString("molecularWeightDatagrid", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string NewFileDialog_Button_Create {
            get {
                return ResourceManager.GetString("NewFileDialog_Button_Create", resourceCulture);
            }
        }
        
        public static string NewFileDialog_GroupBox_Preview {
            get {
                return ResourceManager.GetString("NewFileDialog_GroupBox_Preview", resourceCulture);
            }
        }
        
        public static string NewFileDialog_TextBlock_RecentlyTemplates {
            get {
                return ResourceManager.GetString("NewFileDialog_TextBlock_RecentlyTemplates", resourceCulture);
            }
        }
        
        public static string NewFileDialog_Title {
            get {
                return ResourceManager.GetString("NewFileDialog_Title", resourceCulture);
            }
        }
        
        public static string NewName {
            get {
                return ResourceManager.GetString("NewName", resourceCulture);
            }
        }
        
        public static string NewsDialog_HeaderedContentControl_NP {
            get {
                return ResourceManager.GetString("NewsDialog_HeaderedContentControl_NP", resourceCulture);
            }
        }
        
        public static string NewsDialog_Label_NewsPageNewsChannel {
            get {
                return ResourceManager.GetString("NewsDialog_Label_NewsPageNewsChannel", resourceCulture);
            }
        }
        
        public static string NewsDialog_TextBlock_CustomizeNP {
            get {
                return ResourceManager.GetString("NewsDialog_TextBlock_CustomizeNP", resourceCulture);
            }
        }
        
        public static string NewUtilityDialog_CopyForm {
            get {
                return ResourceManager.GetString("NewUtilityDialog_CopyForm", resourceCulture);
            }
        }
        
        public static string NewUtilityDialog_New {
            get {
                return ResourceManager.GetString("NewUtilityDialog_New", resourceCulture);
            }
        }
        
        public static string NewUtilityDialog_Title {
            get {
                return ResourceManager.GetString("NewUtilityDialog_Title", resourceCulture);
            }
        }
        
        public static string NoGrid {
            get {
                return ResourceManager.GetString("NoGrid", resourceCulture);
            }
        }
        
        public static string normalBoilingPointDatagrid {
            get {
                return ResourceManager.GetString("normalBoilingPointDatagrid", resourceCulture);
            }
        }
        
        public static string NotAllPSVsConnected {
            get {
                return ResourceManager.GetString("NotAllPSVsConnected", resourceCulture);
            }
        }
        
        public static string Okbtn1 {
            get {
                return ResourceManager.GetString("Okbtn1", resourceCulture);
            }
        }
        
        public static string OkBtnok {
            get {
                return ResourceManager.GetString("OkBtnok", resourceCulture);
            }
        }
        
        public static string OpenNewRun_Label_CloseRun {
            get {
                return ResourceManager.GetString("OpenNewRun_Label_CloseRun", resourceCulture);
            }
        }
        
        public static string OpenNewRun_Title {
            get {
                return ResourceManager.GetString("OpenNewRun_Title", resourceCulture);
            }
        }
        
        public static string OptDlgAdvance {
            get {
                return ResourceManager.GetString("OptDlgAdvance", resourceCulture);
            }
        }
        
        public static string OptDlgCalc {
            get {
                return ResourceManager.GetString("OptDlgCalc", resourceCulture);
            }
        }
        
        public static string OptDlgFileLoc {
            get {
                return ResourceManager.GetString("OptDlgFileLoc", resourceCulture);
            }
        }
        
        public static string OptDlgFlowsheet {
            get {
                return ResourceManager.GetString("OptDlgFlowsheet", resourceCulture);
            }
        }
        
        public static string OptDlgNews {
            get {
                return ResourceManager.GetString("OptDlgNews", resourceCulture);
            }
        }
        
        public static string OptDlgPlotDis {
            get {
                return ResourceManager.GetString("OptDlgPlotDis", resourceCulture);
            }
        }
        
        public static string OptDlgProp {
            get {
                return ResourceManager.GetString("OptDlgProp", resourceCulture);
            }
        }
        
        public static string OptDlgSimRun {
            get {
                return ResourceManager.GetString("OptDlgSimRun", resourceCulture);
            }
        }
        
        public static string OptDlgStartup {
            get {
                return ResourceManager.GetString("OptDlgStartup", resourceCulture);
            }
        }
        
        public static string OptDlgUpwardCom {
            get {
                return ResourceManager.GetString("OptDlgUpwardCom", resourceCulture);
            }
        }
        
        public static string OptfTxbk {
            get {
                return ResourceManager.GetString("OptfTxbk", resourceCulture);
            }
        }
        
        public static string OptionsDialog_Button_Apply {
            get {
                return ResourceManager.GetString("OptionsDialog_Button_Apply", resourceCulture);
            }
        }
        
        public static string OverwriteExceptUSER {
            get {
                return ResourceManager.GetString("OverwriteExceptUSER", resourceCulture);
            }
        }
        
        public static string OverwriteIncludeUSER {
            get {
                return ResourceManager.GetString("OverwriteIncludeUSER", resourceCulture);
            }
        }
        
        public static string PartialProcessCost {
            get {
                return ResourceManager.GetString("PartialProcessCost", resourceCulture);
            }
        }
        
        public static string PartialProcessCostInProcessDialogTitle {
            get {
                return ResourceManager.GetString("PartialProcessCostInProcessDialogTitle", resourceCulture);
            }
        }
        
        public static string PhasesGridview {
            get {
                return ResourceManager.GetString("PhasesGridview", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Button_Annotation {
            get {
                return ResourceManager.GetString("PlotsDialog_Button_Annotation", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Button_AxisLabel {
            get {
                return ResourceManager.GetString("PlotsDialog_Button_AxisLabel", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Button_AxisScale {
            get {
                return ResourceManager.GetString("PlotsDialog_Button_AxisScale", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Button_Legend {
            get {
                return ResourceManager.GetString("PlotsDialog_Button_Legend", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Button_Title {
            get {
                return ResourceManager.GetString("PlotsDialog_Button_Title", resourceCulture);
            }
        }
        
        public static string PlotsDialog_CheckBox_ShowLegend {
            get {
                return ResourceManager.GetString("PlotsDialog_CheckBox_ShowLegend", resourceCulture);
            }
        }
        
        public static string PlotsDialog_HeaderedContentControl_Fonts {
            get {
                return ResourceManager.GetString("PlotsDialog_HeaderedContentControl_Fonts", resourceCulture);
            }
        }
        
        public static string PlotsDialog_HeaderedContentControl_PlotOptions {
            get {
                return ResourceManager.GetString("PlotsDialog_HeaderedContentControl_PlotOptions", resourceCulture);
            }
        }
        
        public static string PlotsDialog_HeaderedContentControl_PSDPlotOptions {
            get {
                return ResourceManager.GetString("PlotsDialog_HeaderedContentControl_PSDPlotOptions", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Label_GridStyle {
            get {
                return ResourceManager.GetString("PlotsDialog_Label_GridStyle", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Label_LineStyle {
            get {
                return ResourceManager.GetString("PlotsDialog_Label_LineStyle", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Label_MarkerSize {
            get {
                return ResourceManager.GetString("PlotsDialog_Label_MarkerSize", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Label_PlotType {
            get {
                return ResourceManager.GetString("PlotsDialog_Label_PlotType", resourceCulture);
            }
        }
        
        public static string PlotsDialog_Label_XScale {
            get {
                return ResourceManager.GetString("PlotsDialog_Label_XScale", resourceCulture);
            }
        }
        
        public static string PlotsDialog_TextBlock_SetStyle {
            get {
                return ResourceManager.GetString("PlotsDialog_TextBlock_SetStyle", resourceCulture);
            }
        }
        
        public static string PrintexfilcomLabl {
            get {
                return ResourceManager.GetString("PrintexfilcomLabl", resourceCulture);
            }
        }
        
        public static string PrintteLbl {
            get {
                return ResourceManager.GetString("PrintteLbl", resourceCulture);
            }
        }
        
        public static string Probability {
            get {
                return ResourceManager.GetString("Probability", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_AesListPicker_NotSeatch {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_AesListPicker_NotSeatch", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_AesListPicker_Search {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_AesListPicker_Search", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_AllowDefinition {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_AllowDefinition", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_AskUpdating {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_AskUpdating", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_Estimation {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_Estimation", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_Purge {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_Purge", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_Regression {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_Regression", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_RetrieveBinary {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_RetrieveBinary", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_RetrievedParameters {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_RetrievedParameters", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_SelectDataSet {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_SelectDataSet", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_CheckBox_SetBinaryParameters {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_CheckBox_SetBinaryParameters", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_BinaryDatabank {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_BinaryDatabank", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_CopyResults {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_CopyResults", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_DataRegression {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_DataRegression", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_GenerateFile {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_GenerateFile", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_PropertiesMethodsAssistant {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_PropertiesMethodsAssistant", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_PropertyParameters {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_PropertyParameters", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_HeaderedContentControl_PureComponent {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_HeaderedContentControl_PureComponent", resourceCulture);
            }
        }
        
        public static string PropertiesBasisDialog_TextBlock_SetDatabank {
            get {
                return ResourceManager.GetString("PropertiesBasisDialog_TextBlock_SetDatabank", resourceCulture);
            }
        }
        
        public static string PropertiesGridview {
            get {
                return ResourceManager.GetString("PropertiesGridview", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_BaseComponent {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_BaseComponent", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_Component {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_Component", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_NotAllowedText {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_NotAllowedText", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_Phase {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_Phase", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_PresBasis {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_PresBasis", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_SecondLiquidKeyComponent {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_SecondLiquidKeyComponent", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_Substream {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_Substream", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_TempBasis {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_TempBasis", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_Title {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_Title", resourceCulture);
            }
        }
        
        public static string PropertySet_CalculationOptions_WaterBasis {
            get {
                return ResourceManager.GetString("PropertySet_CalculationOptions_WaterBasis", resourceCulture);
            }
        }
        
        public static string PropSetAlreadyExists {
            get {
                return ResourceManager.GetString("PropSetAlreadyExists", resourceCulture);
            }
        }
        
        public static string QuickAccessToolbarDialog_TextBlock_CustomizeQAT {
            get {
                return ResourceManager.GetString("QuickAccessToolbarDialog_TextBlock_CustomizeQAT", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_CaseID {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_CaseID", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_ComponentI {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_ComponentI", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_ComponentJ {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_ComponentJ", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_NewValue {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_NewValue", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_OldValue {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_OldValue", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_OldValuePropUnits {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_OldValuePropUnits", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_OldValueTempUnits {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_OldValueTempUnits", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_Column_Parameter {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_Column_Parameter", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_NotSupportParameter {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_NotSupportParameter", resourceCulture);
            }
        }
        
        public static string RegressionUpdateDialog_WarnningMessage {
            get {
                return ResourceManager.GetString("RegressionUpdateDialog_WarnningMessage", resourceCulture);
            }
        }
        
        public static string ReloadFromDiskBtn {
            get {
                return ResourceManager.GetString("ReloadFromDiskBtn", resourceCulture);
            }
        }
        
        public static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        public static string ResdefaContent {
            get {
                return ResourceManager.GetString("ResdefaContent", resourceCulture);
            }
        }
        
        public static string ResdefauBtn {
            get {
                return ResourceManager.GetString("ResdefauBtn", resourceCulture);
            }
        }
        
        public static string ResetHeader {
            get {
                return ResourceManager.GetString("ResetHeader", resourceCulture);
            }
        }
        
        public static string ResetingHd {
            get {
                return ResourceManager.GetString("ResetingHd", resourceCulture);
            }
        }
        
        public static string Resprtbtn {
            get {
                return ResourceManager.GetString("Resprtbtn", resourceCulture);
            }
        }
        
        public static string RestoreBtn {
            get {
                return ResourceManager.GetString("RestoreBtn", resourceCulture);
            }
        }
        
        public static string RestoreContent {
            get {
                return ResourceManager.GetString("RestoreContent", resourceCulture);
            }
        }
        
        public static string RetrieveDatabank {
            get {
                return ResourceManager.GetString("RetrieveDatabank", resourceCulture);
            }
        }
        
        public static string RetrieveParaDialog_Cancel {
            get {
                return ResourceManager.GetString("RetrieveParaDialog_Cancel", resourceCulture);
            }
        }
        
        public static string RetrieveParaDialog_Copy {
            get {
                return ResourceManager.GetString("RetrieveParaDialog_Copy", resourceCulture);
            }
        }
        
        public static string RetrieveParaDialog_Help {
            get {
                return ResourceManager.GetString("RetrieveParaDialog_Help", resourceCulture);
            }
        }
        
        public static string RetrieveParaDialog_OK {
            get {
                return ResourceManager.GetString("RetrieveParaDialog_OK", resourceCulture);
            }
        }
        
        public static string RetrieveParaDialog_Overwrite {
            get {
                return ResourceManager.GetString("RetrieveParaDialog_Overwrite", resourceCulture);
            }
        }
        
        public static string RetrieveParameters {
            get {
                return ResourceManager.GetString("RetrieveParameters", resourceCulture);
            }
        }
        
        public static string RRSB {
            get {
                return ResourceManager.GetString("RRSB", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_Button_Search {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Button_Search", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_PropertiesGrid_Column1 {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGrid_Column1", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_PropertiesGrid_Column2 {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGrid_Column2", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_PropertiesGroup_Header {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_PropertiesGroup_Header", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_SearchGroup_Header {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_SearchGroup_Header", resourceCulture);
            }
        }
        
        public static string SearchPhysicalPropertiesDialog_Title {
            get {
                return ResourceManager.GetString("SearchPhysicalPropertiesDialog_Title", resourceCulture);
            }
        }
        
        public static string SetdefoptfcarHdcc {
            get {
                return ResourceManager.GetString("SetdefoptfcarHdcc", resourceCulture);
            }
        }
        
        public static string SimulationDialog_Button_TimeStamp {
            get {
                return ResourceManager.GetString("SimulationDialog_Button_TimeStamp", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_AccountInformation {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_AccountInformation", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_AllowRun {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_AllowRun", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_AnimateFlowsheet {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_AnimateFlowsheet", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_TelvaRel {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_TelvaRel", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_CheckAutoEvaluate {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_CheckAutoEvaluate", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_CheckInlineFortran {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_CheckInlineFortran", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_EditKeyword {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_EditKeyword", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_ExpressRun {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_ExpressRun", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_InteractivelyLoad {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_InteractivelyLoad", resourceCulture);
            }
        }
        
        public static string SimulationDialog_CheckBox_UpdateAuto {
            get {
                return ResourceManager.GetString("SimulationDialog_CheckBox_UpdateAuto", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_EconomicEvaluation {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_EconomicEvaluation", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_EnableForms {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_EnableForms", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_EOOOMF {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_EOOOMF", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_Input {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_Input", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_InteractiveRunSettings {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_InteractiveRunSettings", resourceCulture);
            }
        }
        
        public static string SimulationDialog_HeaderedContentControl_TimeStamp {
            get {
                return ResourceManager.GetString("SimulationDialog_HeaderedContentControl_TimeStamp", resourceCulture);
            }
        }
        
        public static string SimulationDialog_Label_BValue {
            get {
                return ResourceManager.GetString("SimulationDialog_Label_BValue", resourceCulture);
            }
        }
        
        public static string SimulationDialog_Label_EconomicTemplate {
            get {
                return ResourceManager.GetString("SimulationDialog_Label_EconomicTemplate", resourceCulture);
            }
        }
        
        public static string SimulationDialog_TextBlock_SetOptions {
            get {
                return ResourceManager.GetString("SimulationDialog_TextBlock_SetOptions", resourceCulture);
            }
        }
        
        public static string SimulationNeedsToRun {
            get {
                return ResourceManager.GetString("SimulationNeedsToRun", resourceCulture);
            }
        }
        
        public static string SimulationNotComplete {
            get {
                return ResourceManager.GetString("SimulationNotComplete", resourceCulture);
            }
        }
        
        public static string SinglePhaseProperties {
            get {
                return ResourceManager.GetString("SinglePhaseProperties", resourceCulture);
            }
        }
        
        public static string SizeAll {
            get {
                return ResourceManager.GetString("SizeAll", resourceCulture);
            }
        }
        
        public static string SizeAllOnCurrentTab {
            get {
                return ResourceManager.GetString("SizeAllOnCurrentTab", resourceCulture);
            }
        }
        
        public static string SizeScope {
            get {
                return ResourceManager.GetString("SizeScope", resourceCulture);
            }
        }
        
        public static string SizeSelected {
            get {
                return ResourceManager.GetString("SizeSelected", resourceCulture);
            }
        }
        
        public static string StartupDialog_CheckBox_DownloadContents {
            get {
                return ResourceManager.GetString("StartupDialog_CheckBox_DownloadContents", resourceCulture);
            }
        }
        
        public static string StartupDialog_HeaderedContentControl_SP {
            get {
                return ResourceManager.GetString("StartupDialog_HeaderedContentControl_SP", resourceCulture);
            }
        }
        
        public static string StartupDialog_Label_Minutes {
            get {
                return ResourceManager.GetString("StartupDialog_Label_Minutes", resourceCulture);
            }
        }
        
        public static string StartupDialog_Label_NewsFeed {
            get {
                return ResourceManager.GetString("StartupDialog_Label_NewsFeed", resourceCulture);
            }
        }
        
        public static string StartupDialog_Label_StartPage {
            get {
                return ResourceManager.GetString("StartupDialog_Label_StartPage", resourceCulture);
            }
        }
        
        public static string StartupDialog_TextBlock_CustomizeSP {
            get {
                return ResourceManager.GetString("StartupDialog_TextBlock_CustomizeSP", resourceCulture);
            }
        }
        
        public static string StaticLabl {
            get {
                return ResourceManager.GetString("StaticLabl", resourceCulture);
            }
        }
        
        public static string StreamClassDialog_Label_StreamClass {
            get {
                return ResourceManager.GetString("StreamClassDialog_Label_StreamClass", resourceCulture);
            }
        }
        
        public static string StreamClassDialog_Title {
            get {
                return ResourceManager.GetString("StreamClassDialog_Title", resourceCulture);
            }
        }
        
        public static string StreamClearOption_RadioButton_All {
            get {
                return ResourceManager.GetString("StreamClearOption_RadioButton_All", resourceCulture);
            }
        }
        
        public static string StreamClearOption_RadioButton_Exclude {
            get {
                return ResourceManager.GetString("StreamClearOption_RadioButton_Exclude", resourceCulture);
            }
        }
        
        public static string StreamClearOption_RadioButton_Product {
            get {
                return ResourceManager.GetString("StreamClearOption_RadioButton_Product", resourceCulture);
            }
        }
        
        public static string StreamClearOption_Title {
            get {
                return ResourceManager.GetString("StreamClearOption_Title", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_AllSection {
            get {
                return ResourceManager.GetString("StreamGroupDlg_AllSection", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_AvailableStreams {
            get {
                return ResourceManager.GetString("StreamGroupDlg_AvailableStreams", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_Hierarchy {
            get {
                return ResourceManager.GetString("StreamGroupDlg_Hierarchy", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_LimitStreamList {
            get {
                return ResourceManager.GetString("StreamGroupDlg_LimitStreamList", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_Plant {
            get {
                return ResourceManager.GetString("StreamGroupDlg_Plant", resourceCulture);
            }
        }
        
        public static string StreamGroupDlg_Section {
            get {
                return ResourceManager.GetString("StreamGroupDlg_Section", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_AddNew {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_AddNew", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Condition {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Condition", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionalStreams {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionalStreams", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionComboItem_Contains {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionComboItem_Contains", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionComboItem_Name {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionComboItem_Name", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionComboItem_Property {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionComboItem_Property", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionOperator_Between {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionOperator_Between", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionOperator_GreaterThan {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionOperator_GreaterThan", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_ConditionOperator_LessThan {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_ConditionOperator_LessThan", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Default {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Default", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Description {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Description", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Format {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Format", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_IncludeHirarchySterams {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_IncludeHirarchySterams", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Main {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Main", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Name {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Name", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_OK {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_OK", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Operator {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Operator", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_OutlineColor {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_OutlineColor", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Preview {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Preview", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_PropSet {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_PropSet", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_SelectedStreamOrder {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_SelectedStreamOrder", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_SelectStreams {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_SelectStreams", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_StreamLineType {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_StreamLineType", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Style {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Style", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_SummaryTemplate {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_SummaryTemplate", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Title {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Title", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Value {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Value", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Value1 {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Value1", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Value2 {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Value2", resourceCulture);
            }
        }
        
        public static string StreamGroupsDlg_Weight {
            get {
                return ResourceManager.GetString("StreamGroupsDlg_Weight", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_CheckBox_Feed {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_CheckBox_Feed", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_CheckBox_Input {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_CheckBox_Input", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_CheckBox_Other {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_CheckBox_Other", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_CheckBox_Tear {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_CheckBox_Tear", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_BFCS {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_BFCS", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_BFMS {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_BFMS", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_SSTR {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_SSTR", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_SV {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_SV", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_SVTR {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_SVTR", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_GroupBox_TOV {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_GroupBox_TOV", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_Label_Feature {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_Label_Feature", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_CF {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_CF", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_Input {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_Input", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_Mass {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_Mass", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_Mole {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_Mole", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_PV {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_PV", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_Select {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_Select", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_StdVol {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_StdVol", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_TF {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_TF", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_TP {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_TP", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_RadioButton_TV {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_RadioButton_TV", resourceCulture);
            }
        }
        
        public static string StreamReconcileDialog_Title {
            get {
                return ResourceManager.GetString("StreamReconcileDialog_Title", resourceCulture);
            }
        }
        
        public static string TDEDialog_Button_EnterData {
            get {
                return ResourceManager.GetString("TDEDialog_Button_EnterData", resourceCulture);
            }
        }
        
        public static string TDEDialog_GroupBox_DataType {
            get {
                return ResourceManager.GetString("TDEDialog_GroupBox_DataType", resourceCulture);
            }
        }
        
        public static string TDEDialog_GroupBox_EvaluateComponents {
            get {
                return ResourceManager.GetString("TDEDialog_GroupBox_EvaluateComponents", resourceCulture);
            }
        }
        
        public static string TDEDialog_HyperLink_Dynamic {
            get {
                return ResourceManager.GetString("TDEDialog_HyperLink_Dynamic", resourceCulture);
            }
        }
        
        public static string TDEDialog_RadioButton_BinaryMixture {
            get {
                return ResourceManager.GetString("TDEDialog_RadioButton_BinaryMixture", resourceCulture);
            }
        }
        
        public static string TDEDialog_RadioButton_Pure {
            get {
                return ResourceManager.GetString("TDEDialog_RadioButton_Pure", resourceCulture);
            }
        }
        
        public static string TDEDialog_RadioButton_TernaryMixture {
            get {
                return ResourceManager.GetString("TDEDialog_RadioButton_TernaryMixture", resourceCulture);
            }
        }
        
        public static string TDEDialog_TextBlock_NIST {
            get {
                return ResourceManager.GetString("TDEDialog_TextBlock_NIST", resourceCulture);
            }
        }
        
        public static string TDEDialog_TextBlock_NISTBack {
            get {
                return ResourceManager.GetString("TDEDialog_TextBlock_NISTBack", resourceCulture);
            }
        }
        
        public static string TDEDialog_Title {
            get {
                return ResourceManager.GetString("TDEDialog_Title", resourceCulture);
            }
        }
        
        public static string TDEReevalute_GroupBox_TemRange {
            get {
                return ResourceManager.GetString("TDEReevalute_GroupBox_TemRange", resourceCulture);
            }
        }
        
        public static string TDEReevalute_Lable_Lower {
            get {
                return ResourceManager.GetString("TDEReevalute_Lable_Lower", resourceCulture);
            }
        }
        
        public static string TDEReevalute_Lable_Upper {
            get {
                return ResourceManager.GetString("TDEReevalute_Lable_Upper", resourceCulture);
            }
        }
        
        public static string TDEReevalute_RadioButton_Increments {
            get {
                return ResourceManager.GetString("TDEReevalute_RadioButton_Increments", resourceCulture);
            }
        }
        
        public static string TDEReevalute_RadioButton_Points {
            get {
                return ResourceManager.GetString("TDEReevalute_RadioButton_Points", resourceCulture);
            }
        }
        
        public static string TDEReevalute_Title {
            get {
                return ResourceManager.GetString("TDEReevalute_Title", resourceCulture);
            }
        }
        
        public static string TDERegress_GroupBox_CalculationType {
            get {
                return ResourceManager.GetString("TDERegress_GroupBox_CalculationType", resourceCulture);
            }
        }
        
        public static string TDERegress_Label_CaseID {
            get {
                return ResourceManager.GetString("TDERegress_Label_CaseID", resourceCulture);
            }
        }
        
        public static string TDERegress_Label_PropertyMethod {
            get {
                return ResourceManager.GetString("TDERegress_Label_PropertyMethod", resourceCulture);
            }
        }
        
        public static string TDERegress_RadioButton_Evaluation {
            get {
                return ResourceManager.GetString("TDERegress_RadioButton_Evaluation", resourceCulture);
            }
        }
        
        public static string TDERegress_RadioButton_Regression {
            get {
                return ResourceManager.GetString("TDERegress_RadioButton_Regression", resourceCulture);
            }
        }
        
        public static string TDERegress_Title {
            get {
                return ResourceManager.GetString("TDERegress_Title", resourceCulture);
            }
        }
        
        public static string TDEResultSave_CheckBox_SaveData {
            get {
                return ResourceManager.GetString("TDEResultSave_CheckBox_SaveData", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_Consistency {
            get {
                return ResourceManager.GetString("TDEResultView_Button_Consistency", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_DataRegression {
            get {
                return ResourceManager.GetString("TDEResultView_Button_DataRegression", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_DataRegression_ToolTip {
            get {
                return ResourceManager.GetString("TDEResultView_Button_DataRegression_ToolTip", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_Help {
            get {
                return ResourceManager.GetString("TDEResultView_Button_Help", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_Plot {
            get {
                return ResourceManager.GetString("TDEResultView_Button_Plot", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_PlotGaldanex {
            get {
                return ResourceManager.GetString("TDEResultView_Button_PlotGaldanex", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_ReEvaluate {
            get {
                return ResourceManager.GetString("TDEResultView_Button_ReEvaluate", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_ReEvaluate_ToolTip {
            get {
                return ResourceManager.GetString("TDEResultView_Button_ReEvaluate_ToolTip", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_RunConsistencyTests {
            get {
                return ResourceManager.GetString("TDEResultView_Button_RunConsistencyTests", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_SaveData {
            get {
                return ResourceManager.GetString("TDEResultView_Button_SaveData", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_SaveData_ToolTip {
            get {
                return ResourceManager.GetString("TDEResultView_Button_SaveData_ToolTip", resourceCulture);
            }
        }
        
        public static string TDEResultView_Button_SavePure_ToolTip {
            get {
                return ResourceManager.GetString("TDEResultView_Button_SavePure_ToolTip", resourceCulture);
            }
        }
        
        public static string TDEResultView_CheckBox_DisplayUncertainty {
            get {
                return ResourceManager.GetString("TDEResultView_CheckBox_DisplayUncertainty", resourceCulture);
            }
        }
        
        public static string TDEResultView_ComfirmSave {
            get {
                return ResourceManager.GetString("TDEResultView_ComfirmSave", resourceCulture);
            }
        }
        
        public static string TDEResultView_DisplayExperimentalDataForm {
            get {
                return ResourceManager.GetString("TDEResultView_DisplayExperimentalDataForm", resourceCulture);
            }
        }
        
        public static string TDEResultView_DisplayParametersForm {
            get {
                return ResourceManager.GetString("TDEResultView_DisplayParametersForm", resourceCulture);
            }
        }
        
        public static string TDEResultView_DisplayPredictedValuesForm {
            get {
                return ResourceManager.GetString("TDEResultView_DisplayPredictedValuesForm", resourceCulture);
            }
        }
        
        public static string TDEResultView_GroupBox_Properties {
            get {
                return ResourceManager.GetString("TDEResultView_GroupBox_Properties", resourceCulture);
            }
        }
        
        public static string TDEResultView_GroupBoxHeader_EvaluatedResults {
            get {
                return ResourceManager.GetString("TDEResultView_GroupBoxHeader_EvaluatedResults", resourceCulture);
            }
        }
        
        public static string TDEResultView_GroupBoxHeader_ExperimentalData {
            get {
                return ResourceManager.GetString("TDEResultView_GroupBoxHeader_ExperimentalData", resourceCulture);
            }
        }
        
        public static string TDEResultView_GroupBoxHeader_PredictedValues {
            get {
                return ResourceManager.GetString("TDEResultView_GroupBoxHeader_PredictedValues", resourceCulture);
            }
        }
        
        public static string TDEResultView_Label_OverallData {
            get {
                return ResourceManager.GetString("TDEResultView_Label_OverallData", resourceCulture);
            }
        }
        
        public static string TDEResultView_Label_PreparingConsistencyTest {
            get {
                return ResourceManager.GetString("TDEResultView_Label_PreparingConsistencyTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Accept_Reject {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Accept_Reject", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Citation {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Citation", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_CriteriaToPass {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_CriteriaToPass", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Description {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Description", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_EndPointTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_EndPointTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_EOSTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_EOSTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_HeringtonTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_HeringtonTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_InfiniteDilutionTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_InfiniteDilutionTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_IsobaricN {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_IsobaricN", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_IsothermalK {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_IsothermalK", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Liquid1MoleFraction {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Liquid1MoleFraction", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Liquid2MoleFraction {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Liquid2MoleFraction", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_LiquidMoleFraction {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_LiquidMoleFraction", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_MoleFraction {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_MoleFraction", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Name {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Name", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_No {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_No", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_OverallDataQuality {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_OverallDataQuality", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Points {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Points", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_PointTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_PointTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_PressRangesN {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_PressRangesN", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Pressure {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Pressure", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Results {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Results", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Score {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Score", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_TempRangesK {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_TempRangesK", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Temprature {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Temprature", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Test {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Test", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_TotalPressure {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_TotalPressure", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Uncertainly {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Uncertainly", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Uncertainty {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Uncertainty", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Units {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Units", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Value {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Value", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_VanNessTest {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_VanNessTest", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_VaporMoleFraction {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_VaporMoleFraction", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMScrollAreaReadOnlyField_Year {
            get {
                return ResourceManager.GetString("TDEResultView_MMScrollAreaReadOnlyField_Year", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMTabItem_EvaluatedResults {
            get {
                return ResourceManager.GetString("TDEResultView_MMTabItem_EvaluatedResults", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMTabItem_ExperimentalData {
            get {
                return ResourceManager.GetString("TDEResultView_MMTabItem_ExperimentalData", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMTabItem_Parameters {
            get {
                return ResourceManager.GetString("TDEResultView_MMTabItem_Parameters", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMTabItem_PredictedValues {
            get {
                return ResourceManager.GetString("TDEResultView_MMTabItem_PredictedValues", resourceCulture);
            }
        }
        
        public static string TDEResultView_MMTabItem_TestTab_Header {
            get {
                return ResourceManager.GetString("TDEResultView_MMTabItem_TestTab_Header", resourceCulture);
            }
        }
        
        public static string TDEResultView_ParametersToBeSaved {
            get {
                return ResourceManager.GetString("TDEResultView_ParametersToBeSaved", resourceCulture);
            }
        }
        
        public static string TDEResultView_PureDataToBeSaved {
            get {
                return ResourceManager.GetString("TDEResultView_PureDataToBeSaved", resourceCulture);
            }
        }
        
        public static string TDEResultView_PurePropListHeader {
            get {
                return ResourceManager.GetString("TDEResultView_PurePropListHeader", resourceCulture);
            }
        }
        
        public static string TDEResultView_PureValueToBeSaved {
            get {
                return ResourceManager.GetString("TDEResultView_PureValueToBeSaved", resourceCulture);
            }
        }
        
        public static string TEDResultView_Header_Binary {
            get {
                return ResourceManager.GetString("TEDResultView_Header_Binary", resourceCulture);
            }
        }
        
        public static string TEDResultView_Header_Pure {
            get {
                return ResourceManager.GetString("TEDResultView_Header_Pure", resourceCulture);
            }
        }
        
        public static string TEDResultView_Header_Ternary {
            get {
                return ResourceManager.GetString("TEDResultView_Header_Ternary", resourceCulture);
            }
        }
        
        public static string TexfisetHdcc {
            get {
                return ResourceManager.GetString("TexfisetHdcc", resourceCulture);
            }
        }
        
        public static string TextedLbl {
            get {
                return ResourceManager.GetString("TextedLbl", resourceCulture);
            }
        }
        
        public static string TextfiHd {
            get {
                return ResourceManager.GetString("TextfiHd", resourceCulture);
            }
        }
        
        public static string TimestampBtn {
            get {
                return ResourceManager.GetString("TimestampBtn", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Button_Date {
            get {
                return ResourceManager.GetString("TimeStampDialog_Button_Date", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Button_Runid {
            get {
                return ResourceManager.GetString("TimeStampDialog_Button_Runid", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Button_Time {
            get {
                return ResourceManager.GetString("TimeStampDialog_Button_Time", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Button_Username {
            get {
                return ResourceManager.GetString("TimeStampDialog_Button_Username", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Button_Version {
            get {
                return ResourceManager.GetString("TimeStampDialog_Button_Version", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Label_ToInsert {
            get {
                return ResourceManager.GetString("TimeStampDialog_Label_ToInsert", resourceCulture);
            }
        }
        
        public static string TimeStampDialog_Title {
            get {
                return ResourceManager.GetString("TimeStampDialog_Title", resourceCulture);
            }
        }
        
        public static string TimestampHdcc {
            get {
                return ResourceManager.GetString("TimestampHdcc", resourceCulture);
            }
        }
        
        public static string TwoPhaseProperties {
            get {
                return ResourceManager.GetString("TwoPhaseProperties", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_EditOperation {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_EditOperation", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_Empty {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_Empty", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_GreaterThan {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_GreaterThan", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_LessThan {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_LessThan", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_Operation {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_Operation", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_RampDescription {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_RampDescription", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_SetDescription {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_SetDescription", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_StartAtTime {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_StartAtTime", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_StartWhen {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_StartWhen", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_StopDescription {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_StopDescription", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_StopEventsOccur {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_StopEventsOccur", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_StopWhen {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_StopWhen", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_TimeTitle {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_TimeTitle", resourceCulture);
            }
        }
        
        public static string Unit_Procedures_Diagram_UnitProceduresTitle {
            get {
                return ResourceManager.GetString("Unit_Procedures_Diagram_UnitProceduresTitle", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_NewADA {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_NewADA", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_NewBuiltIn {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_NewBuiltIn", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_NewCalculateMW {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_NewCalculateMW", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_NewProperty {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_NewProperty", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_NewPure {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_NewPure", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_ShowCAupgrade {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_ShowCAupgrade", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_CheckBox_ShowUpwardCompat {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_CheckBox_ShowUpwardCompat", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_HeaderedContentControl_Header {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_HeaderedContentControl_Header", resourceCulture);
            }
        }
        
        public static string UpwardCompatibilityDialog_TextBlock_Text {
            get {
                return ResourceManager.GetString("UpwardCompatibilityDialog_TextBlock_Text", resourceCulture);
            }
        }
        
        public static string UserDefinedExportListDialog_Title {
            get {
                return ResourceManager.GetString("UserDefinedExportListDialog_Title", resourceCulture);
            }
        }
        
        public static string Utility_Air {
            get {
                return ResourceManager.GetString("Utility_Air", resourceCulture);
            }
        }
        
        public static string Utility_Air_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Air_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_CoolingWater {
            get {
                return ResourceManager.GetString("Utility_CoolingWater", resourceCulture);
            }
        }
        
        public static string Utility_CoolingWater_ToolTip {
            get {
                return ResourceManager.GetString("Utility_CoolingWater_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Electricity {
            get {
                return ResourceManager.GetString("Utility_Electricity", resourceCulture);
            }
        }
        
        public static string Utility_Electricity_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Electricity_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_FiredHeat1000 {
            get {
                return ResourceManager.GetString("Utility_FiredHeat1000", resourceCulture);
            }
        }
        
        public static string Utility_FiredHeat1000_ToolTip {
            get {
                return ResourceManager.GetString("Utility_FiredHeat1000_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_FiredHeat2000 {
            get {
                return ResourceManager.GetString("Utility_FiredHeat2000", resourceCulture);
            }
        }
        
        public static string Utility_FiredHeat2000_ToolTip {
            get {
                return ResourceManager.GetString("Utility_FiredHeat2000_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_HotOil {
            get {
                return ResourceManager.GetString("Utility_HotOil", resourceCulture);
            }
        }
        
        public static string Utility_HotOil_ToolTip {
            get {
                return ResourceManager.GetString("Utility_HotOil_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_HPSteam {
            get {
                return ResourceManager.GetString("Utility_HPSteam", resourceCulture);
            }
        }
        
        public static string Utility_HPSteam_ToolTip {
            get {
                return ResourceManager.GetString("Utility_HPSteam_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_HPSteamGeneration {
            get {
                return ResourceManager.GetString("Utility_HPSteamGeneration", resourceCulture);
            }
        }
        
        public static string Utility_HPSteamGeneration_ToolTip {
            get {
                return ResourceManager.GetString("Utility_HPSteamGeneration_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_LPSteam {
            get {
                return ResourceManager.GetString("Utility_LPSteam", resourceCulture);
            }
        }
        
        public static string Utility_LPSteam_ToolTip {
            get {
                return ResourceManager.GetString("Utility_LPSteam_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_LPSteamGeneration {
            get {
                return ResourceManager.GetString("Utility_LPSteamGeneration", resourceCulture);
            }
        }
        
        public static string Utility_LPSteamGeneration_ToolTip {
            get {
                return ResourceManager.GetString("Utility_LPSteamGeneration_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_MPSteam {
            get {
                return ResourceManager.GetString("Utility_MPSteam", resourceCulture);
            }
        }
        
        public static string Utility_MPSteam_ToolTip {
            get {
                return ResourceManager.GetString("Utility_MPSteam_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_MPSteamGeneration {
            get {
                return ResourceManager.GetString("Utility_MPSteamGeneration", resourceCulture);
            }
        }
        
        public static string Utility_MPSteamGeneration_ToolTip {
            get {
                return ResourceManager.GetString("Utility_MPSteamGeneration_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant1 {
            get {
                return ResourceManager.GetString("Utility_Refrigerant1", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant1_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant1_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant1Generation {
            get {
                return ResourceManager.GetString("Utility_Refrigerant1Generation", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant1Generation_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant1Generation_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant2 {
            get {
                return ResourceManager.GetString("Utility_Refrigerant2", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant2_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant2_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant2Generation {
            get {
                return ResourceManager.GetString("Utility_Refrigerant2Generation", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant2Generation_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant2Generation_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant3 {
            get {
                return ResourceManager.GetString("Utility_Refrigerant3", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant3_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant3_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant3Generation {
            get {
                return ResourceManager.GetString("Utility_Refrigerant3Generation", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant3Generation_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant3Generation_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant4 {
            get {
                return ResourceManager.GetString("Utility_Refrigerant4", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant4_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant4_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant4Generation {
            get {
                return ResourceManager.GetString("Utility_Refrigerant4Generation", resourceCulture);
            }
        }
        
        public static string Utility_Refrigerant4Generation_ToolTip {
            get {
                return ResourceManager.GetString("Utility_Refrigerant4Generation_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_VeryHighTemperature {
            get {
                return ResourceManager.GetString("Utility_VeryHighTemperature", resourceCulture);
            }
        }
        
        public static string Utility_VeryHighTemperature_ToolTip {
            get {
                return ResourceManager.GetString("Utility_VeryHighTemperature_ToolTip", resourceCulture);
            }
        }
        
        public static string Utility_VeryLowTemperature {
            get {
                return ResourceManager.GetString("Utility_VeryLowTemperature", resourceCulture);
            }
        }
        
        public static string Utility_VeryLowTemperature_ToolTip {
            get {
                return ResourceManager.GetString("Utility_VeryLowTemperature_ToolTip", resourceCulture);
            }
        }
        
        public static string UtilityIDAlreadyExists {
            get {
                return ResourceManager.GetString("UtilityIDAlreadyExists", resourceCulture);
            }
        }
        
        public static string Vertical {
            get {
                return ResourceManager.GetString("Vertical", resourceCulture);
            }
        }
        
        public static string ViewAdd_Name {
            get {
                return ResourceManager.GetString("ViewAdd_Name", resourceCulture);
            }
        }
        
        public static string ViewAdd_Title {
            get {
                return ResourceManager.GetString("ViewAdd_Title", resourceCulture);
            }
        }
        
        public static string WorkStream {
            get {
                return ResourceManager.GetString("WorkStream", resourceCulture);
            }
        }
    }
}
