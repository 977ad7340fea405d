namespace BelneLia.LanroVex.MMControls
{
    //
    // This interface decouples the LanroVex Shell project from the Adb project.
    //
    public interface IAdbTopProvider
    {
        /// <summary>
        /// Returns the data tree top of the active document, so callers should fetch it anew rather
        /// than keep it.
        /// </summary>
        BelneLia.Adb.Interfaces.IAdbTop GetActiveAdbTop();
    }

    public interface IAplusJALDEVIKWrapper
    {
        /// <summary>
        /// The application object is typed as object; ComType gives its runtime type for late-bound
        /// calls.
        /// </summary>
        object JALDEVIKApp { get; }
        System.Type ComType { get; }
        bool IsInitialized { get; }
    }

    public interface IAppConfig
    {
        bool IsRegistryOpen(string registryKey);
    }
}
