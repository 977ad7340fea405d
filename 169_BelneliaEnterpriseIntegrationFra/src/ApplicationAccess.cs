using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;
using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Enumeration for the encoding types supported by the framework
    /// </summary>
    public enum EncodingType
    {
        /// <summary>
        /// No encoding specified
        /// </summary>
        NONE,
        /// <summary>
        /// Raw bytes, no text encoding (same as NONE)
        /// </summary>
        Binary = NONE,
        /// <summary>
        /// Unicode 8 encoding
        /// </summary>
        UTF_8,
        /// <summary>
        /// Unicode 16 encoding
        /// </summary>
        UTF_16,
        /// <summary>
        /// Unicode 32 encoding
        /// </summary>
        UTF_32,
        /// <summary>
        /// Unicode 64 encoding
        /// </summary>
        UTF_64,
    }
    /// <summary>
    /// The ApplicationAccess class is a shell object for providing instances of objects 
    /// across the framework.
    /// </summary>
    public class ApplicationAccess
    {
        #region Methods
        /// <summary>
        /// Retrieves an instance of the Adapter Access class for communicating
        /// with the messaging infrastructure.
        /// </summary>
        /// <param name="configFileName">File used to configure adapter</param>
        /// <returns>An instance of the AdapterAccess class</returns>
        public static IAdapterAccess GetAdapterInstance(string configFileName)
        {
            //We are using a remote client (not local anymore).
            return new AdapterAccess(configFileName);
        }

        /// <summary>
        /// Retrieves an instance of the AdapterAccess class for communicating with the messaging infrastructure with special
        /// relay fanout request route functions.
        /// </summary>
        /// <param name="configFileName">File used to configure adapter</param>
        /// <param name="requestResponseRelay">Indicates whether this pipe should be enabled on behalf of a relay connecting to other frameworks</param>
        /// <returns>An instance of the AdapterAccess class</returns>
        public static IAdapterAccess GetAdapterInstance(string configFileName, bool requestResponseRelay)
        {
            //We are using a remote client (not local anymore).
            return new AdapterAccess(configFileName, requestResponseRelay);
        }

        /// <summary>
        /// Retrieves an instance of the ServiceAccess class for communicating
        /// with the messaging infrastructure.
        /// </summary>
        /// <param name="GMName">Name of the Framework Component</param>
        /// <param name="source">Source of component</param>
        /// <returns>Instance of ServiceAccess class</returns>
        public static IServiceAccess GetServiceInstance(string GMName, string source)
        {
            // The source is passed through unchanged.
            return new ServiceAccess(GMName, source);
        }

        /// <summary>
        /// Retrieves an instance of the ServiceAccess class for communicating
        /// with the messaging infrastructure.
        /// </summary>
        /// <param name="GMName">Name of the Framework Component</param>
        /// <param name="source">Source of component</param>
        /// <param name="requestResponseRelay">Indicates whether this pipe should be enabled on behalf of a relay connecting to other frameworks</param>
        /// <returns>Instance of ServiceAccess class</returns>
        public static IServiceAccess GetServiceInstance(string GMName, string source, bool requestResponseRelay)
        {
            // Same as the two-argument overload, with the relay flag passed on.
            return new ServiceAccess(GMName, source, requestResponseRelay);
        }
        /// <summary>
        /// Retrieves an instance of the ServiceAccess class for communicating
        /// with the messaging infrastructure.
        /// </summary>
        /// <param name="GMName">Name of the Framework Component</param>
        /// <param name="workspace">Workspace source of component</param>
        /// <param name="domain">Domain source of component</param>
        /// <returns>Instance of ServiceAccess class</returns>
        public static IServiceAccess GetServiceInstance(string GMName, string workspace, string domain)
        {
            // Workspace and domain are joined as "workspace::domain"; for example "Plant" and
            // "Area1" give "Plant::Area1".
            return new ServiceAccess(GMName, string.Format("{0}::{1}", workspace, domain));
        }

        /// <summary>
        /// Retrieves an instance of the ServiceAccess class for communicating
        /// with the messaging infrastructure.
        /// </summary>
        /// <param name="GMName">Name of the Framework Component</param>
        /// <param name="workspace">Workspace source of component</param>
        /// <param name="domain">Domain source of component</param>
        /// <param name="requestResponseRelay">Indicates whether this pipe should be enabled on behalf of a relay connecting to other frameworks</param>
        /// <returns>Instance of ServiceAccess class</returns>
        public static IServiceAccess GetServiceInstance(string GMName, string workspace, string domain, bool requestResponseRelay)
        {
            // Uses the same "workspace::domain" source format as the overload without the relay
            // flag.
            return new ServiceAccess(GMName, string.Format("{0}::{1}", workspace, domain), requestResponseRelay);
        }

        /// <summary>
        /// Creates an instance of the service administration
        /// </summary>
        /// <returns></returns>
        public static IServiceAdministration GetServiceAdministrationInstance()
        {
            // A new administration object per call; each keeps its own started state.
            return new ServiceAdministration();
        }
        #endregion
    }
}
