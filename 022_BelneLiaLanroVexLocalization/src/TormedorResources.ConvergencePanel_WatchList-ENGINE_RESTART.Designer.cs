namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string ConvergencePanel_WatchList {
            get {
                return ResourceManager.GetString("ConvergencePanel_WatchList", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_XAxisTitle {
            get {
                return ResourceManager.GetString("ConvergencePanel_XAxisTitle", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_YAxisTitle {
            get {
                return ResourceManager.GetString("ConvergencePanel_YAxisTitle", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZeroLine {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZeroLine", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZoomFull {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZoomFull", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZoomIn {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZoomIn", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZoomInX {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZoomInX", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZoomOut {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZoomOut", resourceCulture);
            }
        }
        
        public static string ConvergencePanel_ZoomOutX {
            get {
                return ResourceManager.GetString("ConvergencePanel_ZoomOutX", resourceCulture);
            }
        }
        
        public static string CopyAll {
            get {
                return ResourceManager.GetString("CopyAll", resourceCulture);
            }
        }
        
        public static string CopyParameterResults {
            get {
                return ResourceManager.GetString("CopyParameterResults", resourceCulture);
            }
        }
        
        public static string CopyPureScalarDialog_InvalidValueWaring {
            get {
                return ResourceManager.GetString("CopyPureScalarDialog_InvalidValueWaring", resourceCulture);
            }
        }
        
        public static string COSTComplete {
            get {
                return ResourceManager.GetString("COSTComplete", resourceCulture);
            }
        }
        
        public static string COSTErr {
            get {
                return ResourceManager.GetString("COSTErr", resourceCulture);
            }
        }
        
        public static string COSTWarn {
            get {
                return ResourceManager.GetString("COSTWarn", resourceCulture);
            }
        }
        
        public static string CrossPinchReport {
            get {
                return ResourceManager.GetString("CrossPinchReport", resourceCulture);
            }
        }
        
        public static string CtrlPanelMsgPrintDes {
            get {
                return ResourceManager.GetString("CtrlPanelMsgPrintDes", resourceCulture);
            }
        }
        
        public static string Currentdirectory {
            get {
                return ResourceManager.GetString("Currentdirectory", resourceCulture);
            }
        }
        
        public static string Custom1 {
            get {
                return ResourceManager.GetString("Custom1", resourceCulture);
            }
        }
        
        public static string Custom2 {
            get {
                return ResourceManager.GetString("Custom2", resourceCulture);
            }
        }
        
        public static string Custom3 {
            get {
                return ResourceManager.GetString("Custom3", resourceCulture);
            }
        }
        
        public static string Custom4 {
            get {
                return ResourceManager.GetString("Custom4", resourceCulture);
            }
        }
        
        public static string Custom5 {
            get {
                return ResourceManager.GetString("Custom5", resourceCulture);
            }
        }
        
        public static string Custom6 {
            get {
                return ResourceManager.GetString("Custom6", resourceCulture);
            }
        }
        
        public static string CustomizeRibbon {
            get {
                return ResourceManager.GetString("CustomizeRibbon", resourceCulture);
            }
        }
        
        public static string CustomModels {
            get {
                return ResourceManager.GetString("CustomModels", resourceCulture);
            }
        }
        
        public static string CustomModels_Delete {
            get {
                return ResourceManager.GetString("CustomModels_Delete", resourceCulture);
            }
        }
        
        public static string CustomModels_New {
            get {
                return ResourceManager.GetString("CustomModels_New", resourceCulture);
            }
        }
        
        public static string CustomModels_Open {
            get {
                return ResourceManager.GetString("CustomModels_Open", resourceCulture);
            }
        }
        
        public static string Dashboard_BeSureEAInstalledAndSimNoError {
            get {
                return ResourceManager.GetString("Dashboard_BeSureEAInstalledAndSimNoError", resourceCulture);
            }
        }
        
        public static string Dashboard_CompleteUtilSpecForAllHeatExAndRunSim {
            get {
                return ResourceManager.GetString("Dashboard_CompleteUtilSpecForAllHeatExAndRunSim", resourceCulture);
            }
        }
        
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        public static string Data_Evaluation_Regression_Caption {
            get {
                return ResourceManager.GetString("Data_Evaluation_Regression_Caption", resourceCulture);
            }
        }
        
        public static string DatabaseNotFound {
            get {
                return ResourceManager.GetString("DatabaseNotFound", resourceCulture);
            }
        }
        
        public static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        public static string DeactivateEconomics {
            get {
                return ResourceManager.GetString("DeactivateEconomics", resourceCulture);
            }
        }
        
        public static string DefaultStreamClass {
            get {
                return ResourceManager.GetString("DefaultStreamClass", resourceCulture);
            }
        }
        
        public static string Defaultworkingdirectory {
            get {
                return ResourceManager.GetString("Defaultworkingdirectory", resourceCulture);
            }
        }
        
        public static string DefaultWorkingDirectoryNotExisted {
            get {
                return ResourceManager.GetString("DefaultWorkingDirectoryNotExisted", resourceCulture);
            }
        }
        
        public static string Define_Vary_Active {
            get {
                return ResourceManager.GetString("Define_Vary_Active", resourceCulture);
            }
        }
        
        public static string Define_Vary_Active_Tooltip {
            get {
                return ResourceManager.GetString("Define_Vary_Active_Tooltip", resourceCulture);
            }
        }
        
        public static string Define_Vary_CaseStudy {
            get {
                return ResourceManager.GetString("Define_Vary_CaseStudy", resourceCulture);
            }
        }
        
        public static string Define_Vary_CurrentValue {
            get {
                return ResourceManager.GetString("Define_Vary_CurrentValue", resourceCulture);
            }
        }
        
        public static string Define_Vary_EditSelectedVariable {
            get {
                return ResourceManager.GetString("Define_Vary_EditSelectedVariable", resourceCulture);
            }
        }
        
        public static string Define_Vary_Equidistant {
            get {
                return ResourceManager.GetString("Define_Vary_Equidistant", resourceCulture);
            }
        }
        
        public static string Define_Vary_Factor {
            get {
                return ResourceManager.GetString("Define_Vary_Factor", resourceCulture);
            }
        }
        
        public static string Define_Vary_Increment {
            get {
                return ResourceManager.GetString("Define_Vary_Increment", resourceCulture);
            }
        }
        
        public static string Define_Vary_Logarithmic {
            get {
                return ResourceManager.GetString("Define_Vary_Logarithmic", resourceCulture);
            }
        }
        
        public static string Define_Vary_ManipulatedVariable {
            get {
                return ResourceManager.GetString("Define_Vary_ManipulatedVariable", resourceCulture);
            }
        }
        
        public static string Define_Vary_ManipulatedVariable1 {
            get {
                return ResourceManager.GetString("Define_Vary_ManipulatedVariable1", resourceCulture);
            }
        }
        
        public static string Define_Vary_ManipulatedVariable2 {
            get {
                return ResourceManager.GetString("Define_Vary_ManipulatedVariable2", resourceCulture);
            }
        }
        
        public static string Define_Vary_ManipulatedVariableLimits {
            get {
                return ResourceManager.GetString("Define_Vary_ManipulatedVariableLimits", resourceCulture);
            }
        }
        
        public static string Define_Vary_MeasuredVariable_sample {
            get {
                return ResourceManager.GetString("Define_Vary_MeasuredVariable_sample", resourceCulture);
            }
        }
        
        public static string Define_Vary_MeasuredVariable11 {
            get {
                return ResourceManager.GetString("Define_Vary_MeasuredVariable11", resourceCulture);
            }
        }
        
        public static string Define_Vary_NumberPoints {
            get {
                return ResourceManager.GetString("Define_Vary_NumberPoints", resourceCulture);
            }
        }
        
        public static string Define_Vary_SpecifyLimits {
            get {
                return ResourceManager.GetString("Define_Vary_SpecifyLimits", resourceCulture);
            }
        }
        
        public static string Define_Vary_Unit {
            get {
                return ResourceManager.GetString("Define_Vary_Unit", resourceCulture);
            }
        }
        
        public static string Define_Vary_Variable1 {
            get {
                return ResourceManager.GetString("Define_Vary_Variable1", resourceCulture);
            }
        }
        
        public static string Define_Vary_Variable2 {
            get {
                return ResourceManager.GetString("Define_Vary_Variable2", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string Delete_Row {
            get {
                return ResourceManager.GetString("Delete_Row", resourceCulture);
            }
        }
        
        public static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        public static string Detherm {
            get {
                return ResourceManager.GetString("Detherm", resourceCulture);
            }
        }
        
        public static string Detherm_CPL {
            get {
                return ResourceManager.GetString("Detherm_CPL", resourceCulture);
            }
        }
        
        public static string Detherm_CPLMX {
            get {
                return ResourceManager.GetString("Detherm_CPLMX", resourceCulture);
            }
        }
        
        public static string Detherm_CPS {
            get {
                return ResourceManager.GetString("Detherm_CPS", resourceCulture);
            }
        }
        
        public static string Detherm_CPSMX {
            get {
                return ResourceManager.GetString("Detherm_CPSMX", resourceCulture);
            }
        }
        
        public static string Detherm_CPV {
            get {
                return ResourceManager.GetString("Detherm_CPV", resourceCulture);
            }
        }
        
        public static string Detherm_CPVMX {
            get {
                return ResourceManager.GetString("Detherm_CPVMX", resourceCulture);
            }
        }
        
        public static string Detherm_DHLS {
            get {
                return ResourceManager.GetString("Detherm_DHLS", resourceCulture);
            }
        }
        
        public static string Detherm_DHVL {
            get {
                return ResourceManager.GetString("Detherm_DHVL", resourceCulture);
            }
        }
        
        public static string Detherm_DHVS {
            get {
                return ResourceManager.GetString("Detherm_DHVS", resourceCulture);
            }
        }
        
        public static string Detherm_GLXS {
            get {
                return ResourceManager.GetString("Detherm_GLXS", resourceCulture);
            }
        }
        
        public static string Detherm_HL {
            get {
                return ResourceManager.GetString("Detherm_HL", resourceCulture);
            }
        }
        
        public static string Detherm_HLMX {
            get {
                return ResourceManager.GetString("Detherm_HLMX", resourceCulture);
            }
        }
        
        public static string Detherm_HLXS {
            get {
                return ResourceManager.GetString("Detherm_HLXS", resourceCulture);
            }
        }
        
        public static string Detherm_HS {
            get {
                return ResourceManager.GetString("Detherm_HS", resourceCulture);
            }
        }
        
        public static string Detherm_HSMX {
            get {
                return ResourceManager.GetString("Detherm_HSMX", resourceCulture);
            }
        }
        
        public static string Detherm_HV {
            get {
                return ResourceManager.GetString("Detherm_HV", resourceCulture);
            }
        }
        
        public static string Detherm_HVMX {
            get {
                return ResourceManager.GetString("Detherm_HVMX", resourceCulture);
            }
        }
        
        public static string Detherm_KL {
            get {
                return ResourceManager.GetString("Detherm_KL", resourceCulture);
            }
        }
        
        public static string Detherm_KLMX {
            get {
                return ResourceManager.GetString("Detherm_KLMX", resourceCulture);
            }
        }
        
        public static string Detherm_KS {
            get {
                return ResourceManager.GetString("Detherm_KS", resourceCulture);
            }
        }
        
        public static string Detherm_KSMX {
            get {
                return ResourceManager.GetString("Detherm_KSMX", resourceCulture);
            }
        }
        
        public static string Detherm_KV {
            get {
                return ResourceManager.GetString("Detherm_KV", resourceCulture);
            }
        }
        
        public static string Detherm_KVMX {
            get {
                return ResourceManager.GetString("Detherm_KVMX", resourceCulture);
            }
        }
        
        public static string Detherm_LLEMIX {
            get {
                return ResourceManager.GetString("Detherm_LLEMIX", resourceCulture);
            }
        }
        
        public static string Detherm_MUL {
            get {
                return ResourceManager.GetString("Detherm_MUL", resourceCulture);
            }
        }
        
        public static string Detherm_MULMX {
            get {
                return ResourceManager.GetString("Detherm_MULMX", resourceCulture);
            }
        }
        
        public static string Detherm_MUP {
            get {
                return ResourceManager.GetString("Detherm_MUP", resourceCulture);
            }
        }
        
        public static string Detherm_MUV {
            get {
                return ResourceManager.GetString("Detherm_MUV", resourceCulture);
            }
        }
        
        public static string Detherm_MUVMX {
            get {
                return ResourceManager.GetString("Detherm_MUVMX", resourceCulture);
            }
        }
        
        public static string Detherm_OMEGA {
            get {
                return ResourceManager.GetString("Detherm_OMEGA", resourceCulture);
            }
        }
        
        public static string Detherm_PC {
            get {
                return ResourceManager.GetString("Detherm_PC", resourceCulture);
            }
        }
        
        public static string Detherm_PL {
            get {
                return ResourceManager.GetString("Detherm_PL", resourceCulture);
            }
        }
        
        public static string Detherm_PS {
            get {
                return ResourceManager.GetString("Detherm_PS", resourceCulture);
            }
        }
        
        public static string Detherm_RHOL {
            get {
                return ResourceManager.GetString("Detherm_RHOL", resourceCulture);
            }
        }
        
        public static string Detherm_RHOLMX {
            get {
                return ResourceManager.GetString("Detherm_RHOLMX", resourceCulture);
            }
        }
        
        public static string Detherm_RHOS {
            get {
                return ResourceManager.GetString("Detherm_RHOS", resourceCulture);
            }
        }
        
        public static string Detherm_RHOSMX {
            get {
                return ResourceManager.GetString("Detherm_RHOSMX", resourceCulture);
            }
        }
        
        public static string Detherm_RHOV {
            get {
                return ResourceManager.GetString("Detherm_RHOV", resourceCulture);
            }
        }
        
        public static string Detherm_RHOVMX {
            get {
                return ResourceManager.GetString("Detherm_RHOVMX", resourceCulture);
            }
        }
        
        public static string Detherm_SIGL {
            get {
                return ResourceManager.GetString("Detherm_SIGL", resourceCulture);
            }
        }
        
        public static string Detherm_SIGLMX {
            get {
                return ResourceManager.GetString("Detherm_SIGLMX", resourceCulture);
            }
        }
        
        public static string Detherm_TFP {
            get {
                return ResourceManager.GetString("Detherm_TFP", resourceCulture);
            }
        }
        
        public static string Detherm_VC {
            get {
                return ResourceManager.GetString("Detherm_VC", resourceCulture);
            }
        }
        
        public static string Detherm_VL {
            get {
                return ResourceManager.GetString("Detherm_VL", resourceCulture);
            }
        }
        
        public static string Detherm_VLE {
            get {
                return ResourceManager.GetString("Detherm_VLE", resourceCulture);
            }
        }
        
        public static string Detherm_VLEMIX {
            get {
                return ResourceManager.GetString("Detherm_VLEMIX", resourceCulture);
            }
        }
        
        public static string Detherm_VLMX {
            get {
                return ResourceManager.GetString("Detherm_VLMX", resourceCulture);
            }
        }
        
        public static string Detherm_VS {
            get {
                return ResourceManager.GetString("Detherm_VS", resourceCulture);
            }
        }
        
        public static string Detherm_VSMX {
            get {
                return ResourceManager.GetString("Detherm_VSMX", resourceCulture);
            }
        }
        
        public static string Detherm_VV {
            get {
                return ResourceManager.GetString("Detherm_VV", resourceCulture);
            }
        }
        
        public static string Detherm_VVMX {
            get {
                return ResourceManager.GetString("Detherm_VVMX", resourceCulture);
            }
        }
        
        public static string Detherm_ZC {
            get {
                return ResourceManager.GetString("Detherm_ZC", resourceCulture);
            }
        }
        
        public static string Developer {
            get {
                return ResourceManager.GetString("Developer", resourceCulture);
            }
        }
        
        public static string DidYouRun {
            get {
                return ResourceManager.GetString("DidYouRun", resourceCulture);
            }
        }
        
        public static string DirectoryChangeWarning {
            get {
                return ResourceManager.GetString("DirectoryChangeWarning", resourceCulture);
            }
        }
        
        public static string DirectoryNotExist {
            get {
                return ResourceManager.GetString("DirectoryNotExist", resourceCulture);
            }
        }
        
        public static string DirectoryPersmission {
            get {
                return ResourceManager.GetString("DirectoryPersmission", resourceCulture);
            }
        }
        
        public static string DirectoryWithoutWritePermission {
            get {
                return ResourceManager.GetString("DirectoryWithoutWritePermission", resourceCulture);
            }
        }
        
        public static string DisableAutoRun {
            get {
                return ResourceManager.GetString("DisableAutoRun", resourceCulture);
            }
        }
        
        public static string DisableInteractiveLoadResults {
            get {
                return ResourceManager.GetString("DisableInteractiveLoadResults", resourceCulture);
            }
        }
        
        public static string DisplayTheHelp {
            get {
                return ResourceManager.GetString("DisplayTheHelp", resourceCulture);
            }
        }
        
        public static string DownloadNetworkFileToLocalFolder {
            get {
                return ResourceManager.GetString("DownloadNetworkFileToLocalFolder", resourceCulture);
            }
        }
        
        public static string DRComplete {
            get {
                return ResourceManager.GetString("DRComplete", resourceCulture);
            }
        }
        
        public static string DRErr {
            get {
                return ResourceManager.GetString("DRErr", resourceCulture);
            }
        }
        
        public static string DRWarn {
            get {
                return ResourceManager.GetString("DRWarn", resourceCulture);
            }
        }
        
        public static string DSAtBounds {
            get {
                return ResourceManager.GetString("DSAtBounds", resourceCulture);
            }
        }
        
        public static string EAC_CanNotRunIfFolderReadOnly {
            get {
                return ResourceManager.GetString("EAC_CanNotRunIfFolderReadOnly", resourceCulture);
            }
        }
        
        public static string EconomicOverlayDisplay {
            get {
                return ResourceManager.GetString("EconomicOverlayDisplay", resourceCulture);
            }
        }
        
        public static string EconomicOverlayDisplay_Tooltip {
            get {
                return ResourceManager.GetString("EconomicOverlayDisplay_Tooltip", resourceCulture);
            }
        }
        
        public static string EconomicOverlaySettings {
            get {
                return ResourceManager.GetString("EconomicOverlaySettings", resourceCulture);
            }
        }
        
        public static string EconomicOverlaySettings_Tooltip {
            get {
                return ResourceManager.GetString("EconomicOverlaySettings_Tooltip", resourceCulture);
            }
        }
        
        public static string EconomicOverlaySettings1 {
            get {
                return ResourceManager.GetString("EconomicOverlaySettings1", resourceCulture);
            }
        }
        
        public static string EconomicsActive {
            get {
                return ResourceManager.GetString("EconomicsActive", resourceCulture);
            }
        }
        
        public static string EditAfterRun {
            get {
                return ResourceManager.GetString("EditAfterRun", resourceCulture);
            }
        }
        
        public static string EditCompoundFileContent {
            get {
                return ResourceManager.GetString("EditCompoundFileContent", resourceCulture);
            }
        }
        
        public static string EDR_AspenRunningMessage {
            get {
                return ResourceManager.GetString("EDR_AspenRunningMessage", resourceCulture);
            }
        }
        
        public static string EDR_ConvertRigorousSize {
            get {
                return ResourceManager.GetString("EDR_ConvertRigorousSize", resourceCulture);
            }
        }
        
        public static string EDR_ConvertRigorousSpecify {
            get {
                return ResourceManager.GetString("EDR_ConvertRigorousSpecify", resourceCulture);
            }
        }
        
        public static string EDR_EndPoint {
            get {
                return ResourceManager.GetString("EDR_EndPoint", resourceCulture);
            }
        }
        
        public static string EDR_EndPointUA {
            get {
                return ResourceManager.GetString("EDR_EndPointUA", resourceCulture);
            }
        }
        
        public static string EDR_FileAccessWarning {
            get {
                return ResourceManager.GetString("EDR_FileAccessWarning", resourceCulture);
            }
        }
        
        public static string EDR_FileNotCompatible {
            get {
                return ResourceManager.GetString("EDR_FileNotCompatible", resourceCulture);
            }
        }
        
        public static string EDR_Revert {
            get {
                return ResourceManager.GetString("EDR_Revert", resourceCulture);
            }
        }
        
        public static string EdrContainerLabel {
            get {
                return ResourceManager.GetString("EdrContainerLabel", resourceCulture);
            }
        }
        
        public static string EDRConvertFailed {
            get {
                return ResourceManager.GetString("EDRConvertFailed", resourceCulture);
            }
        }
        
        public static string EDRConvertHierarchy {
            get {
                return ResourceManager.GetString("EDRConvertHierarchy", resourceCulture);
            }
        }
        
        public static string EDRConvertRevertTitle {
            get {
                return ResourceManager.GetString("EDRConvertRevertTitle", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Browse {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Browse", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Cancel {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Cancel", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Convert {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Convert", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_EDRFile {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_EDRFile", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_ExchangerGeometry_Tooltip {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_ExchangerGeometry_Tooltip", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_KettleReboiler {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_KettleReboiler", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Label {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Label", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_MethodItem1 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_MethodItem1", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_MethodItem2 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_MethodItem2", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_MethodItem3 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_MethodItem3", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_MethodTitle {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_MethodTitle", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_SizeExchanger_Tooltip {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_SizeExchanger_Tooltip", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_TemplateFile {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_TemplateFile", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Thermosyphon {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Thermosyphon", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_Title {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_Title", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_TypeItem1 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_TypeItem1", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_TypeItem2 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_TypeItem2", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_TypeItem3 {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_TypeItem3", resourceCulture);
            }
        }
        
        public static string EdrConvertRigorous_TypeTitle {
            get {
                return ResourceManager.GetString("EdrConvertRigorous_TypeTitle", resourceCulture);
            }
        }
        
        public static string EDRConvertSimple_Revert_Tooltip {
            get {
                return ResourceManager.GetString("EDRConvertSimple_Revert_Tooltip", resourceCulture);
            }
        }
        
        public static string EDRInputKeyGeometry {
            get {
                return ResourceManager.GetString("EDRInputKeyGeometry", resourceCulture);
            }
        }
        
        public static string EDRRevertMessage1 {
            get {
                return ResourceManager.GetString("EDRRevertMessage1", resourceCulture);
            }
        }
        
        public static string EDRRevertMessage2 {
            get {
                return ResourceManager.GetString("EDRRevertMessage2", resourceCulture);
            }
        }
        
        public static string EDRRevertMessage3 {
            get {
                return ResourceManager.GetString("EDRRevertMessage3", resourceCulture);
            }
        }
        
        public static string EDRSelectConvMethod {
            get {
                return ResourceManager.GetString("EDRSelectConvMethod", resourceCulture);
            }
        }
        
        public static string EDRSelectExchangerType {
            get {
                return ResourceManager.GetString("EDRSelectExchangerType", resourceCulture);
            }
        }
        
        public static string EDRSimpleType {
            get {
                return ResourceManager.GetString("EDRSimpleType", resourceCulture);
            }
        }
        
        public static string EDRSizeExchanger {
            get {
                return ResourceManager.GetString("EDRSizeExchanger", resourceCulture);
            }
        }
        
        public static string EDRSizeExchanger_Tooltip {
            get {
                return ResourceManager.GetString("EDRSizeExchanger_Tooltip", resourceCulture);
            }
        }
        
        public static string EDRSizeExchangerGeometry_Tooltip {
            get {
                return ResourceManager.GetString("EDRSizeExchangerGeometry_Tooltip", resourceCulture);
            }
        }
        
        public static string EDRSpecifyExchangerGeometry {
            get {
                return ResourceManager.GetString("EDRSpecifyExchangerGeometry", resourceCulture);
            }
        }
        
        public static string EDRTemplateFile {
            get {
                return ResourceManager.GetString("EDRTemplateFile", resourceCulture);
            }
        }
        
        public static string EE_IsBusy {
            get {
                return ResourceManager.GetString("EE_IsBusy", resourceCulture);
            }
        }
        
        public static string EEDashboard_PartialCosting {
            get {
                return ResourceManager.GetString("EEDashboard_PartialCosting", resourceCulture);
            }
        }
        
        public static string EEDashboard_PartialCostingCompleted {
            get {
                return ResourceManager.GetString("EEDashboard_PartialCostingCompleted", resourceCulture);
            }
        }
        
        public static string EEDashboard_RunningSimulation {
            get {
                return ResourceManager.GetString("EEDashboard_RunningSimulation", resourceCulture);
            }
        }
        
        public static string EEDashboard_SettingUp {
            get {
                return ResourceManager.GetString("EEDashboard_SettingUp", resourceCulture);
            }
        }
        
        public static string EENotInstalled {
            get {
                return ResourceManager.GetString("EENotInstalled", resourceCulture);
            }
        }
        
        public static string Eflash_MMFHeader0 {
            get {
                return ResourceManager.GetString("Eflash_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Eflash1_MMF_Content0 {
            get {
                return ResourceManager.GetString("Eflash1_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Eflash1_MMF_Content1 {
            get {
                return ResourceManager.GetString("Eflash1_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Eflash1_MMF_Content2 {
            get {
                return ResourceManager.GetString("Eflash1_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Eflash1_MMFHeader0 {
            get {
                return ResourceManager.GetString("Eflash1_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Eflash2_1 {
            get {
                return ResourceManager.GetString("Eflash2_1", resourceCulture);
            }
        }
        
        public static string Eflash2_MMF_Content0 {
            get {
                return ResourceManager.GetString("Eflash2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Eflash2_MMF_Content1 {
            get {
                return ResourceManager.GetString("Eflash2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Eflash2_MMF_Content2 {
            get {
                return ResourceManager.GetString("Eflash2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string Eflash2_MMF_Content3 {
            get {
                return ResourceManager.GetString("Eflash2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string Eflash2_MMFHeader0 {
            get {
                return ResourceManager.GetString("Eflash2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string Eflash3_1 {
            get {
                return ResourceManager.GetString("Eflash3_1", resourceCulture);
            }
        }
        
        public static string Eflash3_MMF_Content0 {
            get {
                return ResourceManager.GetString("Eflash3_MMF_Content0", resourceCulture);
            }
        }
        
        public static string Eflash3_MMF_Content1 {
            get {
                return ResourceManager.GetString("Eflash3_MMF_Content1", resourceCulture);
            }
        }
        
        public static string Eflash3_MMFHeader0 {
            get {
                return ResourceManager.GetString("Eflash3_MMFHeader0", resourceCulture);
            }
        }
        
        public static string EflashTab_MMFHeader0 {
            get {
                return ResourceManager.GetString("EflashTab_MMFHeader0", resourceCulture);
            }
        }
        
        public static string EflashTab_MMFHeader1 {
            get {
                return ResourceManager.GetString("EflashTab_MMFHeader1", resourceCulture);
            }
        }
        
        public static string EflashTab_MMFHeader2 {
            get {
                return ResourceManager.GetString("EflashTab_MMFHeader2", resourceCulture);
            }
        }
        
        public static string EflashTab_MMFHeader3 {
            get {
                return ResourceManager.GetString("EflashTab_MMFHeader3", resourceCulture);
            }
        }
        
        public static string EflashTab_MMFHeader4 {
            get {
                return ResourceManager.GetString("EflashTab_MMFHeader4", resourceCulture);
            }
        }
        
        public static string EnablePropReport {
            get {
                return ResourceManager.GetString("EnablePropReport", resourceCulture);
            }
        }
        
        public static string EnergyAnalysis_forbiddenAddScenario {
            get {
                return ResourceManager.GetString("EnergyAnalysis_forbiddenAddScenario", resourceCulture);
            }
        }
        
        public static string EnergyAnalysis_NoWritePermission {
            get {
                return ResourceManager.GetString("EnergyAnalysis_NoWritePermission", resourceCulture);
            }
        }
        
        public static string EnergyAnalysisHome {
            get {
                return ResourceManager.GetString("EnergyAnalysisHome", resourceCulture);
            }
        }
        
        public static string EnergyAnalyzerDetails {
            get {
                return ResourceManager.GetString("EnergyAnalyzerDetails", resourceCulture);
            }
        }
        
        public static string EnergyAnalyzerDetailsTip {
            get {
                return ResourceManager.GetString("EnergyAnalyzerDetailsTip", resourceCulture);
            }
        }
        
        public static string EnergyAnalyzerMessage {
            get {
                return ResourceManager.GetString("EnergyAnalyzerMessage", resourceCulture);
            }
        }
        
        public static string ENGINE_RESTART {
            get {
                return ResourceManager.GetString("ENGINE_RESTART", resourceCulture);
            }
        }
    }
}
