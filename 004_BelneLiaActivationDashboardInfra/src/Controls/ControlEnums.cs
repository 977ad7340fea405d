namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    /// <summary>
    /// Off is the zero default.
    /// </summary>
    public enum OnOffState { Off = 0, On }

    /// <summary>
    /// Quadrant One is the zero default.
    /// </summary>
    public enum QuadrantIndex { One = 0, Two, Three, Four }

    /// <summary>
    /// Display modes of the dashboard status control
    /// </summary>
    public enum StatusControlDisplayMode
    {
        /// <summary>
        /// None is the default, so a new status argument shows no particular mode.
        /// </summary>
        None = 0,
        NotReady,
        Done,
        DonewithError,
        Text,
        TextWithWarning,
        TextWithCheckmark,
        StaticText,
        Deviation,
        PartialDeviation,
        Default = None,
        Progress = Text,
        Completed = Done,
        CompletedWithWarning = DonewithError,
        Warning = TextWithWarning,
        ErrorDeviation = NotReady,
        // Names the energy analysis parts use: a changed configuration shows as a warning, results as done.
        ConfigurationChanged = TextWithWarning,
        AnalysisResults = Done
    }
}
