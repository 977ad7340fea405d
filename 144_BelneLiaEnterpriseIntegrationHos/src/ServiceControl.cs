using System;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.Hosting
{
    /// <summary>
    /// Lifecycle contract shared by hosted services and the loader: Start, Stop and a stop
    /// callback.
    /// </summary>
    public interface IServiceControl : IDisposable
    {
        /// <summary>
        /// Starts this instance.
        /// </summary>
        void Start();

        /// <summary>
        /// Stops this instance.
        /// </summary>
        void Stop();
 
        /// <summary>
        /// Called when [stop].
        /// </summary>
        Action OnStop { get; set; }
    }


    /// <summary>
    /// RemoteLoaderControl
    /// </summary>
    internal interface IRemoteControl : IServiceControl
    {
        /// <summary>
        /// Loads the assembly for the given location.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="baseAddress">The base address.</param>
        void Load(string assemblyLocation, Uri baseAddress);
                
        /// <summary>
        /// Loads the specified assembly name.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="baseAddress">The base address.</param>
        void Load(AssemblyName assemblyName, Uri baseAddress);

        /// <summary>
        /// Loads the specified assembly.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <param name="baseAddress">The base address.</param>
        void Load(Assembly assembly, Uri baseAddress);
    }
}
