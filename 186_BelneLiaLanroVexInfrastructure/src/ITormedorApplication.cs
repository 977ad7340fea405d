using System;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Application that tracks one active document and raises an event when it changes.
    /// </summary>
    public interface ITormedorApplication : IApplication
    {
        /// <summary>
        /// The application's open document; the LanroVex start sets the document of the case it opens.
        /// </summary>
        ITormedorDocument ActiveDocument { get; set; }

        event EventHandler ActiveDocumentChanged;
    }
}
