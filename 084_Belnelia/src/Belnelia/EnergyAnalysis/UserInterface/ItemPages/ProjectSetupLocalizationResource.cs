
namespace Belnelia.EnergyAnalysis.UserInterface.ItemPages
{
    /// <summary>
    /// Localization resource for project setup user control
    /// </summary>
    class ProjectSetupLocalizationResource
    {
        /// <summary>
        /// Gets the header for tab which represents Flow sheet mapping.
        /// </summary>
        public static string FlowSheetHeader => UIResources.SetupForm_FlowsheetTab_Header;

        /// <summary>
        /// Gets the header for tab which represents Match costing
        /// </summary>
        public static string MatchCostingHeader => UIResources.SetupForm_MatchCostingTab_Header;

        /// <summary>
        /// Gets the header for tab which represents Data extraction
        /// </summary>
        public static string DataExtractionHeader => UIResources.SetupForm_DataExtractionTab_Header;

        /// <summary>
        /// Gets the header for tab which represents information
        /// </summary>
        public static string InformationHeader => UIResources.SetupForm_InformationTab_Header;

        /// <summary>
        /// Gets the header for tab which represents Match Constraints
        /// </summary>
        public static string MatchConstraintsHeader => UIResources.SetupForm_MatchConstraintsTab_Header;
        /// <summary>
        /// Gets the header for summary tab
        /// </summary>
        public static string SummaryHeader => UIResources.Landing_Summary_Header;
        /// <summary>
        /// Gets the header for utilities tab
        /// </summary>
        public static string UtilitiesHeader => UIResources.Landing_Utilities_Header;
        /// <summary>
        /// Gets the header for exchangers tab
        /// </summary>
        public static string ExchangersHeader => UIResources.Landing_Exchangers_Header;
        /// <summary>
        /// Gets the header for SImprovments tab
        /// </summary>
        public static string SImprovementsHeader => UIResources.Landing_SImprovements_Header;
        /// <summary>
        /// Gets the header for configuration tab
        /// </summary>
        public static string ConfigurationHeader => UIResources.Landing_Configuration_Header;

        /// <summary>
        /// Gets the header for carbon tab
        /// </summary>
        public static string CarbonHeader => UIResources.LandingSummaryCarbonUntility;
    }
}
