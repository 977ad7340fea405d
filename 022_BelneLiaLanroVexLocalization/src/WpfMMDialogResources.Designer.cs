namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings of the MM dialogs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WpfMMDialogResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WpfMMDialogResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.WpfMMDialogResources", typeof(WpfMMDialogResources).Assembly);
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
        
        public static string Abort {
            get {
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }
        
        public static string AlsoSaveAsDialogText {
            get {
                return ResourceManager.GetString("AlsoSaveAsDialogText", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string ColumnHXComStr1 {
            get {
                return ResourceManager.GetString("ColumnHXComStr1", resourceCulture);
            }
        }
        
        public static string ColumnHXComStr2 {
            get {
                return ResourceManager.GetString("ColumnHXComStr2", resourceCulture);
            }
        }
        
        public static string ColumnHXComStr3 {
            get {
                return ResourceManager.GetString("ColumnHXComStr3", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg0 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg0", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg1 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg1", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg10 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg10", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg11 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg11", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg12 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg12", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg13 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg13", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg14 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg14", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg15 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg15", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg16 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg16", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg17 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg17", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg18 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg18", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg19 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg19", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg2 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg2", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg20 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg20", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg21 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg21", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg22 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg22", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg25 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg25", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg3 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg3", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg4 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg4", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg5 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg5", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg6 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg6", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg7 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg7", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg8 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg8", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsg9 {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsg9", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsgBase {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsgBase", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsgCalculator {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsgCalculator", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsgFlashBlock {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsgFlashBlock", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsgHeatX {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsgHeatX", resourceCulture);
            }
        }
        
        public static string ColumnHXTipErrMsgReboilerStream {
            get {
                return ResourceManager.GetString("ColumnHXTipErrMsgReboilerStream", resourceCulture);
            }
        }
        
        public static string ColumnHeatxCir1 {
            get {
                return ResourceManager.GetString("ColumnHeatxCir1", resourceCulture);
            }
        }
        
        public static string ColumnHeatxCir2 {
            get {
                return ResourceManager.GetString("ColumnHeatxCir2", resourceCulture);
            }
        }
        
        public static string ColumnHeatxMode1 {
            get {
                return ResourceManager.GetString("ColumnHeatxMode1", resourceCulture);
            }
        }
        
        public static string ColumnHeatxMode2 {
            get {
                return ResourceManager.GetString("ColumnHeatxMode2", resourceCulture);
            }
        }
        
        public static string ColumnHeatxMode3 {
            get {
                return ResourceManager.GetString("ColumnHeatxMode3", resourceCulture);
            }
        }
        
        public static string ColumnHeatxType1 {
            get {
                return ResourceManager.GetString("ColumnHeatxType1", resourceCulture);
            }
        }
        
        public static string ColumnHeatxType2 {
            get {
                return ResourceManager.GetString("ColumnHeatxType2", resourceCulture);
            }
        }
        
        public static string ConflictDialog_Cancel {
            get {
                return ResourceManager.GetString("ConflictDialog_Cancel", resourceCulture);
            }
        }
        
        public static string ConflictDialog_DefaultMessage {
            get {
                return ResourceManager.GetString("ConflictDialog_DefaultMessage", resourceCulture);
            }
        }
        
        public static string ConflictDialog_EnterPrefix {
            get {
                return ResourceManager.GetString("ConflictDialog_EnterPrefix", resourceCulture);
            }
        }
        
        public static string ConflictDialog_EnterSuffix {
            get {
                return ResourceManager.GetString("ConflictDialog_EnterSuffix", resourceCulture);
            }
        }
        
        public static string ConflictDialog_ObjectName {
            get {
                return ResourceManager.GetString("ConflictDialog_ObjectName", resourceCulture);
            }
        }
        
        public static string ConflictDialog_PleaseEnterID {
            get {
                return ResourceManager.GetString("ConflictDialog_PleaseEnterID", resourceCulture);
            }
        }
        
        public static string ConflictDialog_Prefix {
            get {
                return ResourceManager.GetString("ConflictDialog_Prefix", resourceCulture);
            }
        }
        
        public static string ConflictDialog_Suffix {
            get {
                return ResourceManager.GetString("ConflictDialog_Suffix", resourceCulture);
            }
        }
        
        public static string CopyMarkTitle1 {
            get {
                return ResourceManager.GetString("CopyMarkTitle1", resourceCulture);
            }
        }
        
        public static string CopyMarkTitle2 {
            get {
                return ResourceManager.GetString("CopyMarkTitle2", resourceCulture);
            }
        }
        
        public static string DlgTitle {
            get {
                return ResourceManager.GetString("DlgTitle", resourceCulture);
            }
        }
        
        public static string EOSynchErrorAndWarningWithIdTitle {
            get {
                return ResourceManager.GetString("EOSynchErrorAndWarningWithIdTitle", resourceCulture);
            }
        }
        
        public static string EOSynchronizationErrorAndWarningTitle {
            get {
                return ResourceManager.GetString("EOSynchronizationErrorAndWarningTitle", resourceCulture);
            }
        }
        
        public static string EOSynchronizationFailuresTitle {
            get {
                return ResourceManager.GetString("EOSynchronizationFailuresTitle", resourceCulture);
            }
        }
        
        public static string EoVariableMsg1 {
            get {
                return ResourceManager.GetString("EoVariableMsg1", resourceCulture);
            }
        }
        
        public static string EoVariableMsg2 {
            get {
                return ResourceManager.GetString("EoVariableMsg2", resourceCulture);
            }
        }
        
        public static string EoVariableMsg3 {
            get {
                return ResourceManager.GetString("EoVariableMsg3", resourceCulture);
            }
        }
        
        public static string EoVariableMsg4 {
            get {
                return ResourceManager.GetString("EoVariableMsg4", resourceCulture);
            }
        }
        
        public static string ErrorBeforCalculations {
            get {
                return ResourceManager.GetString("ErrorBeforCalculations", resourceCulture);
            }
        }
        
        public static string ErrorLocateSource {
            get {
                return ResourceManager.GetString("ErrorLocateSource", resourceCulture);
            }
        }
        
        public static string ErrorLocateSourceTitle {
            get {
                return ResourceManager.GetString("ErrorLocateSourceTitle", resourceCulture);
            }
        }
        
        public static string ErrorMoveHierarchyTitle {
            get {
                return ResourceManager.GetString("ErrorMoveHierarchyTitle", resourceCulture);
            }
        }
        
        public static string ErrorMoveObjectIntoHierarchy {
            get {
                return ResourceManager.GetString("ErrorMoveObjectIntoHierarchy", resourceCulture);
            }
        }
        
        public static string ErrorReadBackFileContent {
            get {
                return ResourceManager.GetString("ErrorReadBackFileContent", resourceCulture);
            }
        }
        
        public static string ErrorReadBackFileContentTitle {
            get {
                return ResourceManager.GetString("ErrorReadBackFileContentTitle", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportHierarchyTreeRoot {
            get {
                return ResourceManager.GetString("ExportHierarchyTreeRoot", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        
        public static string ImportQuestion {
            get {
                return ResourceManager.GetString("ImportQuestion", resourceCulture);
            }
        }
        
        public static string InvalidChar {
            get {
                return ResourceManager.GetString("InvalidChar", resourceCulture);
            }
        }
        
        public static string InvalidDir {
            get {
                return ResourceManager.GetString("InvalidDir", resourceCulture);
            }
        }
        
        public static string InvalidFilePath {
            get {
                return ResourceManager.GetString("InvalidFilePath", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message1 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message1", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message2 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message2", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message3 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message3", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message4 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message4", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message5 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message5", resourceCulture);
            }
        }
        
        public static string LoadVesselDialog_Message6 {
            get {
                return ResourceManager.GetString("LoadVesselDialog_Message6", resourceCulture);
            }
        }
        
        public static string MoveConflictResolutionFailures {
            get {
                return ResourceManager.GetString("MoveConflictResolutionFailures", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string PageFile_ExportTitle {
            get {
                return ResourceManager.GetString("PageFile_ExportTitle", resourceCulture);
            }
        }
        
        public static string PageFile_ImportTitle {
            get {
                return ResourceManager.GetString("PageFile_ImportTitle", resourceCulture);
            }
        }
        
        public static string PageFrom_ImportTitle {
            get {
                return ResourceManager.GetString("PageFrom_ImportTitle", resourceCulture);
            }
        }
        
        public static string PageMask_ExportTitle {
            get {
                return ResourceManager.GetString("PageMask_ExportTitle", resourceCulture);
            }
        }
        
        public static string PageMask_ImportTitle {
            get {
                return ResourceManager.GetString("PageMask_ImportTitle", resourceCulture);
            }
        }
        
        public static string ParaValMsg {
            get {
                return ResourceManager.GetString("ParaValMsg", resourceCulture);
            }
        }
        
        public static string ParaValueLabel {
            get {
                return ResourceManager.GetString("ParaValueLabel", resourceCulture);
            }
        }
        
        public static string ParaValueTitle {
            get {
                return ResourceManager.GetString("ParaValueTitle", resourceCulture);
            }
        }
        
        public static string Plant {
            get {
                return ResourceManager.GetString("Plant", resourceCulture);
            }
        }
        
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        public static string RemoveEoNames {
            get {
                return ResourceManager.GetString("RemoveEoNames", resourceCulture);
            }
        }
        
        public static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        public static string ResolveEoNames {
            get {
                return ResourceManager.GetString("ResolveEoNames", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string SaveApwzDialogText {
            get {
                return ResourceManager.GetString("SaveApwzDialogText", resourceCulture);
            }
        }
        
        public static string ShowFileDlgTitleIncomplete {
            get {
                return ResourceManager.GetString("ShowFileDlgTitleIncomplete", resourceCulture);
            }
        }
        
        public static string ShowFileDlogTilteTFFProcessingError {
            get {
                return ResourceManager.GetString("ShowFileDlogTilteTFFProcessingError", resourceCulture);
            }
        }
        
        public static string StrMoveToCap {
            get {
                return ResourceManager.GetString("StrMoveToCap", resourceCulture);
            }
        }
        
        public static string StrMoveToTip {
            get {
                return ResourceManager.GetString("StrMoveToTip", resourceCulture);
            }
        }
        
        public static string StrMoveToWarn {
            get {
                return ResourceManager.GetString("StrMoveToWarn", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string _Abort {
            get {
                return ResourceManager.GetString("_Abort", resourceCulture);
            }
        }
        
        public static string _Add {
            get {
                return ResourceManager.GetString("_Add", resourceCulture);
            }
        }
        
        public static string _Cancel {
            get {
                return ResourceManager.GetString("_Cancel", resourceCulture);
            }
        }
        
        public static string _Delete {
            get {
                return ResourceManager.GetString("_Delete", resourceCulture);
            }
        }
        
        public static string _Help {
            get {
                return ResourceManager.GetString("_Help", resourceCulture);
            }
        }
        
        public static string _Ignore {
            get {
                return ResourceManager.GetString("_Ignore", resourceCulture);
            }
        }
        
        public static string _Keep {
            get {
                return ResourceManager.GetString("_Keep", resourceCulture);
            }
        }
        
        public static string _MIXTURE {
            get {
                return ResourceManager.GetString("_MIXTURE", resourceCulture);
            }
        }
        
        public static string _No {
            get {
                return ResourceManager.GetString("_No", resourceCulture);
            }
        }
        
        public static string _NoAll {
            get {
                return ResourceManager.GetString("_NoAll", resourceCulture);
            }
        }
        
        public static string _Ok {
            get {
                return ResourceManager.GetString("_Ok", resourceCulture);
            }
        }
        
        public static string _PURE {
            get {
                return ResourceManager.GetString("_PURE", resourceCulture);
            }
        }
        
        public static string _Rename {
            get {
                return ResourceManager.GetString("_Rename", resourceCulture);
            }
        }
        
        public static string _Replace {
            get {
                return ResourceManager.GetString("_Replace", resourceCulture);
            }
        }
        
        public static string _Retry {
            get {
                return ResourceManager.GetString("_Retry", resourceCulture);
            }
        }
        
        public static string _Yes {
            get {
                return ResourceManager.GetString("_Yes", resourceCulture);
            }
        }
        
        public static string _YesAll {
            get {
                return ResourceManager.GetString("_YesAll", resourceCulture);
            }
        }
        
        public static string opBin {
            get {
                return ResourceManager.GetString("opBin", resourceCulture);
            }
        }
        
        public static string opDefM {
            get {
                return ResourceManager.GetString("opDefM", resourceCulture);
            }
        }
        
        public static string opDefObj {
            get {
                return ResourceManager.GetString("opDefObj", resourceCulture);
            }
        }
        
        public static string opDefSC {
            get {
                return ResourceManager.GetString("opDefSC", resourceCulture);
            }
        }
        
        public static string opDefSG {
            get {
                return ResourceManager.GetString("opDefSG", resourceCulture);
            }
        }
        
        public static string opDisEQV {
            get {
                return ResourceManager.GetString("opDisEQV", resourceCulture);
            }
        }
        
        public static string opEntMolStrEs {
            get {
                return ResourceManager.GetString("opEntMolStrEs", resourceCulture);
            }
        }
        
        public static string opEnterAddProp {
            get {
                return ResourceManager.GetString("opEnterAddProp", resourceCulture);
            }
        }
        
        public static string opEnterAddRaw {
            get {
                return ResourceManager.GetString("opEnterAddRaw", resourceCulture);
            }
        }
        
        public static string opEnterEq {
            get {
                return ResourceManager.GetString("opEnterEq", resourceCulture);
            }
        }
        
        public static string opEnterMolStr {
            get {
                return ResourceManager.GetString("opEnterMolStr", resourceCulture);
            }
        }
        
        public static string opEnterMoreExp {
            get {
                return ResourceManager.GetString("opEnterMoreExp", resourceCulture);
            }
        }
        
        public static string opEnterProp {
            get {
                return ResourceManager.GetString("opEnterProp", resourceCulture);
            }
        }
        
        public static string opEnterPseudo {
            get {
                return ResourceManager.GetString("opEnterPseudo", resourceCulture);
            }
        }
        
        public static string opEnterRaw {
            get {
                return ResourceManager.GetString("opEnterRaw", resourceCulture);
            }
        }
        
        public static string opEpp {
            get {
                return ResourceManager.GetString("opEpp", resourceCulture);
            }
        }
        
        public static string opEtp {
            get {
                return ResourceManager.GetString("opEtp", resourceCulture);
            }
        }
        
        public static string opGoToNext {
            get {
                return ResourceManager.GetString("opGoToNext", resourceCulture);
            }
        }
        
        public static string opGoToSim {
            get {
                return ResourceManager.GetString("opGoToSim", resourceCulture);
            }
        }
        
        public static string opMOdReq {
            get {
                return ResourceManager.GetString("opMOdReq", resourceCulture);
            }
        }
        
        public static string opModifyADA {
            get {
                return ResourceManager.GetString("opModifyADA", resourceCulture);
            }
        }
        
        public static string opModifyPetro {
            get {
                return ResourceManager.GetString("opModifyPetro", resourceCulture);
            }
        }
        
        public static string opPurCp {
            get {
                return ResourceManager.GetString("opPurCp", resourceCulture);
            }
        }
        
        public static string opRunAnalysis {
            get {
                return ResourceManager.GetString("opRunAnalysis", resourceCulture);
            }
        }
        
        public static string opRunProp {
            get {
                return ResourceManager.GetString("opRunProp", resourceCulture);
            }
        }
        
        public static string opRunPropDRS {
            get {
                return ResourceManager.GetString("opRunPropDRS", resourceCulture);
            }
        }
        
        public static string opRunPropEst {
            get {
                return ResourceManager.GetString("opRunPropEst", resourceCulture);
            }
        }
        
        public static string opSolEq {
            get {
                return ResourceManager.GetString("opSolEq", resourceCulture);
            }
        }
        
        public static string opSpecDR {
            get {
                return ResourceManager.GetString("opSpecDR", resourceCulture);
            }
        }
        
        public static string opSpecifyADA {
            get {
                return ResourceManager.GetString("opSpecifyADA", resourceCulture);
            }
        }
        
        public static string opSpecifyDataFit {
            get {
                return ResourceManager.GetString("opSpecifyDataFit", resourceCulture);
            }
        }
        
        public static string opSpecifyOptions {
            get {
                return ResourceManager.GetString("opSpecifyOptions", resourceCulture);
            }
        }
        
        public static string opSwitchToAnalysis {
            get {
                return ResourceManager.GetString("opSwitchToAnalysis", resourceCulture);
            }
        }
        
        public static string opSwitchToSim {
            get {
                return ResourceManager.GetString("opSwitchToSim", resourceCulture);
            }
        }
        
        public static string opSyncEO {
            get {
                return ResourceManager.GetString("opSyncEO", resourceCulture);
            }
        }
        
        public static string opTurnOnPEST {
            get {
                return ResourceManager.GetString("opTurnOnPEST", resourceCulture);
            }
        }
        
        public static string opdefHier {
            get {
                return ResourceManager.GetString("opdefHier", resourceCulture);
            }
        }
        
        public static string opdefUC {
            get {
                return ResourceManager.GetString("opdefUC", resourceCulture);
            }
        }
        
        public static string opdisRS {
            get {
                return ResourceManager.GetString("opdisRS", resourceCulture);
            }
        }
        
        public static string opviewser {
            get {
                return ResourceManager.GetString("opviewser", resourceCulture);
            }
        }
        
        public static string tiAddProp {
            get {
                return ResourceManager.GetString("tiAddProp", resourceCulture);
            }
        }
        
        public static string tiDataFitIncomplete {
            get {
                return ResourceManager.GetString("tiDataFitIncomplete", resourceCulture);
            }
        }
        
        public static string tiNextStep {
            get {
                return ResourceManager.GetString("tiNextStep", resourceCulture);
            }
        }
        
        public static string tiNonDBCom {
            get {
                return ResourceManager.GetString("tiNonDBCom", resourceCulture);
            }
        }
        
        public static string tiReqEO {
            get {
                return ResourceManager.GetString("tiReqEO", resourceCulture);
            }
        }
        
        public static string tiReqPCESIC {
            get {
                return ResourceManager.GetString("tiReqPCESIC", resourceCulture);
            }
        }
        
        public static string tiReqPropADA {
            get {
                return ResourceManager.GetString("tiReqPropADA", resourceCulture);
            }
        }
        
        public static string tiReqPropIC {
            get {
                return ResourceManager.GetString("tiReqPropIC", resourceCulture);
            }
        }
        
        public static string tiReqdrsIC {
            get {
                return ResourceManager.GetString("tiReqdrsIC", resourceCulture);
            }
        }
        
        public static string tiSimCom {
            get {
                return ResourceManager.GetString("tiSimCom", resourceCulture);
            }
        }
        
        public static string tiSimErr {
            get {
                return ResourceManager.GetString("tiSimErr", resourceCulture);
            }
        }
        
        public static string txtDataHas {
            get {
                return ResourceManager.GetString("txtDataHas", resourceCulture);
            }
        }
        
        public static string txtGoNext {
            get {
                return ResourceManager.GetString("txtGoNext", resourceCulture);
            }
        }
        
        public static string txtGoNextEO {
            get {
                return ResourceManager.GetString("txtGoNextEO", resourceCulture);
            }
        }
        
        public static string txtGoNextRS {
            get {
                return ResourceManager.GetString("txtGoNextRS", resourceCulture);
            }
        }
        
        public static string txtNextStep {
            get {
                return ResourceManager.GetString("txtNextStep", resourceCulture);
            }
        }
        
        public static string txtReqPr {
            get {
                return ResourceManager.GetString("txtReqPr", resourceCulture);
            }
        }
        
        public static string txtSimNor {
            get {
                return ResourceManager.GetString("txtSimNor", resourceCulture);
            }
        }
        
        public static string txtSimNorRp {
            get {
                return ResourceManager.GetString("txtSimNorRp", resourceCulture);
            }
        }
        
        public static string txtYourSim {
            get {
                return ResourceManager.GetString("txtYourSim", resourceCulture);
            }
        }
        
        public static string txtYourSimNor {
            get {
                return ResourceManager.GetString("txtYourSimNor", resourceCulture);
            }
        }
    }
}
