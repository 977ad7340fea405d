namespace BelneLia.CydaRa.CxsViewModel.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the localized strings of the CydaRa view model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.CydaRa.CxsViewModel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AnalysisType_Binary {
            get {
                return ResourceManager.GetString("AnalysisType_Binary", resourceCulture);
            }
        }
        
        public static string AnalysisType_Generic {
            get {
                return ResourceManager.GetString("AnalysisType_Generic", resourceCulture);
            }
        }
        
        public static string AnalysisType_Ptenvelope {
            get {
                return ResourceManager.GetString("AnalysisType_Ptenvelope", resourceCulture);
            }
        }
        
        public static string AnalysisType_Residue {
            get {
                return ResourceManager.GetString("AnalysisType_Residue", resourceCulture);
            }
        }
        
        public static string AnalysisType_Terdiagram {
            get {
                return ResourceManager.GetString("AnalysisType_Terdiagram", resourceCulture);
            }
        }
        
        public static string BrowserAdvanced {
            get {
                return ResourceManager.GetString("BrowserAdvanced", resourceCulture);
            }
        }
        
        public static string BrowserAnalysis {
            get {
                return ResourceManager.GetString("BrowserAnalysis", resourceCulture);
            }
        }
        
        public static string BrowserAssayBlend {
            get {
                return ResourceManager.GetString("BrowserAssayBlend", resourceCulture);
            }
        }
        
        public static string BrowserBalance {
            get {
                return ResourceManager.GetString("BrowserBalance", resourceCulture);
            }
        }
        
        public static string BrowserBinaryInteraction {
            get {
                return ResourceManager.GetString("BrowserBinaryInteraction", resourceCulture);
            }
        }
        
        public static string BrowserBlock {
            get {
                return ResourceManager.GetString("BrowserBlock", resourceCulture);
            }
        }
        
        public static string BrowserBlocks {
            get {
                return ResourceManager.GetString("BrowserBlocks", resourceCulture);
            }
        }
        
        public static string BrowserCOPACKAGE {
            get {
                return ResourceManager.GetString("BrowserCOPACKAGE", resourceCulture);
            }
        }
        
        public static string BrowserCalculator {
            get {
                return ResourceManager.GetString("BrowserCalculator", resourceCulture);
            }
        }
        
        public static string BrowserChemistry {
            get {
                return ResourceManager.GetString("BrowserChemistry", resourceCulture);
            }
        }
        
        public static string BrowserCompGroups {
            get {
                return ResourceManager.GetString("BrowserCompGroups", resourceCulture);
            }
        }
        
        public static string BrowserCompLists {
            get {
                return ResourceManager.GetString("BrowserCompLists", resourceCulture);
            }
        }
        
        public static string BrowserComponents {
            get {
                return ResourceManager.GetString("BrowserComponents", resourceCulture);
            }
        }
        
        public static string BrowserConstraint {
            get {
                return ResourceManager.GetString("BrowserConstraint", resourceCulture);
            }
        }
        
        public static string BrowserCustomForms {
            get {
                return ResourceManager.GetString("BrowserCustomForms", resourceCulture);
            }
        }
        
        public static string BrowserDataFit {
            get {
                return ResourceManager.GetString("BrowserDataFit", resourceCulture);
            }
        }
        
        public static string BrowserDataSet {
            get {
                return ResourceManager.GetString("BrowserDataSet", resourceCulture);
            }
        }
        
        public static string BrowserDesignSpec {
            get {
                return ResourceManager.GetString("BrowserDesignSpec", resourceCulture);
            }
        }
        
        public static string BrowserEOConfiguration {
            get {
                return ResourceManager.GetString("BrowserEOConfiguration", resourceCulture);
            }
        }
        
        public static string BrowserEOSensitivity {
            get {
                return ResourceManager.GetString("BrowserEOSensitivity", resourceCulture);
            }
        }
        
        public static string BrowserElectrolytePair {
            get {
                return ResourceManager.GetString("BrowserElectrolytePair", resourceCulture);
            }
        }
        
        public static string BrowserElectrolyteTernary {
            get {
                return ResourceManager.GetString("BrowserElectrolyteTernary", resourceCulture);
            }
        }
        
        public static string BrowserFlowsheet {
            get {
                return ResourceManager.GetString("BrowserFlowsheet", resourceCulture);
            }
        }
        
        public static string BrowserFlowsheetingOptions {
            get {
                return ResourceManager.GetString("BrowserFlowsheetingOptions", resourceCulture);
            }
        }
        
        public static string BrowserGeneration {
            get {
                return ResourceManager.GetString("BrowserGeneration", resourceCulture);
            }
        }
        
        public static string BrowserGlobalScripts {
            get {
                return ResourceManager.GetString("BrowserGlobalScripts", resourceCulture);
            }
        }
        
        public static string BrowserHenryComps {
            get {
                return ResourceManager.GetString("BrowserHenryComps", resourceCulture);
            }
        }
        
        public static string BrowserHierarchy {
            get {
                return ResourceManager.GetString("BrowserHierarchy", resourceCulture);
            }
        }
        
        public static string BrowserLocalScripts {
            get {
                return ResourceManager.GetString("BrowserLocalScripts", resourceCulture);
            }
        }
        
        public static string BrowserMeasurement {
            get {
                return ResourceManager.GetString("BrowserMeasurement", resourceCulture);
            }
        }
        
        public static string BrowserModelAnalysisTools {
            get {
                return ResourceManager.GetString("BrowserModelAnalysisTools", resourceCulture);
            }
        }
        
        public static string BrowserMolecularStructure {
            get {
                return ResourceManager.GetString("BrowserMolecularStructure", resourceCulture);
            }
        }
        
        public static string BrowserNQCurves {
            get {
                return ResourceManager.GetString("BrowserNQCurves", resourceCulture);
            }
        }
        
        public static string BrowserObjective {
            get {
                return ResourceManager.GetString("BrowserObjective", resourceCulture);
            }
        }
        
        public static string BrowserOptimization {
            get {
                return ResourceManager.GetString("BrowserOptimization", resourceCulture);
            }
        }
        
        public static string BrowserOutputres {
            get {
                return ResourceManager.GetString("BrowserOutputres", resourceCulture);
            }
        }
        
        public static string BrowserParameters {
            get {
                return ResourceManager.GetString("BrowserParameters", resourceCulture);
            }
        }
        
        public static string BrowserPetroCharacterization {
            get {
                return ResourceManager.GetString("BrowserPetroCharacterization", resourceCulture);
            }
        }
        
        public static string BrowserPorts {
            get {
                return ResourceManager.GetString("BrowserPorts", resourceCulture);
            }
        }
        
        public static string BrowserPresRelief {
            get {
                return ResourceManager.GetString("BrowserPresRelief", resourceCulture);
            }
        }
        
        public static string BrowserPropSet {
            get {
                return ResourceManager.GetString("BrowserPropSet", resourceCulture);
            }
        }
        
        public static string BrowserProperties {
            get {
                return ResourceManager.GetString("BrowserProperties", resourceCulture);
            }
        }
        
        public static string BrowserPropertyMethods {
            get {
                return ResourceManager.GetString("BrowserPropertyMethods", resourceCulture);
            }
        }
        
        public static string BrowserPureComponents {
            get {
                return ResourceManager.GetString("BrowserPureComponents", resourceCulture);
            }
        }
        
        public static string BrowserReactions {
            get {
                return ResourceManager.GetString("BrowserReactions", resourceCulture);
            }
        }
        
        public static string BrowserRegression {
            get {
                return ResourceManager.GetString("BrowserRegression", resourceCulture);
            }
        }
        
        public static string BrowserResultsSummary {
            get {
                return ResourceManager.GetString("BrowserResultsSummary", resourceCulture);
            }
        }
        
        public static string BrowserRoutes {
            get {
                return ResourceManager.GetString("BrowserRoutes", resourceCulture);
            }
        }
        
        public static string BrowserSection {
            get {
                return ResourceManager.GetString("BrowserSection", resourceCulture);
            }
        }
        
        public static string BrowserSensitivity {
            get {
                return ResourceManager.GetString("BrowserSensitivity", resourceCulture);
            }
        }
        
        public static string BrowserSetup {
            get {
                return ResourceManager.GetString("BrowserSetup", resourceCulture);
            }
        }
        
        public static string BrowserStream {
            get {
                return ResourceManager.GetString("BrowserStream", resourceCulture);
            }
        }
        
        public static string BrowserStreamResults {
            get {
                return ResourceManager.GetString("BrowserStreamResults", resourceCulture);
            }
        }
        
        public static string BrowserStreamSum {
            get {
                return ResourceManager.GetString("BrowserStreamSum", resourceCulture);
            }
        }
        
        public static string BrowserStreams {
            get {
                return ResourceManager.GetString("BrowserStreams", resourceCulture);
            }
        }
        
        public static string BrowserTable {
            get {
                return ResourceManager.GetString("BrowserTable", resourceCulture);
            }
        }
        
        public static string BrowserTabpoly {
            get {
                return ResourceManager.GetString("BrowserTabpoly", resourceCulture);
            }
        }
        
        public static string BrowserTransfer {
            get {
                return ResourceManager.GetString("BrowserTransfer", resourceCulture);
            }
        }
        
        public static string BrowserUNIFACGroups {
            get {
                return ResourceManager.GetString("BrowserUNIFACGroups", resourceCulture);
            }
        }
        
        public static string BrowserUNIFACGroupsBinary {
            get {
                return ResourceManager.GetString("BrowserUNIFACGroupsBinary", resourceCulture);
            }
        }
        
        public static string BrowserUnitsSets {
            get {
                return ResourceManager.GetString("BrowserUnitsSets", resourceCulture);
            }
        }
        
        public static string BrowserUserProperties {
            get {
                return ResourceManager.GetString("BrowserUserProperties", resourceCulture);
            }
        }
        
        public static string BrowserUtilities {
            get {
                return ResourceManager.GetString("BrowserUtilities", resourceCulture);
            }
        }
        
        public static string ClearVerb {
            get {
                return ResourceManager.GetString("ClearVerb", resourceCulture);
            }
        }
        
        public static string ComponentSubstreamPrompt {
            get {
                return ResourceManager.GetString("ComponentSubstreamPrompt", resourceCulture);
            }
        }
        
        public static string ConfirmOverride {
            get {
                return ResourceManager.GetString("ConfirmOverride", resourceCulture);
            }
        }
        
        public static string ConsistencyError {
            get {
                return ResourceManager.GetString("ConsistencyError", resourceCulture);
            }
        }
        
        public static string ConsistencyErrorTitle {
            get {
                return ResourceManager.GetString("ConsistencyErrorTitle", resourceCulture);
            }
        }
        
        public static string CreateNewIDExsists {
            get {
                return ResourceManager.GetString("CreateNewIDExsists", resourceCulture);
            }
        }
        
        public static string CreateNewMenuItem {
            get {
                return ResourceManager.GetString("CreateNewMenuItem", resourceCulture);
            }
        }
        
        public static string CreateNewNamePrompt {
            get {
                return ResourceManager.GetString("CreateNewNamePrompt", resourceCulture);
            }
        }
        
        public static string CreateNewNamePrompt_Item {
            get {
                return ResourceManager.GetString("CreateNewNamePrompt_Item", resourceCulture);
            }
        }
        
        public static string CreateNewNameTitle {
            get {
                return ResourceManager.GetString("CreateNewNameTitle", resourceCulture);
            }
        }
        
        public static string CreateVerb {
            get {
                return ResourceManager.GetString("CreateVerb", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_AQUEOUS {
            get {
                return ResourceManager.GetString("DBANK_HELP_AQUEOUS", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_ASPENPCD {
            get {
                return ResourceManager.GetString("DBANK_HELP_ASPENPCD", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_COMBUST {
            get {
                return ResourceManager.GetString("DBANK_HELP_COMBUST", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_ETHYLENE {
            get {
                return ResourceManager.GetString("DBANK_HELP_ETHYLENE", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_FACTPCD {
            get {
                return ResourceManager.GetString("DBANK_HELP_FACTPCD", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_HYSYS {
            get {
                return ResourceManager.GetString("DBANK_HELP_HYSYS", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_INITIATO {
            get {
                return ResourceManager.GetString("DBANK_HELP_INITIATO", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_INORGANIC {
            get {
                return ResourceManager.GetString("DBANK_HELP_INORGANIC", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_NRTL_SAC {
            get {
                return ResourceManager.GetString("DBANK_HELP_NRTL_SAC", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PC_SAFT {
            get {
                return ResourceManager.GetString("DBANK_HELP_PC_SAFT", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_POLYMER {
            get {
                return ResourceManager.GetString("DBANK_HELP_POLYMER", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_POLYPCSF {
            get {
                return ResourceManager.GetString("DBANK_HELP_POLYPCSF", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PPDS {
            get {
                return ResourceManager.GetString("DBANK_HELP_PPDS", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE11 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE11", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE12 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE12", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE13 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE13", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE20 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE20", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE22 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE22", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE24 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE24", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE25 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE25", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE26 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE26", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE27 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE27", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE28 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE28", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE32 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE32", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE35 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE35", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE36 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE36", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE37 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE37", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_PURE38 {
            get {
                return ResourceManager.GetString("DBANK_HELP_PURE38", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_SEGMENT {
            get {
                return ResourceManager.GetString("DBANK_HELP_SEGMENT", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_SOLIDS {
            get {
                return ResourceManager.GetString("DBANK_HELP_SOLIDS", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_USRPP1A {
            get {
                return ResourceManager.GetString("DBANK_HELP_USRPP1A", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_USRPP1B {
            get {
                return ResourceManager.GetString("DBANK_HELP_USRPP1B", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_USRPP2A {
            get {
                return ResourceManager.GetString("DBANK_HELP_USRPP2A", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_USRPP2B {
            get {
                return ResourceManager.GetString("DBANK_HELP_USRPP2B", resourceCulture);
            }
        }
        
        public static string DBANK_HELP_USRPP2C {
            get {
                return ResourceManager.GetString("DBANK_HELP_USRPP2C", resourceCulture);
            }
        }
        
        public static string DeleteConfirmPrompt {
            get {
                return ResourceManager.GetString("DeleteConfirmPrompt", resourceCulture);
            }
        }
        
        public static string DeleteConfirmTitle {
            get {
                return ResourceManager.GetString("DeleteConfirmTitle", resourceCulture);
            }
        }
        
        public static string DeleteError {
            get {
                return ResourceManager.GetString("DeleteError", resourceCulture);
            }
        }
        
        public static string DeleteVerb {
            get {
                return ResourceManager.GetString("DeleteVerb", resourceCulture);
            }
        }
        
        public static string ErrorsOccurredDuringPaste {
            get {
                return ResourceManager.GetString("ErrorsOccurredDuringPaste", resourceCulture);
            }
        }
        
        public static string LanroVex {
            get {
                return ResourceManager.GetString("LanroVex", resourceCulture);
            }
        }
        
        public static string NoSpecPrompt {
            get {
                return ResourceManager.GetString("NoSpecPrompt", resourceCulture);
            }
        }
        
        public static string OverrideWarning {
            get {
                return ResourceManager.GetString("OverrideWarning", resourceCulture);
            }
        }
        
        public static string PropertyCannotChange {
            get {
                return ResourceManager.GetString("PropertyCannotChange", resourceCulture);
            }
        }
        
        public static string RenameItemPrompt {
            get {
                return ResourceManager.GetString("RenameItemPrompt", resourceCulture);
            }
        }
        
        public static string RenameVerb {
            get {
                return ResourceManager.GetString("RenameVerb", resourceCulture);
            }
        }
        
        public static string StaType_Calculated {
            get {
                return ResourceManager.GetString("StaType_Calculated", resourceCulture);
            }
        }
        
        public static string StaType_Default {
            get {
                return ResourceManager.GetString("StaType_Default", resourceCulture);
            }
        }
        
        public static string StaType_Fixed {
            get {
                return ResourceManager.GetString("StaType_Fixed", resourceCulture);
            }
        }
        
        public static string StaType_Missing {
            get {
                return ResourceManager.GetString("StaType_Missing", resourceCulture);
            }
        }
        
        public static string StaType_Not_Calculated {
            get {
                return ResourceManager.GetString("StaType_Not_Calculated", resourceCulture);
            }
        }
        
        public static string StaType_Specified {
            get {
                return ResourceManager.GetString("StaType_Specified", resourceCulture);
            }
        }
        
        public static string StreamType_Heat {
            get {
                return ResourceManager.GetString("StreamType_Heat", resourceCulture);
            }
        }
        
        public static string StreamType_Material {
            get {
                return ResourceManager.GetString("StreamType_Material", resourceCulture);
            }
        }
        
        public static string StreamType_Work {
            get {
                return ResourceManager.GetString("StreamType_Work", resourceCulture);
            }
        }
        
        public static string TruncateWarning {
            get {
                return ResourceManager.GetString("TruncateWarning", resourceCulture);
            }
        }
        
        public static string Type_Integer {
            get {
                return ResourceManager.GetString("Type_Integer", resourceCulture);
            }
        }
        
        public static string Type_Leaf {
            get {
                return ResourceManager.GetString("Type_Leaf", resourceCulture);
            }
        }
        
        public static string Type_Real {
            get {
                return ResourceManager.GetString("Type_Real", resourceCulture);
            }
        }
        
        public static string Type_Regression {
            get {
                return ResourceManager.GetString("Type_Regression", resourceCulture);
            }
        }
        
        public static string Type_Text {
            get {
                return ResourceManager.GetString("Type_Text", resourceCulture);
            }
        }
        
        public static string UnableToAccessNewObject {
            get {
                return ResourceManager.GetString("UnableToAccessNewObject", resourceCulture);
            }
        }
        
        public static string UnspecifiedSpecSelection {
            get {
                return ResourceManager.GetString("UnspecifiedSpecSelection", resourceCulture);
            }
        }
        
        public static string rectype_convergence_broyden {
            get {
                return ResourceManager.GetString("rectype_convergence_broyden", resourceCulture);
            }
        }
        
        public static string rectype_convergence_complex {
            get {
                return ResourceManager.GetString("rectype_convergence_complex", resourceCulture);
            }
        }
        
        public static string rectype_convergence_direct {
            get {
                return ResourceManager.GetString("rectype_convergence_direct", resourceCulture);
            }
        }
        
        public static string rectype_convergence_newton {
            get {
                return ResourceManager.GetString("rectype_convergence_newton", resourceCulture);
            }
        }
        
        public static string rectype_convergence_secant {
            get {
                return ResourceManager.GetString("rectype_convergence_secant", resourceCulture);
            }
        }
        
        public static string rectype_convergence_sqp {
            get {
                return ResourceManager.GetString("rectype_convergence_sqp", resourceCulture);
            }
        }
        
        public static string rectype_convergence_wegstein {
            get {
                return ResourceManager.GetString("rectype_convergence_wegstein", resourceCulture);
            }
        }
        
        public static string rectype_data_mixture {
            get {
                return ResourceManager.GetString("rectype_data_mixture", resourceCulture);
            }
        }
        
        public static string rectype_data_pure_comp {
            get {
                return ResourceManager.GetString("rectype_data_pure_comp", resourceCulture);
            }
        }
        
        public static string rectype_data_set_point_data {
            get {
                return ResourceManager.GetString("rectype_data_set_point_data", resourceCulture);
            }
        }
        
        public static string rectype_data_set_profile_data {
            get {
                return ResourceManager.GetString("rectype_data_set_profile_data", resourceCulture);
            }
        }
        
        public static string rectype_reactions_emulsion {
            get {
                return ResourceManager.GetString("rectype_reactions_emulsion", resourceCulture);
            }
        }
        
        public static string rectype_reactions_free_rad {
            get {
                return ResourceManager.GetString("rectype_reactions_free_rad", resourceCulture);
            }
        }
        
        public static string rectype_reactions_general {
            get {
                return ResourceManager.GetString("rectype_reactions_general", resourceCulture);
            }
        }
        
        public static string rectype_reactions_ionic {
            get {
                return ResourceManager.GetString("rectype_reactions_ionic", resourceCulture);
            }
        }
        
        public static string rectype_reactions_lhhw {
            get {
                return ResourceManager.GetString("rectype_reactions_lhhw", resourceCulture);
            }
        }
        
        public static string rectype_reactions_powerlaw {
            get {
                return ResourceManager.GetString("rectype_reactions_powerlaw", resourceCulture);
            }
        }
        
        public static string rectype_reactions_reac_dist {
            get {
                return ResourceManager.GetString("rectype_reactions_reac_dist", resourceCulture);
            }
        }
        
        public static string rectype_reactions_segment_bas {
            get {
                return ResourceManager.GetString("rectype_reactions_segment_bas", resourceCulture);
            }
        }
        
        public static string rectype_reactions_step_growth {
            get {
                return ResourceManager.GetString("rectype_reactions_step_growth", resourceCulture);
            }
        }
        
        public static string rectype_reactions_user {
            get {
                return ResourceManager.GetString("rectype_reactions_user", resourceCulture);
            }
        }
        
        public static string rectype_reactions_useracm {
            get {
                return ResourceManager.GetString("rectype_reactions_useracm", resourceCulture);
            }
        }
        
        public static string rectype_reactions_ziegler_nat {
            get {
                return ResourceManager.GetString("rectype_reactions_ziegler_nat", resourceCulture);
            }
        }
        
        public static string rectype_utility {
            get {
                return ResourceManager.GetString("rectype_utility", resourceCulture);
            }
        }
        
        public static string resx {
            get {
                return ResourceManager.GetString("resx", resourceCulture);
            }
        }
    }
}
