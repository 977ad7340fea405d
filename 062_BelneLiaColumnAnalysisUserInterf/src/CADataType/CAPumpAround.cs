namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Draw and return stages are kept as strings, not stage numbers.
    /// </summary>
    public class CAPumpAround
    {
        /// <summary>
        /// Name of pa
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Draw stage
        /// </summary>
        public string DrawStage { get; set; }

        /// <summary>
        /// Return stage
        /// </summary>
        public string ReturnStage { get; set; }

        /// <summary>
        /// Vapor return stage
        /// </summary>
        public string VaporReturnStage { get; set; }
    }
}
