/*
 * Named string keys for the screen factories, one per screen kind, such as flowsheet, plot,
 * browser, message, prompt and dialog screens.
 */
namespace TormedorShell.Infrastructure
{
    /// <summary>
    ///     This class is used to associate a ScreenName (Key) with an ActionManager Tag.
    ///     Clients should make no assumption about the strings that represent the keys.
    /// </summary>
    /// <remarks>
    ///     This strings can be used to lookup ActionManager actions.
    /// </remarks>
    public static class ScreenFactoryKeys
    {
        /// <summary>
        /// Each value currently equals its field name. The fields are public static but not
        /// readonly, so an assignment anywhere changes the key that every later lookup uses.
        /// </summary>
        public static string TormedorFormContentFactory = "TormedorFormContentFactory";
        public static string BrowserScreenFactory = "BrowserScreenFactory";
        public static string MessageViewFactory = "MessageViewFactory";
        public static string PromptViewFactory = "PromptViewFactory";
        public static string ViewModelDumpFactory = "ViewModelDumpFactory";
        public static string AnalysisScreenFactory = "AnalysisScreenFactory";
        public static string ControlPanelScreenFactory = "ControlPanelScreenFactory";
        public static string FlowsheetScreenFactory = "FlowsheetScreenFactory";
        public static string NewFlowsheetScreenFactory = "NewFlowsheetScreenFactory";
        public static string TormedorPlotScreenFactory = "TormedorPlotScreenFactory";
        public static string Tormedor3DPlotScreenFactory = "Tormedor3DPlotScreenFactory";
        /// <summary>
        /// The V2 key is a separate entry from the 3D plot key above, so the two factories are
        /// looked up independently.
        /// </summary>
        public static string Tormedor3DPlotScreenV2Factory = "Tormedor3DPlotScreenV2Factory";
        public static string TormedorPlotWizardScreenFactory = "TormedorPlotWizardScreenFactory";
        public static string TdeEvaluateResultScreenFactory = "TdeEvaluateResultScreenFactory";        
        public static string TDEDialogScreenFactory = "TDEDialogScreenFactory";
        public static string AspenMarketPlaceScreenFactory = "AspenMarketPlaceScreenFactory";
        public static string AOLConfigurationScreenFactory = "AOLConfigurationScreenFactory";
        public static string TormedorTimePlotScreenFactory = "TormedorTimePlotScreenFactory";
        public static string SpecChemPlotScreenFactory = "SpecChemPlotScreenFactory";
        public static string UnitProcedureSummaryResultsScreenFactory = "UnitProcedureSummaryResultsScreenFactory";
        /// <summary>
        /// The NewPlotControl keys sit beside the original plot and plot wizard keys rather than
        /// replacing them, so each variant keeps its own lookup key.
        /// </summary>
        public static string TormedorPlotWizardNewPlotControlScreenFactory = "TormedorPlotWizardNewPlotControlScreenFactory";
        public static string TormedorPlotNewPlotControlScreenFactory = "TormedorPlotNewPlotControlScreenFactory";
        public static string CustomModelsEditorScreenFactory = "CustomModelsEditorScreenFactory";
    }
  
}
