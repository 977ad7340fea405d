namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Information about the hosting application
    /// </summary>
    public interface IHostApplicationInfo
    {
        /// <summary>
        /// Which host application is running the tool.
        /// </summary>
        ApplicationType HostApplicationType { get; }

        string HostProductName { get; }

        /// <summary>
        /// Path of the document open in the host.
        /// </summary>
        string CurrentDocumentPath { get; }
    }
}
