using System;
using System.Runtime.InteropServices;

namespace Belnelia.ExchangerDesign.Infrastructure
{
    /// <summary>
    /// Provide a way to get the ATV interface to the engine via COM
    /// Assumes a .NET handle to an IntPtr will allow us to use reflection to grab
    /// the ATV interface COM object
    /// </summary>
    public interface IExchangerDesignProvider
    {
        /// <summary>
        /// Get the COM IntPtr that represents the ATV interface
        /// This will be used with Marshal.GetObjectForIUnknown
        /// and (dynamic)
        /// </summary>
        IntPtr GetATVInterface(string objectType, string objectKey);

        /// <summary>
        /// Compatible exchanger version string
        /// </summary>
        string CompatibleExchangerVersionString { get; }
    }
}
