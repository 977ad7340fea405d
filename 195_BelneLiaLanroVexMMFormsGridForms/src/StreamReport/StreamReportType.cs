namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// The kinds of node a stream report shows, as <see cref="StreamReportControl.MainNodeType"/> numbers them.
    /// </summary>
    public static class StreamReportType
    {
        /// <summary>
        /// A block's results.
        /// </summary>
        public const int ResultsBlock = StreamReportControl.NodeTypeBlock;

        /// <summary>
        /// A stream's results.
        /// </summary>
        public const int ResultsStream = StreamReportControl.NodeTypeStream;
    }
}
