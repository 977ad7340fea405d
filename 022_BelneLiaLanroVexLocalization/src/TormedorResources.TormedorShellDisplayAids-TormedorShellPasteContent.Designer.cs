namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        ///   Looks up a localized string similar to MessagePanel.
        /// </summary>
        public static string TormedorShellDisplayAids {
            get {
                return ResourceManager.GetString("TormedorShellDisplayAids", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation.
        /// </summary>
        public static string TormedorShellDistillation {
            get {
                return ResourceManager.GetString("TormedorShellDistillation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation.
        /// </summary>
        public static string TormedorShellDistillationContent {
            get {
                return ResourceManager.GetString("TormedorShellDistillationContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DistillationSynthesis.
        /// </summary>
        public static string TormedorShellDistillationSynthesis {
            get {
                return ResourceManager.GetString("TormedorShellDistillationSynthesis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DistillationSynthesis.
        /// </summary>
        public static string TormedorShellDistillationSynthesisContent {
            get {
                return ResourceManager.GetString("TormedorShellDistillationSynthesisContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation Separation Synthesis.
        /// </summary>
        public static string TormedorShellDistillationSynthesisTip {
            get {
                return ResourceManager.GetString("TormedorShellDistillationSynthesisTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation.
        /// </summary>
        public static string TormedorShellDistillationTip {
            get {
                return ResourceManager.GetString("TormedorShellDistillationTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DrawStructure.
        /// </summary>
        public static string TormedorShellDrawStructure {
            get {
                return ResourceManager.GetString("TormedorShellDrawStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DrawStructure.
        /// </summary>
        public static string TormedorShellDrawStructureContent {
            get {
                return ResourceManager.GetString("TormedorShellDrawStructureContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chemical structure in the LanroVex component library can be edited with DrawStructure. This allows the creation of custom components, so that the user can directly edit the .
        /// </summary>
        public static string TormedorShellDrawStructureTip {
            get {
                return ResourceManager.GetString("TormedorShellDrawStructureTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DumpViewModel.
        /// </summary>
        public static string TormedorShellDumpViewModel {
            get {
                return ResourceManager.GetString("TormedorShellDumpViewModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamics.
        /// </summary>
        public static string TormedorShellDynamics {
            get {
                return ResourceManager.GetString("TormedorShellDynamics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Simulation.
        /// </summary>
        public static string TormedorShellDynamicSimulation {
            get {
                return ResourceManager.GetString("TormedorShellDynamicSimulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Simulation.
        /// </summary>
        public static string TormedorShellDynamicSimulationContent {
            get {
                return ResourceManager.GetString("TormedorShellDynamicSimulationContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Simulation Advanced Control.
        /// </summary>
        public static string TormedorShellDynamicSimulationTip {
            get {
                return ResourceManager.GetString("TormedorShellDynamicSimulationTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Solution Method.
        /// </summary>
        public static string TormedorShellDynMethod {
            get {
                return ResourceManager.GetString("TormedorShellDynMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Solution Method.
        /// </summary>
        public static string TormedorShellDynSolutionMethodContent {
            get {
                return ResourceManager.GetString("TormedorShellDynSolutionMethodContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Solution Method.
        /// </summary>
        public static string TormedorShellDynSolutionMethodTip {
            get {
                return ResourceManager.GetString("TormedorShellDynSolutionMethodTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economics.
        /// </summary>
        public static string TormedorShellEconomics {
            get {
                return ResourceManager.GetString("TormedorShellEconomics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economics &amp; Solver.
        /// </summary>
        public static string TormedorShellEconomicsSolver {
            get {
                return ResourceManager.GetString("TormedorShellEconomicsSolver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit CompFile.
        /// </summary>
        public static string TormedorShellEditCompFile {
            get {
                return ResourceManager.GetString("TormedorShellEditCompFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit CompFile.
        /// </summary>
        public static string TormedorShellEditCompFileContent {
            get {
                return ResourceManager.GetString("TormedorShellEditCompFileContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Compfile.
        /// </summary>
        public static string TormedorShellEditCompFileTip {
            get {
                return ResourceManager.GetString("TormedorShellEditCompFileTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnergyAnalyzer.
        /// </summary>
        public static string TormedorShellEnergyAnalyzer {
            get {
                return ResourceManager.GetString("TormedorShellEnergyAnalyzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnergyAnalyzer.
        /// </summary>
        public static string TormedorShellEnergyAnalyzerContent {
            get {
                return ResourceManager.GetString("TormedorShellEnergyAnalyzerContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EnergyAnalyzer.
        /// </summary>
        public static string TormedorShellEnergyAnalyzerTip {
            get {
                return ResourceManager.GetString("TormedorShellEnergyAnalyzerTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AnalysisVariables.
        /// </summary>
        public static string TormedorShellEOAnalysis {
            get {
                return ResourceManager.GetString("TormedorShellEOAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configration.
        /// </summary>
        public static string TormedorShellEOConfiguration {
            get {
                return ResourceManager.GetString("TormedorShellEOConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECInput.
        /// </summary>
        public static string TormedorShellEOInput {
            get {
                return ResourceManager.GetString("TormedorShellEOInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECInput.
        /// </summary>
        public static string TormedorShellEOInputContent {
            get {
                return ResourceManager.GetString("TormedorShellEOInputContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-ECInput.
        /// </summary>
        public static string TormedorShellEOInputTip {
            get {
                return ResourceManager.GetString("TormedorShellEOInputTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EOSensitivity.
        /// </summary>
        public static string TormedorShellEOSensitivity {
            get {
                return ResourceManager.GetString("TormedorShellEOSensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EOSensitivity.
        /// </summary>
        public static string TormedorShellEOSensitivityContent {
            get {
                return ResourceManager.GetString("TormedorShellEOSensitivityContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Equation Oriented-Sensitivity.
        /// </summary>
        public static string TormedorShellEOSensitivityTip {
            get {
                return ResourceManager.GetString("TormedorShellEOSensitivityTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SyncErrors.
        /// </summary>
        public static string TormedorShellEOSyncErrors {
            get {
                return ResourceManager.GetString("TormedorShellEOSyncErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SyncErrors.
        /// </summary>
        public static string TormedorShellEOSyncErrorsContent {
            get {
                return ResourceManager.GetString("TormedorShellEOSyncErrorsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-SyncErrors.
        /// </summary>
        public static string TormedorShellEOSyncErrorsTip {
            get {
                return ResourceManager.GetString("TormedorShellEOSyncErrorsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECVariables.
        /// </summary>
        public static string TormedorShellEOVariables {
            get {
                return ResourceManager.GetString("TormedorShellEOVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECVariables.
        /// </summary>
        public static string TormedorShellEOVariablesContent {
            get {
                return ResourceManager.GetString("TormedorShellEOVariablesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-ECVariables.
        /// </summary>
        public static string TormedorShellEOVariablesTip {
            get {
                return ResourceManager.GetString("TormedorShellEOVariablesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation Oriented.
        /// </summary>
        public static string TormedorShellEquationOriented {
            get {
                return ResourceManager.GetString("TormedorShellEquationOriented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors.
        /// </summary>
        public static string TormedorShellErrors {
            get {
                return ResourceManager.GetString("TormedorShellErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors.
        /// </summary>
        public static string TormedorShellErrorsContent {
            get {
                return ResourceManager.GetString("TormedorShellErrorsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-Errors.
        /// </summary>
        public static string TormedorShellErrorsTip {
            get {
                return ResourceManager.GetString("TormedorShellErrorsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimation.
        /// </summary>
        public static string TormedorShellEstimation {
            get {
                return ResourceManager.GetString("TormedorShellEstimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimation.
        /// </summary>
        public static string TormedorShellEstimationContent {
            get {
                return ResourceManager.GetString("TormedorShellEstimationContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Estimation.
        /// </summary>
        public static string TormedorShellEstimationTip {
            get {
                return ResourceManager.GetString("TormedorShellEstimationTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluate.
        /// </summary>
        public static string TormedorShellEvaluate {
            get {
                return ResourceManager.GetString("TormedorShellEvaluate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaluate.
        /// </summary>
        public static string TormedorShellEvaluateContent {
            get {
                return ResourceManager.GetString("TormedorShellEvaluateContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data regression uses LanroVex to estimate model parameters.
        /// </summary>
        public static string TormedorShellEvaluateTip {
            get {
                return ResourceManager.GetString("TormedorShellEvaluateTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Examples.
        /// </summary>
        public static string TormedorShellExamples {
            get {
                return ResourceManager.GetString("TormedorShellExamples", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Examples.
        /// </summary>
        public static string TormedorShellExamplesContent {
            get {
                return ResourceManager.GetString("TormedorShellExamplesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Examples.
        /// </summary>
        public static string TormedorShellExamplesContent1 {
            get {
                return ResourceManager.GetString("TormedorShellExamplesContent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Examples.
        /// </summary>
        public static string TormedorShellExamplesTip {
            get {
                return ResourceManager.GetString("TormedorShellExamplesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string TormedorShellExit {
            get {
                return ResourceManager.GetString("TormedorShellExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string TormedorShellExitContent {
            get {
                return ResourceManager.GetString("TormedorShellExitContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string TormedorShellExitTip {
            get {
                return ResourceManager.GetString("TormedorShellExitTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport {
            get {
                return ResourceManager.GetString("TormedorShellExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport_1 {
            get {
                return ResourceManager.GetString("TormedorShellExport_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport_2 {
            get {
                return ResourceManager.GetString("TormedorShellExport_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport_3 {
            get {
                return ResourceManager.GetString("TormedorShellExport_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport_4 {
            get {
                return ResourceManager.GetString("TormedorShellExport_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExport_5 {
            get {
                return ResourceManager.GetString("TormedorShellExport_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string TormedorShellExportContent {
            get {
                return ResourceManager.GetString("TormedorShellExportContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exports the information from the LanroVex file to an Excel file.
        ///This allows a user to easily view the input and simulation results from an LanroVex simulation..
        /// </summary>
        public static string TormedorShellExportTip {
            get {
                return ResourceManager.GetString("TormedorShellExportTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExportVariables.
        /// </summary>
        public static string TormedorShellExportVariables {
            get {
                return ResourceManager.GetString("TormedorShellExportVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExportVariables.
        /// </summary>
        public static string TormedorShellExportVariablesContent {
            get {
                return ResourceManager.GetString("TormedorShellExportVariablesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-ExportVariables.
        /// </summary>
        public static string TormedorShellExportVariablesTip {
            get {
                return ResourceManager.GetString("TormedorShellExportVariablesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flare System.
        /// </summary>
        public static string TormedorShellFlareSystem {
            get {
                return ResourceManager.GetString("TormedorShellFlareSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flare System.
        /// </summary>
        public static string TormedorShellFlareSystemContent {
            get {
                return ResourceManager.GetString("TormedorShellFlareSystemContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flare System.
        /// </summary>
        public static string TormedorShellFlareSystemTip {
            get {
                return ResourceManager.GetString("TormedorShellFlareSystemTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Driven.
        /// </summary>
        public static string TormedorShellFlowDriven {
            get {
                return ResourceManager.GetString("TormedorShellFlowDriven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Driven.
        /// </summary>
        public static string TormedorShellFlowDrivenContent {
            get {
                return ResourceManager.GetString("TormedorShellFlowDrivenContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Driven.
        /// </summary>
        public static string TormedorShellFlowDrivenTip {
            get {
                return ResourceManager.GetString("TormedorShellFlowDrivenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string TormedorShellFlowsheet {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string TormedorShellFlowsheetContent {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheetContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string TormedorShellFlowsheetContent_2 {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheetContent_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlowsheetRequiredFields.
        /// </summary>
        public static string TormedorShellFlowsheetRequiredFields {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheetRequiredFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string TormedorShellFlowsheetTip {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheetTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlowsheetViews.
        /// </summary>
        public static string TormedorShellFlowsheetViews {
            get {
                return ResourceManager.GetString("TormedorShellFlowsheetViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Started.
        /// </summary>
        public static string TormedorShellGetStarted {
            get {
                return ResourceManager.GetString("TormedorShellGetStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get up to Speed.
        /// </summary>
        public static string TormedorShellGetuptoSpeed {
            get {
                return ResourceManager.GetString("TormedorShellGetuptoSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Scripts.
        /// </summary>
        public static string TormedorShellGlobalScripts {
            get {
                return ResourceManager.GetString("TormedorShellGlobalScripts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Global Scripts.
        /// </summary>
        public static string TormedorShellGlobalScriptsContent {
            get {
                return ResourceManager.GetString("TormedorShellGlobalScriptsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The global scripts.
        /// </summary>
        public static string TormedorShellGlobalScriptsTip {
            get {
                return ResourceManager.GetString("TormedorShellGlobalScriptsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid.
        /// </summary>
        public static string TormedorShellGrid {
            get {
                return ResourceManager.GetString("TormedorShellGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid.
        /// </summary>
        public static string TormedorShellGridContent {
            get {
                return ResourceManager.GetString("TormedorShellGridContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid Size.
        /// </summary>
        public static string TormedorShellGridSizeContent {
            get {
                return ResourceManager.GetString("TormedorShellGridSizeContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid Size.
        /// </summary>
        public static string TormedorShellGridSizeTip {
            get {
                return ResourceManager.GetString("TormedorShellGridSizeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid.
        /// </summary>
        public static string TormedorShellGridTip {
            get {
                return ResourceManager.GetString("TormedorShellGridTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch Plots.
        /// </summary>
        public static string TormedorShellGroupBatchPlots {
            get {
                return ResourceManager.GetString("TormedorShellGroupBatchPlots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshots.
        /// </summary>
        public static string TormedorShellGroupSnapshots {
            get {
                return ResourceManager.GetString("TormedorShellGroupSnapshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Exchanger.
        /// </summary>
        public static string TormedorShellHeatExchanger {
            get {
                return ResourceManager.GetString("TormedorShellHeatExchanger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Exchanger.
        /// </summary>
        public static string TormedorShellHeatExchangerContent {
            get {
                return ResourceManager.GetString("TormedorShellHeatExchangerContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Exchanger.
        /// </summary>
        public static string TormedorShellHeatExchangerTip {
            get {
                return ResourceManager.GetString("TormedorShellHeatExchangerTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string TormedorShellHelp {
            get {
                return ResourceManager.GetString("TormedorShellHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string TormedorShellHistory {
            get {
                return ResourceManager.GetString("TormedorShellHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string TormedorShellHistoryContent {
            get {
                return ResourceManager.GetString("TormedorShellHistoryContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string TormedorShellHistoryTip {
            get {
                return ResourceManager.GetString("TormedorShellHistoryTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home.
        /// </summary>
        public static string TormedorShellHome {
            get {
                return ResourceManager.GetString("TormedorShellHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImport {
            get {
                return ResourceManager.GetString("TormedorShellImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImport_1 {
            get {
                return ResourceManager.GetString("TormedorShellImport_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImport_2 {
            get {
                return ResourceManager.GetString("TormedorShellImport_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImport_3 {
            get {
                return ResourceManager.GetString("TormedorShellImport_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImport_4 {
            get {
                return ResourceManager.GetString("TormedorShellImport_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string TormedorShellImportContent {
            get {
                return ResourceManager.GetString("TormedorShellImportContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imports information from an Excel file that was exported from an LanroVex file.
        ///This allows a user to easily modify their inputs in Excel, export the values to fill in an existing file,
        ///run it, and then import all of the input and simulation results back into Excel..
        /// </summary>
        public static string TormedorShellImportTip {
            get {
                return ResourceManager.GetString("TormedorShellImportTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportVariables.
        /// </summary>
        public static string TormedorShellImportVariables {
            get {
                return ResourceManager.GetString("TormedorShellImportVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportVariables.
        /// </summary>
        public static string TormedorShellImportVariablesContent {
            get {
                return ResourceManager.GetString("TormedorShellImportVariablesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EO Configuration-ImportVariables.
        /// </summary>
        public static string TormedorShellImportVariablesTip {
            get {
                return ResourceManager.GetString("TormedorShellImportVariablesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialization of the application.
        /// </summary>
        public static string TormedorShellInitialization {
            get {
                return ResourceManager.GetString("TormedorShellInitialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string TormedorShellInput {
            get {
                return ResourceManager.GetString("TormedorShellInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string TormedorShellInputContent {
            get {
                return ResourceManager.GetString("TormedorShellInputContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string TormedorShellInputTip {
            get {
                return ResourceManager.GetString("TormedorShellInputTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrated Economics.
        /// </summary>
        public static string TormedorShellIntegratedEconomics {
            get {
                return ResourceManager.GetString("TormedorShellIntegratedEconomics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investment Analysis.
        /// </summary>
        public static string TormedorShellInvestmentAnalysis {
            get {
                return ResourceManager.GetString("TormedorShellInvestmentAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investment Analysis.
        /// </summary>
        public static string TormedorShellInvestmentAnalysisContent {
            get {
                return ResourceManager.GetString("TormedorShellInvestmentAnalysisContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investment Analysis.
        /// </summary>
        public static string TormedorShellInvestmentAnalysisTip {
            get {
                return ResourceManager.GetString("TormedorShellInvestmentAnalysisTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoke ACM Test Framework.
        /// </summary>
        public static string TormedorShellInvokeTest {
            get {
                return ResourceManager.GetString("TormedorShellInvokeTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LiveChat.
        /// </summary>
        public static string TormedorShellLiveChat {
            get {
                return ResourceManager.GetString("TormedorShellLiveChat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LiveChat.
        /// </summary>
        public static string TormedorShellLiveChatContent {
            get {
                return ResourceManager.GetString("TormedorShellLiveChatContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LiveChat.
        /// </summary>
        public static string TormedorShellLiveChatTip {
            get {
                return ResourceManager.GetString("TormedorShellLiveChatTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Scripts.
        /// </summary>
        public static string TormedorShellLocalScripts {
            get {
                return ResourceManager.GetString("TormedorShellLocalScripts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Scripts.
        /// </summary>
        public static string TormedorShellLocalScriptsContent {
            get {
                return ResourceManager.GetString("TormedorShellLocalScriptsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Scripts.
        /// </summary>
        public static string TormedorShellLocalScriptsTip {
            get {
                return ResourceManager.GetString("TormedorShellLocalScriptsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage ACM Libraries.
        /// </summary>
        public static string TormedorShellManageACMLibraries {
            get {
                return ResourceManager.GetString("TormedorShellManageACMLibraries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage ACM Libraries.
        /// </summary>
        public static string TormedorShellManageACMLibrariesContent {
            get {
                return ResourceManager.GetString("TormedorShellManageACMLibrariesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage ACM Libraries.
        /// </summary>
        public static string TormedorShellManageACMLibrariesTip {
            get {
                return ResourceManager.GetString("TormedorShellManageACMLibrariesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Hybrid Libraries.
        /// </summary>
        public static string TormedorShellManageHybridLibraries {
            get {
                return ResourceManager.GetString("TormedorShellManageHybridLibraries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Hybrid Libraries.
        /// </summary>
        public static string TormedorShellManageHybridLibrariesTip {
            get {
                return ResourceManager.GetString("TormedorShellManageHybridLibrariesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Hybrid Libraries.
        /// </summary>
        public static string TormedorShellManageHybriLibrariesContent {
            get {
                return ResourceManager.GetString("TormedorShellManageHybriLibrariesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Libraries.
        /// </summary>
        public static string TormedorShellManageLibraries {
            get {
                return ResourceManager.GetString("TormedorShellManageLibraries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Libraries.
        /// </summary>
        public static string TormedorShellManageLibrariesContent {
            get {
                return ResourceManager.GetString("TormedorShellManageLibrariesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Libraries.
        /// </summary>
        public static string TormedorShellManageLibrariesTip {
            get {
                return ResourceManager.GetString("TormedorShellManageLibrariesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Snapshots.
        /// </summary>
        public static string TormedorShellManageSnapshots {
            get {
                return ResourceManager.GetString("TormedorShellManageSnapshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Snapshots.
        /// </summary>
        public static string TormedorShellManageSnapshotsContent {
            get {
                return ResourceManager.GetString("TormedorShellManageSnapshotsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Snapshots.
        /// </summary>
        public static string TormedorShellManageSnapshotsTip {
            get {
                return ResourceManager.GetString("TormedorShellManageSnapshotsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map.
        /// </summary>
        public static string TormedorShellMap {
            get {
                return ResourceManager.GetString("TormedorShellMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map.
        /// </summary>
        public static string TormedorShellMapContent {
            get {
                return ResourceManager.GetString("TormedorShellMapContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Overview Map.
        /// </summary>
        public static string TormedorShellMapTip {
            get {
                return ResourceManager.GetString("TormedorShellMapTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Cost.
        /// </summary>
        public static string TormedorShellMaterialCoast {
            get {
                return ResourceManager.GetString("TormedorShellMaterialCoast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Cost.
        /// </summary>
        public static string TormedorShellMaterialCoastContent {
            get {
                return ResourceManager.GetString("TormedorShellMaterialCoastContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation .
        /// </summary>
        public static string TormedorShellMaterialCoastTip {
            get {
                return ResourceManager.GetString("TormedorShellMaterialCoastTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurements.
        /// </summary>
        public static string TormedorShellMeasurements {
            get {
                return ResourceManager.GetString("TormedorShellMeasurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurements.
        /// </summary>
        public static string TormedorShellMeasurementsContent {
            get {
                return ResourceManager.GetString("TormedorShellMeasurementsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measure the location and size of objects on the page setup working area.
        /// </summary>
        public static string TormedorShellMeasurementsTip {
            get {
                return ResourceManager.GetString("TormedorShellMeasurementsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessagePanel.
        /// </summary>
        public static string TormedorShellMessagePanel {
            get {
                return ResourceManager.GetString("TormedorShellMessagePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessagePanel.
        /// </summary>
        public static string TormedorShellMessagePanelContent {
            get {
                return ResourceManager.GetString("TormedorShellMessagePanelContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Display Control.
        /// </summary>
        public static string TormedorShellMessagePanelTip {
            get {
                return ResourceManager.GetString("TormedorShellMessagePanelTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string TormedorShellMethod {
            get {
                return ResourceManager.GetString("TormedorShellMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods.
        /// </summary>
        public static string TormedorShellMethods {
            get {
                return ResourceManager.GetString("TormedorShellMethods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods Assistant.
        /// </summary>
        public static string TormedorShellMethodsAssistant {
            get {
                return ResourceManager.GetString("TormedorShellMethodsAssistant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods Assistant.
        /// </summary>
        public static string TormedorShellMethodsAssistantContent {
            get {
                return ResourceManager.GetString("TormedorShellMethodsAssistantContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods Assistant.
        /// </summary>
        public static string TormedorShellMethodsAssistantTip {
            get {
                return ResourceManager.GetString("TormedorShellMethodsAssistantTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods.
        /// </summary>
        public static string TormedorShellMethodsContent {
            get {
                return ResourceManager.GetString("TormedorShellMethodsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methods Setup.
        /// </summary>
        public static string TormedorShellMethodsTip {
            get {
                return ResourceManager.GetString("TormedorShellMethodsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PetroleumAssay.
        /// </summary>
        public static string TormedorShellMixture {
            get {
                return ResourceManager.GetString("TormedorShellMixture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PetroleumAssay.
        /// </summary>
        public static string TormedorShellMixtureContent {
            get {
                return ResourceManager.GetString("TormedorShellMixtureContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petroleum Assay .
        /// </summary>
        public static string TormedorShellMixtureTip {
            get {
                return ResourceManager.GetString("TormedorShellMixtureTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PetroleumAssay.
        /// </summary>
        public static string TormedorShellMixtyreTip {
            get {
                return ResourceManager.GetString("TormedorShellMixtyreTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Library.
        /// </summary>
        public static string TormedorShellModelLibrary {
            get {
                return ResourceManager.GetString("TormedorShellModelLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModelStats.
        /// </summary>
        public static string TormedorShellModelStats {
            get {
                return ResourceManager.GetString("TormedorShellModelStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModelStats.
        /// </summary>
        public static string TormedorShellModelStatsContent {
            get {
                return ResourceManager.GetString("TormedorShellModelStatsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Models, Drywell, Radwaste Building - ModelStats.
        /// </summary>
        public static string TormedorShellModelStatsTip {
            get {
                return ResourceManager.GetString("TormedorShellModelStatsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModelSummary.
        /// </summary>
        public static string TormedorShellModelSummary {
            get {
                return ResourceManager.GetString("TormedorShellModelSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModelSummary.
        /// </summary>
        public static string TormedorShellModelSummaryContent {
            get {
                return ResourceManager.GetString("TormedorShellModelSummaryContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Models - ModelSummary.
        /// </summary>
        public static string TormedorShellModelSummaryTip {
            get {
                return ResourceManager.GetString("TormedorShellModelSummaryTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigate.
        /// </summary>
        public static string TormedorShellNavigate {
            get {
                return ResourceManager.GetString("TormedorShellNavigate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string TormedorShellNew {
            get {
                return ResourceManager.GetString("TormedorShellNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string TormedorShellNewContent {
            get {
                return ResourceManager.GetString("TormedorShellNewContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New StripChart.
        /// </summary>
        public static string TormedorShellNewStripChart {
            get {
                return ResourceManager.GetString("TormedorShellNewStripChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Simulation.
        /// </summary>
        public static string TormedorShellNewTip {
            get {
                return ResourceManager.GetString("TormedorShellNewTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Input.
        /// </summary>
        public static string TormedorShellNextInput {
            get {
                return ResourceManager.GetString("TormedorShellNextInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Input.
        /// </summary>
        public static string TormedorShellNextInputContent {
            get {
                return ResourceManager.GetString("TormedorShellNextInputContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Input.
        /// </summary>
        public static string TormedorShellNextInputTip {
            get {
                return ResourceManager.GetString("TormedorShellNextInputTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NIST.
        /// </summary>
        public static string TormedorShellNIST {
            get {
                return ResourceManager.GetString("TormedorShellNIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NIST.
        /// </summary>
        public static string TormedorShellNISTContent {
            get {
                return ResourceManager.GetString("TormedorShellNISTContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find NIST Thermo-Physical Properties.
        /// </summary>
        public static string TormedorShellNISTTip {
            get {
                return ResourceManager.GetString("TormedorShellNISTTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective.
        /// </summary>
        public static string TormedorShellObjective {
            get {
                return ResourceManager.GetString("TormedorShellObjective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective.
        /// </summary>
        public static string TormedorShellObjectiveContent {
            get {
                return ResourceManager.GetString("TormedorShellObjectiveContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective Functions.
        /// </summary>
        public static string TormedorShellObjectiveFunctionContent {
            get {
                return ResourceManager.GetString("TormedorShellObjectiveFunctionContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective function.
        /// </summary>
        public static string TormedorShellObjectiveFunctionTip {
            get {
                return ResourceManager.GetString("TormedorShellObjectiveFunctionTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objective.
        /// </summary>
        public static string TormedorShellObjectiveTip {
            get {
                return ResourceManager.GetString("TormedorShellObjectiveTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Online Documentation.
        /// </summary>
        public static string TormedorShellOnlineDocumentation {
            get {
                return ResourceManager.GetString("TormedorShellOnlineDocumentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Online Documentation.
        /// </summary>
        public static string TormedorShellOnlineDocumentationContent {
            get {
                return ResourceManager.GetString("TormedorShellOnlineDocumentationContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Online Documentation.
        /// </summary>
        public static string TormedorShellOnlineDocumentationTip {
            get {
                return ResourceManager.GetString("TormedorShellOnlineDocumentationTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string TormedorShellOpen {
            get {
                return ResourceManager.GetString("TormedorShellOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string TormedorShellOpenContent {
            get {
                return ResourceManager.GetString("TormedorShellOpenContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open in LanroVex .
        /// </summary>
        public static string TormedorShellOpenTip {
            get {
                return ResourceManager.GetString("TormedorShellOpenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Cost.
        /// </summary>
        public static string TormedorShellOperationCoast {
            get {
                return ResourceManager.GetString("TormedorShellOperationCoast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string TormedorShellOptions {
            get {
                return ResourceManager.GetString("TormedorShellOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string TormedorShellOptionsContent {
            get {
                return ResourceManager.GetString("TormedorShellOptionsContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string TormedorShellOptionsTip {
            get {
                return ResourceManager.GetString("TormedorShellOptionsTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PageBreaks.
        /// </summary>
        public static string TormedorShellPageBreaks {
            get {
                return ResourceManager.GetString("TormedorShellPageBreaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PageBreaks.
        /// </summary>
        public static string TormedorShellPageBreaksContent {
            get {
                return ResourceManager.GetString("TormedorShellPageBreaksContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Breaks.
        /// </summary>
        public static string TormedorShellPageBreaksTip {
            get {
                return ResourceManager.GetString("TormedorShellPageBreaksTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PageSetup.
        /// </summary>
        public static string TormedorShellPageSetup {
            get {
                return ResourceManager.GetString("TormedorShellPageSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PageSetup.
        /// </summary>
        public static string TormedorShellPageSetupContent {
            get {
                return ResourceManager.GetString("TormedorShellPageSetupContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Setup.
        /// </summary>
        public static string TormedorShellPageSetupTip {
            get {
                return ResourceManager.GetString("TormedorShellPageSetupTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Palette Categories.
        /// </summary>
        public static string TormedorShellPaletteCategories {
            get {
                return ResourceManager.GetString("TormedorShellPaletteCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Palette Categories.
        /// </summary>
        public static string TormedorShellPaletteCategoriesContent {
            get {
                return ResourceManager.GetString("TormedorShellPaletteCategoriesContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Palette Categories.
        /// </summary>
        public static string TormedorShellPaletteCategoriesTip {
            get {
                return ResourceManager.GetString("TormedorShellPaletteCategoriesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan.
        /// </summary>
        public static string TormedorShellPan {
            get {
                return ResourceManager.GetString("TormedorShellPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan.
        /// </summary>
        public static string TormedorShellPanContent {
            get {
                return ResourceManager.GetString("TormedorShellPanContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan.
        /// </summary>
        public static string TormedorShellPanTip {
            get {
                return ResourceManager.GetString("TormedorShellPanTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string TormedorShellPaste {
            get {
                return ResourceManager.GetString("TormedorShellPaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string TormedorShellPasteContent {
            get {
                return ResourceManager.GetString("TormedorShellPasteContent", resourceCulture);
            }
        }
    }
}
