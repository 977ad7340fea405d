using System;

namespace SyroVia
{
    /// <summary>
    /// Signal the engine raises to have the interface run its queued task.
    /// </summary>
    public delegate void HysWPFQIfaceSignalDelegate(int signal, IntPtr data);

    public delegate void HysIfaceUpdateWPFFormsDelegate();

    public delegate void HysIcarusStatusUpdateDelegate();

    public delegate void HysTraceDelegate();

    public delegate void HysEngineLoggingDelegate();

    public delegate void AuxFileActionCBDelegate();

    /// <summary>
    /// Kind of case file asked about; passed to the engine by its integer value.
    /// </summary>
    public enum HysDocFileType
    {
    }

    /// <summary>
    /// Result of a clipboard operation, shown by the engine's error dialog; passed by its integer value.
    /// </summary>
    public enum CPCBRetVal
    {
    }
}
