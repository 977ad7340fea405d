using System.ServiceModel;

using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Configuration;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// The delegate interface available to client.
    /// </summary>
    public interface IDocumentExchange
    {
        /// <summary>
        /// Start the integration framework.
        /// </summary>
        /// <param name="config">The configuration used to setup.</param>
        /// <param name="enabledEifNodes">A list of nodes to enable (from the main page) to start up.</param>
        void Start(DocumentExchangeConfiguration config, EnabledEifNodeList enabledEifNodes);

        /// <summary>
        /// Shuts down (closes) all open connections.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Gets the currently loaded configuration.
        /// </summary>
        DocumentExchangeConfiguration CurrentConfiguration
        {
            // Read-only here, so callers cannot replace the configuration through this interface.
            get;
        }

        /// <summary>
        /// Gets the list of services (and their defaults) from the configuration.
        /// </summary>
        /// <returns>List of service associations.</returns>
        ConfigurationServiceInformation[] GetServiceList();

        /// <summary>
        /// Get the service information for the given service name.
        /// </summary>
        /// <param name="name">Name of service to find.</param>
        /// <returns>Service of found.</returns>
        ConfigurationServiceInformation GetServiceConfiguration(string name);

        /// <summary>
        /// Get the current individual service status based on its name.
        /// </summary>
        /// <param name="name">The name of the service to look for.</param>
        /// <returns>Current status of the service.</returns>
        ServiceStatus GetServiceStatus(string name);

        /// <summary>
        /// Gets the list of all service statuses.
        /// </summary>
        /// <returns>Array containing all service statuses.</returns>
        ServiceStatus[] GetAllServiceStatus();

        /// <summary>
        /// Sets the configured service state (if the service becomes available).
        /// </summary>
        /// <param name="name">Name of service.</param>
        /// <param name="config">Service status:  How the service will be used in operation.</param>
        void SetConfiguredService(string name, ConfigurationServiceInformation config);
    }
}
