namespace BelneLia.CydaRa.WcfServices
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// The namespace forms part of every operation's action and message names, so changing it
    /// breaks existing clients even when the method signatures are unchanged.
    /// </summary>
    [ServiceContract(Namespace = "http://BelneLia.CydaRa.CalroRix")]
    public interface ICxsWcfAdminService
    {
        /// <summary>
        /// Retrieves the CXS server version.
        /// </summary>
        /// <returns>
        /// The server version.
        /// </returns>
        [OperationContract]
        int GetVersionInformation();

        /// <summary>
        /// This method is intended to be called a server's client to find out what the average memory free over all of the cases this was.
        /// </summary>
        /// <returns>
        /// The average free memory on the server.
        /// </returns>
        [OperationContract]
        double GetAverageMemoryFree();

        /// <summary>
        /// This method is intended to be called a server's client to find out what the current amount of memory free at this time.
        /// </summary>
        /// <returns>
        /// The current free memory on the server.
        /// </returns>
        [OperationContract]
        double GetCurrentMemoryFree();

        /// <summary>
        /// This method is intended to be called a server's client to find out what the average CPU load avaliable to CXS is for all of the cases this was.
        /// </summary>
        /// <returns>
        /// The average processor load on the server.
        /// </returns>
        [OperationContract]
        double GetAverageProcessorLoad();

        /// <summary>
        /// This method is intended to be called a server's client to find out what the current amount of CPU load avaliable to CXS is at this time.
        /// </summary>
        /// <returns>
        /// The current processor load on the server.
        /// </returns>
        [OperationContract]
        double GetCurrentProcessorLoad();

        /// <summary>
        /// This method is intended to be called a server's client to replay any of the messages that have been logged on the server.
        /// </summary>
        /// <returns>
        /// The logged messages.
        /// </returns>
        [OperationContract]
        List<string> GetLogMessages();

        /// <summary>
        /// This method is intended to be called a server's client to get the list of case (name) currently running on the server.
        /// </summary>
        /// <returns>
        /// All the names of the cases currently running on the server.
        /// </returns>
        [OperationContract]
        List<string> GetRunningCases();
        
        /// <summary>
        /// This method is intended to be called a server's client to kill a case that was terminted by RSS (but not CXS).
        /// </summary>
        /// <param name="caseName">
        /// The name of the case to be killed.
        /// </param>
        [OperationContract]
        void KillCase(string caseName);
    }
}
