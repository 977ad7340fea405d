using System;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Application that tracks one active document and raises an event when it changes.
    /// </summary>
    public interface ITormedorApplication : IApplication
    {
        ITormedorDocument ActiveDocument { get; }

        event EventHandler ActiveDocumentChanged;
    }
}
