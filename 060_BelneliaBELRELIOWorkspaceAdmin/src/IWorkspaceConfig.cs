using System.Collections;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// Interface for providing workspace and configuration file information
    /// </summary>
    public interface IWorkspaceConfig
    {
        /// <summary>
        /// The path and file name of the configuration file
        /// </summary>
        string ConfigurationSourcePath { get; }

        /// <summary>
        /// Returns the connection string for the selected workspace config.
        /// </summary>
        string GetConnectionString();

        /// <summary>
        /// Returns all the currently defined workspaces.
        /// </summary>
        ArrayList WorkspaceList();

        /// <summary>
        /// Checks if the given workspace exists, and if it does, what config file type is used.
        /// </summary>
        bool WorkspaceLookup(string WorkspaceName, out WorkspaceConnectionType configType);
    }
}
