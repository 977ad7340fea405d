namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Define this class to sent argument to show input hydraulic plot through prism event aggregator.
    /// </summary>
    public class RefreshHydraulicPlotEventArg
    {
        #region Properties
        /// <summary>
        /// the new config option key
        /// </summary>
        public string ConfigOptionKey { get; set; }

        /// <summary>
        /// Old config optoion key
        /// </summary>
        public string OldConfigOptionKey { get; set; }

        /// <summary>
        /// the new section key.
        /// </summary>
        public string SectionKey { get; set; }

        /// <summary>
        /// old section key
        /// </summary>
        public string OldSectionKey { get; set; }

        /// <summary>
        /// Refresh type
        /// </summary>
        public CADataType.CARefreshEnum RefreshEnum { get; set; }

        /// <summary>
        /// True if config option key change.
        /// </summary>
        public bool IsOptionKeyChanged { get; set; }

        /// <summary>
        /// the ColumnKey.
        /// </summary>
        public string ColumnKey { get; set; }

        /// <summary>
        /// the Old ColumnKey.
        /// </summary>
        public string OldColumnKey { get; set; }

        /// <summary>
        /// Caption for the plot window that this refresh targets.
        /// </summary>
        public string PlotScreenHeader { get; set; }

        #endregion
    }
}
