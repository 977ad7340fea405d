namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    /// <summary>
    ///     Report settings from Report dialog.
    /// </summary>
    public class ReportSettings
    {
        /// <summary>
        ///     Default row height.
        /// </summary>
        public const float DefaultRowHeight = 20f;

        /// <summary>
        ///     Gets or sets project name.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        ///     Gets or sets company name.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        ///     Gets or sets job code.
        /// </summary>
        public string JobCode { get; set; }

        /// <summary>
        ///     Gets or sets report header.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        ///     Gets or sets report description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///     Gets a value indicating whether show tables in black and white.
        /// </summary>
        public bool BlackAndWhiteTables { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include profiles.
        /// </summary>
        public bool IncludesProfiles { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include column hydraulic result.
        /// </summary>
        public bool IncludesColumnInternalsSummary { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include Geometry.
        /// </summary>
        public bool IncludesGeometry { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include Design Paramter.
        /// </summary>
        public bool IncludesDPCM { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include Results Summary.
        /// </summary>
        public bool IncludesResultsSummary { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include Hydralic.
        /// </summary>
        public bool IncludesByTrayStageResults { get; set; }

        /// <summary>
        ///     Gets a value indicating whether to include Column Operating Plots.
        /// </summary>
        public bool IncludesOperatingPlots { get; set; }
        /// <summary>
        /// Gets or sets the sub header1 from the report menu.
        /// </summary>
        public string SubHeader1 { get; set; }
        /// <summary>
        /// Gets or sets the sub header2 from the report menu.
        /// </summary>
        public string SubHeader2 { get; set; }

        /// <summary>
        /// Copied from the selected option's MakeBottomStageSump on Generate. It stays false when
        /// the option cannot be resolved.
        /// </summary>
        public bool CalculatePressureDropAcrossSump { get; set; }
        /// <summary>
        /// Copied from the option's IncludeStaticVaporHeadPDCalc on Generate. It defaults to false
        /// when the option is unavailable.
        /// </summary>
        public bool IncludeStaticVaporHead { get; set; }
    }
}
