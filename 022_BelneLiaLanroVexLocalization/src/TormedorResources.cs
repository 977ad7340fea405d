/*
 * Exposes localized interface text as static, read-only string properties on the partial class
 * TormedorResources. Each getter passes a fixed key, spelled exactly as its property name,
 * together with resourceCulture to ResourceManager.GetString and returns the result. Nothing is
 * cached in these members, so every read performs a fresh lookup. Whatever culture resourceCulture
 * holds at that moment therefore decides the text that comes back. The getters take no arguments,
 * share only ResourceManager and resourceCulture, and need no particular order of calls.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        /// The key literal and the property name are separate pieces of text that happen to match.
        /// Renaming the property alone leaves the lookup unchanged, while editing only the literal
        /// points the getter at a different resource entry.
        /// </summary>
        public static string BatchInteractive_Caption {
            get {
                return ResourceManager.GetString("BatchInteractive_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// This getter and the one that follows form a header and content pair under the same
        /// BatchInteractive prefix, but each one reads its own key. A consumer that shows both
        /// texts makes two independent lookups, and a culture switch between those two reads could
        /// mix languages.
        /// </summary>
        public static string BatchInteractiveTip_Content {
            get {
                return ResourceManager.GetString("BatchInteractiveTip_Content", resourceCulture);
            }
        }

        public static string BatchInteractiveTip_Header {
            get {
                return ResourceManager.GetString("BatchInteractiveTip_Header", resourceCulture);
            }
        }

        /// <summary>
        /// These three keys join their words with no underscores, unlike the BatchInteractive
        /// entries above. The lookup text must match the stored entry name exactly as written here,
        /// so neither naming style can be normalized to the other on just one side.
        /// </summary>
        public static string BatchOptionsCaption {
            get {
                return ResourceManager.GetString("BatchOptionsCaption", resourceCulture);
            }
        }

        public static string BatchOptionsTipContent {
            get {
                return ResourceManager.GetString("BatchOptionsTipContent", resourceCulture);
            }
        }

        public static string BatchOptionsTipHeader {
            get {
                return ResourceManager.GetString("BatchOptionsTipHeader", resourceCulture);
            }
        }

        /// <summary>
        /// This is another plain lookup. Any numeric limit or variable count that the message
        /// describes is not applied here, so the string carries no formatting and no arguments from
        /// this getter.
        /// </summary>
        public static string BatchopVarGroup_TooManyVars {
            get {
                return ResourceManager.GetString("BatchopVarGroup_TooManyVars", resourceCulture);
            }
        }

        /// <summary>
        /// This getter and the next one supply the message and title for the same dialog through
        /// two separate lookups. If the two texts must always match in language, read both before
        /// anything can change resourceCulture.
        /// </summary>
        public static string BatchProcessDataLossDialogMessage {
            get {
                return ResourceManager.GetString("BatchProcessDataLossDialogMessage", resourceCulture);
            }
        }

        public static string BatchProcessDataLossDialogTitle {
            get {
                return ResourceManager.GetString("BatchProcessDataLossDialogTitle", resourceCulture);
            }
        }

        public static string BatchProcessTip_Content {
            get {
                return ResourceManager.GetString("BatchProcessTip_Content", resourceCulture);
            }
        }

        public static string BatchProcessTip_Header {
            get {
                return ResourceManager.GetString("BatchProcessTip_Header", resourceCulture);
            }
        }

        /// <summary>
        /// These four context-menu captions share one prefix, and each one resolves on its own.
        /// Adding a new menu entry means adding both a resource entry and a getter whose literal
        /// matches that entry.
        /// </summary>
        public static string BatchSep_InputControl_ContextMenu_Clear {
            get {
                return ResourceManager.GetString("BatchSep_InputControl_ContextMenu_Clear", resourceCulture);
            }
        }

        public static string BatchSep_InputControl_ContextMenu_Copy {
            get {
                return ResourceManager.GetString("BatchSep_InputControl_ContextMenu_Copy", resourceCulture);
            }
        }

        public static string BatchSep_InputControl_ContextMenu_Cut {
            get {
                return ResourceManager.GetString("BatchSep_InputControl_ContextMenu_Cut", resourceCulture);
            }
        }

        public static string BatchSep_InputControl_ContextMenu_Paste {
            get {
                return ResourceManager.GetString("BatchSep_InputControl_ContextMenu_Paste", resourceCulture);
            }
        }

        /// <summary>
        /// The three pot-control labels below are read the same way. The key literal is used
        /// exactly as shown, including its spelling, so the resource entry must be named
        /// identically for the lookup to find it.
        /// </summary>
        public static string BatchSep_PotControl_DishRadius {
            get {
                return ResourceManager.GetString("BatchSep_PotControl_DishRadius", resourceCulture);
            }
        }

        public static string BatchSep_PotControl_KnuckeRadius {
            get {
                return ResourceManager.GetString("BatchSep_PotControl_KnuckeRadius", resourceCulture);
            }
        }

        public static string BatchSep_PotControl_xDiameter {
            get {
                return ResourceManager.GetString("BatchSep_PotControl_xDiameter", resourceCulture);
            }
        }

        /// <summary>
        /// The flowsheet tooltips that follow are one lookup per item. Each literal ends in
        /// _Tooltip except CurrentOperatingStep, so any code that builds these key names by pattern
        /// must not assume the suffix for that entry.
        /// </summary>
        public static string BatchSepFlowsheet_Coils_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Coils_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Column_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Column_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Condenser_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Condenser_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Condenser2_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Condenser2_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Controller_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Controller_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_CurrentOperatingStep {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_CurrentOperatingStep", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_HX_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_HX_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Jacket_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Jacket_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Pot_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Pot_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_Receiver_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_Receiver_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_RefluxDrum_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_RefluxDrum_Tooltip", resourceCulture);
            }
        }

        public static string BatchSepFlowsheet_RefluxSplitter_Tooltip {
            get {
                return ResourceManager.GetString("BatchSepFlowsheet_RefluxSplitter_Tooltip", resourceCulture);
            }
        }

        /// <summary>
        /// This is another caption, tip content and tip header trio in the same joined-word style
        /// as BatchOptions. Each of the three reads its own key independently.
        /// </summary>
        public static string BatchUnitProceduresCaption {
            get {
                return ResourceManager.GetString("BatchUnitProceduresCaption", resourceCulture);
            }
        }

        public static string BatchUnitProceduresTipContent {
            get {
                return ResourceManager.GetString("BatchUnitProceduresTipContent", resourceCulture);
            }
        }

        public static string BatchUnitProceduresTipHeader {
            get {
                return ResourceManager.GetString("BatchUnitProceduresTipHeader", resourceCulture);
            }
        }

        /// <summary>
        /// This key uses underscores between lower-case words. The literal still has to equal the
        /// resource entry name character for character.
        /// </summary>
        public static string Binary_experimental_data_to_be_saved {
            get {
                return ResourceManager.GetString("Binary_experimental_data_to_be_saved", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Blank entries differ only in their final word. Each one is its own resource
        /// entry, so changing one of them does not change the others.
        /// </summary>
        public static string BlankBatchProcess {
            get {
                return ResourceManager.GetString("BlankBatchProcess", resourceCulture);
            }
        }
        
        public static string BlankCase {
            get {
                return ResourceManager.GetString("BlankCase", resourceCulture);
            }
        }
        
        public static string BlankSimulation {
            get {
                return ResourceManager.GetString("BlankSimulation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare key Browser is separate from every key that begins with Browser. Changing this
        /// entry does not alter any of the prefixed keys below.
        /// </summary>
        public static string Browser {
            get {
                return ResourceManager.GetString("Browser", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Browser_BatchOptions keys use an underscore after Browser, while most keys below
        /// append the next word directly, as in BrowserAddInput. The two groups are therefore
        /// different key spaces.
        /// </summary>
        public static string Browser_BatchOptions {
            get {
                return ResourceManager.GetString("Browser_BatchOptions", resourceCulture);
            }
        }
        
        public static string Browser_BatchOptions_EquationBased {
            get {
                return ResourceManager.GetString("Browser_BatchOptions_EquationBased", resourceCulture);
            }
        }
        
        public static string Browser_BatchOptions_SequentialModular {
            get {
                return ResourceManager.GetString("Browser_BatchOptions_SequentialModular", resourceCulture);
            }
        }
        
        public static string Browser_BatchOptions_Setup {
            get {
                return ResourceManager.GetString("Browser_BatchOptions_Setup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal is reproduced exactly as written, including its letter sequence. A
        /// resource entry named slightly differently would not be the one this getter reads.
        /// </summary>
        public static string BrowserAddhInput {
            get {
                return ResourceManager.GetString("BrowserAddhInput", resourceCulture);
            }
        }
        
        public static string BrowserAddInput {
            get {
                return ResourceManager.GetString("BrowserAddInput", resourceCulture);
            }
        }
        
        public static string BrowserAdvanced {
            get {
                return ResourceManager.GetString("BrowserAdvanced", resourceCulture);
            }
        }
        
        public static string BrowserAdvancedNCProps {
            get {
                return ResourceManager.GetString("BrowserAdvancedNCProps", resourceCulture);
            }
        }
        
        public static string BrowserAliases {
            get {
                return ResourceManager.GetString("BrowserAliases", resourceCulture);
            }
        }
        
        public static string BrowserAnalOp {
            get {
                return ResourceManager.GetString("BrowserAnalOp", resourceCulture);
            }
        }
        
        public static string BrowserAnalysis {
            get {
                return ResourceManager.GetString("BrowserAnalysis", resourceCulture);
            }
        }
        
        public static string BrowserAssayAnalysis {
            get {
                return ResourceManager.GetString("BrowserAssayAnalysis", resourceCulture);
            }
        }
        
        public static string BrowserAssayBlend {
            get {
                return ResourceManager.GetString("BrowserAssayBlend", resourceCulture);
            }
        }
        
        public static string BrowserAttrComps {
            get {
                return ResourceManager.GetString("BrowserAttrComps", resourceCulture);
            }
        }
        
        public static string BrowserAttributes {
            get {
                return ResourceManager.GetString("BrowserAttributes", resourceCulture);
            }
        }
        
        public static string BrowserAttrScaling {
            get {
                return ResourceManager.GetString("BrowserAttrScaling", resourceCulture);
            }
        }
        
        public static string BrowserBalance {
            get {
                return ResourceManager.GetString("BrowserBalance", resourceCulture);
            }
        }
        
        public static string BrowserBasicData {
            get {
                return ResourceManager.GetString("BrowserBasicData", resourceCulture);
            }
        }
        
        public static string BrowserBatchProcessPlots {
            get {
                return ResourceManager.GetString("BrowserBatchProcessPlots", resourceCulture);
            }
        }
        
        public static string BrowserBatchSepPlots {
            get {
                return ResourceManager.GetString("BrowserBatchSepPlots", resourceCulture);
            }
        }
        
        public static string BrowserBinaryInteraction {
            get {
                return ResourceManager.GetString("BrowserBinaryInteraction", resourceCulture);
            }
        }
        
        public static string BrowserBlockOptions {
            get {
                return ResourceManager.GetString("BrowserBlockOptions", resourceCulture);
            }
        }
        
        public static string BrowserBlocks {
            get {
                return ResourceManager.GetString("BrowserBlocks", resourceCulture);
            }
        }
        
        public static string BrowserCalculationMethods {
            get {
                return ResourceManager.GetString("BrowserCalculationMethods", resourceCulture);
            }
        }
        
        public static string BrowserCalculationOptions {
            get {
                return ResourceManager.GetString("BrowserCalculationOptions", resourceCulture);
            }
        }
        
        public static string BrowserCalculator {
            get {
                return ResourceManager.GetString("BrowserCalculator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several keys in this file mix upper-case runs, as here and in BrowserCOPACKAGE further
        /// down. This literal is passed exactly as written, so the stored entry name must use the
        /// same casing.
        /// </summary>
        public static string BrowserCAPEOPENPackages {
            get {
                return ResourceManager.GetString("BrowserCAPEOPENPackages", resourceCulture);
            }
        }
        
        public static string BrowserCapitalCostSummary {
            get {
                return ResourceManager.GetString("BrowserCapitalCostSummary", resourceCulture);
            }
        }
        
        public static string BrowserCharacterization {
            get {
                return ResourceManager.GetString("BrowserCharacterization", resourceCulture);
            }
        }
        
        public static string BrowserChemistry {
            get {
                return ResourceManager.GetString("BrowserChemistry", resourceCulture);
            }
        }
        
        public static string BrowserChild {
            get {
                return ResourceManager.GetString("BrowserChild", resourceCulture);
            }
        }
        
        public static string BrowserCO2EmissionSummary {
            get {
                return ResourceManager.GetString("BrowserCO2EmissionSummary", resourceCulture);
            }
        }
        
        public static string BrowserColdHCurves {
            get {
                return ResourceManager.GetString("BrowserColdHCurves", resourceCulture);
            }
        }
        
        public static string BrowserColumnInternals {
            get {
                return ResourceManager.GetString("BrowserColumnInternals", resourceCulture);
            }
        }
        
        public static string BrowserColumnRating {
            get {
                return ResourceManager.GetString("BrowserColumnRating", resourceCulture);
            }
        }
        
        public static string BrowserColumns {
            get {
                return ResourceManager.GetString("BrowserColumns", resourceCulture);
            }
        }
        
        public static string BrowserCompare {
            get {
                return ResourceManager.GetString("BrowserCompare", resourceCulture);
            }
        }
        
        public static string BrowserCompareResults {
            get {
                return ResourceManager.GetString("BrowserCompareResults", resourceCulture);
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
        
        public static string BrowserComponentGrouping {
            get {
                return ResourceManager.GetString("BrowserComponentGrouping", resourceCulture);
            }
        }
        
        public static string BrowserComponents {
            get {
                return ResourceManager.GetString("BrowserComponents", resourceCulture);
            }
        }
        
        public static string BrowserCondenserHcurves {
            get {
                return ResourceManager.GetString("BrowserCondenserHcurves", resourceCulture);
            }
        }
        
        public static string BrowserConfiguration {
            get {
                return ResourceManager.GetString("BrowserConfiguration", resourceCulture);
            }
        }
        
        public static string BrowserConnection {
            get {
                return ResourceManager.GetString("BrowserConnection", resourceCulture);
            }
        }
        
        public static string BrowserConnectivity {
            get {
                return ResourceManager.GetString("BrowserConnectivity", resourceCulture);
            }
        }
        
        public static string BrowserConnectStreamHCurves {
            get {
                return ResourceManager.GetString("BrowserConnectStreamHCurves", resourceCulture);
            }
        }
        
        public static string BrowserConnectStreams {
            get {
                return ResourceManager.GetString("BrowserConnectStreams", resourceCulture);
            }
        }
        
        public static string BrowserConstraint {
            get {
                return ResourceManager.GetString("BrowserConstraint", resourceCulture);
            }
        }
        
        public static string BrowserControllers {
            get {
                return ResourceManager.GetString("BrowserControllers", resourceCulture);
            }
        }
        
        public static string BrowserConvergence {
            get {
                return ResourceManager.GetString("BrowserConvergence", resourceCulture);
            }
        }
        
        public static string BrowserConvOptions {
            get {
                return ResourceManager.GetString("BrowserConvOptions", resourceCulture);
            }
        }
        
        public static string BrowserConvOrder {
            get {
                return ResourceManager.GetString("BrowserConvOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and BrowserCAPEOPENPackages above are two distinct literals. Each getter
        /// resolves only its own entry.
        /// </summary>
        public static string BrowserCOPACKAGE {
            get {
                return ResourceManager.GetString("BrowserCOPACKAGE", resourceCulture);
            }
        }
        
        public static string BrowserCostingOptions {
            get {
                return ResourceManager.GetString("BrowserCostingOptions", resourceCulture);
            }
        }
        
        public static string BrowserCustomForms {
            get {
                return ResourceManager.GetString("BrowserCustomForms", resourceCulture);
            }
        }
        
        public static string BrowserCustomize {
            get {
                return ResourceManager.GetString("BrowserCustomize", resourceCulture);
            }
        }
        
        public static string BrowserCustomStreamResults {
            get {
                return ResourceManager.GetString("BrowserCustomStreamResults", resourceCulture);
            }
        }
        
        public static string BrowserCustomStreamSummary {
            get {
                return ResourceManager.GetString("BrowserCustomStreamSummary", resourceCulture);
            }
        }
        
        public static string BrowserCustomUnits {
            get {
                return ResourceManager.GetString("BrowserCustomUnits", resourceCulture);
            }
        }
        
        public static string BrowserData {
            get {
                return ResourceManager.GetString("BrowserData", resourceCulture);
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
        
        public static string BrowserDatasheets {
            get {
                return ResourceManager.GetString("BrowserDatasheets", resourceCulture);
            }
        }
        
        /// <summary>
        /// This tooltip text is stored under its own key, separate from BrowserDatasheets above.
        /// The label and its tooltip can therefore be localized independently, and each read is its
        /// own lookup.
        /// </summary>
        public static string BrowserDatasheetsToolTip {
            get {
                return ResourceManager.GetString("BrowserDatasheetsToolTip", resourceCulture);
            }
        }
        
        public static string BrowserDecanters {
            get {
                return ResourceManager.GetString("BrowserDecanters", resourceCulture);
            }
        }
        
        public static string BrowserDefaults {
            get {
                return ResourceManager.GetString("BrowserDefaults", resourceCulture);
            }
        }
        
        public static string BrowserDEPENDENT {
            get {
                return ResourceManager.GetString("BrowserDEPENDENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// BrowserDesignSpec and BrowserDesignSpecs differ only by a trailing s, which makes them
        /// two separate keys. Confusing the getters would show the other entry's text.
        /// </summary>
        public static string BrowserDesignSpec {
            get {
                return ResourceManager.GetString("BrowserDesignSpec", resourceCulture);
            }
        }
        
        public static string BrowserDesignSpecs {
            get {
                return ResourceManager.GetString("BrowserDesignSpecs", resourceCulture);
            }
        }
        
        public static string BrowserDimensionlessNumbers {
            get {
                return ResourceManager.GetString("BrowserDimensionlessNumbers", resourceCulture);
            }
        }
        
        public static string BrowserDistributions {
            get {
                return ResourceManager.GetString("BrowserDistributions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Adv and Basic getters here, and the LSSQP and NSOLVE pairs further down, each read a
        /// separate entry whose name differs from its partner only in the suffix.
        /// </summary>
        public static string BrowserDMOAdv {
            get {
                return ResourceManager.GetString("BrowserDMOAdv", resourceCulture);
            }
        }
        
        public static string BrowserDMOBasic {
            get {
                return ResourceManager.GetString("BrowserDMOBasic", resourceCulture);
            }
        }
        
        public static string BrowserDynamic {
            get {
                return ResourceManager.GetString("BrowserDynamic", resourceCulture);
            }
        }
        
        public static string BrowserDynamicConfiguration {
            get {
                return ResourceManager.GetString("BrowserDynamicConfiguration", resourceCulture);
            }
        }
        
        public static string BrowserDynamicEquipmentHT {
            get {
                return ResourceManager.GetString("BrowserDynamicEquipmentHT", resourceCulture);
            }
        }
        
        public static string BrowserDynamicHT {
            get {
                return ResourceManager.GetString("BrowserDynamicHT", resourceCulture);
            }
        }
        
        public static string BrowserDynamicInput {
            get {
                return ResourceManager.GetString("BrowserDynamicInput", resourceCulture);
            }
        }
        
        public static string BrowserDynamicOptions {
            get {
                return ResourceManager.GetString("BrowserDynamicOptions", resourceCulture);
            }
        }
        
        public static string BrowserDynamicResults {
            get {
                return ResourceManager.GetString("BrowserDynamicResults", resourceCulture);
            }
        }
        
        public static string BrowserDynamics {
            get {
                return ResourceManager.GetString("BrowserDynamics", resourceCulture);
            }
        }
        
        public static string BrowserEDRAirCooledResults {
            get {
                return ResourceManager.GetString("BrowserEDRAirCooledResults", resourceCulture);
            }
        }
        
        public static string BrowserEDRBrowser {
            get {
                return ResourceManager.GetString("BrowserEDRBrowser", resourceCulture);
            }
        }
        
        public static string BrowserEDROptions {
            get {
                return ResourceManager.GetString("BrowserEDROptions", resourceCulture);
            }
        }
        
        public static string BrowserEDRPlateResults {
            get {
                return ResourceManager.GetString("BrowserEDRPlateResults", resourceCulture);
            }
        }
        
        public static string BrowserEDRShellAndTubeResults {
            get {
                return ResourceManager.GetString("BrowserEDRShellAndTubeResults", resourceCulture);
            }
        }
        
        public static string BrowserEfficiencies {
            get {
                return ResourceManager.GetString("BrowserEfficiencies", resourceCulture);
            }
        }
        
        public static string BrowserEfficienciesandHETP {
            get {
                return ResourceManager.GetString("BrowserEfficienciesandHETP", resourceCulture);
            }
        }
        
        public static string BrowserEflash {
            get {
                return ResourceManager.GetString("BrowserEflash", resourceCulture);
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
        
        public static string BrowserEOConfiguration {
            get {
                return ResourceManager.GetString("BrowserEOConfiguration", resourceCulture);
            }
        }
        
        public static string BrowserEOConvOptions {
            get {
                return ResourceManager.GetString("BrowserEOConvOptions", resourceCulture);
            }
        }
        
        public static string BrowserEOInput {
            get {
                return ResourceManager.GetString("BrowserEOInput", resourceCulture);
            }
        }
        
        public static string BrowserEOModeling {
            get {
                return ResourceManager.GetString("BrowserEOModeling", resourceCulture);
            }
        }
        
        public static string BrowserEOOptions {
            get {
                return ResourceManager.GetString("BrowserEOOptions", resourceCulture);
            }
        }
        
        public static string BrowserEOSensitivity {
            get {
                return ResourceManager.GetString("BrowserEOSensitivity", resourceCulture);
            }
        }
        
        public static string BrowserEOVariables {
            get {
                return ResourceManager.GetString("BrowserEOVariables", resourceCulture);
            }
        }
        
        public static string BrowserEquations {
            get {
                return ResourceManager.GetString("BrowserEquations", resourceCulture);
            }
        }
        
        public static string BrowserEquipment {
            get {
                return ResourceManager.GetString("BrowserEquipment", resourceCulture);
            }
        }
        
        public static string BrowserEquipmentSummary {
            get {
                return ResourceManager.GetString("BrowserEquipmentSummary", resourceCulture);
            }
        }
        
        public static string BrowserEstimates {
            get {
                return ResourceManager.GetString("BrowserEstimates", resourceCulture);
            }
        }
        
        public static string BrowserFinalConditions {
            get {
                return ResourceManager.GetString("BrowserFinalConditions", resourceCulture);
            }
        }
        
        public static string BrowserFlowRatios {
            get {
                return ResourceManager.GetString("BrowserFlowRatios", resourceCulture);
            }
        }
        
        public static string BrowserFlowsheet {
            get {
                return ResourceManager.GetString("BrowserFlowsheet", resourceCulture);
            }
        }
        
        public static string BrowserFlowsheeting {
            get {
                return ResourceManager.GetString("BrowserFlowsheeting", resourceCulture);
            }
        }
        
        public static string BrowserFlowsheetingOptions {
            get {
                return ResourceManager.GetString("BrowserFlowsheetingOptions", resourceCulture);
            }
        }
        
        public static string BrowserFlowSpecs {
            get {
                return ResourceManager.GetString("BrowserFlowSpecs", resourceCulture);
            }
        }
        
        public static string BrowserFPStre {
            get {
                return ResourceManager.GetString("BrowserFPStre", resourceCulture);
            }
        }
        
        public static string BrowserFREERAD {
            get {
                return ResourceManager.GetString("BrowserFREERAD", resourceCulture);
            }
        }
        
        public static string BrowserGeneralizedTransportCorrelations {
            get {
                return ResourceManager.GetString("BrowserGeneralizedTransportCorrelations", resourceCulture);
            }
        }
        
        public static string BrowserGeneration {
            get {
                return ResourceManager.GetString("BrowserGeneration", resourceCulture);
            }
        }
        
        public static string BrowserGeometry {
            get {
                return ResourceManager.GetString("BrowserGeometry", resourceCulture);
            }
        }
        
        public static string BrowserGeometryResults {
            get {
                return ResourceManager.GetString("BrowserGeometryResults", resourceCulture);
            }
        }
        
        public static string BrowserGlobalScripts {
            get {
                return ResourceManager.GetString("BrowserGlobalScripts", resourceCulture);
            }
        }
        
        public static string BrowserHCurves {
            get {
                return ResourceManager.GetString("BrowserHCurves", resourceCulture);
            }
        }
        
        public static string BrowserHeatersCoolers {
            get {
                return ResourceManager.GetString("BrowserHeatersCoolers", resourceCulture);
            }
        }
        
        public static string BrowserHenryComps {
            get {
                return ResourceManager.GetString("BrowserHenryComps", resourceCulture);
            }
        }
        
        public static string BrowserHotHCurves {
            get {
                return ResourceManager.GetString("BrowserHotHCurves", resourceCulture);
            }
        }
        
        public static string BrowserHydraulicPlots {
            get {
                return ResourceManager.GetString("BrowserHydraulicPlots", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in a lower-case word, unlike its neighbours. The literal is passed
        /// unchanged, so the entry name must be written the same way.
        /// </summary>
        public static string Browserid {
            get {
                return ResourceManager.GetString("Browserid", resourceCulture);
            }
        }
        
        public static string BrowserInitConditions {
            get {
                return ResourceManager.GetString("BrowserInitConditions", resourceCulture);
            }
        }
        
        public static string BrowserInletPipes {
            get {
                return ResourceManager.GetString("BrowserInletPipes", resourceCulture);
            }
        }
        
        public static string BrowserInletsOutlets {
            get {
                return ResourceManager.GetString("BrowserInletsOutlets", resourceCulture);
            }
        }
        
        public static string BrowserInput {
            get {
                return ResourceManager.GetString("BrowserInput", resourceCulture);
            }
        }
        
        public static string BrowserInterfaceProfiles {
            get {
                return ResourceManager.GetString("BrowserInterfaceProfiles", resourceCulture);
            }
        }
        
        public static string BrowserIONIC {
            get {
                return ResourceManager.GetString("BrowserIONIC", resourceCulture);
            }
        }
        
        public static string BrowserKinetics {
            get {
                return ResourceManager.GetString("BrowserKinetics", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and BrowserLEProperties1 below differ only in the trailing digit, so they are
        /// two separate entries. Each can hold different text, and editing one leaves the other as
        /// it was.
        /// </summary>
        public static string BrowserLEProperties {
            get {
                return ResourceManager.GetString("BrowserLEProperties", resourceCulture);
            }
        }
        
        public static string BrowserLEProperties1 {
            get {
                return ResourceManager.GetString("BrowserLEProperties1", resourceCulture);
            }
        }
        
        public static string BrowserLocalScripts {
            get {
                return ResourceManager.GetString("BrowserLocalScripts", resourceCulture);
            }
        }
        
        public static string BrowserLSSQPAdv {
            get {
                return ResourceManager.GetString("BrowserLSSQPAdv", resourceCulture);
            }
        }
        
        public static string BrowserLSSQPBasic {
            get {
                return ResourceManager.GetString("BrowserLSSQPBasic", resourceCulture);
            }
        }
        
        public static string BrowserMain {
            get {
                return ResourceManager.GetString("BrowserMain", resourceCulture);
            }
        }
        
        /// <summary>
        /// BrowserMAIN2 is its own key and is not derived from BrowserMain above. The same holds
        /// for BrowserMIXTURE2 and BrowserMixture.
        /// </summary>
        public static string BrowserMAIN2 {
            get {
                return ResourceManager.GetString("BrowserMAIN2", resourceCulture);
            }
        }
        
        public static string BrowserMeasurement {
            get {
                return ResourceManager.GetString("BrowserMeasurement", resourceCulture);
            }
        }
        
        public static string BrowserMethods {
            get {
                return ResourceManager.GetString("BrowserMethods", resourceCulture);
            }
        }
        
        public static string BrowserMixture {
            get {
                return ResourceManager.GetString("BrowserMixture", resourceCulture);
            }
        }
        
        public static string BrowserMIXTURE2 {
            get {
                return ResourceManager.GetString("BrowserMIXTURE2", resourceCulture);
            }
        }
        
        public static string BrowserModelAnalysisTools {
            get {
                return ResourceManager.GetString("BrowserModelAnalysisTools", resourceCulture);
            }
        }
        
        public static string BrowserModelSummary {
            get {
                return ResourceManager.GetString("BrowserModelSummary", resourceCulture);
            }
        }
        
        public static string BrowserMoistureComps {
            get {
                return ResourceManager.GetString("BrowserMoistureComps", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the same as BrowserMoistureComps above plus a trailing 1. It is resolved
        /// separately, so the two texts are kept in sync only by their resource entries.
        /// </summary>
        public static string BrowserMoistureComps1 {
            get {
                return ResourceManager.GetString("BrowserMoistureComps1", resourceCulture);
            }
        }
        
        public static string BrowserMolecularStructure {
            get {
                return ResourceManager.GetString("BrowserMolecularStructure", resourceCulture);
            }
        }
        
        public static string BrowserNCPARAMS {
            get {
                return ResourceManager.GetString("BrowserNCPARAMS", resourceCulture);
            }
        }
        
        public static string BrowserNCProps {
            get {
                return ResourceManager.GetString("BrowserNCProps", resourceCulture);
            }
        }
        
        public static string BrowserNQCurves {
            get {
                return ResourceManager.GetString("BrowserNQCurves", resourceCulture);
            }
        }
        
        public static string BrowserNSOLVEAdv {
            get {
                return ResourceManager.GetString("BrowserNSOLVEAdv", resourceCulture);
            }
        }
        
        public static string BrowserNSOLVEBasic {
            get {
                return ResourceManager.GetString("BrowserNSOLVEBasic", resourceCulture);
            }
        }
        
        public static string BrowserObjective {
            get {
                return ResourceManager.GetString("BrowserObjective", resourceCulture);
            }
        }
        
        public static string BrowserOperatingCostSummary {
            get {
                return ResourceManager.GetString("BrowserOperatingCostSummary", resourceCulture);
            }
        }
        
        public static string BrowserOperatingSteps {
            get {
                return ResourceManager.GetString("BrowserOperatingSteps", resourceCulture);
            }
        }
        
        public static string BrowserOperations {
            get {
                return ResourceManager.GetString("BrowserOperations", resourceCulture);
            }
        }
        
        public static string BrowserOptimization {
            get {
                return ResourceManager.GetString("BrowserOptimization", resourceCulture);
            }
        }
        
        public static string BrowserOptions {
            get {
                return ResourceManager.GetString("BrowserOptions", resourceCulture);
            }
        }
        
        public static string BrowserPackRating {
            get {
                return ResourceManager.GetString("BrowserPackRating", resourceCulture);
            }
        }
        
        public static string BrowserPackSizing {
            get {
                return ResourceManager.GetString("BrowserPackSizing", resourceCulture);
            }
        }
        
        public static string BrowserPAIR {
            get {
                return ResourceManager.GetString("BrowserPAIR", resourceCulture);
            }
        }
        
        public static string BrowserParameters {
            get {
                return ResourceManager.GetString("BrowserParameters", resourceCulture);
            }
        }
        
        public static string BrowserPCCALC {
            get {
                return ResourceManager.GetString("BrowserPCCALC", resourceCulture);
            }
        }
        
        public static string BrowserPCPROPOPT {
            get {
                return ResourceManager.GetString("BrowserPCPROPOPT", resourceCulture);
            }
        }
        
        public static string BrowserPerformanceCurves {
            get {
                return ResourceManager.GetString("BrowserPerformanceCurves", resourceCulture);
            }
        }
        
        /// <summary>
        /// BrowserPetroChar and BrowserPetroCharacterization are separate keys. Neither getter
        /// falls back to the other when a lookup is made.
        /// </summary>
        public static string BrowserPetroChar {
            get {
                return ResourceManager.GetString("BrowserPetroChar", resourceCulture);
            }
        }
        
        public static string BrowserPetroCharacterization {
            get {
                return ResourceManager.GetString("BrowserPetroCharacterization", resourceCulture);
            }
        }
        
        public static string BrowserPhases {
            get {
                return ResourceManager.GetString("BrowserPhases", resourceCulture);
            }
        }
        
        public static string BrowserPolymers {
            get {
                return ResourceManager.GetString("BrowserPolymers", resourceCulture);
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
        
        public static string BrowserProfilePlots {
            get {
                return ResourceManager.GetString("BrowserProfilePlots", resourceCulture);
            }
        }
        
        public static string BrowserProfileResults {
            get {
                return ResourceManager.GetString("BrowserProfileResults", resourceCulture);
            }
        }
        
        public static string BrowserProfiles {
            get {
                return ResourceManager.GetString("BrowserProfiles", resourceCulture);
            }
        }
        
        public static string BrowserProperties {
            get {
                return ResourceManager.GetString("BrowserProperties", resourceCulture);
            }
        }
        
        public static string BrowserPropertyCurves {
            get {
                return ResourceManager.GetString("BrowserPropertyCurves", resourceCulture);
            }
        }
        
        public static string BrowserPropertyEstimation {
            get {
                return ResourceManager.GetString("BrowserPropertyEstimation", resourceCulture);
            }
        }
        
        public static string BrowserPropertyMethods {
            get {
                return ResourceManager.GetString("BrowserPropertyMethods", resourceCulture);
            }
        }
        
        public static string BrowserPropSets {
            get {
                return ResourceManager.GetString("BrowserPropSets", resourceCulture);
            }
        }
        
        public static string BrowserPSD {
            get {
                return ResourceManager.GetString("BrowserPSD", resourceCulture);
            }
        }
        
        public static string BrowserPseudocomponents {
            get {
                return ResourceManager.GetString("BrowserPseudocomponents", resourceCulture);
            }
        }
        
        public static string BrowserPumparounds {
            get {
                return ResourceManager.GetString("BrowserPumparounds", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the final getter and follows the same single-lookup pattern as all the others. A
        /// new string is added by placing another property of this shape inside the class with a
        /// literal that matches a resource entry name.
        /// </summary>
        public static string BrowserPURECOMP {
            get {
                return ResourceManager.GetString("BrowserPURECOMP", resourceCulture);
            }
        }
    }
}
