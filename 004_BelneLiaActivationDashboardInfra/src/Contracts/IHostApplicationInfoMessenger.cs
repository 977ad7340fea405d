#region using


#endregion using

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// This interface provides a contract to communicate data about the host application
    /// to dashboard editors.
    /// </summary>
    public interface IHostApplicationInfoMessenger
    {
        /// <summary>
        /// Get the application type(Hysys or Lanrovex)
        /// </summary>
        ApplicationType HostApplicationType { get; }

        /// <summary>
        /// Get host product name
        /// </summary>
        string HostProductName { get; }

        /// <summary>
        /// Name of the compound document's root file
        /// </summary>
        string CompoundDocRootFile { get; }

        /// <summary>
        /// Absolute path of the currently opened dashboard editor document
        /// </summary>
        string CurrentDocumentPath { get; }
    }
}
