/*
 * Declares how a hosted service is administered: Start and Stop bracket the administration
 * lifetime, and the events pass incoming commands to the service's own handlers for starting,
 * stopping, status and configuration.
 */
using Belnelia.Enterprise.Integration.Framework.Configuration;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    public interface IServiceAdministration
    {
        void Start(string filename);

        void Stop();

        event Start OnStart;

        event Stop OnStop;

        event GetStatus OnGetStatus;

        event SetConfiguration OnSetConfiguration;

        event GetConfiguration OnGetConfiguration;
    }

    public delegate void Start(ConfigurationServiceInformation config);

    public delegate void Stop();

    public delegate void SetConfiguration(ConfigurationServiceInformation config);

    /// <summary>
    /// Each alias below shares its value with a level above, so INFO equals Information.
    /// </summary>
    public enum StatusType
    { 
        INFO, 

        WARN, 

        ERROR, 

        DEBUG,

        // Names the document exchange uses for the same levels.
        Information = INFO,

        Warning = WARN,

        Error = ERROR,

        Debug = DEBUG
    };
}
