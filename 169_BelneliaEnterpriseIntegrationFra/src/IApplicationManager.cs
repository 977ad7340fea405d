namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    #region Interfaces
    /// <summary>
    /// The IApplicationManager1 interface defines the expected behavior of an application manager class. The 
    /// application manager is used to hold information about the application, it's adapters and services.
    /// </summary>
    public interface IApplicationManager
    {
        #region Methods
        /// <summary>
        /// This method returns a set of information about the application specidief by the that this class was initialized for
        /// </summary>
        /// <returns>An array of ApplicationDescriptors which provides detailed information about the application and its ports</returns>
        ApplicationDescriptor[] GetListOfApplications();

        /// <summary>
        /// Requests the version information from the framework
        /// </summary>
        /// <returns>The version number for the framework</returns>
        string GetVersion();
        #endregion
    }
    #endregion
}
