using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Locates the EDR installation and database and reports version compatibility.
    /// </summary>
    public interface IEDRActivationParams
    {
        /// <summary>
        /// Jaldevik top directory
        /// </summary>
        /// <returns>Jaldevik top directory path</returns>
        String JaldeVikTop();

        /// <summary>
        /// Check if EDR is installed
        /// </summary>
        bool IsExchangerComponentInstalled { get; }

        /// <summary>
        /// Database absolute file path
        /// </summary>
        string DatabasePath();

        /// <summary>
        /// Write the compatible JALDEVIK version to the activation bar
        /// </summary>
        /// <param name="compatibleVersion"></param>
        void SetJaldevikVersion(string compatibleVersion);

        /// <summary>
        /// Get the simulator name and display the version message according to the JaldeVik Install status
        /// </summary>
        /// <param name="simulatorName"></param>
        /// <param name="strEdrNotInstalled"></param>
        /// <param name="strVersionIncon"></param>
        /// <returns></returns>
        string GetJaldeVikInstalledMessage(string simulatorName, string strEdrNotInstalled, string strVersionIncon);
    }
}
