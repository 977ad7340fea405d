using System;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Adapter class for getting instances of the framework components, logger, message, etc.
    /// </summary>
    public static class IntegrationFramework
    {
        /// <summary>
        /// Gets and instance of the message accessor object
        /// </summary>
        /// <param name="msgname">The name of the message - used by the framework for naming purposes</param>
        /// <param name="source">The source of the messages - used for identifying the origin</param>
        /// <returns></returns>
        public static IMessageAccess GetMessageAccessInstance(string msgname, string source)
        {
            // A new MessageAccess each call; nothing is cached or shared between callers.
            return new MessageAccess(msgname, source);
        }

        /// <summary>
        /// Gets an instance of the logging access object
        /// </summary>
        /// <param name="logname">Unique logname that identifies the object within the framework</param>
        /// <param name="appname">The application which owns this object</param>
        /// <returns></returns>
        public static ILoggingAccess GetLoggingInstance(string logname, string appname)
        {
            // A new Logger each call, owned by the caller.
            return new Logger(logname, appname);
        }

        /// <summary>
        /// Gets and instance of the repository accessor object
        /// </summary>
        /// <returns></returns>
        [Obsolete()]
        public static IRepositoryAccess GetRepositoryAccessInstance()
        {
            // Always throws; the Obsolete attribute warns callers at compile time.
            throw new NotImplementedException("IRepositoryAccess is not implemented");
        }

        /// <summary>
        /// The AppManager can be used to do cross machine queries
        /// </summary>
        /// <param name="machinename">The name of the machine of which you want to query</param>
        /// <returns>An IManagerAccess object</returns>
        public static IApplicationManager GetApplicationManager(string machinename)
        {
            // Each call builds a new manager bound to the given machine name.
            return new ApplicationManager(machinename);
        }

        /// <summary>
        /// This method can be used to get a list of the applications on the local server machine along with the application packaging
        /// </summary>
        /// <returns>An array of application descriptors for each application registered on the local machine</returns>
        public static ApplicationDescriptor[] GetListOfApplications()
        {
            // Kept outside the try so a result already fetched is still visible in the catch.
            ApplicationDescriptor[] app = null;
            try
            {
                // A fresh GUID in the name keeps each short-lived connection distinct, so
                // concurrent calls do not collide.
                ServerCommunication server = new ServerCommunication(string.Format("ApplicationManager_{0}", Guid.NewGuid().ToString()), "Application Manager");
                server.Start();
                try
                {
                    app = server.GetListOfApplications();
                }
                catch
                {
                    try
                    {
                        server.Stop();
                    }
                    finally
                    {
                        server.Dispose();
                    }
                    throw;
                }
                // Stop and Dispose also run when fetching throws, before the exception propagates.
                server.Stop();
                server.Dispose();
                return app;
            }
            catch (Exception ex)
            {
                // If the list was fetched but Stop or Dispose failed afterwards, the list is still
                // returned.
                if (app != null)
                {
                    return app; //return what we did get - partial success
                }
                // Rethrowing the variable restarts the stack trace at this line.
                throw ex;
            }
        }
    }
}
